/*
 * Drives the main form's measuring screens from button, key and focus events. The events switch
 * panels, start instrument readings, store and log results, and send the current result out over
 * two serial ports. A measure button sets KamData to a short code and calls MerTS, which starts an
 * angle or a distance reading on _sokkia. The reply text comes into SokkiaDataExe, which splits it
 * and hands "*ST1" data to DataST1, where KamData picks the handler. Wait blocks a caller until
 * Stop_timerWait sets _timerElapsed, either on a reply or when timerWait fires. The static Format
 * helpers pad numbers to a fixed width and always print '.' as the separator.
 */
namespace Athletics
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frMain : Form
    {
        /// <summary>
        /// Leaves the measuring screen. It stops any running reading and clears KamData, so a late
        /// reply matches no case in DataST1. It also resets the event and foul flags and sets the
        /// page counter to 0. It then restores the page-1 buttons with Store disabled and shows the
        /// setup panel that fits a.disc. A value of a.disc other than D, H, J, S, L or T changes
        /// neither the title nor the panel.
        /// </summary>
        private void btTE_UP_Click(object sender, EventArgs e)
        {
            StopMeasTS();
            KamData = pNUL;
            lbTE_ED.Text = ATmessages.EventD;
            Event_S = false;
            Foul_S = false;
            TE_CO_Page = 0;
            btTE_ME.Visible = true;
            btTE_ST.Visible = true;
            btTE_ST.Enabled = false;
            btTE_FO.Visible = true;
            ClearPanTE_P3();
            btTE_OR.Visible = false;
            btTE_CL.Visible = false;
            btTE_SW.Visible = false;
            btTE_NE.Visible = false;
            btTE_OR.Text = ATmessages.ATBOR;
            btTE_P4.Text = ATmessages.AT404;
            panTE_P1.BringToFront();

            if (a.disc == "D" || a.disc == "H" || a.disc == "J" || a.disc == "S")
            {
                lbTE_Meas.Text = lbT_Set.Text + pMPM + ATmessages.MeasEV;
                panT_Set.BringToFront();
            }
            else if (a.disc == "L" || a.disc == "T")
            {
                lbTE_Meas.Text = lbH_Set.Text + pMPM + ATmessages.MeasEV;
                panH_Set.BringToFront();
            }

            // With the handler removed, frMain_KeyDown gets no keys until panTE_Meas_GotFocus adds
            // it again.
            this.KeyDown -= new KeyEventHandler(frMain_KeyDown);

        }
        /// <summary>
        /// Starts an angle-only reading. DataST1's "CO" case stops the instrument, passes the first
        /// angle field to WorkCP_OR and clears KamData.
        /// </summary>
        private void btTC_O_Click(object sender, EventArgs e)
        {
            lbTC_O_HZ.Text = pNUL;
            KamData = "CO";
            MerTS(0, 0);

        }

        /// <summary>
        /// Starts a distance reading tagged "CM". Compute, store and done stay disabled for now;
        /// btTC_ST_Click enables compute and done again after it stores.
        /// </summary>
        private void btTC_M_Click(object sender, EventArgs e)
        {
            lbTC_M_ME.Text = pNUL;
            lbTC_C_ED.Text = pNUL;
            lbTC_C_ME.Text = pNUL;
            btTC_C.Enabled = false;
            btTC_ST.Enabled = false;
            btTC_DO.Enabled = false;
            Work_STOP_START(this.btTC_M);
            KamData = "CM";
            MerTS(1, 1);
        }

        private void btO_DF_Click(object sender, EventArgs e)
        {
            DefaultAthletics();
        }

        private void btO_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }

        private void btO_UP_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }
        private void btO_P1_Click(object sender, EventArgs e)
        {
            lbOptions.Text = ATmessages.AT500 + pMPM + ATmessages.AT501;
            panO_P1.BringToFront();
        }

        private void btO_P2_Click(object sender, EventArgs e)
        {
            lbOptions.Text = ATmessages.AT500 + pMPM + ATmessages.AT502;
            panO_P2.BringToFront();
            panO_P2.Focus();
        }
        /// <summary>
        /// Because &amp;&amp; binds before ||, the test is true for any Return key, with or without
        /// Alt. The register data is deleted before the form closes.
        /// </summary>
        private void btO_P2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                Obecne.RegWork.DelRegister();
                this.Close();
                base.Dispose();
            }
        }
        private void btO_P3_Click(object sender, EventArgs e)
        {
            lbOptions.Text = ATmessages.AT500 + pMPM + ATmessages.AT503;
            panO_P3.BringToFront();
            panO_P3.Focus();
        }
        /// <summary>
        /// Same key rule as btO_P2_KeyUp, but it clears the data through DelRegisterCOL.
        /// </summary>
        private void btO_P3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                Obecne.RegWork.DelRegisterCOL();
                this.Close();
                base.Dispose();
            }
        }
        private void btO_ST_Click(object sender, EventArgs e)
        {
            SaveAthletics();
        }

        /// <summary>
        /// Lets through only control keys such as Backspace, digits and '.'. Handled = true stops
        /// any other character from reaching the box, so a minus sign or a comma can't be typed. A
        /// second dot is not blocked.
        /// </summary>
        private void txP1D_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        #region CP prismy
        /// <summary>
        /// Stores the CP readings, then enables the compute and done buttons that btTC_M_Click
        /// disabled.
        /// </summary>
        private void btTC_ST_Click(object sender, EventArgs e)
        {
            Store_CP();
            btTC_C.Enabled = true;
            btTC_DO.Enabled = true;
        }
        /// <summary>
        /// Clears the athlete ID and the last result labels. It passes btTC_DO's enabled state to
        /// PanSet_TE with index 0 (the cyclic handlers use 1), then opens the measuring panel.
        /// </summary>
        private void btTC_DO_Click(object sender, EventArgs e)
        {
            txTE_ATID.Text = pNUL;
            lbTE_ME.Text = pNUL;
            lbTE_EDM.Text = pNUL;

            if (btTC_DO.Enabled)
            {
                PanSet_TE(0, true);
            }
            else
            {
                PanSet_TE(0, false);
            }
            this.Meas_COMP_Panel();
        }
        /// <summary>
        /// Opens the stored CP result panel. It enables btTSMC and calls ConstSelect(false); the
        /// other prism path passes true. WorkCP_Last fills the panel.
        /// </summary>
        private void btTSLDCP_Click(object sender, EventArgs e)
        {
            btTSMC.Enabled = true;
            this.ConstSelect(false);
            WorkCP_Last();
            panTC_Last.BringToFront();
        }
        #endregion

        /// <summary>
        /// Same character filter as txP1D_KeyPress.
        /// </summary>
        private void txP1H_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same character filter as txP1D_KeyPress.
        /// </summary>
        private void txP1J_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same character filter as txP1D_KeyPress.
        /// </summary>
        private void txP1SP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs each time the measuring panel gets the focus. It returns to page 1 with the
        /// page-only buttons hidden, disables btTE_P3 when a.disc is L or T, and puts the cursor in
        /// the athlete ID box.
        /// </summary>
        private void panTE_Meas_GotFocus(object sender, EventArgs e)
        {
            if (a.disc == "L" || a.disc == "T")
            {
                btTE_P3.Enabled = false;
            }
            else
            {
                btTE_P3.Enabled = true;
            }
            btTE_OR.Visible = false;
            btTE_CL.Visible = false;
            btTE_NE.Visible = false;
            btTE_SW.Visible = false;
            TE_CO_Page = 1;
            panTE_P1.BringToFront();
            Set_ATHLET();
            // Paired with the removal in btTE_UP_Click. Removing first keeps one subscription when
            // the panel gets the focus again.
            this.KeyDown -= new KeyEventHandler(frMain_KeyDown);
            this.KeyDown += new KeyEventHandler(frMain_KeyDown);
        }

        /// <summary>
        /// Page 1 of the measuring screen. StopMeasTS and the cleared KamData come first, so a
        /// reply to a reading started on another page finds no case in DataST1. Store's enabled
        /// state is taken from Stav_ST_EV_P1 and is not reset.
        /// </summary>
        private void btTE_P1_Click(object sender, EventArgs e)
        {
            StopMeasTS();
            KamData = pNUL;
            if (a.disc == "L" || a.disc == "T")
            {
                lbTE_Meas.Text = lbH_Set.Text + pMPM + ATmessages.MeasEV;
            }
            else
            {
                lbTE_Meas.Text = lbT_Set.Text + pMPM + ATmessages.MeasEV;
            }
            TE_CO_Page = 1;
            btTE_OR.Visible = false;
            btTE_CL.Visible = false;
            btTE_NE.Visible = false;
            btTE_SW.Visible = false;
            btTE_ME.Visible = true;
            btTE_ST.Visible = true;
            btTE_FO.Visible = true;
            btTE_OR.Text = ATmessages.ATBOR;
            btTE_P4.Text = ATmessages.AT404;
            btTE_ST.Enabled = Stav_ST_EV_P1;
            panTE_P1.BringToFront();
            Set_ATHLET();
        }

        /// <summary>
        /// Page 2 shows Store and btTE_CL and hides measure and foul. Return_Name fills r and the
        /// strings n and i for the current record, and InitTE_P2 builds the page from r and i.
        /// </summary>
        private void btTE_P2_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string i = pNUL;
            StopMeasTS();
            KamData = pNUL;
            if (a.disc == "L" || a.disc == "T")
            {
                lbTE_Meas.Text = lbH_Set.Text + pMPM + ATmessages.AT605;
            }
            else
            {
                lbTE_Meas.Text = lbT_Set.Text + pMPM + ATmessages.AT605;
            }
            TE_CO_Page = 2;
            btTE_ME.Visible = false;
            btTE_FO.Visible = false;
            btTE_OR.Visible = false;
            btTE_SW.Visible = false;
            btTE_NE.Visible = false;
            btTE_ST.Visible = true;
            btTE_ST.Enabled = true;
            btTE_CL.Visible = true;
            btTE_OR.Text = ATmessages.ATBOR;
            btTE_P4.Text = ATmessages.AT404;
            Return_Name(out r, ref n, ref i);
            InitTE_P2(ref r, i);
            panTE_P2.BringToFront();
        }

        /// <summary>
        /// Page 3 shows the record's two points. A point counts as set only when its x, y and z all
        /// differ from Constants.NO_INPUT. A set first point enables btSEC_RI_L and btSEC_LE_P;
        /// btSEC_CA and btSEC_RI_P need both points. Example: s1_p fully set and s2_p.z equal to
        /// NO_INPUT gives RI_L and LE_P on, CA and RI_P off.
        /// </summary>
        private void btTE_P3_Click(object sender, EventArgs e)
        {
            bool firstSet = false;
            allevents r;
            string n = pNUL;
            string i = pNUL;
            StopMeasTS();
            KamData = pNUL;
            if (a.disc == "L" || a.disc == "T")
            {
                lbTE_Meas.Text = lbH_Set.Text + pMPM + ATmessages.AT606;
            }
            else
            {
                lbTE_Meas.Text = lbT_Set.Text + pMPM + ATmessages.AT606;
            }
            TE_CO_Page = 3;
            btTE_ME.Visible = false;
            btTE_ST.Visible = false;
            btTE_FO.Visible = false;
            btTE_OR.Visible = false;
            btTE_SW.Visible = false;
            btTE_NE.Visible = false;
            btTE_CL.Visible = true;
            btTE_OR.Text = ATmessages.ATBOR;
            btTE_P4.Text = ATmessages.AT404;
            Return_Name(out r, ref n, ref i);
            InitTE_P3(ref r, i);
            if (r.s1_p.y != Constants.NO_INPUT && r.s1_p.x != Constants.NO_INPUT && r.s1_p.z != Constants.NO_INPUT)
            {
                btSEC_RI_L.Enabled = true;
                btSEC_CA.Enabled = false;
                btSEC_LE_P.Enabled = true;
                firstSet = true;
            }
            else
            {
                btSEC_RI_L.Enabled = false;
                btSEC_CA.Enabled = false;
                btSEC_LE_P.Enabled = false;
                firstSet = false;
            }
            if (r.s2_p.y != Constants.NO_INPUT && r.s2_p.x != Constants.NO_INPUT && r.s2_p.z != Constants.NO_INPUT && firstSet)
            {
                btSEC_CA.Enabled = true;
                btSEC_RI_P.Enabled = true;
            }
            else
            {
                btSEC_RI_P.Enabled = false;
            }
            panTE_P3.BringToFront();
        }

        /// <summary>
        /// Page 4 shows the log through ViewLog_COP, with btTE_OR, btTE_NE and btTE_SW visible. The
        /// title suffix comes from a.t_log: 1 gives ViewCF, 0 gives ViewLF, and any other value
        /// leaves it empty.
        /// </summary>
        private void btTE_P4_Click(object sender, EventArgs e)
        {
            string view = "";
            if (a.t_log == 1)
            {
                view = ATmessages.ViewCF;
            }
            else if (a.t_log == 0)
            {
                view = ATmessages.ViewLF;
            }
            if (a.disc == "L" || a.disc == "T")
            {
                lbTE_Meas.Text = lbH_Set.Text + pMPM + view;
            }
            else
            {
                lbTE_Meas.Text = lbT_Set.Text + pMPM + view;
            }
            StopMeasTS();
            KamData = pNUL;
            TE_CO_Page = 4;
            btTE_ME.Visible = false;
            btTE_ST.Visible = false;
            btTE_FO.Visible = false;
            btTE_CL.Visible = false;
            btTE_OR.Visible = true;
            btTE_NE.Visible = true;
            btTE_SW.Visible = true;
            btTE_OR.Text = ATmessages.ATBOR;
            btTE_P4.Text = ATmessages.AT404;
            ViewLog_COP();
            panTE_P4.BringToFront();
        }

        /// <summary>
        /// Page 5 hides every action button and fills its panel through WorkEV_Last.
        /// </summary>
        private void btTE_P5_Click(object sender, EventArgs e)
        {
            StopMeasTS();
            KamData = pNUL;
            if (a.disc == "L" || a.disc == "T")
            {
                lbTE_Meas.Text = lbH_Set.Text + pMPM + ATmessages.AT101;
            }
            else
            {
                lbTE_Meas.Text = lbT_Set.Text + pMPM + ATmessages.AT101;
            }
            TE_CO_Page = 5;
            btTE_ME.Visible = false;
            btTE_ST.Visible = false;
            btTE_FO.Visible = false;
            btTE_OR.Visible = false;
            btTE_CL.Visible = false;
            btTE_NE.Visible = false;
            btTE_SW.Visible = false;
            btTE_OR.Text = ATmessages.ATBOR;
            btTE_P4.Text = ATmessages.AT404;
            WorkEV_Last();
            panTE_P5.BringToFront();
        }

        #region Lintech prizmy
        /// <summary>
        /// Restarts the three-reading sequence. Del_FL clears the earlier data and only btTF_M1 is
        /// enabled. Each reading button enables the next one (M1 to M2, M2 to M3), and done waits
        /// for btTF_ST_Click.
        /// </summary>
        private void btTSFL_Click(object sender, EventArgs e)
        {
            Del_FL();
            btTF_M1.Enabled = true;
            btTF_M2.Enabled = false;
            btTF_M3.Enabled = false;
            btTF_ST.Enabled = false;
            btTF_DO.Enabled = false;
            ConstSelect(true);

            panTF_Meas.BringToFront();
        }
        private void btTSLDFL_Click(object sender, EventArgs e)
        {
            btTSMC.Enabled = true;
            ConstSelect(true);
            WorkFL_Last();
            panTF_Last.BringToFront();
        }
        /// <summary>
        /// The same restart for the horizontal sequence. btHF_M1_Click enables btHF_M2, and compute
        /// and done wait for btHF_ST_Click.
        /// </summary>
        private void btHSFL_Click(object sender, EventArgs e)
        {
            Del_FL();
            btHF_M1.Enabled = true;
            btHF_M2.Enabled = false;
            btHF_C.Enabled = false;
            btHF_ST.Enabled = false;
            btHF_DO.Enabled = false;
            panHF_Meas.BringToFront();

        }
        /// <summary>
        /// Enables btHSMC, then fills and shows the stored horizontal result panel.
        /// </summary>
        private void btHSLDFL_Click(object sender, EventArgs e)
        {
            btHSMC.Enabled = true;
            WorkFL_Last();
            panHF_Last.BringToFront();
        }
        /// <summary>
        /// Clears the athlete ID and result labels before opening the measuring panel, so no old
        /// values show there.
        /// </summary>
        private void btHSMC_Click(object sender, EventArgs e)
        {
            txTE_ATID.Text = pNUL;
            lbTE_ME.Text = pNUL;
            lbTE_EDM.Text = pNUL;
            this.Meas_COMP_Panel();
        }
        #endregion

        private void btPSGP_Click(object sender, EventArgs e)
        {
            // ToString follows the current culture, so Obecne.RegWork.sep is turned into '.'. With
            // "##0.000", a value of 1.5 shows as "1.500" and 0.2 as "0.200".
            txP_PRHE.Text = a.P.prism.ToString("##0.000").Replace(Obecne.RegWork.sep, ".");

            // Both the first setup and the base setup are cleared. Only the first step button
            // stays enabled.
            Del_GP();
            Del_BP();
            btPGP_P1.Enabled = true;
            btPGP_P2.Enabled = false;
            btPGP_P3.Enabled = false;
            btPGP_ST.Enabled = false;
            btPGP_DO.Enabled = false;
            panP_Prism.BringToFront();

        }

        private void btPSLDGP_Click(object sender, EventArgs e)
        {
            WorkGP_Last();
            panP_Last.BringToFront();
        }
        /// <summary>
        /// Clears only the base setup and restarts it at step 1.
        /// </summary>
        private void btPSBP_Click(object sender, EventArgs e)
        {

            Del_BP();
            btPBP_1.Enabled = true;
            btPBP_2.Enabled = false;
            btPBP_ST.Enabled = false;
            btPBP_DO.Enabled = false;
            panP_Base.BringToFront();
        }

        /// <summary>
        /// The focus goes to the panel first and then to the ID box, so typed input lands in
        /// txPV_ATID.
        /// </summary>
        private void btPSMC_Click(object sender, EventArgs e)
        {

            txPV_ATID.Text = pNUL;
            lbPV_HEIGHT.Text = pNUL;
            btPV_ST.Visible = true;
            panPV_Meas.BringToFront();
            panPV_Meas.Focus();
            txPV_ATID.Focus();
        }

        #region "FORMATOVANIE"
        /// <summary>
        /// Parses A with the invariant culture, taking a blank as 0, and formats it with four
        /// decimals. The number is padded with spaces to 8 characters and gets "g" appended, with C
        /// and pNUL in front. Example: "12.5" gives "12.5000" (7 chars); h.Remove(1, 7) leaves one
        /// space, for 8 in all. A longer string keeps its first character and drops the next l - 8.
        /// The final Replace turns the culture separator into '.'.
        /// </summary>
        public static string FormatAngle(string A, string C)
        {
            string formatText;
            string h = "        ";
            if (A.Trim() == "") A = "0";
            double data = Convert.ToDouble(A, System.Globalization.CultureInfo.InvariantCulture);

            formatText = data.ToString("0.0000");

            int l = formatText.Length;
            if (l < 8)
            {
                h = h.Remove(1, l);
            }
            else if (l > 8)
            {
                formatText = formatText.Remove(1, l - 8);
                h = pNUL;
            }
            else
            {
                h = pNUL;
            }

            formatText = C + pNUL + h + formatText + "g";
            formatText = formatText.Replace(Obecne.RegWork.sep, ".");
            return formatText;

        }
        /// <summary>
        /// Right-aligns the integer part in a field T characters wide, before three decimals and
        /// "m". y = l - 4 is the width before the separator, sign included. A T outside 1..10
        /// becomes 10, and a T below y is raised to y. h shrinks to T spaces and then to T - y.
        /// Example: "5.25" with T = 3 gives "5.250", y = 1 and two spaces, so the result is C +
        /// pNUL + "  5.250m". When y equals T, no padding is added.
        /// </summary>
        public static string FormatOther(string A, string C, int T)
        {
            string formatText;
            string h = "          ";
            int y = 1;

            if (A.Trim() == "") A = "0";
            double data = Convert.ToDouble(A, System.Globalization.CultureInfo.InvariantCulture);

            formatText = data.ToString("0.000");
            int l = formatText.Length;
            y = l - 4;
            if (T < 1 || T > 10) T = 10;
            if (T < y) T = y;
            h = h.Remove(1, 10 - T);
            if (y < T)
            {
                h = h.Remove(1, y);
            }
            else
            {
                h = pNUL;
            }

            formatText = C + pNUL + h + formatText + "m";
            formatText = formatText.Replace(Obecne.RegWork.sep, ".");
            return formatText;
        }
        /// <summary>
        /// Accepts either separator, because Obecne.RegWork.sep is turned into '.' before the
        /// invariant parse. It formats with ten decimals, then Substring cuts to placeA decimals
        /// without rounding; a placeA outside 1..10 becomes 3. placeB is first raised to the
        /// integer width y and then limited to 1..10, so an integer part wider than 10 gets no
        /// padding. Example: "3.14159" with placeB 4 and placeA 2 gives "3.1415900000", cut to
        /// "3.14", then three spaces: B + pNUL + "   3.14" + A.
        /// </summary>
        public static string FormatBA(string In, string B, string A, int placeB, int placeA)
        {
            string formatText;

            string h = "          ";
            int y = 1;

            if (In.Trim() == "") In = "0";
            In = In.Replace(Obecne.RegWork.sep, ".");

            if (placeA < 1 || placeA > 10) placeA = 3;
            double data = Convert.ToDouble(In, System.Globalization.CultureInfo.InvariantCulture);
            formatText = data.ToString("0.0000000000");
            int d = formatText.LastIndexOf(Obecne.RegWork.sep);
            formatText = formatText.Substring(0, d + 1 + placeA);
            int l = formatText.Length;
            y = l - placeA - 1;
            if (placeB < y) placeB = y;
            if (placeB < 1 || placeB > 10) placeB = 10;
            h = h.Remove(1, 10 - placeB);
            if (y < placeB)
            {
                h = h.Remove(1, y);
            }
            else
            {
                h = pNUL;
            }

            formatText = B + pNUL + h + formatText + A;
            formatText = formatText.Replace(Obecne.RegWork.sep, ".");
            return formatText;
        }

        /// <summary>
        /// Builds one line of angle, distance and angle with the labels AT006, AT007 and AT008. The
        /// distance's integer part is 3 wide.
        /// </summary>
        private string FormatMeas(string A, string B, string C)
        {
            string formatText;
            formatText = FormatAngle(A, ATmessages.AT006) +
                      " " + FormatOther(B, ATmessages.AT007, 3) +
                      " " + FormatAngle(C, ATmessages.AT008);
            return formatText;
        }
        #endregion
        /// <summary>
        /// Like btTC_M_Click, but tagged "CC". It clears only the compute labels and leaves the
        /// store and done buttons as they are.
        /// </summary>
        private void btTC_C_Click(object sender, EventArgs e)
        {
            lbTC_C_ME.Text = pNUL;
            lbTC_C_ED.Text = pNUL;
            Work_STOP_START(this.btTC_C);
            KamData = "CC";
            MerTS(1, 1);
        }

        #region Prism CP
        private void btTCL_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();

        }

        private void btTCL_UP_Click(object sender, EventArgs e)
        {
            panT_Set.BringToFront();
        }

        /// <summary>
        /// Saves the last CP log through SaveLog_TC_Last before the measuring panel opens.
        /// </summary>
        private void btTCL_DO_Click(object sender, EventArgs e)
        {
            txTE_ATID.Text = pNUL;
            lbTE_ME.Text = pNUL;
            lbTE_EDM.Text = pNUL;
            SaveLog_TC_Last();
            Meas_COMP_Panel();
        }
        #endregion
        #region Lintech-cyclic
        private void btTF_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }

        /// <summary>
        /// Hands btTF_DO's enabled state to PanSet_TE with index 1 before going back to the setup
        /// panel.
        /// </summary>
        private void btTF_UP_Click(object sender, EventArgs e)
        {
            if (btTF_DO.Enabled)
            {
                PanSet_TE(1, true);
            }
            else
            {
                PanSet_TE(1, false);
            }
            panT_Set.BringToFront();
        }

        /// <summary>
        /// Angle reading tagged "FO". DataST1 passes the angle to WorkFL_OR, stops the instrument
        /// and clears KamData.
        /// </summary>
        private void btTF_O_Click(object sender, EventArgs e)
        {


            lbTF_O_M.Text = pNUL;
            KamData = "FO";
            MerTS(0, 0);

        }

        /// <summary>
        /// Before the first distance reading, cr1_m of the current record is set to m_null and
        /// written back with SetEvent. If this reading never arrives, the record holds m_null and
        /// not the earlier value. Store and done are disabled, and M2 becomes available.
        /// </summary>
        private void btTF_M1_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string i = pNUL;
            Return_Name(out r, ref n, ref i);

            r.cr1_m = m_null;
            SetEvent(r);
            lbTF_M1_M.Text = pNUL;
            lbTF_R.Text = pNUL;
            btTF_ST.Enabled = false;
            btTF_DO.Enabled = false;
            btTF_M2.Enabled = true;
            Work_STOP_START(this.btTF_M1);
            KamData = "K1";
            MerTS(1, 1);
        }

        /// <summary>
        /// Same as btTF_M1_Click for cr2_m, and it enables M3.
        /// </summary>
        private void btTF_M2_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string i = pNUL;
            Return_Name(out r, ref n, ref i);

            r.cr2_m = m_null;
            SetEvent(r);
            lbTF_M2_M.Text = pNUL;
            lbTF_R.Text = pNUL;
            btTF_ST.Enabled = false;
            btTF_DO.Enabled = false;
            btTF_M3.Enabled = true;
            Work_STOP_START(this.btTF_M2);
            KamData = "K2";
            MerTS(1, 1);
        }

        /// <summary>
        /// Same for cr3_m. This is the last reading, so no further reading button is enabled.
        /// </summary>
        private void btTF_M3_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string i = pNUL;
            Return_Name(out r, ref n, ref i);

            r.cr3_m = m_null;
            SetEvent(r);
            lbTF_M3_M.Text = pNUL;
            lbTF_R.Text = pNUL;
            btTF_ST.Enabled = false;
            btTF_DO.Enabled = false;
            Work_STOP_START(this.btTF_M3);
            KamData = "K3";
            MerTS(1, 1);
        }
        /// <summary>
        /// Stores the cyclic readings with Store_FL, then allows done.
        /// </summary>
        private void btTF_ST_Click(object sender, EventArgs e)
        {
            Store_FL();
            btTF_DO.Enabled = true;
        }

        /// <summary>
        /// Clears the ID and result labels and passes btTF_DO's state to PanSet_TE with index 1, as
        /// btTF_UP_Click does.
        /// </summary>
        private void btTF_DO_Click(object sender, EventArgs e)
        {
            txTE_ATID.Text = pNUL;
            lbTE_ME.Text = pNUL;
            lbTE_EDM.Text = pNUL;
            if (btTF_DO.Enabled)
            {
                PanSet_TE(1, true);
            }
            else
            {
                PanSet_TE(1, false);
            }
            this.Meas_COMP_Panel();
        }

        private void btTFL_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();

        }

        private void btTFL_UP_Click(object sender, EventArgs e)
        {
            panT_Set.BringToFront();
        }

        /// <summary>
        /// Saves the last cyclic log through SaveLog_TFL_Last, then opens the measuring panel.
        /// </summary>
        private void btTFL_DO_Click(object sender, EventArgs e)
        {
            txTE_ATID.Text = pNUL;
            lbTE_ME.Text = pNUL;
            lbTE_EDM.Text = pNUL;
            SaveLog_TFL_Last();
            this.Meas_COMP_Panel();
        }
        #endregion
        #region Lintech-horizontal
        private void btHFL_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }

        private void btHFL_UP_Click(object sender, EventArgs e)
        {
            panH_Set.BringToFront();
        }
        /// <summary>
        /// Angle reading tagged "HO". DataST1 treats it like "FO" and also passes the angle to
        /// WorkFL_OR.
        /// </summary>
        private void btHF_O_Click(object sender, EventArgs e)
        {


            lbHF_O_M.Text = pNUL;
            KamData = "HO";
            MerTS(0, 0);

        }

        /// <summary>
        /// First horizontal reading. c_m is reset to m_null and written back, compute, store and
        /// done are disabled, and M2 is enabled.
        /// </summary>
        private void btHF_M1_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string i = pNUL;
            Return_Name(out r, ref n, ref i);

            r.c_m = m_null;
            SetEvent(r);
            lbHF_M1_M.Text = pNUL;
            lbHF_C_M.Text = pNUL;
            btHF_ST.Enabled = false;
            btHF_DO.Enabled = false;
            btHF_C.Enabled = false;
            btHF_M2.Enabled = true;
            Work_STOP_START(this.btHF_M1);
            KamData = "L1";
            MerTS(1, 1);
        }

        /// <summary>
        /// Second horizontal reading. It resets l_m, keeps compute, store and done disabled, and
        /// enables no further reading.
        /// </summary>
        private void btHF_M2_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string i = pNUL;
            Return_Name(out r, ref n, ref i);

            r.l_m = m_null;
            SetEvent(r);
            lbHF_M2_M.Text = pNUL;
            lbHF_C_M.Text = pNUL;
            btHF_ST.Enabled = false;
            btHF_DO.Enabled = false;
            btHF_C.Enabled = false;
            Work_STOP_START(this.btHF_M2);

            KamData = "L2";
            MerTS(1, 1);
        }

        /// <summary>
        /// Compute reading tagged "HC". Only the compute label is cleared.
        /// </summary>
        private void btHF_C_Click(object sender, EventArgs e)
        {
            lbHF_C_M.Text = pNUL;
            Work_STOP_START(this.btHF_C);

            KamData = "HC";
            MerTS(1, 1);
        }

        private void btHF_HO_Click(object sender, EventArgs e)
        {
            panMain.BringToFront();
        }

        /// <summary>
        /// Stores the horizontal readings with Store_HFL, then enables compute and done.
        /// </summary>
        private void btHF_ST_Click(object sender, EventArgs e)
        {
            Store_HFL();
            btHF_C.Enabled = true;
            btHF_DO.Enabled = true;
        }

        /// <summary>
        /// Passes btHF_DO's enabled state to PanSet_HJ, then opens the measuring panel.
        /// </summary>
        private void btHF_DO_Click(object sender, EventArgs e)
        {
            txTE_ATID.Text = pNUL;
            lbTE_ME.Text = pNUL;
            lbTE_EDM.Text = pNUL;
            if (btHF_DO.Enabled)
            {
                PanSet_HJ(true);
            }
            else
            {
                PanSet_HJ(false);
            }
            this.Meas_COMP_Panel();
        }

        private void btHF_UP_Click(object sender, EventArgs e)
        {
            if (btHF_DO.Enabled)
            {
                PanSet_HJ(true);
            }
            else
            {
                PanSet_HJ(false);
            }
            panH_Set.BringToFront();
        }

        /// <summary>
        /// Unlike btHF_DO_Click, this always passes true to PanSet_HJ, then saves the last
        /// horizontal log.
        /// </summary>
        private void btHFL_DO_Click(object sender, EventArgs e)
        {
            txTE_ATID.Text = pNUL;
            lbTE_ME.Text = pNUL;
            lbTE_EDM.Text = pNUL;
            PanSet_HJ(true);
            SaveLog_HFL_Last();
            this.Meas_COMP_Panel();
        }
        #endregion

        /// <summary>
        /// Brings the measuring panel to the front and gives it the focus, then puts the cursor in
        /// the athlete ID box.
        /// </summary>
        private void Meas_COMP_Panel()
        {
            panTE_Meas.BringToFront();
            panTE_Meas.Focus();
            Set_ATHLET();

        }
        /// <summary>
        /// SelectAll comes before Focus, so the next typed ID replaces the old one.
        /// </summary>
        private void Set_ATHLET()
        {

            txTE_ATID.SelectAll();
            txTE_ATID.Focus();

        }
        /// <summary>
        /// Confirms the info panel. The label gets the foul or event suffix only when exactly one
        /// of Foul_S and Event_S is set; both or neither leave it as it is. SendData() is then
        /// written to each open port. A write failure is reported only for the port that Port names
        /// ("1" for SP2, "4" for SP_BT); a failure on the other port is ignored.
        /// </summary>
        private void btI_YE_Click(object sender, EventArgs e)
        {
            panInfo.SendToBack();
            if (Foul_S && (!Event_S))
            {
                lbTE_ED.Text = ATmessages.EventD + ATmessages.FoulSend;
            }
            else if ((!Foul_S) && Event_S)
            {
                lbTE_ED.Text = ATmessages.EventD + ATmessages.EventSend;
            }
            Set_ATHLET();

            if (SP2.IsOpen)
            {
                try
                {
                    SP2.Write(SendData());
                }
                catch
                {
                    if (Port == "1")
                    {
                        Chyba(ATmessages.ATERR04);
                    }
                }
            }



            if (SP_BT.IsOpen)
            {
                try
                {
                    SP_BT.Write(SendData());
                }
                catch
                {
                    if (Port == "4")
                    {
                        Chyba(ATmessages.ATERR05);
                    }
                }
            }

        }

        private void txTE_ATID_GotFocus(object sender, EventArgs e)
        {
            txTE_ATID.SelectAll();
        }

        private void btI_NO_Click(object sender, EventArgs e)
        {
            panInfo.SendToBack();
            Set_ATHLET();
        }
        /// <summary>
        /// On closing, _sokkia is disconnected first and then each open port is closed. A close
        /// failure is reported only for the port that Port names.
        /// </summary>
        private void frMain_Closing(object sender, CancelEventArgs e)
        {

            _sokkia.Disconnect();
            if (SP2.IsOpen)
            {
                try
                {
                    SP2.Close();
                }
                catch
                {
                    if (Port == "1")
                    {
                        Chyba(ATmessages.ATERR06);
                    }
                }
            }
            if (SP_BT.IsOpen)
            {
                try
                {
                    SP_BT.Close();
                }
                catch
                {
                    if (Port == "4")
                    {
                        Chyba(ATmessages.ATERR07);

                    }
                }
            }

        }

        /// <summary>
        /// Fine = 1 starts MeasSD_ST2 and turns on Indikator_Meas(1); any other value starts
        /// MeasAngle_ST1. Callers set KamData first so DataST1 can route the reply.
        /// </summary>
        private void MerTS(int Fine, int Shv)
        {
            if (Fine == 1)
            {
                _sokkia.MeasSD_ST2();
                Indikator_Meas(1);
            }
            else
            {
                _sokkia.MeasAngle_ST1();
            }
        }

        /// <summary>
        /// Blocks the caller until _timerElapsed is set, either by timerWait after timervalue ms or
        /// by Stop_timerWait when SokkiaDataExe handles a reply. DoEvents keeps the form processing
        /// messages meanwhile. timervalue is also the period, but the first tick stops the timer.
        /// </summary>
        private void Wait(int timervalue)
        {
            // Clear the flag before arming the timer, so a callback that comes at once is not
            // lost. The callback runs on a thread-pool thread and only sets the flag, so the loop
            // polls that flag.
            _timerElapsed = false;
            timerWait.Change(timervalue, timervalue);
            while (!_timerElapsed)
            {
                Application.DoEvents();
            }
        }     

        /// <summary>
        /// Timer callback. It ends a pending Wait in the same way a reply does.
        /// </summary>
        private void timerWait_Tick(Object sender)
        {
            Stop_timerWait();
        }

        /// <summary>
        /// The flag is set first. A due time of -1 (Timeout.Infinite) stops any further callbacks
        /// until Wait arms the timer again.
        /// </summary>
        private void Stop_timerWait()
        {
            _timerElapsed = true;
            timerWait.Change(-1, 1);
        }

        #region Sokkia
        /// <summary>
        /// Builds text from the raw reply and splits it on spaces; the first token picks the case.
        /// With typ 1, "*ST1" and "*ST2" go to their handlers. "A", "B" and "Tp" store the second
        /// token in result and end the Wait. The token "OK\r\n" matches a reply that is only OK and
        /// a line end. typ 2 does nothing; typ 3 and any other value end the Wait. Any exception,
        /// such as a reply with no space leaving v[1] out of range, is shown through Chyba and also
        /// ends the Wait.
        /// </summary>
        private void SokkiaDataExe(char[] raw, int typ)
        {
            try
            {
                System.Text.StringBuilder SPtext = new System.Text.StringBuilder();
                SPtext.Append(raw);

                string r = SPtext.ToString();
                string[] v = r.Split(' ');
                switch (typ)
                {
                    case 1:
                        switch (v[0])
                        {
                            case "*ST1":
                                DataST1(v[1]);
                                break;

                            case "*ST2":
                                DataST2(v[1]);
                                break;

                            case "A":
                                result = v[1];
                                Stop_timerWait();
                                break;

                            case "B":
                                result = v[1];
                                Stop_timerWait();
                                break;

                            case "OK\r\n":
                                Stop_timerWait();
                                break;

                            case "Tp":
                                result = v[1];
                                Stop_timerWait();
                                break;
                        }
                        break;

                    case 3:
                        Stop_timerWait();
                        break;

                    case 2:

                        break;

                    default:
                        Stop_timerWait();
                        break;
                }
            }
            catch (Exception x)
            {
                Chyba(x.Message);
                Stop_timerWait();
            }
        }

        /// <summary>
        /// Reads comma fields 2 and 3 and ignores the reply when either one contains 'E'; MER is
        /// left unchanged then. The one-shot codes CO, FO, HO and GO stop the reading, pass field 2
        /// with "0", "0", and clear KamData so later replies match nothing. PV and OR keep the
        /// reading running and also pass field 3, with PV adding uSTRED. MER becomes true for any
        /// KamData, including one that matches no case. A reply with fewer than four fields throws,
        /// and SokkiaDataExe catches it.
        /// </summary>
        private void DataST1(string data)
        {
            string[] g = data.Split(',');

            if ((g[2].LastIndexOf('E') > -1) || (g[3].LastIndexOf('E') > -1)) return;
            else
            {
                switch (KamData)
                {
                    case "CO":
                        _sokkia.StopMeasST();
                        WorkCP_OR(g[2], "0", "0");
                        KamData = pNUL;
                        break;
                    case "FO":
                        _sokkia.StopMeasST();
                        WorkFL_OR(g[2], "0", "0");
                        KamData = pNUL;
                        break;
                    case "HO":
                        _sokkia.StopMeasST();
                        WorkFL_OR(g[2], "0", "0");
                        KamData = pNUL;
                        break;
                    case "GO":
                        _sokkia.StopMeasST();
                        WorkGP_OR(g[2], "0", "0");
                        KamData = pNUL;
                        break;
                    case "PV":
                        WorkPV_ME(g[2], "0", g[3], uSTRED);
                        break;
                    case "OR":
                        WorkALL_OR(g[2], "0", g[3]);
                        break;
                }
                MER = true;
            }

        }
        #endregion

    }
}
