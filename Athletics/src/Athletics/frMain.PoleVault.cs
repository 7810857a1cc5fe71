/*
 * Handles the pole-vault screens of the main form and turns comma-separated readings from the
 * surveying instrument into results. A button handler first sets KamData to a target code and
 * starts a measurement with MerTS. DataST2 then receives the reading, stops the instrument and
 * routes the three values by that code to a Work… method, which updates a.P or the event
 * structures, labels and registry. WorkBP_ME needs the readings at both bar ends ("B1", "B2")
 * before it can derive the bar points c_p/l_p and the centre direction uSTRED. WorkPV_ME then
 * reads uSTRED and those points to compute a height. KamData is cleared after each dispatched
 * reading.
 */
using System;
using System.Windows.Forms;
using System.Globalization;


namespace Athletics
{
    /// <summary>
    /// Třída hlavní formular.
    /// </summary>
    public partial class frMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Field 2 of the split reading is the horizontal angle, field 3 the zenith angle and field
        /// 4 the distance; every call below passes them in the order Hz, distance, Vz.
        /// </summary>
        private void DataST2(string data)
        {
            // No field count is checked, so a reading with fewer than five comma-separated fields
            // throws at the index below.
            string[] dt = data.Split(new Char[] { ',' });
            // The instrument is stopped and the working state ended before the reading is checked,
            // so both an error reading and a good one leave measurement off.
            _sokkia.StopMeasST();
            Work_STOP_END();
            // An 'E' anywhere in any of the three fields marks the reading as an error; nothing is
            // computed and KamData keeps its value.
            if (dt[2].LastIndexOf('E') > -1 || dt[3].LastIndexOf('E') > -1 || dt[4].LastIndexOf('E') > -1)
            {
                Indikator_Meas(0);
                Chyba(ATmessages.ATERR01);
                // After a failed "EM" reading Set_ATHLET is also called; other codes only show the
                // message.
                if (KamData == "EM")
                {
                    Set_ATHLET();
                }
                return;
            }
            else
            {
                Indikator_Meas(0);
                // Each code maps to one handler, and a trailing number or letter picks the slot
                // (mark 1–3, before/after, left/right). A code with no case here, such as "GO" or
                // "PV", dispatches nothing but still reaches the reset below.
                switch (KamData)
                {
                    case "CM":
                        WorkCP_ME(dt[2], dt[4], dt[3]);
                        break;
                    case "CC":
                        WorkCP_CO(dt[2], dt[4], dt[3]);
                        break;
                    case "K1":
                        WorkFL_ME(dt[2], dt[4], dt[3], 1);
                        break;
                    case "K2":
                        WorkFL_ME(dt[2], dt[4], dt[3], 2);
                        break;
                    case "K3":
                        WorkFL_ME(dt[2], dt[4], dt[3], 3);
                        break;
                    case "L1":
                        WorkHFL_ME(dt[2], dt[4], dt[3], 1);
                        break;
                    case "L2":
                        WorkHFL_ME(dt[2], dt[4], dt[3], 2);
                        break;
                    case "HC":
                        WorkHFL_CO(dt[2], dt[4], dt[3]);
                        break;
                    case "EM":
                        WorkEV_ME(dt[2], dt[4], dt[3]);
                        break;
                    case "TCP1B":
                        WorkT_COP(dt[2], dt[4], dt[3], ref lbCOP_BE1, 1, 1);
                        break;
                    case "TCP1A":
                        WorkT_COP(dt[2], dt[4], dt[3], ref lbCOP_AF1, 1, 2);
                        break;
                    case "TCP2B":
                        WorkT_COP(dt[2], dt[4], dt[3], ref lbCOP_BE2, 2, 1);
                        break;
                    case "TCP2A":
                        WorkT_COP(dt[2], dt[4], dt[3], ref lbCOP_AF2, 2, 2);
                        break;
                    case "TCP3B":
                        WorkT_COP(dt[2], dt[4], dt[3], ref lbCOP_BE3, 3, 1);
                        break;
                    case "TCP3A":
                        WorkT_COP(dt[2], dt[4], dt[3], ref lbCOP_AF3, 3, 2);
                        break;
                    case "SECLL":
                        WorkT_SEC(dt[2], dt[4], dt[3], 1, 1);
                        break;
                    case "SECRL":
                        WorkT_SEC(dt[2], dt[4], dt[3], 1, 2);
                        break;
                    case "SECLP":
                        WorkT_SEC(dt[2], dt[4], dt[3], 2, 1);
                        break;
                    case "SECRP":
                        WorkT_SEC(dt[2], dt[4], dt[3], 2, 2);
                        break;
                    case "G1":
                        WorkGP_ME(dt[2], dt[4], dt[3], 1);
                        break;
                    case "G2":
                        WorkGP_ME(dt[2], dt[4], dt[3], 2);
                        break;
                    case "G3":
                        WorkGP_ME(dt[2], dt[4], dt[3], 3);
                        break;
                    case "B1":
                        // The uSTRED field is passed by reference, so the centre direction
                        // WorkBP_ME computes is stored on the form for later use by WorkPV_ME.
                        WorkBP_ME(dt[2], dt[4], dt[3], 1, ref uSTRED);
                        break;
                    case "B2":
                        WorkBP_ME(dt[2], dt[4], dt[3], 2, ref uSTRED);
                        break;
                }
                // Clearing KamData after a dispatch means a second reading arriving without a new
                // button press matches no case.
                KamData = pNUL;
                MER = true;
            }
        }
        private void StopMeasTS()
        {
            _sokkia.StopMeasST();
        }

