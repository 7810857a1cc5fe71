/*
 * Keeps the athletics settings and handles the survey measurements for each event on the form,
 * with the shared field a holding the values in memory and a.disc choosing the event.
 * SaveAthletics and DefaultAthletics move the settings between the form controls, a and the
 * register (Obecne.RegWork), with each batch of writes between BegTrans and EndTrans. The Work*
 * handlers take Hz, d and Vz as strings and show them in labels. They then pass them by a.disc to
 * per-event helpers, which store orientations under Ori or CROri and turn measurements into 3D
 * points from station ST with GeoCalc.Rajon3D. SendData builds the output text for the current
 * event from the stored values and the output flags.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using GarlaLor;
using System.Globalization;

namespace Athletics
{
	// OBSLUHA ATHLETICS
	
	public partial class frMain : System.Windows.Forms.Form
	{
		#region Metada_pro_konfiguraci_Athletics
		/// <summary>
		/// Copies every setting from the form controls into a and writes it to the register between
		/// BegTrans and EndTrans. The output flags are read back from the toggle-button captions by
		/// GetP2_BUTTON before they are written. DefaultAthletics writes the same keys with fixed
		/// values.
		/// </summary>
		private void SaveAthletics()
		{		
			Obecne.RegWork.BegTrans();
			for_SA_Throw(ref a.D, ATmessages.ATR0D, ref txP1D, ref txP1DL, ref nudP1DR);
			for_SA_Throw(ref a.H, ATmessages.ATR0H, ref txP1H, ref txP1HL, ref nudP1HR);
			for_SA_Throw(ref a.J, ATmessages.ATR0J, ref txP1J, ref txP1JL, ref nudP1JR);
			for_SA_Throw(ref a.S, ATmessages.ATR0S, ref txP1SP, ref txP1SPL, ref nudP1SPR);
			//
			// SKOK
			//
			for_SA_Jump(ref a.L, ATmessages.ATR0L, ref txP1HJL, ref nudP1HJR);
			// Long jump and triple jump read the same text box and up-down, so both always get the
			// same rounding and log text.
			for_SA_Jump(ref a.T, ATmessages.ATR0T, ref txP1HJL, ref nudP1HJR);
			for_SA_Jump(ref a.P, ATmessages.ATR0P, ref txP1PVL, ref nudP1PVR);
			//			
			// DATA PRO VsES
			//
			GetP2_BUTTON();
			// The start and end character codes come from up-downs; SendData leaves a character
			// out when its code is negative.
			a.s_d_first = (int)nudP2FCH.Value;
			a.s_d_last = (int)nudP2LCH.Value;
			//
			// ZAPIS DO REGISTRACE
			//
			Obecne.RegWork.SetRegister("ForAll", "WLog", a.w_log.ToString());
			Obecne.RegWork.SetRegister("ForAll", "OLog", a.o_log.ToString());
			Obecne.RegWork.SetRegister("ForAll", "Data", a.s_data.ToString());
			Obecne.RegWork.SetRegister("ForAll", "EData", a.e_data.ToString());
			Obecne.RegWork.SetRegister("ForAll", "First", a.s_d_first.ToString());
			Obecne.RegWork.SetRegister("ForAll", "ID", a.s_d_atID.ToString());
			Obecne.RegWork.SetRegister("ForAll", "Attemp", a.s_d_atATT.ToString());
			Obecne.RegWork.SetRegister("ForAll", "Last", a.s_d_last.ToString());
			Obecne.RegWork.SetRegister("ForAll", "CRLF", a.s_d_CrLf.ToString());
			Obecne.RegWork.SetRegisterColor("ForAll","COL1",a.Col1);
			Obecne.RegWork.SetRegisterColor("ForAll","COL2",a.Col2);
			Obecne.RegWork.SetRegisterColor("ForAll","COL3",a.Col3);
			Obecne.RegWork.SetRegisterColor("ForAll","COL4",a.Col4);
			Obecne.RegWork.SetRegisterColor("ForAll","COL5",a.Col5);
			SetAthlColor();
			//
			// UKONCENI TRANSAKCE
			//
			Obecne.RegWork.EndTrans();
		}
		
		/// <summary>
		/// Throw events keep three settings under their own register section D: the value from Tk
		/// as D_Rad, the rounding from N as Round and the text from Tl as Log.
		/// </summary>
		private void for_SA_Throw(ref allevents pA, string D, 
		ref System.Windows.Forms.TextBox Tk, ref System.Windows.Forms.TextBox Tl, ref System.Windows.Forms.NumericUpDown N)
		{
			// Text that is not a number (an empty box too) is reported and the stored value kept.
			// The locale separator is swapped for "." so the invariant culture reads either form.
			if (Obecne.RegWork.IsNumber(Tk.Text.Replace(Obecne.RegWork.sep,".")))
				pA.d_kon = Double.Parse(Tk.Text.Replace(Obecne.RegWork.sep,"."),System.Globalization.CultureInfo.InvariantCulture);
			// Writes the value back to the box, so the user sees the normalised form that was
			// stored.
			Tk.Text = pA.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
			// The up-down value is cast to int; for_SendData uses it as the number of digits kept
			// after the separator for this event.
			pA.round = (int) N.Value;
			pA.log = Tl.Text;
			Obecne.RegWork.SetRegister(D, "D_Rad", pA.d_kon.ToString());
			Obecne.RegWork.SetRegister(D, "Round", pA.round.ToString());
			Obecne.RegWork.SetRegister(D, "Log", pA.log);
		}
		
		/// <summary>
		/// Jumps store no D_Rad value, only rounding and log text.
		/// </summary>
		private void for_SA_Jump(ref allevents pA, string D, 
		ref System.Windows.Forms.TextBox Tk, ref System.Windows.Forms.NumericUpDown N)
		{
			pA.round = (int) N.Value;
			pA.log = Tk.Text;
			Obecne.RegWork.SetRegister(D, "Round", pA.round.ToString());
			Obecne.RegWork.SetRegister(D, "Log", pA.log);
		}
		
		/// <summary>
		/// Resets every setting to fixed values, puts them into the controls and writes them to the
		/// register in one batch. For throws it also sets v_kon and a_kon equal to d_kon, fields
		/// that SaveAthletics does not touch.
		/// </summary>
		private void DefaultAthletics()
		{
			//
			// BEGIN OF TRANSACTION
			//
			Obecne.RegWork.BegTrans();
			//                                  Throw Disc
			a.D.d_kon = 1.25;
			a.D.v_kon = a.D.d_kon;
			a.D.a_kon = a.D.d_kon;
			a.D.round = 2;
			a.D.log = ATmessages.ATR0D;
			// Shown with "." as separator, the same form for_SA_Throw writes back after saving.
			txP1D.Text = a.D.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
			nudP1DR.Value = a.D.round;
			txP1DL.Text = a.D.log;
			Obecne.RegWork.SetRegister(ATmessages.ATR0D, "D_Rad", a.D.d_kon.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0D, "Round", a.D.round.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0D, "Log", a.D.log);
			//                                  Throw Hammer
			a.H.d_kon = 1.0675;
			a.H.v_kon = a.H.d_kon;
			a.H.a_kon = a.H.d_kon;
			a.H.round = 2;
			a.H.log = ATmessages.ATR0H;
			txP1H.Text = a.H.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
			nudP1HR.Value = a.H.round;
			txP1HL.Text = a.H.log;
			Obecne.RegWork.SetRegister(ATmessages.ATR0H, "D_Rad", a.H.d_kon.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0H, "Round", a.H.round.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0H, "Log", a.H.log);
			//                                  Throw Hav
			a.J.d_kon = 8;
			a.J.v_kon = a.J.d_kon;
			a.J.a_kon = a.J.d_kon;
			a.J.round = 2;
			a.J.log = ATmessages.ATR0J;
			txP1J.Text = a.J.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
			nudP1JR.Value = a.J.round;
			txP1JL.Text = a.J.log;
			Obecne.RegWork.SetRegister(ATmessages.ATR0J, "D_Rad", a.J.d_kon.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0J, "Round", a.J.round.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0J, "Log", a.J.log);
			//                                  Throw vrhmet
			a.S.d_kon = 1.0675;
			a.S.v_kon = a.S.d_kon;
			a.S.a_kon = a.S.d_kon;
			a.S.round = 2;
			a.S.log = ATmessages.ATR0S;
			txP1SP.Text = a.S.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
			nudP1SPR.Value = a.S.round;
			txP1SPL.Text = a.S.log;
			Obecne.RegWork.SetRegister(ATmessages.ATR0S, "D_Rad", a.S.d_kon.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0S, "Round", a.S.round.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0S, "Log", a.S.log);
			//				            Skok dal„lka & trojskok          
			a.L.round = 2;
			a.T.round = a.L.round;
			a.L.log = ATmessages.AT004;
			a.T.log = a.L.log;
			nudP1HJR.Value = a.L.round;
			txP1HJL.Text = a.L.log;
			// The triple jump section gets the long-jump values, matching the controls the two
			// events share.
			Obecne.RegWork.SetRegister(ATmessages.ATR0L, "Round", a.L.round.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0L, "Log", a.L.log);
			Obecne.RegWork.SetRegister(ATmessages.ATR0T, "Round", a.L.round.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0T, "Log", a.L.log);
			//				            Skok v ―ky
			a.P.round = 2;
			a.P.log = ATmessages.ATR0P;
			nudP1PVR.Value = a.P.round;
			txP1PVL.Text = a.P.log;
			Obecne.RegWork.SetRegister(ATmessages.ATR0P, "Round", a.P.round.ToString());
			Obecne.RegWork.SetRegister(ATmessages.ATR0P, "Log", a.P.log);
			//				            Output
			a.w_log = 1;
			a.o_log = 0;	
			a.s_data = 1;
			a.e_data = 0;
			a.s_d_first = 2;
			a.s_d_atID = 0;
			a.s_d_atATT = 0;
			a.s_d_last = 3;
			a.s_d_CrLf = 0;
			// SetP2_BUTTON has to run after the flags are set, because the button captions are
			// where the form keeps them until GetP2_BUTTON reads them back.
			SetP2_BUTTON();
			nudP2FCH.Value = a.s_d_first;
			nudP2LCH.Value = a.s_d_last;
			Obecne.RegWork.SetRegister("ForAll", "WLog", a.w_log.ToString());
			Obecne.RegWork.SetRegister("ForAll", "OLog", a.o_log.ToString());
			Obecne.RegWork.SetRegister("ForAll", "Data", a.s_data.ToString());
			Obecne.RegWork.SetRegister("ForAll", "EData", a.e_data.ToString());
			Obecne.RegWork.SetRegister("ForAll", "First", a.s_d_first.ToString());
			Obecne.RegWork.SetRegister("ForAll", "ID", a.s_d_atID.ToString());
			Obecne.RegWork.SetRegister("ForAll", "Attemp", a.s_d_atATT.ToString());
			Obecne.RegWork.SetRegister("ForAll", "Last", a.s_d_last.ToString());
			Obecne.RegWork.SetRegister("ForAll", "CRLF", a.s_d_CrLf.ToString());
			//
			//                               Barvy
			//
			a.Col1.DefRed = 255;
			a.Col1.DefGreen = 255;
			a.Col1.DefBlue = 192;
			a.Col1.UserRed = 255;
			a.Col1.UserGreen = 255;
			a.Col1.UserBlue = 192;
			a.Col2.DefRed = 255;
			a.Col2.DefGreen = 192;
			a.Col2.DefBlue = 192;
			a.Col2.UserRed = 255;
			a.Col2.UserGreen = 192;
			a.Col2.UserBlue = 192;
			a.Col3.DefRed = 192;
			a.Col3.DefGreen = 255;
			a.Col3.DefBlue = 192;
			a.Col3.UserRed = 192;
			a.Col3.UserGreen = 255;
			a.Col3.UserBlue = 192;
			a.Col4.DefRed = 192;
			a.Col4.DefGreen = 224;
			a.Col4.DefBlue = 255;
			a.Col4.UserRed = 192;
			a.Col4.UserGreen = 224;
			a.Col4.UserBlue = 255;
			a.Col5.DefRed = 230;
			a.Col5.DefGreen = 30;
			a.Col5.DefBlue = 70;
			a.Col5.UserRed = 230;
			a.Col5.UserGreen = 30;
			a.Col5.UserBlue = 70;
			DefZlut = getCOL(a.Col1.DefRed,a.Col1.DefGreen,a.Col1.DefBlue);
			DefRuz = getCOL(a.Col2.DefRed,a.Col2.DefGreen,a.Col2.DefBlue);
			DefZel = getCOL(a.Col3.DefRed,a.Col3.DefGreen,a.Col3.DefBlue);
			DefMod = getCOL(a.Col4.DefRed,a.Col4.DefGreen,a.Col4.DefBlue);
			DefCer = getCOL(a.Col5.DefRed,a.Col5.DefGreen,a.Col5.DefBlue);
			Zlut = getCOL(a.Col1.UserRed,a.Col1.UserGreen,a.Col1.UserBlue);
			Ruz = getCOL(a.Col2.UserRed,a.Col2.UserGreen,a.Col2.UserBlue);
			Zel = getCOL(a.Col3.UserRed,a.Col3.UserGreen,a.Col3.UserBlue);
			Mod = getCOL(a.Col4.UserRed,a.Col4.UserGreen,a.Col4.UserBlue);
			Cer = getCOL(a.Col5.UserRed,a.Col5.UserGreen,a.Col5.UserBlue);
			Obecne.RegWork.SetRegisterColor("ForAll","COL1",a.Col1);
			Obecne.RegWork.SetRegisterColor("ForAll","COL2",a.Col2);
			Obecne.RegWork.SetRegisterColor("ForAll","COL3",a.Col3);
			Obecne.RegWork.SetRegisterColor("ForAll","COL4",a.Col4);
			Obecne.RegWork.SetRegisterColor("ForAll","COL5",a.Col5);
			SetAthlColor();
			//
			// END OF TRANSACTION
			//
			Obecne.RegWork.EndTrans();
		}
		
		/// <summary>
		/// Shows each output flag as a button caption: exactly 1 gives AT104, and any other value
		/// gives AT105.
		/// </summary>
		private void SetP2_BUTTON()
		{
			if (a.w_log==1)
			{
				btP2WL.Text = ATmessages.AT104;
			}
			else
			{
				btP2WL.Text = ATmessages.AT105;
			}
			if (a.o_log==1)
			{
				btP2OL.Text = ATmessages.AT104;
			}
			else
			{
				btP2OL.Text = ATmessages.AT105;
			}
			if (a.s_data==1)
			{
				btP2WR.Text = ATmessages.AT104;
			}
			else
			{
				btP2WR.Text = ATmessages.AT105;
			}
			if (a.e_data==1)
			{
				btP2WE.Text = ATmessages.AT104;
			}
			else
			{
				btP2WE.Text = ATmessages.AT105;
			}
			if (a.s_d_atID==1)
			{
				btP2AID.Text = ATmessages.AT104;
			}
			else
			{
				btP2AID.Text = ATmessages.AT105;
			}
			if (a.s_d_atATT==1)
			{
				btP2ATMP.Text = ATmessages.AT104;
			}
			else
			{
				btP2ATMP.Text = ATmessages.AT105;
			}
			if (a.s_d_CrLf==1)
			{
				btP2CRLF.Text = ATmessages.AT104;
			}
			else
			{
				btP2CRLF.Text = ATmessages.AT105;
			}
		}
		
		/// <summary>
		/// Reverses SetP2_BUTTON: a caption equal to AT104 gives 1 and any other caption gives 0,
		/// so the caption text is the state SaveAthletics stores.
		/// </summary>
		private void GetP2_BUTTON()
		{
			if (btP2WL.Text==ATmessages.AT104)
			{
				a.w_log = 1;
			}
			else
			{
				a.w_log = 0;
			}
			if (btP2OL.Text==ATmessages.AT104)
			{
				a.o_log = 1;
			}
			else
			{
				a.o_log = 0;
			}
			if (btP2WR.Text==ATmessages.AT104)
			{
				a.s_data = 1;
			}
			else
			{
				a.s_data = 0;
			}
			if (btP2WE.Text==ATmessages.AT104)
			{
				a.e_data = 1;
			}
			else
			{
				a.e_data = 0;
			}
			if (btP2AID.Text==ATmessages.AT104)
			{
				a.s_d_atID = 1;
			}
			else
			{
				a.s_d_atID = 0;
			}
			if (btP2ATMP.Text==ATmessages.AT104)
			{
				a.s_d_atATT = 1;
			}
			else
			{
				a.s_d_atATT = 0;
			}
			if (btP2CRLF.Text==ATmessages.AT104)
			{
				a.s_d_CrLf = 1;
			}
			else
			{
				a.s_d_CrLf = 0;
			}
		}
		
		/// <summary>
		/// Records an orientation direction for the throws; only sHz is used. For a.disc values
		/// other than the four throws the label still changes but nothing is stored.
		/// </summary>
		private void WorkCP_OR(string sHz, string sD, string sVz)
		{
			lbTC_O_HZ.Text = FormatAngle(sHz, ATmessages.AT006);
			switch (a.disc)
			{
				case "D" : 
					for_CP_OR(ref a.D, ATmessages.ATR0D, sHz);
					break;
				case "H" : 
					for_CP_OR(ref a.H, ATmessages.ATR0H, sHz);
					break;
				case "J" : 
					for_CP_OR(ref a.J, ATmessages.ATR0J, sHz);
					break;
				case "S" : 
					for_CP_OR(ref a.S, ATmessages.ATR0S, sHz);
					break;
			}		
		}
		
		private void for_CP_OR(ref allevents pA, string D, string Hz)
		{
			// Distance and zenith are passed as "0", so only the horizontal angle counts; it is
			// stored under Ori, which for_CP_ME reads back.
			pA.o_m = ret_meas(Hz, "0", "0");
			Obecne.RegWork.SetRegisterMeas(D, "Ori", pA.o_m);
			pA.a_o_m = pA.o_m.Hz;
		}
		
		/// <summary>
		/// Throws store the orientation under CROri and jumps under Ori. For any other a.disc
		/// nothing is stored and no label changes, because here the label is set inside the
		/// helpers.
		/// </summary>
		private void WorkFL_OR(string sHz, string sD, string sVz)
		{
			switch (a.disc)
			{
				case "D" : 
					for_FL_OR_Throw(ref a.D, ATmessages.ATR0D, sHz);
					break;
				case "H" : 
					for_FL_OR_Throw(ref a.H, ATmessages.ATR0H, sHz);
					break;
				case "J" : 
					for_FL_OR_Throw(ref a.J, ATmessages.ATR0J, sHz);
					break;
				case "S" : 
					for_FL_OR_Throw(ref a.S, ATmessages.ATR0S, sHz);
					break;
				case "L" : 
					for_FL_OR_Jump(ref a.L, ATmessages.ATR0L, sHz);
					break;
				case "T" : 
					for_FL_OR_Jump(ref a.T, ATmessages.ATR0T, sHz);
					break;
			}	
		}
		
		private void for_FL_OR_Throw(ref allevents pA, string D, string sHz)
		{
			// CROri is the key for_FL_ME reads when it handles the first measurement.
			pA.o_cr_m = ret_meas(sHz, "0", "0");
			Obecne.RegWork.SetRegisterMeas(D, "CROri", pA.o_cr_m);
			pA.a_o_m = pA.o_cr_m.Hz;
			lbTF_O_M.Text = FormatAngle(sHz, ATmessages.AT006);
		}
		
		private void for_FL_OR_Jump(ref allevents pA, string D, string sHz)
		{
			// lbHF_O_M is also the label WorkHFL_ME fills when it is still empty.
			pA.o_m = ret_meas(sHz, "0", "0");
			Obecne.RegWork.SetRegisterMeas(D, "Ori", pA.o_m);
			pA.a_o_m = pA.o_m.Hz;
			lbHF_O_M.Text = FormatAngle(sHz, ATmessages.AT006);
		}
		
		/// <summary>
		/// Pole-vault orientation, stored for a.P whatever a.disc is; WorkGP_ME reads it back from
		/// CROri.
		/// </summary>
		private void WorkGP_OR(string sHz, string sD, string sVz)
		{
			lbPGP_ORM.Text = FormatAngle(sHz, ATmessages.AT006);
			a.P.o_cr_m = ret_meas(sHz, "0", "0");
			Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P, "CROri", a.P.o_cr_m);
			a.P.a_o_m = a.P.o_cr_m.Hz;
		}
		
		/// <summary>
		/// If no orientation has been shown yet, the orientation label takes this Hz. The full
		/// measurement is shown and the matching helper computes the point. btTC_ST is enabled on
		/// every call, even when a.disc is not a throw.
		/// </summary>
		private void WorkCP_ME(string sHz, string sD, string sVz)
		{
			if (lbTC_O_HZ.Text==pNUL) lbTC_O_HZ.Text = FormatAngle(sHz, ATmessages.AT006);
			lbTC_M_ME.Text = FormatMeas(sHz, sD, sVz);
			switch (a.disc)
			{
				case "D" : 
					for_CP_ME(ref a.D, ATmessages.ATR0D, sHz, sD, sVz);
					break;
				case "H" : 
					for_CP_ME(ref a.H, ATmessages.ATR0H, sHz, sD, sVz);
					break;
				case "J" : 
					for_CP_ME(ref a.J, ATmessages.ATR0J, sHz, sD, sVz);
					break;
				case "S" : 
					for_CP_ME(ref a.S, ATmessages.ATR0S, sHz, sD, sVz);
					break;
			}		
			btTC_ST.Enabled = true;
		}
		
		/// <summary>
		/// Turns the measurement into a 3D point from station ST. If every part of the Ori value
		/// read from the register is NO_INPUT, the measurement's own Hz becomes the orientation in
		/// memory, with d and Vz 0. This fallback is not written to the register.
		/// </summary>
		private void for_CP_ME(ref allevents pA, string D, string sHz, string sD, string sVz)
		{
			Obecne.meas a_o_m;
			t_meas temp_m = default(t_meas);
			point3D st_p = default(point3D), zo_p = default(point3D), e_p = default(point3D);
			GeoCalc.Init_point3D(ref st_p);
			GeoCalc.Init_point3D(ref zo_p);
			GeoCalc.Init_point3D(ref e_p);
			GeoCalc.Init_t_meas(ref temp_m);
			st_p = in_pointAT_3D(ST);
			pA.c_m = ret_meas(sHz, sD, sVz);			
			a_o_m = Obecne.RegWork.GetRegisterMeas(D, "Ori", m_null);
			if ( a_o_m.Hz==Constants.NO_INPUT && a_o_m.d==Constants.NO_INPUT && a_o_m.Vz==Constants.NO_INPUT  )
			{
				pA.o_m.Hz = pA.c_m.Hz;
				pA.o_m.d = 0.0;
				pA.o_m.Vz = 0.0;
				pA.a_o_m = pA.o_m.Hz;
			}
			temp_m.Hz = pA.c_m.Hz;
			temp_m.d = pA.c_m.d;
			temp_m.Vz = pA.c_m.Vz;
			// Every discipline takes uj from the pole-vault record a.P.
			temp_m.uj = a.P.uj;
			// Rajon3D gets the station, the initialised zo_p and 0.0 as its third argument; the
			// resulting e_p is converted into pA.c_p.
			GeoCalc.Rajon3D(st_p, zo_p, 0.0, temp_m, ref e_p, false);
			pA.c_p = in_point3D_AT(e_p);
		}
		
		/// <summary>
		/// Builds the text for the current discipline in this order: an optional start character,
		/// the event's value, an optional end character, then CR LF when s_d_CrLf is 1. With the
		/// defaults (start 2, end 3, no ID, no attempt, no CRLF), sep "." and rounding 2, a
		/// distance of 12.3456 gives the character with code 2, then "12.34", then the character
		/// with code 3.
		/// </summary>
		private string SendData()
		{
			string _pD = pNUL;
			// A negative code leaves the start character out; any other value is used as a
			// character code.
			if (a.s_d_first>=0)
				_pD += System.Convert.ToChar(a.s_d_first).ToString();
			switch (a.disc)
			{
				case "D" : 
					for_SendData(ref a.D, ref _pD);
					break;
				case "H" : 
					for_SendData(ref a.H, ref _pD);
					break;
				case "J" : 
					for_SendData(ref a.J, ref _pD);
					break;
				case "S" : 
					for_SendData(ref a.S, ref _pD);
					break;
				case "L" : 
					for_SendData(ref a.L, ref _pD);
					break;
				case "T" : 
					for_SendData(ref a.T, ref _pD);
					break;
				case "P" : 
					for_SendDataPole(ref a.P, ref _pD);
					break;
			}
			// A discipline not listed in the switch adds nothing between the start and end
			// characters.
			if (a.s_d_last>=0)
				_pD += System.Convert.ToChar(a.s_d_last).ToString();
			if (a.s_d_CrLf==1)
				_pD = _pD + System.Convert.ToChar(13).ToString() + System.Convert.ToChar(10).ToString();
			return _pD;
		}
		
		/// <summary>
		/// Appends, in order: the ID and ";" when enabled, then the distance (or "X" when v_dist is
		/// NO_INPUT), then ";" and the attempt when enabled.
		/// </summary>
		private void for_SendData(ref allevents pA, ref string _pD)
		{
			if (a.s_d_atID==1)
			{
				_pD = _pD + pA.v_ID + ";";
			}
			if (pA.v_dist!=Constants.NO_INPUT)
			{
				int r;
				// The digits are cut, not rounded. With sep "." the value 12.3456 formats as
				// "12.345600", r is 2 and Substring(0, 5) keeps "12.34". A rounding of 0 keeps the
				// separator, giving "12.". ToString here uses the current culture, and the
				// separator found through sep is left as it is.
				string pom = pA.v_dist.ToString("####0.000000");
				r = pom.LastIndexOf(Obecne.RegWork.sep);
				pom = pom.Substring(0, r + 1 + pA.round);
				_pD = _pD + pom.Trim();
			}
			else
			{
				_pD = _pD + "X";
			}
			if (a.s_d_atATT==1)
			{
				_pD = _pD + ";" + pA.attemp;
			}
		}
		
		/// <summary>
		/// Pole vault sends the height exactly as shown in its label, so the rounding setting does
		/// not apply here. The athlete ID is the one typed on the pole-vault page.
		/// </summary>
		private void for_SendDataPole(ref allevents pA, ref string _pD)
		{
			if (a.s_d_atID==1)
			{
				_pD = _pD + txPV_ATID.Text + ";";
			}
			_pD = _pD + lbPV_HEIGHT.Text.Trim();
		}
		#endregion
		
		#region Mereni_pro_hod_a_bezny_skok
		/// <summary>
		/// Records measurement T (1 to 3) for a throw; any other T is treated as 1. The first
		/// measurement also fills the orientation label if it is still empty, and each T has its
		/// own label with its own prefix.
		/// </summary>
		private void WorkFL_ME(string sHz, string sD, string sVz, int T)
		{
			if (T<1 || T>3) T = 1;
			if (lbTF_O_M.Text==pNUL && T==1) lbTF_O_M.Text = FormatAngle(sHz, ATmessages.AT006);
			if (T==1)
			{
				lbTF_M1_M.Text = ATmessages.AT568 + FormatMeas(sHz, sD, sVz);
			}
			else if (T==2)
			{
				lbTF_M2_M.Text = ATmessages.AT569 + FormatMeas(sHz, sD, sVz);
			}
			else if (T==3)
			{
				lbTF_M3_M.Text = ATmessages.AT570 + FormatMeas(sHz, sD, sVz);
			}
			switch (a.disc)
			{
				case "D" : 
					for_FL_ME(ref a.D, ATmessages.ATR0D, T, sHz, sD, sVz);
					break;
				case "H" : 
					for_FL_ME(ref a.H, ATmessages.ATR0H, T, sHz, sD, sVz);
					break;
				case "J" : 
					for_FL_ME(ref a.J, ATmessages.ATR0J, T, sHz, sD, sVz);
					break;
				case "S" : 
					for_FL_ME(ref a.S, ATmessages.ATR0S, T, sHz, sD, sVz);
					break;
			}		
		}
				
		/// <summary>
		/// True only when all three parts are present; a single NO_INPUT part makes it false. This
		/// is stricter than the orientation test, which treats a value as missing only when all
		/// three parts are NO_INPUT.
		/// </summary>
		private bool IsMeas(Obecne.meas m)
		{
			if (m.Hz==Constants.NO_INPUT || m.d==Constants.NO_INPUT || m.Vz==Constants.NO_INPUT)
				return false;
			return true;
		}
		
		/// <summary>
		/// Stores measurement T in cr1_m..cr3_m and its computed point in cr1_p..cr3_p. Only T 1
		/// checks the CROri orientation, and it falls back to its own Hz in the same way as
		/// for_CP_ME. Earlier measurements stay in pA, so the three can arrive in any order or be
		/// repeated.
		/// </summary>
		private void for_FL_ME(ref allevents pA, string D, int T, string sHz, string sD, string sVz)
		{
			Obecne.meas a_o_m;
			t_meas temp_m = default(t_meas);
			point3D st_p = default(point3D), zo_p = default(point3D), e_p = default(point3D);
			GeoCalc.Init_point3D(ref st_p);
			GeoCalc.Init_point3D(ref zo_p);
			GeoCalc.Init_point3D(ref e_p);
			GeoCalc.Init_t_meas(ref temp_m);
			st_p = in_pointAT_3D(ST);
			if (T==1)
			{
				pA.cr1_m = ret_meas(sHz, sD, sVz);			
				a_o_m = Obecne.RegWork.GetRegisterMeas(D, "CROri", m_null);
				if ( a_o_m.Hz==Constants.NO_INPUT && a_o_m.d==Constants.NO_INPUT && a_o_m.Vz==Constants.NO_INPUT  )
				{
					pA.o_cr_m.Hz = pA.cr1_m.Hz;
					pA.o_cr_m.d = 0.0;
					pA.o_cr_m.Vz = 0.0;
					pA.a_o_m = pA.o_cr_m.Hz;
				}
				temp_m.Hz = pA.cr1_m.Hz;
				temp_m.d = pA.cr1_m.d;
				temp_m.Vz = pA.cr1_m.Vz;
				temp_m.uj = a.P.uj;
				GeoCalc.Rajon3D(st_p, zo_p, 0.0, temp_m, ref e_p, false);
				pA.cr1_p = in_point3D_AT(e_p);
			}
			else if (T==2)
			{
				pA.cr2_m = ret_meas(sHz, sD, sVz);
				temp_m.Hz = pA.cr2_m.Hz;
				temp_m.d = pA.cr2_m.d;
				temp_m.Vz = pA.cr2_m.Vz;
				temp_m.uj = a.P.uj;
				GeoCalc.Rajon3D(st_p, zo_p, 0.0, temp_m, ref e_p, false);
				pA.cr2_p = in_point3D_AT(e_p);
			}
			else if (T==3)
			{
				pA.cr3_m = ret_meas(sHz, sD, sVz);
				temp_m.Hz = pA.cr3_m.Hz;
				temp_m.d = pA.cr3_m.d;
				temp_m.Vz = pA.cr3_m.Vz;
				temp_m.uj = a.P.uj;
				GeoCalc.Rajon3D(st_p, zo_p, 0.0, temp_m, ref e_p, false);
				pA.cr3_p = in_point3D_AT(e_p);
			}
			// btTF_ST is enabled only once all three stored measurements are complete, and a
			// measurement left over from earlier counts.
			if (IsMeas(pA.cr1_m) && IsMeas(pA.cr2_m) && IsMeas(pA.cr3_m))
			{
				btTF_ST.Enabled = true;
			}
			else
			{
				btTF_ST.Enabled = false;
			}
		}
		#endregion
		
		#region Mereni_pro_plane_Vs_pole_a_skok_va_vysce
		/// <summary>
		/// Uses the same three-measurement scheme for pole vault, working on a.P directly whatever
		/// a.disc is. After each measurement, if all three points have a z, plane is set to their
		/// mean and the labels show it together with the largest deviation of any point from it.
		/// </summary>
		private void WorkGP_ME(string sHz, string sD, string sVz, int T)
		{
			//
			// T je cislo merici v prumerem - pokud je T=1 - vynulovat ORI
			//
			point3D st_p = default(point3D), zo_p = default(point3D), e_p = default(point3D);
			t_meas temp_m = default(t_meas);
			Obecne.meas a_o_m;
			double dd_max;
			string dpom;
			GeoCalc.Init_point3D(ref st_p);
			GeoCalc.Init_point3D(ref zo_p);
			GeoCalc.Init_point3D(ref e_p);
			GeoCalc.Init_t_meas(ref temp_m);
			st_p = in_pointAT_3D(ST);
			if (T<1 || T>3) T = 1;
			if (lbPGP_ORM.Text==pNUL && T==1) lbPGP_ORM.Text = FormatAngle(sHz, ATmessages.AT006);
			if (T==1)
			{
				lbPGP_P1.Text = ATmessages.AT568 + FormatMeas(sHz, sD, sVz);
			}
			else if (T==2)
			{
				lbPGP_P2.Text = ATmessages.AT569 + FormatMeas(sHz, sD, sVz);
			}
			else if (T==3)
			{
				lbPGP_P3.Text = ATmessages.AT570 + FormatMeas(sHz, sD, sVz);
			}
			// do rad
			temp_m.Sv = 0;
			temp_m.Cv = a.P.prism;
			temp_m.uj = a.P.uj;
			if (T==1)
			{
				a.P.cr1_m = ret_meas(sHz, sD, sVz);			
				a_o_m = Obecne.RegWork.GetRegisterMeas(ATmessages.ATR0P, "CROri", m_null);
				if ( a_o_m.Hz==Constants.NO_INPUT && a_o_m.d==Constants.NO_INPUT && a_o_m.Vz==Constants.NO_INPUT  )
				{
					// As for the throws, the fallback orientation has distance and zenith 0.
					a.P.o_cr_m = ret_meas(sHz, "0", "0");
					a.P.a_o_m = a.P.o_cr_m.Hz;
				}
				temp_m.Hz = a.P.cr1_m.Hz;
				temp_m.d = a.P.cr1_m.d;
				temp_m.Vz = a.P.cr1_m.Vz;
				GeoCalc.Rajon3D(st_p, zo_p, 0.0, temp_m, ref e_p, false);
				a.P.cr1_p = in_point3D_AT(e_p);
			}
			else if (T==2)
			{
				a.P.cr2_m = ret_meas(sHz, sD, sVz);
				temp_m.Hz = a.P.cr2_m.Hz;
				temp_m.d = a.P.cr2_m.d;
				temp_m.Vz = a.P.cr2_m.Vz;
				GeoCalc.Rajon3D(st_p, zo_p, 0.0, temp_m, ref e_p, false);
				a.P.cr2_p = in_point3D_AT(e_p);
			}
			else if (T==3)
			{
				a.P.cr3_m = ret_meas(sHz, sD, sVz);
				temp_m.Hz = a.P.cr3_m.Hz;
				temp_m.d = a.P.cr3_m.d;
				temp_m.Vz = a.P.cr3_m.Vz;
				GeoCalc.Rajon3D(st_p, zo_p, 0.0, temp_m, ref e_p, false);
				a.P.cr3_p = in_point3D_AT(e_p);
			}
			//
			// Vypocet plane
			//
			if (a.P.cr1_p.z != Constants.NO_INPUT && a.P.cr2_p.z != Constants.NO_INPUT && a.P.cr3_p.z != Constants.NO_INPUT)
			{
				// Example: z values of 1.002, 1.000 and 0.998 give plane 1.000; the deviations are
				// 0.002, 0 and 0.002, so 0.002 is shown as the maximum.
				a.P.plane = (a.P.cr1_p.z + a.P.cr2_p.z + a.P.cr3_p.z)/3;
				//
				// zobrazeni maximalni odchylky od plane
				//
				dpom = a.P.plane.ToString("####0.0000000000");
				// The three absolute deviations are compared in turn, and temp keeps the largest.
				dd_max = System.Math.Abs(a.P.plane-a.P.cr1_p.z);
				double temp = dd_max;
				dd_max = System.Math.Abs(a.P.plane-a.P.cr2_p.z);
				if (dd_max>temp) temp = dd_max;
				dd_max = System.Math.Abs(a.P.plane-a.P.cr3_p.z);
				if (dd_max>temp) temp = dd_max;
				lbPGP_RE.Text = ATmessages.AT601 + FormatBA(dpom,pNUL,ATmessages.AT577,4,3);
				dpom = temp.ToString("####0.0000000000");
				lbPGP_RE1.Text = ATmessages.AT602 + FormatBA(dpom,pNUL,ATmessages.AT577,4,3);
			}
			// The button depends on the stored measurements, while the plane above depends on the
			// points' z values.
			if (IsMeas(a.P.cr1_m) && IsMeas(a.P.cr2_m) && IsMeas(a.P.cr3_m))
			{
				btPGP_ST.Enabled = true;
			}
			else
			{
				btPGP_ST.Enabled = false;
			}
		}
		#endregion
		
		#region Mereni_pro_skok_do_vysky_a_skok_daleky
		/// <summary>
		/// Handles two measurements for long jump and triple jump; a T outside 1..2 becomes 1. Only
		/// a.disc L or T reaches for_HFL_ME, but the labels change for any a.disc.
		/// </summary>
		private void WorkHFL_ME(string sHz, string sD, string sVz, int T)
		{
			if (T<1 || T>2) T = 1;
			if (lbHF_O_M.Text==pNUL && T==1) lbHF_O_M.Text = FormatAngle(sHz, ATmessages.AT006);
			if (T==1)
			{
				lbHF_M1_M.Text = ATmessages.AT568 + FormatMeas(sHz, sD, sVz);
			}
			else if (T==2)
			{
				lbHF_M2_M.Text = ATmessages.AT569 + FormatMeas(sHz, sD, sVz);
			}
			switch (a.disc)
			{
				case "L" : 
					for_HFL_ME(ref a.L, ATmessages.ATR0L, T, sHz, sD, sVz);
					break;
				case "T" : 
					for_HFL_ME(ref a.T, ATmessages.ATR0T, T, sHz, sD, sVz);
					break;
			}		
		}


		#endregion
	}
}
