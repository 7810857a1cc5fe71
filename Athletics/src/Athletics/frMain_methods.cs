/*
 * Turns total-station readings for throws and jumps into distances and stores them. Each reading
 * arrives as the strings Hz, d and Vz; it is parsed and turned into a 3D point from the station ST
 * by GeoCalc.Rajon3D. That point is compared with reference points in the allevents record, which
 * the caller passes by ref. Results go to that record, to the RegWork store (a section name D plus
 * a fixed key) and to form labels, each value cut to three decimals by the same string step. In
 * the SEC flow the T = 1 points are stored first and later read back by the T = 2 readings and by
 * for_T_SEC_DAThrow, with buttons enabled in that order.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using GarlaLor;
using Obecne;

namespace Athletics
{
	public partial class frMain : Form
	{
		/// <summary>
		/// Turns one reading into a point and stores the reading and the point under keys chosen by
		/// T (1 to 3) and K (1 gives the _B keys, 2 the _A keys). It then finds the point's
		/// distance from the line through pA.c_p and pA.l_p, shows it in lb and stores it as KOnD_B
		/// or KOnD_A. A T or K outside these pairs skips every store but still sets lb.
		/// </summary>
		private void for_T_COPJump(ref allevents pA, string D, string sHz, string sD, string sVz,
			ref Label lb, int T, int K)
		{
			t_meas tm = new t_meas();
			point3D sp = new point3D();
			GeoCalc.Init_point3D (ref sp);
			point3D _p = new point3D();
			GeoCalc.Init_point3D (ref _p);
			point3D rajBod = new point3D();
			GeoCalc.Init_point3D (ref rajBod);

			Vypocet vypJiz = new Vypocet();
			point p1 = new point();
			GeoCalc.Init_point (ref p1);
			point p2 = new point();
			GeoCalc.Init_point (ref p2);
			point p3 = new point();
			GeoCalc.Init_point (ref p3);
			point p4 = new point();
			GeoCalc.Init_point (ref p4);
			GeoCalc.Init_t_meas(ref tm);

			GeoCalc.Init_Vypocet (ref vypJiz);
			// GeoCalc.RO_GRAD is 200/π, the number of gon per radian. Angles here are in gon
			// (400 per circle), and every Vypocet and t_meas in this file is set to this unit.
			vypJiz.JedUhel = GeoCalc.RO_GRAD;

			string T1 = pNUL;
			string dif = pNUL;
			int z;
			double kol = 0;

			// The station comes from the form field ST. The three strings are parsed with the
			// invariant culture, so they must use '.' as the decimal point whatever the system
			// culture, or Double.Parse throws.
			sp = in_pointAT_3D (ST);
			tm.Hz = Double.Parse (sHz, System.Globalization.CultureInfo.InvariantCulture);
			tm.d = Double.Parse (sD, System.Globalization.CultureInfo.InvariantCulture);
			tm.Vz = Double.Parse (sVz, System.Globalization.CultureInfo.InvariantCulture);
			tm.uj = GeoCalc.RO_GRAD;

			_p = in_pointAT_3D (pA.a_cr_p);
			// _p is pA.a_cr_p and is passed to Rajon3D with the value 0.0; rajBod receives the
			// resulting 3D point, and every later step in this method works from rajBod.
			GeoCalc.Rajon3D(sp, _p, 0.0, tm, ref rajBod, false);

			// Each reading is written twice: in_meas_d stamps and stores the raw reading, and
			// in_point3D stores the computed point, both under section D.
			if (T == 1 && K == 1) {
				pA.k1_m_b = in_meas_d(tm.Hz, tm.d, tm.Vz, D, "KO1M_B");
				pA.k1_p_b = in_point3D (rajBod, D, "KO1P_B");
			} else if (T == 1 && K == 2) {
				pA.k1_m_a = in_meas_d(tm.Hz, tm.d, tm.Vz, D, "KO1M_A");
				pA.k1_p_a = in_point3D (rajBod, D, "KO1P_A");
			} else if (T == 2 && K == 1) {
				pA.k2_m_b = in_meas_d(tm.Hz, tm.d, tm.Vz, D, "KO2M_B");
				pA.k2_p_b = in_point3D (rajBod, D, "KO2P_B");
			} else if (T == 2 && K == 2) {
				pA.k2_m_a = in_meas_d(tm.Hz, tm.d, tm.Vz, D, "KO2M_A");
				pA.k2_p_a = in_point3D (rajBod, D, "KO2P_A");
			} else if (T == 3 && K == 1) {
				pA.k3_m_b = in_meas_d(tm.Hz, tm.d, tm.Vz, D, "KO3M_B");
				pA.k3_p_b = in_point3D (rajBod, D, "KO3P_B");
			} else if (T == 3 && K == 2) {
				pA.k3_m_a = in_meas_d(tm.Hz, tm.d, tm.Vz, D, "KO3M_A");
				pA.k3_p_a = in_point3D (rajBod, D, "KO3P_A");
			}
			// Only Y and X are copied, so the distance is found in the plane and rajBod.Z does not
			// enter it.
			p1.Y = pA.c_p.y;
			p1.X = pA.c_p.x;
			p2.Y = pA.l_p.y;
			p2.X = pA.l_p.x;
			p3.Y = rajBod.Y;
			p3.X = rajBod.X;
			GeoCalc.BodDoPrimkyZ (p1, p2, p3, ref vypJiz, ref p4);
			kol = vypJiz.KolBod;

			// zaokrouhleni
			T1 = kol.ToString("####0.000000");
			// Three-decimal text: kol is printed with six decimals in the current culture, z finds
			// the separator RegWork.sep, and Substring(0, z + 4) keeps the separator plus three
			// digits, dropping the rest without rounding. Example: 12.3456789 prints as 12.345679,
			// z is 2, so dif is 12.345; the separator is then changed to '.'.
			z = T1.LastIndexOf (Obecne.RegWork.sep);
			dif = T1.Substring(0, z + 4).Replace(Obecne.RegWork.sep, ".");

			lb.Text = dif + ATmessages.AT577;
			// The record gets kol at full precision, while the store keeps only the three-decimal
			// text.
			if (T == 1 && K == 1) {
				pA.k1_dist_b = kol;
				Obecne.RegWork.SetRegister (D, "KO1D_B", dif.Trim ());
			}
			else if (T == 1 && K == 2) {
				pA.k1_dist_a = kol;
				Obecne.RegWork.SetRegister (D, "KO1D_A", dif.Trim ());
			}
			else if (T == 2 && K == 1) {
				pA.k2_dist_b = kol;
				Obecne.RegWork.SetRegister (D, "KO2D_B", dif.Trim ());
			}
			else if (T == 2 && K == 2) {
				pA.k2_dist_a = kol;
				Obecne.RegWork.SetRegister (D, "KO2D_A", dif.Trim ());
			}
			else if (T == 3 && K == 1) {
				pA.k3_dist_b = kol;
				Obecne.RegWork.SetRegister (D, "KO3D_B", dif.Trim ());
			}
			else if (T == 3 && K == 2) {
				pA.k3_dist_a = kol;
				Obecne.RegWork.SetRegister (D, "KO3D_A", dif.Trim ());
			}
		}

		/// <summary>
		/// Sends a reading to for_T_SECThrow with the record and store section for the discipline
		/// in a.disc; "L", "T" and any other value do nothing.
		/// </summary>
		private void WorkT_SEC(string sHz, string sD, string sVz, int T, int K)
		{
			switch (a.disc) {
				case "D":
					for_T_SECThrow (ref a.D, ATmessages.ATR0D, sHz, sD, sVz, T, K);
					break;
				case "H":
					for_T_SECThrow (ref a.H, ATmessages.ATR0H, sHz, sD, sVz, T, K);
					break;
				case "J":
					for_T_SECThrow (ref a.J, ATmessages.ATR0J, sHz, sD, sVz, T, K);
					break;
				case "S":
					for_T_SECThrow (ref a.S, ATmessages.ATR0S, sHz, sD, sVz, T, K);
					break;
				case "L":
				case "T":
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Handles the SEC readings. With T = 1 the point is stored as SE1P (K = 1) or SE2P (K =
		/// 2), together with a date key. With T = 2 only its plane position is kept in _p5, to be
		/// compared with the stored T = 1 point of the same K. Every call shows pp.DelPrim from
		/// Jiznik3D(rajBod, pA.a_cr_p) less pA.a_kon.
		/// </summary>
		private void for_T_SECThrow(ref allevents pA, string D, string sHz, string sD, string sVz,
			int T, int K)
		{
			t_meas tm = new t_meas();
			point3D sp = new point3D();
			GeoCalc.Init_point3D (ref sp);
			point3D _p = new point3D();
			GeoCalc.Init_point3D (ref _p);
			point3D rajBod = new point3D();
			GeoCalc.Init_point3D (ref rajBod);

			point _p1 = new point ();
			GeoCalc.Init_point (ref _p1);
			point _p2 = new point ();
			GeoCalc.Init_point (ref _p2);
			point _p3 = new point ();
			GeoCalc.Init_point (ref _p3);
			point _p5 = new point ();
			GeoCalc.Init_point (ref _p5);

			pointAT p;
			Vypocet pp;
			GeoCalc.Init_t_meas(ref tm);
			init_pointAT (out p);

			pp = new Vypocet ();
			GeoCalc.Init_Vypocet (ref pp);
			pp.JedUhel = GeoCalc.RO_GRAD;

			string T1 = pNUL;
			string dif = pNUL;
			int z;
			double kol = 0;

			sp = in_pointAT_3D (ST);
			tm.Hz = Double.Parse (sHz, System.Globalization.CultureInfo.InvariantCulture);
			tm.d = Double.Parse (sD, System.Globalization.CultureInfo.InvariantCulture);
			tm.Vz = Double.Parse (sVz, System.Globalization.CultureInfo.InvariantCulture);
			tm.uj = GeoCalc.RO_GRAD;

			// from XYZ into a 3D point
			_p = in_pointAT_3D (pA.a_cr_p);
			GeoCalc.Rajon3D(sp, _p, 0.0, tm, ref rajBod, false);

			if (T == 1 && K == 1) {
				pA.s1_m = in_meas_d (tm.Hz, tm.d, tm.Vz, D, "SE1M");
				pA.s1_p = in_point3D (rajBod, D, "SE1P");
				// The date key is written only for T = 1, so SE1PDate and SE2PDate record the day
				// the stored point was taken.
				Obecne.RegWork.SetRegister (D, "SE1PDate", DateTime.Today.ToShortDateString ());
			} else if (T == 1 && K == 2) {
				pA.s2_m = in_meas_d (tm.Hz, tm.d, tm.Vz, D, "SE2M");
				pA.s2_p = in_point3D (rajBod, D, "SE2P");
				Obecne.RegWork.SetRegister (D, "SE2PDate", DateTime.Today.ToShortDateString ());
			} else if (T == 2 && K == 1) {
				// At T = 2 nothing is stored; _p5 keeps only plane Y and X for the comparison
				// below.
				_p5.Y = rajBod.Y;
				_p5.X = rajBod.X;
			} else if (T == 2 && K == 2) {
				_p5.Y = rajBod.Y;
				_p5.X = rajBod.X;
			}
			// kol is DelPrim minus pA.a_kon; for example, a DelPrim of 25.400 with an a_kon of
			// 25.000 gives 0.400, shown as 0.400.
			GeoCalc.Jiznik3D(rajBod, _p, ref pp);

			// difference
			kol = pp.DelPrim - pA.a_kon;
			// rounding
			T1 = kol.ToString("####0.000000");
			z = T1.LastIndexOf (Obecne.RegWork.sep);
			dif = T1.Substring(0, z + 4).Replace(Obecne.RegWork.sep, ".");
			// T = 1 results go to the L labels and to SE1D or SE2D; T = 2 results go only to the P
			// labels and to lbSEC_RES.
			if (T == 1 && K == 1) {
				pA.s1_dist = kol;
				lbSEC_LE_L.Text = dif + ATmessages.AT577;
				Obecne.RegWork.SetRegister (D, "SE1D", dif.Trim ());
			} else if (T == 1 && K == 2) {
				pA.s2_dist = kol;
				lbSEC_RI_L.Text = dif + ATmessages.AT577;
				Obecne.RegWork.SetRegister (D, "SE2D", dif.Trim ());
			} else if (T == 2 && K == 1) {
				lbSEC_LE_P.Text = (dif + ATmessages.AT577);
				// The check reads SE1M from the store, not pA.s1_m, so a T = 1 reading stored in
				// an earlier session also counts. md_null is the fallback, and a Hz equal to
				// NO_INPUT means no reading is stored.
				meas_d _kam0 = Obecne.RegWork.GetRegisterMeas_d (D, "SE1M", md_null);
				if (_kam0.Hz != Constants.NO_INPUT) {
					_p1.Y = pA.a_cr_p.y;
					_p1.X = pA.a_cr_p.x;
					p = Obecne.RegWork.GetRegisterPoint (D, "SE1P", p_null);
					_p2.Y = p.y;
					_p2.X = p.x;
					// pp is re-initialized so BodDoPrimkyZ starts from a fresh Vypocet instead of
					// the one Jiznik3D filled.
					GeoCalc.Init_Vypocet (ref pp);
					GeoCalc.BodDoPrimkyZ (_p1, _p2, _p5, ref pp, ref _p3);
					// The shown value is KolBod times KdePoz, both left by BodDoPrimkyZ for _p5
					// against the line from a_cr_p to the stored SE1P.
					kol = pp.KolBod * pp.KdePoz;
					// rounding
					T1 = kol.ToString("####0.000000");
					z = T1.LastIndexOf (Obecne.RegWork.sep);
					dif = T1.Substring(0, z + 4).Replace(Obecne.RegWork.sep, ".");
					lbSEC_RES.Text = "diff_l" + pME + pDV + pME + dif.Trim () + ATmessages.AT577;
				}
			} else if (T == 2 && K == 2) {
				lbSEC_RI_P.Text = (dif + ATmessages.AT577);
				// Same comparison for the right side, using SE2M and SE2P.
				meas_d _kam1 = Obecne.RegWork.GetRegisterMeas_d (D, "SE2M", md_null);
				if (_kam1.Hz != Constants.NO_INPUT) {
					_p1.Y = pA.a_cr_p.y;
					_p1.X = pA.a_cr_p.x;
					p = Obecne.RegWork.GetRegisterPoint (D, "SE2P", p_null);
					_p2.Y = p.y;
					_p2.X = p.x;
					GeoCalc.Init_Vypocet (ref pp);
					GeoCalc.BodDoPrimkyZ (_p1, _p2, _p5, ref pp, ref _p3);
					kol = pp.KolBod * pp.KdePoz;
					// rounding
					T1 = kol.ToString("####0.000000");
					z = T1.LastIndexOf (Obecne.RegWork.sep);
					dif = T1.Substring(0, z + 4).Replace(Obecne.RegWork.sep, ".");
					lbSEC_RES.Text = "diff_p" + pME + pDV + pME + dif.Trim () + ATmessages.AT577;
				}
			}
			// Buttons are enabled in order. After the left T = 1 reading come btSEC_LE_P and
			// btSEC_RI_L; after the right one come btSEC_RI_P and btSEC_CA. This way the T = 2
			// readings and the final step only follow the points they read from the store.
			if (T == 1 && K == 1) {
				btSEC_LE_P.Enabled = true;
				btSEC_RI_L.Enabled = true;
			} else if (T == 1 && K == 2) {
				btSEC_RI_P.Enabled = true;
				btSEC_CA.Enabled = true;
			}
		}

		/// <summary>
		/// Same dispatch as WorkT_SEC, to for_T_SEC_DAThrow.
		/// </summary>
		private void WorkT_SEC_DA()
		{
			switch (a.disc) {
				case "D":
					for_T_SEC_DAThrow (ref a.D, ATmessages.ATR0D);
					break;
				case "H":
					for_T_SEC_DAThrow (ref a.H, ATmessages.ATR0H);
					break;
				case "J":
					for_T_SEC_DAThrow (ref a.J, ATmessages.ATR0J);
					break;
				case "S":
					for_T_SEC_DAThrow (ref a.S, ATmessages.ATR0S);
					break;
				case "L":
				case "T":
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Finds the plane distance between two points derived on the lines from pA.a_cr_p to the
		/// stored SE1P and SE2P, using the value typed in txSEC_DA. It shows the result, stores it
		/// as SED and keeps it in pA.s_dist.
		/// </summary>
		private void for_T_SEC_DAThrow(ref allevents pA, string D)
		{
			point a1 = new point();
			GeoCalc.Init_point (ref a1);
			point a2 = new point();
			GeoCalc.Init_point (ref a2);
			point p = new point();
			GeoCalc.Init_point (ref p);
			point p1 = new point();
			GeoCalc.Init_point (ref p1);
			point p2 = new point();
			GeoCalc.Init_point (ref p2);

			pointAT _p;
			Vypocet vyp = new Vypocet();
			GeoCalc.Init_Vypocet (ref vyp);
			vyp.JedUhel = GeoCalc.RO_GRAD;

			string T1 = pNUL;
			string dif = pNUL;
			int z;

			// Trailing newlines and spaces are cut before the check, and the trimmed text is
			// written back to the box.
			char[] charsToTrim = { '\n', '\r', ' ' };
			txSEC_DA.Text = txSEC_DA.Text.TrimEnd (charsToTrim);
			if (txSEC_DA.Text == pNUL || !Obecne.RegWork.IsNumber (txSEC_DA.Text)) {
				// An empty field, or one that is not a number (reported), falls back to 10.000.
				// The default is written back so the user sees the value used.
				txSEC_DA.Text = "10.000";
			}
			// StanBod takes the typed value and KolBod is set to 0; both are in place before the
			// two OrtogonalZ calls, which share vyp.
			vyp.StanBod = Double.Parse (txSEC_DA.Text, System.Globalization.CultureInfo.InvariantCulture);
			vyp.KolBod = 0;

			// Each point is copied only if all three of its coordinates are set; otherwise it
			// keeps the value from Init_point.
			if (pA.a_cr_p.y != Constants.NO_INPUT && pA.a_cr_p.x != Constants.NO_INPUT && pA.a_cr_p.z != Constants.NO_INPUT) {
				a1.Y = pA.a_cr_p.y;
				a1.X = pA.a_cr_p.x;
			}

			init_pointAT (out _p);
			// SE1P and SE2P are read back from the store, so the T = 1 readings of for_T_SECThrow
			// supply them; a missing key yields p_null.
			_p = Obecne.RegWork.GetRegisterPoint (D, "SE1P", p_null);
			if (_p.y != Constants.NO_INPUT && _p.x != Constants.NO_INPUT && _p.z != Constants.NO_INPUT) {
				p1.Y = _p.y;
				p1.X = _p.x;
			}
			init_pointAT (out _p);
			_p = Obecne.RegWork.GetRegisterPoint (D, "SE2P", p_null);
			if (_p.y != Constants.NO_INPUT && _p.x != Constants.NO_INPUT && _p.z != Constants.NO_INPUT) {
				p2.Y = _p.y;
				p2.X = _p.x;
			}
			// a2 is derived on the line a1→p1 and p on the line a1→p2, each from the same vyp
			// input.
			GeoCalc.OrtogonalZ (a1, p1, ref vyp, ref a2);
			GeoCalc.OrtogonalZ (a1, p2, ref vyp, ref p);

			// vyp is re-initialized and JedUhel set again, so values left by OrtogonalZ do not
			// feed JiznikZ.
			GeoCalc.Init_Vypocet (ref vyp);
			vyp.JedUhel = GeoCalc.RO_GRAD;

			GeoCalc.JiznikZ (a2, p, ref vyp);
			pA.s_dist = vyp.DelBod;

			// rounding & conversion
			T1 = vyp.DelBod.ToString("####0.000000");
			// Same three-decimal cut as above: 3.1415926 prints as 3.141593 and becomes 3.141.
			z = T1.LastIndexOf (Obecne.RegWork.sep);
			dif = T1.Substring(0, z + 4).Replace(Obecne.RegWork.sep, ".");

			lbSEC_RES.Text = ATmessages.AT009 + pME + pDV + pME + dif.Trim () + ATmessages.AT577;
			Obecne.RegWork.SetRegister (D, "SED", dif.Trim ());
		}

		/// <summary>
		/// Clears the T = 2 labels, the typed value and the result label; lbSEC_LE_L and lbSEC_RI_L
		/// are left as they are.
		/// </summary>
		private void ClearPanTE_P3()
		{
			lbSEC_LE_P.Text = pNUL;
			txSEC_DA.Text = pNUL;
			lbSEC_RI_P.Text = pNUL;
			lbSEC_RES.Text = pNUL;
		}

		/// <summary>
		/// Filters keys for txPBP_OF according to the text already in it; setting e.Handled drops
		/// the key. Control keys and digits always pass.
		/// </summary>
		private void txPBP_OF_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Text equal to pNUL accepts '-' besides digits, so a number may start with a sign.
			if (txPBP_OF.Text == pNUL) {
				if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)) && e.KeyChar != '-')
					e.Handled = true;
			}
			else if (txPBP_OF.Text.Length > 0) {
				// Text with no pPO anywhere may still take '-', and '.' while it has none.
				if (!(txPBP_OF.Text.Substring (0, 1) == pPO) && txPBP_OF.Text.LastIndexOf (pPO) == -1) {
					if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)) && (e.KeyChar != '.' || txPBP_OF.Text.LastIndexOf (".") != -1)
						&& e.KeyChar != '-')
						e.Handled = true;
				}
				else if (txPBP_OF.Text.Length == 1 && txPBP_OF.Text.Substring (0, 1) == pPO) {
					// Text that is exactly pPO lets only digits and control keys follow.
					if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)))
						e.Handled = true;
				}
				else if (txPBP_OF.Text.LastIndexOf (".") != -1) {
					// When pPO is present and a '.' is already typed, only digits and control keys
					// pass; with pPO present and no '.' yet, the branch below still admits one
					// '.'.
					if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)))
						e.Handled = true;
				}
				else
					if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)) && e.KeyChar != '.') {
						e.Handled = true;
					}
			}
			else
				if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)) && e.KeyChar != '.') {
					// Reached only when the text is neither pNUL nor of positive length; digits,
					// control keys and '.' pass.
					e.Handled = true;
				}
		}

		/// <summary>
		/// Each of the six before/after buttons passes itself to Work_STOP_START1 and sets KamData
		/// to a code from TCP1B to TCP3A. All six call MerTS(1, 1), so KamData is what tells the
		/// readings apart.
		/// </summary>
		private void btCOP_BE1_Click(object sender, EventArgs e)
		{
			Work_STOP_START1(btCOP_BE1);
			KamData = "TCP1B";
			MerTS(1, 1);
		}

		private void btCOP_AF1_Click(object sender, EventArgs e)
		{
			Work_STOP_START1(btCOP_AF1);
			KamData = "TCP1A";
			MerTS(1, 1);
		}

		private void btCOP_BE2_Click(object sender, EventArgs e)
		{
			Work_STOP_START1(btCOP_BE2);
			KamData = "TCP2B";
			MerTS(1, 1);
		}

		private void btCOP_AF2_Click(object sender, EventArgs e)
		{
			Work_STOP_START1(btCOP_AF2);
			KamData = "TCP2A";
			MerTS(1, 1);
		}

		private void btCOP_BE3_Click(object sender, EventArgs e)
		{
			Work_STOP_START1(btCOP_BE3);
			KamData = "TCP3B";
			MerTS(1, 1);
		}

		private void btCOP_AF3_Click(object sender, EventArgs e)
		{
			Work_STOP_START1(btCOP_AF3);
			KamData = "TCP3A";
			MerTS(1, 1);
		}

		private void txCOP_TA1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits, '.' and control keys get through.
			if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)) && e.KeyChar != '.')
				e.Handled = true;
		}

		private void txCOP_TA1_LostFocus(object sender, EventArgs e)
		{
			// Leaving the box stores its value as tape 1 through WorkT_Tape; boxes 2 and 3 do the
			// same with T = 2 and T = 3.
			WorkT_Tape(ref this.txCOP_TA1, 1);
		}

		private void txCOP_TA2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)) && e.KeyChar != '.')
				e.Handled = true;
		}

		private void txCOP_TA2_LostFocus(object sender, EventArgs e)
		{
			WorkT_Tape(ref this.txCOP_TA2, 2);
		}

		private void txCOP_TA3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(Char.IsControl (e.KeyChar)) && !(Char.IsDigit (e.KeyChar)) && e.KeyChar != '.')
				e.Handled = true;
		}

		private void txCOP_TA3_LostFocus(object sender, EventArgs e)
		{
			WorkT_Tape(ref this.txCOP_TA3, 3);
		}

		/// <summary>
		/// Stores a typed tape value for tape T (1 to 3) in the current discipline's record and in
		/// the store under KOnD_T, KOnDA_T and KOnT_T. An empty box stores NO_INPUT with d_DATE and
		/// d_TIME instead of the current date and time.
		/// </summary>
		private void WorkT_Tape(ref TextBox ta, int T)
		{
			string T1, T2;
			string D = pNUL;
			string T_T = pNUL;
			string T_DA = pNUL;
			string T_T1 = pNUL;
			int z;
			double kol;
			string _date, _time;

			if (ta.Text != pNUL) {
				// Double.Parse throws FormatException on text it cannot read, such as a lone '.'.
				kol = Double.Parse (ta.Text, System.Globalization.CultureInfo.InvariantCulture);
				_date = DateTime.Today.ToShortDateString ();
				_time = DateTime.Now.ToLongTimeString ();
			}
			else {
				kol = Constants.NO_INPUT;
				_date = d_DATE;
				_time = d_TIME;
			}

			// NO_INPUT goes through the same three-decimal cut, and that text is what the store
			// receives for an empty box.
			T1 = kol.ToString("####0.000000");
			z = T1.LastIndexOf (Obecne.RegWork.sep);
			T2 = T1.Substring(0, z + 4).Replace(Obecne.RegWork.sep, ".");

			// The box is rewritten in cut form only for a real value, so an empty box stays empty;
			// for example, 7.25 prints as 7.250000 and is shown as 7.250.
			if (kol != Constants.NO_INPUT)
				ta.Text = T2;
			// A T outside 1 to 3 leaves all three keys as pNUL.
			if (T == 1) {T_T = "KO1D_T"; T_DA = "KO1DA_T"; T_T1 = "KO1T_T";
			} else if (T == 2) {T_T = "KO2D_T"; T_DA = "KO2DA_T"; T_T1 = "KO2T_T";
			}
			else if (T == 3) {T_T = "KO3D_T"; T_DA = "KO3DA_T"; T_T1 = "KO3T_T";
			}
			// D is the store section for the discipline. An unknown a.disc leaves D as pNUL and
			// changes no record, but the three keys are still written.
			switch (a.disc) {
				case "D":
					D = ATmessages.ATR0D;
					if (T == 1) {
						a.D.k1_t = kol;
						a.D.k1_date = _date;
						a.D.k1_time = _time;
					}
					else if (T == 2) {
						a.D.k2_t = kol;
						a.D.k2_date = _date;
						a.D.k2_time = _time;
					}
					else if (T == 3) {
						a.D.k3_t = kol;
						a.D.k3_date = _date;
						a.D.k3_time = _time;
					}
					break;
				case "H":
					D = ATmessages.ATR0H;
					if (T == 1) {
						a.H.k1_t = kol;
						a.H.k1_date = _date;
						a.H.k1_time = _time;
					}
					else if (T == 2) {
						a.H.k2_t = kol;
						a.H.k2_date = _date;
						a.H.k2_time = _time;
					}
					else if (T == 3) {
						a.H.k3_t = kol;
						a.H.k3_date = _date;
						a.H.k3_time = _time;
					}
					break;
				case "J":
					D = "Javelin";
					if (T == 1) {
						a.J.k1_t = kol;
						a.J.k1_date = _date;
						a.J.k1_time = _time;
					}
					else if (T == 2) {
						a.J.k2_t = kol;
						a.J.k2_date = _date;
						a.J.k2_time = _time;
					}
					else if (T == 3) {
						a.J.k3_t = kol;
						a.J.k3_date = _date;
						a.J.k3_time = _time;
					}
					break;
				case "S":
					D = "ShotPut";
					if (T == 1) {
						a.S.k1_t = kol;
						a.S.k1_date = _date;
						a.S.k1_time = _time;
					}
					else if (T == 2) {
						a.S.k2_t = kol;
						a.S.k2_date = _date;
						a.S.k2_time = _time;
					}
					else if (T == 3) {
						a.S.k3_t = kol;
						a.S.k3_date = _date;
						a.S.k3_time = _time;
					}
					break;
				case "L":
					D = "LJump";
					if (T == 1) {
						a.L.k1_t = kol;
						a.L.k1_date = _date;
						a.L.k1_time = _time;
					}
					else if (T == 2) {
						a.L.k2_t = kol;
						a.L.k2_date = _date;
						a.L.k2_time = _time;
					}
					else if (T == 3) {
						a.L.k3_t = kol;
						a.L.k3_date = _date;
						a.L.k3_time = _time;
					}
					break;
				case "T":
					D = "TJump";
					if (T == 1) {
						a.T.k1_t = kol;
						a.T.k1_date = _date;
						a.T.k1_time = _time;
					}
					else if (T == 2) {
						a.T.k2_t = kol;
						a.T.k2_date = _date;
						a.T.k2_time = _time;
					}
					else if (T == 3) {
						a.T.k3_t = kol;
						a.T.k3_date = _date;
						a.T.k3_time = _time;
					}
					break;
				default:
					break;
			}
			// Three keys are written per tape: the value, the date and the time stored in the event.
			Obecne.RegWork.SetRegister(D, T_T, T2);    // ulozi do registru
			Obecne.RegWork.SetRegister(D, T_DA, _date);
			Obecne.RegWork.SetRegister(D, T_T1, _time);
		}

		/// <summary>
		/// Builds a reading stamped with today's short date and the current long time, writes it to
		/// the store under D and K, and returns it for the caller's record.
		/// </summary>
		private Obecne.meas_d in_meas_d(double Hz, double sd, double Vz, string D, string K)
		{
			Obecne.meas_d m_d;

			m_d.Hz = Hz;
			m_d.d = sd;
			m_d.Vz = Vz;
			m_d.Date = DateTime.Today.ToShortDateString ();
			m_d.Cas = DateTime.Now.ToLongTimeString ();
			Obecne.RegWork.SetRegisterMeas_d (D, K, m_d);
			return m_d;
		}

		/// <summary>
		/// Rounds each coordinate to three decimals with Math.Round, whose default sends midpoints
		/// to the even digit, unlike the string cut elsewhere, which drops digits.
		/// </summary>
		private Obecne.pointAT round_pointAT(Obecne.pointAT _p)
		{
			Obecne.pointAT _k;
			_k.y = Math.Round(_p.y, 3);
			_k.x = Math.Round(_p.x, 3);
			_k.z = Math.Round(_p.z, 3);
			return _k;
		}

		/// <summary>
		/// Same rounding for a GarlaLor.point3D.
		/// </summary>
		private GarlaLor.point3D round_point3D(GarlaLor.point3D _p)
		{
			GarlaLor.point3D _k;
			_k.Y = Math.Round(_p.Y, 3);
			_k.X = Math.Round(_p.X, 3);
			_k.Z = Math.Round(_p.Z, 3);
			return _k;
		}

		/// <summary>
		/// Same rounding for a plane point.
		/// </summary>
		private GarlaLor.point round_point(GarlaLor.point _p)
		{
			GarlaLor.point _k;
			_k.Y = Math.Round(_p.Y, 3);
			_k.X = Math.Round(_p.X, 3);
			return _k;
		}

		/// <summary>
		/// Sets all three readings to NO_INPUT, the value the code tests to tell an unset reading.
		/// </summary>
		private void init_meas(out Obecne.meas m)
		{
			m.Hz = Constants.NO_INPUT;
			m.d = Constants.NO_INPUT;
			m.Vz = Constants.NO_INPUT;
		}

		/// <summary>
		/// Sets all coordinates to NO_INPUT; for_T_SEC_DAThrow checks for this value before it uses
		/// a point.
		/// </summary>
		private void init_pointAT(out Obecne.pointAT p)
		{
			p.y = Constants.NO_INPUT;
			p.x = Constants.NO_INPUT;
			p.z = Constants.NO_INPUT;
		}

		/// <summary>
		/// Same as in_meas_d but without date and time, stored through SetRegisterMeas.
		/// </summary>
		private Obecne.meas in_meas(double Hz, double sd, double Vz, string D, string K)
		{
			Obecne.meas _m;

			_m.Hz = Hz;
			_m.d = sd;
			_m.Vz = Vz;
			Obecne.RegWork.SetRegisterMeas (D, K, _m);
			return _m;
		}

		/// <summary>
		/// Parses the three strings with the invariant culture; unreadable text throws and nothing
		/// is returned.
		/// </summary>
		private Obecne.meas ret_meas(string Hz, string sd, string Vz)
		{
			Obecne.meas _m;

			_m.Hz = Double.Parse(Hz, System.Globalization.CultureInfo.InvariantCulture);
			_m.d = Double.Parse(sd, System.Globalization.CultureInfo.InvariantCulture);
			_m.Vz = Double.Parse(Vz, System.Globalization.CultureInfo.InvariantCulture);
			return _m;
		}

		/// <summary>
		/// Copies a GarlaLor point into the lower-case Obecne form, stores it under D and K, and
		/// returns it.
		/// </summary>
		private Obecne.pointAT in_point3D(GarlaLor.point3D P, string D, string K)
		{
			Obecne.pointAT _p;

			_p.y = P.Y;
			_p.x = P.X;
			_p.z = P.Z;
			Obecne.RegWork.SetRegisterPoint (D, K, _p);
			return _p;
		}

		/// <summary>
		/// Same copy as in_point3D, without storing.
		/// </summary>
		private Obecne.pointAT in_point3D_AT(GarlaLor.point3D P)
		{
			Obecne.pointAT _p;

			_p.y = P.Y;
			_p.x = P.X;
			_p.z = P.Z;
			return _p;
		}

		/// <summary>
		/// Drops z and keeps only the plane position.
		/// </summary>
		private GarlaLor.point in_pointAT_POINT(Obecne.pointAT P)
		{
			GarlaLor.point _p;

			_p.Y = P.y;
			_p.X = P.x;
			return _p;
		}

		private GarlaLor.point in_point3D_POINT(GarlaLor.point3D P)
		{
			GarlaLor.point _p;

			_p.Y = P.Y;
			_p.X = P.X;
			return _p;
		}

		/// <summary>
		/// Copies y, x and z to Y, X and Z; NO_INPUT values pass through unchanged.
		/// </summary>
		private GarlaLor.point3D in_pointAT_3D(Obecne.pointAT P)
		{
			GarlaLor.point3D _p;

			_p.Y = P.y;
			_p.X = P.x;
			_p.Z = P.z;
			return _p;
		}

		/// <summary>
		/// Writes nothing and returns 0 when a.w_log is 0; otherwise it appends lines through
		/// FileWork.WriteLog to the target given by for_ViewLog_ALL(ref pA) plus pA.Log_DT and
		/// returns 1. The block is framed by DL001 lines and holds lbTC_Meas, today's date and
		/// time, and the lbTC_O and lbTC_M sections, each underlined with JL001 and followed by an
		/// AT005 line.
		/// </summary>
		private int SaveLog_CP(ref allevents pA, string _nameD, string _regD)
		{
			string T1 = pNUL;
			string dif = pNUL;

			if (a.w_log == 0) {
				return 0;
			}
			dif = for_ViewLog_ALL(ref pA) + pA.Log_DT;
			T1 = DL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = lbTC_Meas.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = DL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = ATmessages.AT001 + pMPM + DateTime.Today.ToShortDateString ();
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = ATmessages.AT002 + pMPM + DateTime.Now.ToLongTimeString ();
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = " ";
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = lbTC_O.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = JL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = ATmessages.AT005 + pMPM + lbTC_O_HZ.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = " ";
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = lbTC_M.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = JL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = ATmessages.AT005 + pMPM + lbTC_M_ME.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = " ";
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = DL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = " ";
			Obecne.FileWork.WriteLog(dif, T1);
			return 1;
		}

		/// <summary>
		/// Same frame and return values as SaveLog_CP, but the middle holds one section, lbTC_C,
		/// with its AT005 line from lbTC_C_ME and an extra line from lbTC_C_ED.
		/// </summary>
		private int SaveLog_CP_CO(ref allevents pA, string _nameD, string _regD)
		{
			string T1 = pNUL;
			string dif = pNUL;

			if (a.w_log == 0) {
				return 0;
			}
			dif = for_ViewLog_ALL(ref pA) + pA.Log_DT;
			T1 = DL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = lbTC_Meas.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = DL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = ATmessages.AT001 + pMPM + DateTime.Today.ToShortDateString ();
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = ATmessages.AT002 + pMPM + DateTime.Now.ToLongTimeString ();
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = " ";
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = lbTC_C.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = JL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = ATmessages.AT005 + pMPM + lbTC_C_ME.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = lbTC_C_ED.Text;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = " ";
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = DL001;
			Obecne.FileWork.WriteLog(dif, T1);
			T1 = " ";
			Obecne.FileWork.WriteLog(dif, T1);
			return 1;
		}
	}
}