        /// <summary>
        /// Each timer tick refreshes the battery percentage shown in the form caption.
        /// </summary>
        private void timeBattery_Tick(object sender, EventArgs e)
        {
            StatusBattery();
        }
        private void StatusBattery()
        {

            // GetSystemPowerStatusEx fills the batery structure in place; only BatteryLifePercent
            // is shown.
            ComDll.GetSystemPowerStatusEx(ref batery, true);
            lbfrmMain.Text = ATmessages.ATCAPT + "              " + ATmessages.AT710 + batery.BatteryLifePercent.ToString() + "%";
        }
        private void btStopMeas_Click(object sender, EventArgs e)
        {
            // The instrument is stopped first; Work_STOP_MEAS then gets the still-set KamData so
            // it knows which measurement was cut off.
            StopMeasTS();
            Work_STOP_MEAS(KamData);
            
        }

        /// <summary>
        /// Finds the label that belongs to the current KamData and puts the "measuring" text (typ
        /// 1) in it or clears it (any other typ). DataST2 calls it with 0 once a reading arrives.
        /// </summary>
        private void Indikator_Meas(int typ)
        {
            // lbTC_C_ME is the fallback, so an unlisted code such as "GO" or "PV" writes to that
            // label.
            Label pLAB = lbTC_C_ME;
            switch (KamData)
            {
                case "CM":
                    pLAB = lbTC_M_ME;
                    break;
                case "CC":
                    pLAB = lbTC_C_ME;
                    break;
                case "K1":
                    pLAB = lbTF_M1_M;
                    break;
                case "K2":
                    pLAB = lbTF_M2_M;
                    break;
                case "K3":
                    pLAB = lbTF_M3_M;
                    break;
                case "L1":
                    pLAB = lbHF_M1_M;
                    break;
                case "L2":
                    pLAB = lbHF_M2_M;
                    break;
                case "HC":
                    pLAB = lbHF_C_M;
                    break;
                case "EM":
                    pLAB = lbTE_ME;
                    break;
                case "TCP1B":
                    pLAB = lbCOP_BE1;
                    break;
                case "TCP1A":
                    pLAB = lbCOP_AF1;
                    break;
                case "TCP2B":
                    pLAB = lbCOP_BE2;
                    break;
                case "TCP2A":
                    pLAB = lbCOP_AF2;
                    break;
                case "TCP3B":
                    pLAB = lbCOP_BE3;
                    break;
                case "TCP3A":
                    pLAB = lbCOP_AF3;
                    break;
                case "SECLL":
                    pLAB = lbSEC_LE_L;
                    break;
                case "SECRL":
                    pLAB = lbSEC_RI_L;
                    break;
                case "SECLP":
                    pLAB = lbSEC_LE_P;
                    break;
                case "SECRP":
                    pLAB = lbSEC_RI_P;
                    break;
                case "G1":
                    pLAB = lbPGP_P1;
                    break;
                case "G2":
                    pLAB = lbPGP_P2;
                    break;
                case "G3":
                    pLAB = lbPGP_P3;
                    break;
                case "B1":
                    pLAB = lbPBP_1M;
                    break;
                case "B2":
                    pLAB = lbPBP_2M;
                    break;

            }
            if (typ == 1)
            {
                pLAB.Text = ATmessages.AT711;
            }
            else
            {
                pLAB.Text = "";
            }
        }

        /// <summary>
        /// Shows the message with a single OK button and blocks until it is closed; the result test
        /// returns in either case.
        /// </summary>
        private void Chyba(string Hlaska)
        {
            if (MessageBox.Show(Hlaska, "Athletics", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                return;
            }
        }



        private void txTE_ATID_LostFocus(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Sets the "GO" code and starts a measurement with MerTS(0, 0); DataST2 has no "GO" case,
        /// so the reading is not routed to a handler there.
        /// </summary>
        private void btPGP_ORM_Click(object sender, EventArgs e)
        {
            lbPGP_ORM.Text = pNUL;
           
                KamData = "GO";
                MerTS(0, 0);
        }
        /// <summary>
        /// Clears the first grid point and its results, locks Store and Done until WorkGP_ME
        /// enables them again, and unlocks the second point, so the points are taken in the order
        /// P1, P2, P3.
        /// </summary>
        private void btPGP_P1_Click(object sender, EventArgs e)
        {
            
                a.P.cr1_m = m_null;
                lbPGP_P1.Text = pNUL;
                lbPGP_RE.Text = pNUL;
                lbPGP_RE1.Text = pNUL;
                btPGP_ST.Enabled = false;
                btPGP_DO.Enabled = false;
                btPGP_P2.Enabled = true;
                Work_STOP_START(btPGP_P1);
                KamData = "G1";
                MerTS(1, 1);
            
        }
        /// <summary>
        /// Same as P1 for the second point, and it unlocks P3.
        /// </summary>
        private void btPGP_P2_Click(object sender, EventArgs e)
        {
            
                a.P.cr2_m = m_null;
                lbPGP_P2.Text = pNUL;
                lbPGP_RE.Text = pNUL;
                lbPGP_RE1.Text = pNUL;
                btPGP_ST.Enabled = false;
                btPGP_DO.Enabled = false;
                btPGP_P3.Enabled = true;
                Work_STOP_START(btPGP_P2);
                KamData = "G2";
                MerTS(1, 1);
            
        }
        /// <summary>
        /// Third and last point: no further button is unlocked.
        /// </summary>
        private void btPGP_P3_Click(object sender, EventArgs e)
        {
           
                a.P.cr3_m = m_null;
                lbPGP_P3.Text = pNUL;
                lbPGP_RE.Text = pNUL;
                lbPGP_RE1.Text = pNUL;
                btPGP_ST.Enabled = false;
                btPGP_DO.Enabled = false;
                Work_STOP_START(btPGP_P3);
                KamData = "G3";
                MerTS(1, 1);
            

        }
        private void btPGP_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }
        private void btPGP_ST_Click(object sender, EventArgs e)
        {
            Store_GP();
            btPGP_DO.Enabled = true;
        }
        /// <summary>
        /// Both branches call PanSet_PV(false). The grid-point log is then saved under the
        /// pole-vault keys and the base panel is shown.
        /// </summary>
        private void btPGP_DO_Click(object sender, EventArgs e)
        {
            if (btPGP_DO.Enabled)
            {
                PanSet_PV(false);
            }
            else
            {
                PanSet_PV(false);
            }
            SaveLog_GP(ref a.P, ATmessages.AT00P, ATmessages.ATR0P);
            panP_Base.BringToFront();
        }
        /// <summary>
        /// Both branches call PanSet_PV(false) before the settings panel is shown.
        /// </summary>
        private void btPGP_UP_Click(object sender, EventArgs e)
        {
            if (btPGP_DO.Enabled)
            {
                PanSet_PV(false);
            }
            else
            {
                PanSet_PV(false);
            }
            panP_Set.BringToFront();
        }
        private void btPLA_UP_Click(object sender, EventArgs e)
        {
            panP_Set.BringToFront();
        }
        private void btPLA_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }
        private void btP_PROK_Click(object sender, EventArgs e)
        {
            // Either decimal separator is accepted by mapping the culture separator to '.' before
            // the invariant parse. Text that is not a number (an empty box too) is reported and
            // the page stays for a correction.
            if (!Obecne.RegWork.IsNumber(txP_PRHE.Text.Replace(Obecne.RegWork.sep, "."))) return;
            a.P.prism = double.Parse(txP_PRHE.Text.Replace(Obecne.RegWork.sep, "."), CultureInfo.InvariantCulture);
            // The registry value is written with the current culture's ToString, while it was
            // parsed with the invariant culture above.
            Obecne.RegWork.SetRegister(ATmessages.ATR0P, "PVPrism", a.P.prism.ToString());
            panP_GP.BringToFront();

        }
        private void btP_PRESC_Click(object sender, EventArgs e)
        {
            panP_Set.BringToFront();
        }
        /// <summary>
        /// Closes the main form and then disposes it, ending the application window.
        /// </summary>
        private void btE_YES_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }
        private void btE_NO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }

        #region Náhled
        /// <summary>
        /// Stops any running measurement and resets the view page's buttons and texts to their
        /// first-page state before leaving the pole-vault view.
        /// </summary>
        private void btPV_HO_Click(object sender, EventArgs e)
        {
            StopMeasTS();
            KamData = pNUL;

            btPV_OR.Visible = false;
            btPV_NE.Visible = false;
            btPV_OR.Text = ATmessages.ATBOR;
            btPV_P2.Text = ATmessages.AT404;

            // The first view page is put on top before leaving, so it is the one showing when the
            // view is opened again.
            panPV_P1.BringToFront();
            panMain.BringToFront();
        }
        private void btPV_UP_Click(object sender, EventArgs e)
        {
            StopMeasTS();
            KamData = pNUL;

            btPV_OR.Visible = false;
            btPV_NE.Visible = false;
            btPV_OR.Text = ATmessages.ATBOR;
            btPV_P2.Text = ATmessages.AT404;

            panPV_P1.BringToFront();
            panP_Set.BringToFront();
        }
        /// <summary>
        /// Starts a measurement under the "PV" code and shows the measuring page with its store
        /// button. Any exception here is shown as a plain message box rather than thrown.
        /// </summary>
        private void btPV_P1_Click(object sender, EventArgs e)
        {
            try
            {
                StopMeasTS();
                // The pNUL assignment is overwritten at once by "PV".
                KamData = pNUL;
                KamData = "PV";
                MerTS(0, 0);
                btPV_OR.Visible = false;
                btPV_NE.Visible = false;
                btPV_OR.Text = ATmessages.ATBOR;
                btPV_P2.Text = ATmessages.AT404;
                lbPV_Meas.Text = lbP_Set.Text + pMPM + ATmessages.MeasEV;
                btPV_ST.Visible = true;
                panPV_P1.BringToFront();
                txPV_ATID.Focus();
            }
            catch (Exception eh)
            {
                MessageBox.Show(eh.Message);
            }
        }
        /// <summary>
        /// Switches the view page to the log: measuring stops, the store button hides, and the
        /// previous/next buttons appear.
        /// </summary>
        private void btPV_P2_Click(object sender, EventArgs e)
        {
            StopMeasTS();
            KamData = pNUL;
            string nadpis = "";
            nadpis = ATmessages.ViewLF;
            lbPV_Meas.Text = lbP_Set.Text + pMPM + nadpis;
            btPV_ST.Visible = false;
            btPV_OR.Visible = true;
            btPV_NE.Visible = true;
            btPV_OR.Text = ATmessages.ATBOR;
            btPV_P2.Text = ATmessages.AT404;


            panPV_P2.BringToFront();
            // The log file name is built from for_ViewLog_ALL for a.P plus a.P.Log_DT and read as
            // one text.
            txPV_VIEW.Text = Obecne.FileWork.ReadLOG(for_ViewLog_ALL(ref a.P) + a.P.Log_DT);
            // The caret goes to the end and ScrollToCaret brings it into view, so the newest log
            // entries are visible.
            txPV_VIEW.SelectionStart = txPV_VIEW.TextLength;
            txPV_VIEW.Focus();
            txPV_VIEW.ScrollToCaret();
        }

        /// <summary>
        /// Allows only control keys, digits and '.', so a comma or a minus sign typed in the
        /// prism-height box is dropped.
        /// </summary>
        private void txP_PRHE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
            (e.KeyChar != '.'))
            {
                e.Handled = true;
            }


        }
        #endregion
        //********************BASE - V*****************
        private void btPLA_DO_Click(object sender, EventArgs e)
        {
            // Saves the last grid-point log and clears the bar data through Del_BP before
            // returning to the base panel.
            SaveLog_GPLast(ref a.P, ATmessages.AT00P, ATmessages.ATR0P);
            Del_BP();

            panP_Base.BringToFront();
        }

        /// <summary>
        /// Clears the first bar-end reading and unlocks the second end; Store stays locked until
        /// WorkBP_ME sees both readings.
        /// </summary>
        private void btPBP_1_Click(object sender, EventArgs e)
        {
            a.P.c_m = m_null;
            lbPBP_1M.Text = pNUL;
            btPBP_ST.Enabled = false;
            btPBP_DO.Enabled = false;
            btPBP_2.Enabled = true;
            Work_STOP_START(btPBP_1);
            KamData = "B1";
            MerTS(1, 1);
        }

        /// <summary>
        /// Clears only the second end's reading, so an existing first-end reading is kept and
        /// reused by WorkBP_ME.
        /// </summary>
        private void btPBP_2_Click(object sender, EventArgs e)
        {
            
                a.P.l_m = m_null;
                lbPBP_2M.Text = pNUL;
                btPBP_ST.Enabled = false;
                btPBP_DO.Enabled = false;
                Work_STOP_START(btPBP_2);
                KamData = "B2";
                MerTS(1, 1);
        }

        private void btPBP_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }
        private void btPBP_ST_Click(object sender, EventArgs e)
        {
            // An empty offset box is set to "0.000" before Store_BP runs, so a zero offset is
            // stored rather than an empty text.
            if (txPBP_OF.Text == pNUL)
            {
                txPBP_OF.Text = "0.000";
            }
            Store_BP();
            btPBP_DO.Enabled = true;
        }
        private void btPBP_DO_Click(object sender, EventArgs e)
        {
            // The panel setting depends on the grid-point Done button, not the bar one.
            if (btPGP_DO.Enabled)
            {
                PanSet_PV(true);
            }
            else
            {
                PanSet_PV(false);
            }
            // Clears the athlete id and the last height before showing the measuring panel. Focus
            // ends on the id box because it is set last.
            txPV_ATID.Text = pNUL;
            lbPV_HEIGHT.Text = pNUL;
            btPV_ST.Enabled = true;
            panPV_Meas.BringToFront();
            panPV_Meas.Focus();
            txPV_ATID.Focus();
        }
        private void btPBP_UP_Click(object sender, EventArgs e)
        {
            // Here the bar's own Done button picks the PanSet_PV argument.
            if (btPBP_DO.Enabled)
            {
                PanSet_PV(true);
            }
            else
            {
                PanSet_PV(false);
            }
            panP_Set.BringToFront();
        }

        #region Měření
        /// <summary>
        /// Takes one bar-end reading (T = 1 or 2), stores it and, once both ends are measured,
        /// derives both end points, applies the side check and offset, and returns through uSTRED
        /// the horizontal direction from the station to the bar's midpoint.
        /// </summary>
        private void WorkBP_ME(string sHz, string sD, string sVz, int T, ref double uSTRED)
        {
            GarlaLor.t_meas m = new GarlaLor.t_meas();
            Obecne.meas star = frMain.m_null;
            GarlaLor.GeoCalc.Init_t_meas(ref m);
            GarlaLor.point3D pA = new GarlaLor.point3D();
            GarlaLor.GeoCalc.Init_point3D(ref pA);
            GarlaLor.point3D pST = new GarlaLor.point3D();
            GarlaLor.GeoCalc.Init_point3D(ref pST);
            GarlaLor.point3D pBw = new GarlaLor.point3D();
            GarlaLor.GeoCalc.Init_point3D(ref pBw);
            GarlaLor.point p1 = new GarlaLor.point();
            GarlaLor.GeoCalc.Init_point(ref p1);
            GarlaLor.point p2 = new GarlaLor.point();
            GarlaLor.GeoCalc.Init_point(ref p2);
            GarlaLor.point p3 = new GarlaLor.point();
            GarlaLor.GeoCalc.Init_point(ref p3);
            GarlaLor.point pPS = new GarlaLor.point();
            GarlaLor.GeoCalc.Init_point(ref pPS);
            GarlaLor.point ppA = new GarlaLor.point();
            GarlaLor.GeoCalc.Init_point(ref ppA);
            GarlaLor.point ppB = new GarlaLor.point();
            GarlaLor.GeoCalc.Init_point(ref ppB);
            GarlaLor.point ppy = new GarlaLor.point();
            GarlaLor.GeoCalc.Init_point(ref ppy);
            Obecne.pointAT ppx;
            init_pointAT(out ppx);
            double Hz = 0;
            GarlaLor.Vypocet V = new GarlaLor.Vypocet();
            GarlaLor.Vypocet S = new GarlaLor.Vypocet();
            GarlaLor.Vypocet P = new GarlaLor.Vypocet();
            GarlaLor.Vypocet V3 = new GarlaLor.Vypocet();
            GarlaLor.Trojuhelnik Tr = new GarlaLor.Trojuhelnik();
            GarlaLor.GeoCalc.Init_Vypocet(ref V);
            GarlaLor.GeoCalc.Init_Vypocet(ref S);
            GarlaLor.GeoCalc.Init_Vypocet(ref P);
            GarlaLor.GeoCalc.Init_Vypocet(ref V3);
            GarlaLor.GeoCalc.Init_Trojuhelnik(ref Tr);
            // GeoCalc.RO_GRAD is 200/π, the number of gons per radian, so all angle results here
            // are in gon.
            V.JedUhel = GarlaLor.GeoCalc.RO_GRAD;
            S.JedUhel = GarlaLor.GeoCalc.RO_GRAD;
            P.JedUhel = GarlaLor.GeoCalc.RO_GRAD;
            V3.JedUhel = GarlaLor.GeoCalc.RO_GRAD;
            pA = in_pointAT_3D(frMain.ST);
            // Any T other than 1 or 2 is treated as 1, so the reading then replaces the first end.
            if (T < 1 || T > 2)
            {
                T = 1;
            }
            if (T == 1)
            {
                lbPBP_1M.Text = ATmessages.AT568 + FormatMeas(sHz, sD, sVz);
            }
            else if (T == 2)
            {
                lbPBP_2M.Text = ATmessages.AT569 + FormatMeas(sHz, sD, sVz);
            }
            // m carries only the readings; its other members are set to zero and the angle unit to
            // gon here.
            m.Sv = 0;
            m.Cv = 0;
            m.uj = GarlaLor.GeoCalc.RO_GRAD;
            // The reading goes to its own button's slot; both ends are then computed afresh from
            // their readings, so an earlier swap or offset is not applied twice.
            if (T == 1)
            {
                a.P.c_m = ret_meas(sHz, sD, sVz);
            }
            else
            {
                a.P.l_m = ret_meas(sHz, sD, sVz);
            }
            // Each end with a valid reading is recomputed from the station pA into pBw and stored
            // as c_p or l_p. pBw is reused for both ends.
            if (IsMeas(a.P.c_m))
            {
                m.Hz = a.P.c_m.Hz;
                m.d = a.P.c_m.d;
                m.Vz = a.P.c_m.Vz;
                GarlaLor.GeoCalc.Rajon3D(pA, pST, 0, m, ref pBw, false);
                a.P.c_p = in_point3D_AT(pBw);
            }
            if (IsMeas(a.P.l_m))
            {
                m.Hz = a.P.l_m.Hz;
                m.d = a.P.l_m.d;
                m.Vz = a.P.l_m.Vz;
                GarlaLor.GeoCalc.Rajon3D(pA, pST, 0, m, ref pBw, false);
                a.P.l_p = in_point3D_AT(pBw);
            }
            // Unlike the IsMeas tests above, this requires every component of both readings to
            // differ from NO_INPUT. If any is missing, uSTRED falls to 0 in the else branch.
            if (a.P.c_m.Hz != Constants.NO_INPUT && a.P.c_m.d != Constants.NO_INPUT && a.P.c_m.Vz != Constants.NO_INPUT && a.P.l_m.Hz != Constants.NO_INPUT && a.P.l_m.d != Constants.NO_INPUT && a.P.l_m.Vz != Constants.NO_INPUT)
            {
                ppA = in_pointAT_POINT(a.P.c_p);
                ppB = in_pointAT_POINT(a.P.l_p);
                ppy = in_pointAT_POINT(ST);
                // BodDoPrimkyZ reports which side of the line c_p→l_p the station lies on. KdePoz
                // == -1 means the other side, so the points are swapped (the readings stay with
                // their buttons). After the swap the station always lies on the same side, and
                // the offset directions below stay consistent.
                GarlaLor.GeoCalc.BodDoPrimkyZ(ppA, ppB, ppy, ref V, ref p2);
                if (V.KdePoz == -1)
                {
                    GarlaLor.GeoCalc.Init_point(ref p2);
                    p2 = ppA;
                    ppA = ppB;
                    ppB = p2;
                    ppx = a.P.c_p;
                    a.P.c_p = a.P.l_p;
                    a.P.l_p = ppx;
                }
                // Offset text that cannot be parsed with the invariant culture (for example
                // "0,05") quietly becomes 0; empty text also becomes 0 and is shown back as
                // "0.000".
                if (txPBP_OF.Text != pNUL)
                {
                    try
                    {
                        a.P.s_offset = double.Parse(txPBP_OF.Text, CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        a.P.s_offset = 0;
                    }
                }
                else
                {
                    a.P.s_offset = 0;
                    txPBP_OF.Text = "0.000";
                }
                // A zero offset leaves the end points as measured.
                if (a.P.s_offset != 0)
                {

                    // Each end is moved by s_offset at a right angle to the bar: from ppA toward
                    // ppB at π/2, and from ppB toward ppA at 3π/2, so both ends shift to the same
                    // side. ppA and ppB still hold the unshifted ends.
                    GarlaLor.GeoCalc.RajonZ(ppA, ppB, Hz, 1.5707963267948966, a.P.s_offset, ref p2, true, 1.0);
                    a.P.c_p.y = p2.Y;
                    a.P.c_p.x = p2.X;
                    GarlaLor.GeoCalc.Init_point(ref p2);
                    GarlaLor.GeoCalc.RajonZ(ppB, ppA, Hz, 4.71238898038469, a.P.s_offset, ref p2, true, 1.0);
                    a.P.l_p.y = p2.Y;
                    a.P.l_p.x = p2.X;
                }
                p1 = in_pointAT_POINT(ST);
                p2 = in_pointAT_POINT(a.P.c_p);
                p3 = in_pointAT_POINT(a.P.l_p);
                // The midpoint is the average of the shifted ends; for c_p (0, 0) and l_p (2, 4)
                // it is (1, 2).
                pPS.Y = a.P.c_p.y + (a.P.l_p.y - a.P.c_p.y) / 2;
                pPS.X = a.P.c_p.x + (a.P.l_p.x - a.P.c_p.x) / 2;
                // The triangle's sides are station→first end (a), station→midpoint (b) and first
                // end→midpoint (c); Troj solves it for its angles.
                GarlaLor.GeoCalc.JiznikZ(p1, p2, ref S);
                GarlaLor.GeoCalc.JiznikZ(p1, pPS, ref P);
                GarlaLor.GeoCalc.JiznikZ(p2, pPS, ref V3);
                Tr.a = S.DelBod;
                Tr.b = P.DelBod;
                Tr.c = V3.DelBod;
                GarlaLor.GeoCalc.Troj(ref Tr);
                // Tr.gama is in radians, and multiplying by Ro turns it into the instrument's
                // angle unit. Adding it to the direction of the (shifted) first end gives the
                // horizontal direction to the midpoint. Uhel then folds that sum back into the
                // valid angle range.
                double gama = Tr.gama * GarlaLor.GeoCalc.Ro;
                star.Hz = S.SmerPrim + gama;

                star.Hz = GarlaLor.GeoCalc.Uhel(star.Hz, GarlaLor.GeoCalc.Ro);
                uSTRED = star.Hz;
            }
            else
            {
                uSTRED = 0;
            }
            // Store is unlocked only when both ends hold valid readings, whether or not the centre
            // could be computed.
            if (IsMeas(a.P.c_m) && IsMeas(a.P.l_m))
            {
                btPBP_ST.Enabled = true;
            }
            else
            {
                btPBP_ST.Enabled = false;
            }
        }
        /// <summary>
        /// Computes a height from one sighting: the angle between the sight and the bar centre, and
        /// the height of the point where the sight crosses the bar line above the plane.
        /// </summary>
        private void WorkPV_ME(string sHz, string sD, string sVz, double uSTRED)
        {
            double d = 0;
            GarlaLor.t_meas m = new GarlaLor.t_meas();
            Obecne.meas meas = frMain.m_null;
            GarlaLor.point p1 = new GarlaLor.point();
            GarlaLor.point p2 = new GarlaLor.point();
            GarlaLor.point p3 = new GarlaLor.point();
            GarlaLor.point p4 = new GarlaLor.point();
            GarlaLor.point p5 = new GarlaLor.point();
            GarlaLor.point3D p1m = new GarlaLor.point3D();
            GarlaLor.point3D p3m = new GarlaLor.point3D();
            GarlaLor.point3D p4m = new GarlaLor.point3D();
            Obecne.pointAT ptA;
            Obecne.pointAT ptB;
            GarlaLor.Vypocet V3;
            double HOR;
            double h1;
            double HTP;
            double hmes;
            double HTOP;
            string s = pNUL;
            int p = 0;
            GarlaLor.GeoCalc.Init_t_meas(ref m);
            GarlaLor.GeoCalc.Init_point(ref p1);
            GarlaLor.GeoCalc.Init_point(ref p2);
            GarlaLor.GeoCalc.Init_point(ref p3);
            GarlaLor.GeoCalc.Init_point(ref p4);
            GarlaLor.GeoCalc.Init_point(ref p5);
            GarlaLor.GeoCalc.Init_point3D(ref p1m);
            GarlaLor.GeoCalc.Init_point3D(ref p3m);
            GarlaLor.GeoCalc.Init_point3D(ref p4m);
            init_pointAT(out ptA);
            init_pointAT(out ptB);
            V3 = new GarlaLor.Vypocet();
            GarlaLor.GeoCalc.Init_Vypocet(ref V3);
            V3.JedUhel = GarlaLor.GeoCalc.RO_GRAD;
            // The measured distance is replaced by a fixed 200 units, so only the two angles of
            // the reading are used.
            meas = ret_meas(sHz, "200", sVz);
            // Both directions are turned to radians for r_SmerDiff and the difference back to the
            // instrument unit.
            HOR = GarlaLor.GeoCalc.r_SmerDiff(uSTRED / GarlaLor.GeoCalc.Ro, meas.Hz / GarlaLor.GeoCalc.Ro) * GarlaLor.GeoCalc.Ro;
            s = HOR.ToString("####0.000000");
            // The result is cut to four decimals, not rounded: 1.2345678 is formatted as
            // "1.234568", and Substring(0, p + 5) keeps "1.2345".
            p = s.LastIndexOf(Obecne.RegWork.sep);
            lbPV_CENTRER.Text = s.Substring(0, p + 5).Replace(Obecne.RegWork.sep, ".");
            p1 = in_pointAT_POINT(a.P.c_p);
            p2 = in_pointAT_POINT(a.P.l_p);
            // Works like the bar offset: unparsable text becomes 0. Here an empty box is not
            // refilled.
            if (txPV_OFFSET.Text != pNUL)
            {
                try
                {
                    a.P.m_offset = double.Parse(txPV_OFFSET.Text, CultureInfo.InvariantCulture);
                }
                catch
                {
                    a.P.m_offset = 0;
                }
            }
            else
            {
                a.P.m_offset = 0;
            }
            // The ends shift to the side opposite to WorkBP_ME (3π/2 from the first end, π/2 from
            // the second). Only working copies ptA/ptB move, and a.P.c_p/l_p are left unchanged.
            if (a.P.m_offset != 0)
            {
                GarlaLor.GeoCalc.RajonZ(p1, p2, d, 4.71238898038469, a.P.m_offset, ref p3, true, 1.0);
                ptA.y = p3.Y;
                ptA.x = p3.X;

                GarlaLor.GeoCalc.RajonZ(p2, p1, d, 1.5707963267948966, a.P.m_offset, ref p4, true, 1.0);
                ptB.y = p4.Y;
                ptB.x = p4.X;
            }
            else
            {
                ptA.y = a.P.c_p.y;
                ptA.x = a.P.c_p.x;
                ptB.y = a.P.l_p.y;
                ptB.x = a.P.l_p.x;
            }
            // Only x and y were set on ptA and ptB, so their heights do not take part in the plan
            // intersection.
            p1 = in_pointAT_POINT(ST);
            p2 = in_pointAT_POINT(ptA);
            p3 = in_pointAT_POINT(ptB);
            p1m = in_pointAT_3D(ST);
            m.Sv = 0;
            m.Hz = meas.Hz;
            m.d = 200;
            m.Vz = meas.Vz;
            m.Cv = 0;
            m.uj = GarlaLor.GeoCalc.RO_GRAD;
            // The sight is projected 200 units out from the station to p4m; p5 is its plan
            // position.
            GarlaLor.GeoCalc.Rajon3D(p1m, p3m, V3.SmerPrim, m, ref p4m, false);
            p5 = in_point3D_POINT(p4m);
            // p4 is where the plan line of sight station→p5 crosses the line through the two
            // (shifted) bar ends.
            GarlaLor.GeoCalc.PrusecikZ(p1, p5, p2, p3, ref p4);
            // HTP is the station height above the reference plane a.P.plane.
            HTP = ST.z - a.P.plane;

            GarlaLor.GeoCalc.Init_Vypocet(ref V3);
            GarlaLor.GeoCalc.JiznikZ(p1, p5, ref V3);
            HOR = V3.DelPrim;

            GarlaLor.GeoCalc.Init_Vypocet(ref V3);
            GarlaLor.GeoCalc.JiznikZ(p1, p4, ref V3);
            hmes = V3.DelPrim;

            // Similar triangles: the sight rises (p4m.Z − p1m.Z) over the plan length HOR, so at
            // the crossing distance hmes it has risen proportionally. For example, a rise of 10
            // over 200 with hmes = 5 gives HTOP = 0.25.
            HTOP = hmes / HOR * (p4m.Z - p1m.Z);

            h1 = HTP + HTOP;
            s = h1.ToString("####0.000000");
            p = s.LastIndexOf(Obecne.RegWork.sep);
            // The height is cut to three decimals, not rounded, and the culture separator is
            // replaced by '.'.
            lbPV_HEIGHT.Text = s.Substring(0, p + 4).Replace(Obecne.RegWork.sep, ".");
            lbPV_HEIGHT.Text += ATmessages.AT577;
        }
        /// <summary>
        /// Routes a circle-check reading by the current discipline: codes D, H, J and S go to the
        /// throw variant and L and T to the jump variant. Any other a.disc value does nothing.
        /// </summary>
        private void WorkT_COP(string sHz, string sD, string sVz, ref Label lb, int T, int K)
        {
            switch (a.disc)
            {
                case "D":
                    for_T_COPThrow(ref a.D, ATmessages.ATR0D, sHz, sD, sVz, ref lb, T, K);
                    break;
                case "H":
                    for_T_COPThrow(ref a.H, ATmessages.ATR0H, sHz, sD, sVz, ref lb, T, K);
                    break;
                case "J":
                    for_T_COPThrow(ref a.J, ATmessages.ATR0J, sHz, sD, sVz, ref lb, T, K);
                    break;
                case "S":
                    for_T_COPThrow(ref a.S, ATmessages.ATR0S, sHz, sD, sVz, ref lb, T, K);
                    break;
                case "L":
                    for_T_COPJump(ref a.L, ATmessages.ATR0L, sHz, sD, sVz, ref lb, T, K);
                    break;
                case "T":
                    for_T_COPJump(ref a.T, ATmessages.ATR0T, sHz, sD, sVz, ref lb, T, K);
                    break;
            }


        }
        /// <summary>
        /// Converts one reading into a point, then stores the reading, the point and its distance
        /// from the event's centre point (minus a.a_kon) in the slot chosen by mark T (1–3) and K
        /// (1 = before, 2 = after). Each value is also written to the registry under D.
        /// </summary>
        private void for_T_COPThrow(ref allevents pA, string D, string sHz, string sD, string sVz, ref Label lb, int T, int K)
        {
            GarlaLor.t_meas m = new GarlaLor.t_meas();
            GarlaLor.point3D pTA = new GarlaLor.point3D();
            GarlaLor.GeoCalc.Init_point3D(ref pTA);

            GarlaLor.point3D pST = new GarlaLor.point3D();
            GarlaLor.GeoCalc.Init_point3D(ref pST);
            GarlaLor.point3D pMeas = new GarlaLor.point3D();
            GarlaLor.GeoCalc.Init_point3D(ref pMeas);

            GarlaLor.GeoCalc.Init_t_meas(ref m);
            GarlaLor.Vypocet v = new GarlaLor.Vypocet();
            GarlaLor.GeoCalc.Init_Vypocet(ref v);
            v.JedUhel = GarlaLor.GeoCalc.RO_GRAD;

            pST = in_pointAT_3D(ST);

            // The strings are parsed with the invariant culture and no error handling, so a value
            // that is not a number throws here.
            m.Hz = double.Parse(sHz, CultureInfo.InvariantCulture);
            m.d = double.Parse(sD, CultureInfo.InvariantCulture);
            m.Vz = double.Parse(sVz, CultureInfo.InvariantCulture);
            m.uj = GarlaLor.GeoCalc.RO_GRAD;

            pTA = in_pointAT_3D(pA.a_cr_p);

            // pMeas is computed from the station pST and the reading m.
            GarlaLor.GeoCalc.Rajon3D(pST, pTA, 0, m, ref pMeas, false);
            // A T/K pair outside 1–3 and 1–2 stores no reading or point, yet the label is still
            // updated below.
            if (T == 1 && K == 1)
            {
                pA.k1_m_b = in_meas_d(m.Hz, m.d, m.Vz, D, "KO1M_B");
                pA.k1_p_b = in_point3D(pMeas, D, "KO1P_B");
            }
            else if (T == 1 && K == 2)
            {
                pA.k1_m_a = in_meas_d(m.Hz, m.d, m.Vz, D, "KO1M_A");
                pA.k1_p_a = in_point3D(pMeas, D, "KO1P_A");
            }
            else if (T == 2 && K == 1)
            {
                pA.k2_m_b = in_meas_d(m.Hz, m.d, m.Vz, D, "KO2M_B");
                pA.k2_p_b = in_point3D(pMeas, D, "KO2P_B");
            }
            else if (T == 2 && K == 2)
            {
                pA.k2_m_a = in_meas_d(m.Hz, m.d, m.Vz, D, "KO2M_A");
                pA.k2_p_a = in_point3D(pMeas, D, "KO2P_A");
            }
            else if (T == 3 && K == 1)
            {
                pA.k3_m_b = in_meas_d(m.Hz, m.d, m.Vz, D, "KO3M_B");
                pA.k3_p_b = in_point3D(pMeas, D, "KO3P_B");
            }
            else if (T == 3 && K == 2)
            {
                pA.k3_m_a = in_meas_d(m.Hz, m.d, m.Vz, D, "KO3M_A");
                pA.k3_p_a = in_point3D(pMeas, D, "KO3P_A");
            }
            
            GarlaLor.GeoCalc.Jiznik3D(pMeas, pTA, ref v);
            // vR is the distance from the measured point to the event's centre point minus
            // a.a_kon.
            double vR = v.DelPrim - pA.a_kon;

            // The text keeps three decimals by cutting, not rounding. 1.5678 becomes "1.567800"
            // and is cut to "1.567", and −0.5 becomes "−0.500". That shortened text is both shown
            // and written to the registry, while the field keeps the full value.
            string S = vR.ToString("####0.000000");
            int p = S.LastIndexOf(Obecne.RegWork.sep);
            string s = S.Substring(0, p + 4).Replace(Obecne.RegWork.sep, ".");
            lb.Text = s + ATmessages.AT577;
            if (T == 1 && K == 1)
            {
                pA.k1_dist_b = vR;
                Obecne.RegWork.SetRegister(D, "KO1D_B", s);
            }
            else if (T == 1 && K == 2)
            {
                pA.k1_dist_a = vR;
                Obecne.RegWork.SetRegister(D, "KO1D_A", s);
            }
            else if (T == 2 && K == 1)
            {
                pA.k2_dist_b = vR;
                Obecne.RegWork.SetRegister(D, "KO2D_B", s);
            }
            else if (T == 2 && K == 2)
            {
                pA.k2_dist_a = vR;
                Obecne.RegWork.SetRegister(D, "KO2D_A", s);
            }
            else if (T == 3 && K == 1)
            {
                pA.k3_dist_b = vR;
                Obecne.RegWork.SetRegister(D, "KO3D_B", s);
            }
            else if (T == 3 && K == 2)
            {
                pA.k3_dist_a = vR;
                Obecne.RegWork.SetRegister(D, "KO3D_A", s);
            }
        }

        #endregion
    }
}
