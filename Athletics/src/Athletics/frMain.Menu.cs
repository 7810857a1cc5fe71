namespace Athletics
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GarlaLor;

    public partial class frMain : Form
    {
        #region "MENU"
        private void btTE_Click(object sender, EventArgs e)
        {
            panThrow.BringToFront();
        }

        private void btHJ_Click(object sender, EventArgs e)
        {
            panJump.BringToFront();
        }

        private void btPV_Click(object sender, EventArgs e)
        {
            a.disc = "P";
            lbP_Set.Text = ATmessages.AT00P;
            lbP_PR.Text = lbP_Set.Text + pMPM + ATmessages.PrismGP;
            lbP_GP.Text = lbP_Set.Text + pMPM + ATmessages.MeasGP;
            lbP_LA.Text = lbP_Set.Text + pMPM + ATmessages.LastGP1;
            lbP_BP.Text = lbP_Set.Text + pMPM + ATmessages.MeasBP;
            lbPV_Meas.Text = lbP_Set.Text + pMPM + ATmessages.MeasEV;
            panP_Set.BringToFront();
        }

        private void btOP_Click(object sender, EventArgs e)
        {
            btO_P1_Click(sender, e);
            panOptions.BringToFront();
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            panEnd.BringToFront();
        }

        /// <summary>
        /// Selects a throwing event: its code, its name in the titles and its attempt number.
        /// </summary>
        private void SelectThrow(string disc, string name, string attemp)
        {
            a.disc = disc;
            btTSMC.Enabled = CompetitionOffered(disc);
            lbT_Set.Text = name;
            lbTC_Meas.Text = name + pMPM + ATmessages.MeasCP;
            lbTC_Last.Text = name + pMPM + ATmessages.LastCP1;
            lbTF_Meas.Text = name + pMPM + ATmessages.MeasFL;
            lbTF_Last.Text = name + pMPM + ATmessages.LastFL1;
            lbTE_Meas.Text = name + pMPM + ATmessages.MeasEV;
            lbTE_ATVA.Text = attemp;
            panT_Set.BringToFront();
        }

        private void SelectJump(string disc, string name, string attemp)
        {
            a.disc = disc;
            btHSMC.Enabled = CompetitionOffered(disc);
            lbH_Set.Text = name;
            lbHF_Meas.Text = name + pMPM + ATmessages.MeasFL;
            lbHF_Last.Text = name + pMPM + ATmessages.LastFL1;
            lbTE_Meas.Text = name + pMPM + ATmessages.MeasEV;
            lbTE_ATVA.Text = attemp;
            panH_Set.BringToFront();
        }

        private void btDI_Click(object sender, EventArgs e) { SelectThrow("D", ATmessages.AT00D, a.D.attemp); }
        private void btHA_Click(object sender, EventArgs e) { SelectThrow("H", ATmessages.AT00H, a.H.attemp); }
        private void btJA_Click(object sender, EventArgs e) { SelectThrow("J", ATmessages.AT00J, a.J.attemp); }
        private void btSP_Click(object sender, EventArgs e) { SelectThrow("S", ATmessages.AT00S, a.S.attemp); }
        private void btLJ_Click(object sender, EventArgs e) { SelectJump("L", ATmessages.AT00L, a.L.attemp); }
        private void btTJ_Click(object sender, EventArgs e) { SelectJump("T", ATmessages.AT00T, a.T.attemp); }

        private void btT_HO_Click(object sender, EventArgs e) { panMain.BringToFront(); }
        private void btT_UP_Click(object sender, EventArgs e) { panMain.BringToFront(); }
        private void btJ_HO_Click(object sender, EventArgs e) { panMain.BringToFront(); }
        private void btJ_UP_Click(object sender, EventArgs e) { panMain.BringToFront(); }
        private void btTS_HO_Click(object sender, EventArgs e) { panMain.BringToFront(); }
        private void btTS_UP_Click(object sender, EventArgs e) { panThrow.BringToFront(); }
        private void btHS_HO_Click(object sender, EventArgs e) { panMain.BringToFront(); }
        private void btHS_UP_Click(object sender, EventArgs e) { panJump.BringToFront(); }
        private void btPS_HO_Click(object sender, EventArgs e) { panMain.BringToFront(); }
        private void btPS_UP_Click(object sender, EventArgs e) { panMain.BringToFront(); }
        private void btTC_HO_Click(object sender, EventArgs e) { panMain.BringToFront(); }

        private void btTC_UP_Click(object sender, EventArgs e)
        {
            PanSet_TE(0, btTC_DO.Enabled);
            panT_Set.BringToFront();
        }

        /// <summary>
        /// Same reset as btTE_UP_Click, ending on the main menu.
        /// </summary>
        private void btTE_HO_Click(object sender, EventArgs e)
        {
            btTE_UP_Click(sender, e);
            panMain.BringToFront();
        }

        /// <summary>
        /// Fills and shows the information panel; btI_YE and btI_NO answer it. With question false
        /// only the Yes button is shown.
        /// </summary>
        private void panSet_Info(bool question, string title, string line1, string line2, Color back)
        {
            lbInfo.Text = title;
            lbIN_1.Text = line1;
            lbIN_2.Text = line2;
            panInfo.BackColor = lbInfo.BackColor = lbIN_1.BackColor = lbIN_2.BackColor = back;
            btI_NO.Visible = question;
            panInfo.BringToFront();
            btI_YE.Focus();
        }
        #endregion

        #region "ULOŽENÍ A SMAZÁNÍ DEFINIC"
        /// <summary>
        /// Stores the centre point, makes it the active centre and logs it.
        /// </summary>
        private void Store_CP()
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            r.a_cr_p = r.c_p;
            r.a_o_m = r.o_m.Hz;
            Obecne.RegWork.SetRegisterMeas(D, "Ori", r.o_m);
            Obecne.RegWork.SetRegisterMeas(D, "Center", r.c_m);
            Obecne.RegWork.SetRegisterPoint(D, "CenterP", r.c_p);
            SetEvent(r);
            SaveLog_CP(ref r, n, D);
        }

        /// <summary>
        /// Circle (or arc) through the three rim points: its centre becomes the active centre and
        /// its radius the one the throws subtract (C_Rad).
        /// </summary>
        private void Store_FL()
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            NO_Kruznice K;
            Rail_Variable.Init_NO_Kruznice(out K);
            K.u.vb = K.so = Bod(p_null);
            K.u.zp = Bod(r.cr1_p);
            K.bo = Bod(r.cr2_p);
            K.u.kp = Bod(r.cr3_p);
            string me = pNUL;
            Rail_NO_Circle.NO_Kruznice_Vyp(ref K, ref me, 0);
            r.c_cr_p.y = K.so.Y;
            r.c_cr_p.x = K.so.X;
            r.c_cr_p.z = (r.cr1_p.z + r.cr2_p.z + r.cr3_p.z) / 3.0;
            r.v_kon = K.R;
            r.a_kon = r.v_kon;
            r.a_cr_p = r.c_cr_p;
            r.a_o_m = r.o_cr_m.Hz;
            Obecne.RegWork.SetRegisterMeas(D, "CROri", r.o_cr_m);
            Obecne.RegWork.SetRegisterMeas(D, "CR1", r.cr1_m);
            Obecne.RegWork.SetRegisterMeas(D, "CR2", r.cr2_m);
            Obecne.RegWork.SetRegisterMeas(D, "CR3", r.cr3_m);
            Obecne.RegWork.SetRegisterPoint(D, "CR1P", r.cr1_p);
            Obecne.RegWork.SetRegisterPoint(D, "CR2P", r.cr2_p);
            Obecne.RegWork.SetRegisterPoint(D, "CR3P", r.cr3_p);
            Obecne.RegWork.SetRegisterPoint(D, "CRCenterP", r.c_cr_p);
            // As everywhere, the value is cut (not rounded) at the culture's decimal mark.
            string b = K.R.ToString("####0.000000");
            int i = b.LastIndexOf(Obecne.RegWork.sep);
            b = b.Substring(0, i + 5).Replace(Obecne.RegWork.sep, ".");
            Obecne.RegWork.SetRegister(D, "C_Rad", b);
            lbTF_R.Text = ATmessages.CalculatedRadiusMessage + b + ATmessages.AT577;
            SetEvent(r);
            SaveLog_TFL(ref r, n, D);
        }

        /// <summary>
        /// Stores the take-off line of a jump; P1 becomes the active point.
        /// </summary>
        private void Store_HFL()
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            r.a_cr_p = r.c_p;
            r.a_o_m = r.o_m.Hz;
            Obecne.RegWork.SetRegisterMeas(D, "Ori", r.o_m);
            Obecne.RegWork.SetRegisterMeas(D, "P1", r.c_m);
            Obecne.RegWork.SetRegisterMeas(D, "P2", r.l_m);
            Obecne.RegWork.SetRegisterPoint(D, "P1P", r.c_p);
            Obecne.RegWork.SetRegisterPoint(D, "P2P", r.l_p);
            SetEvent(r);
            SaveLog_HFL(ref r, n, D);
        }

        /// <summary>
        /// Stores the ground plane; btPGP_DO_Click logs it.
        /// </summary>
        private void Store_GP()
        {
            string D = ATmessages.ATR0P;
            Obecne.RegWork.SetRegisterMeas(D, "CROri", a.P.o_cr_m);
            Obecne.RegWork.SetRegisterMeas(D, "CR1", a.P.cr1_m);
            Obecne.RegWork.SetRegisterMeas(D, "CR2", a.P.cr2_m);
            Obecne.RegWork.SetRegisterMeas(D, "CR3", a.P.cr3_m);
            Obecne.RegWork.SetRegisterPoint(D, "CR1P", a.P.cr1_p);
            Obecne.RegWork.SetRegisterPoint(D, "CR2P", a.P.cr2_p);
            Obecne.RegWork.SetRegisterPoint(D, "CR3P", a.P.cr3_p);
            Obecne.RegWork.SetRegister(D, "PVPlane", a.P.plane.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Stores the base line of the pole vault with its offset, and logs it.
        /// </summary>
        private void Store_BP()
        {
            string D = ATmessages.ATR0P;
            a.P.s_offset = double.Parse(txPBP_OF.Text, System.Globalization.CultureInfo.InvariantCulture);
            Obecne.RegWork.SetRegisterMeas(D, "P1", a.P.c_m);
            Obecne.RegWork.SetRegisterMeas(D, "P2", a.P.l_m);
            Obecne.RegWork.SetRegisterPoint(D, "P1P", a.P.c_p);
            Obecne.RegWork.SetRegisterPoint(D, "P2P", a.P.l_p);
            Obecne.RegWork.SetRegister(D, "BLOff", txPBP_OF.Text);
            SaveLog_BP(ref a.P, ATmessages.AT00P, ATmessages.ATR0P);
        }

        /// <summary>
        /// Clears the circle (throws) or the take-off line (jumps) before it is measured again. The
        /// points stay: "Last Def." measures from them until a new definition is stored.
        /// </summary>
        private void Del_FL()
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            if (a.disc == "L" || a.disc == "T")
            {
                r.o_m = r.c_m = r.l_m = m_null;
                lbHF_O_M.Text = lbHF_C_M.Text = pNUL;
                lbHF_M1_M.Text = ATmessages.AT568;
                lbHF_M2_M.Text = ATmessages.AT569;
            }
            else
            {
                r.o_cr_m = r.cr1_m = r.cr2_m = r.cr3_m = m_null;
                lbTF_O_M.Text = lbTF_R.Text = pNUL;
                lbTF_M1_M.Text = ATmessages.AT568;
                lbTF_M2_M.Text = ATmessages.AT569;
                lbTF_M3_M.Text = ATmessages.AT570;
            }
            SetEvent(r);
        }

        private void Del_GP()
        {
            a.P.o_cr_m = a.P.cr1_m = a.P.cr2_m = a.P.cr3_m = m_null;
            a.P.cr1_p = a.P.cr2_p = a.P.cr3_p = p_null;
            lbPGP_ORM.Text = lbPGP_RE.Text = lbPGP_RE1.Text = pNUL;
            lbPGP_P1.Text = ATmessages.AT568;
            lbPGP_P2.Text = ATmessages.AT569;
            lbPGP_P3.Text = ATmessages.AT570;
        }

        private void Del_BP()
        {
            a.P.c_m = a.P.l_m = m_null;
            a.P.c_p = a.P.l_p = p_null;
            uSTRED = 0;
            PanSet_PV(false);
            lbPBP_1M.Text = ATmessages.AT568;
            lbPBP_2M.Text = ATmessages.AT569;
        }

        /// <summary>
        /// Writes a record taken with Return_Name back to the event it was copied from.
        /// </summary>
        private void SetEvent(allevents r)
        {
            switch (a.disc)
            {
                case "D": a.D = r; break;
                case "H": a.H = r; break;
                case "J": a.J = r; break;
                case "S": a.S = r; break;
                case "L": a.L = r; break;
                case "T": a.T = r; break;
                case "P": a.P = r; break;
            }
        }

        private static point Bod(Obecne.pointAT p)
        {
            point b;
            b.Y = p.y;
            b.X = p.x;
            return b;
        }
        #endregion

        #region "STAV PANELŮ"
        /// <summary>
        /// Events whose "Measure Competition" was last left enabled (btTSMC and btHSMC serve all
        /// events of their panel): kept as the buttons change, read when an event is chosen.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, bool> competition = new System.Collections.Generic.Dictionary<string, bool>();

        private bool CompetitionOffered(string disc)
        {
            bool ok;
            return competition.TryGetValue(disc, out ok) && ok;
        }

        /// <summary>
        /// "Measure Competition" is enabled once the centre (kind 0) or the circle (kind 1) is done.
        /// </summary>
        private void PanSet_TE(int kind, bool ok)
        {
            btTSMC.Enabled = ok;
        }

        private void PanSet_HJ(bool ok)
        {
            btHSMC.Enabled = ok;
        }

        private void PanSet_PV(bool ok)
        {
            btPSMC.Enabled = ok;
        }

        /// <summary>
        /// Radius the throw distances subtract: the computed circle radius (circle) or the radius
        /// of the options (centre point).
        /// </summary>
        private void ConstSelect(bool circle)
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            r.a_kon = circle ? r.v_kon : r.d_kon;
            SetEvent(r);
        }

        /// <summary>
        /// Orientation control: the stored orientation beside the live angle stream.
        /// </summary>
        private void WorkALL_OR(string sHz, string sD, string sVz)
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            string ori = (r.a_o_m == Constants.NO_INPUT) ? NO_ORI
                : FormatAngle(r.a_o_m.ToString().Replace(Obecne.RegWork.sep, "."), ATmessages.AT006);
            string live = FormatAngle(sHz, ATmessages.AT006);
            if (a.disc == "P")
            {
                lbPV_P2_ORM.Text = ori;
                lbPV_P2_CORM.Text = live;
            }
            else
            {
                lbTE_P4_ORM.Text = ori;
                lbTE_P4_CORM.Text = live;
            }
        }

        /// <summary>
        /// Page 2 from the stored control points and tape values of the event table regD.
        /// </summary>
        private void InitTE_P2(ref allevents pA, string regD)
        {
            Label[] be = { lbCOP_BE1, lbCOP_BE2, lbCOP_BE3 };
            Label[] af = { lbCOP_AF1, lbCOP_AF2, lbCOP_AF3 };
            TextBox[] ta = { txCOP_TA1, txCOP_TA2, txCOP_TA3 };
            for (int i = 0; i < 3; i++)
            {
                string k = "KO" + (i + 1);
                be[i].Text = StoredDist(regD, k + "D_B");
                af[i].Text = StoredDist(regD, k + "D_A");
                string t = Obecne.RegWork.GetRegister(regD, k + "D_T", s_null);
                ta[i].Text = (t == s_null || t == "-9999.000") ? pNUL : t;
            }
        }

        /// <summary>
        /// Page 3 from the stored sector lines; the point results stay as the caller left them.
        /// </summary>
        private void InitTE_P3(ref allevents pA, string regD)
        {
            lbSEC_LE_L.Text = StoredDist(regD, "SE1D");
            lbSEC_RI_L.Text = StoredDist(regD, "SE2D");
            string sed = Obecne.RegWork.GetRegister(regD, "SED", s_null);
            lbSEC_RES.Text = (sed == s_null) ? pNUL : ATmessages.AT009 + pME + pDV + pME + sed + ATmessages.AT577;
        }

        private string StoredDist(string regD, string key)
        {
            string v = Obecne.RegWork.GetRegister(regD, key, s_null);
            return (v == s_null) ? pNUL : v + ATmessages.AT577;
        }
        #endregion

        #region "SOUTĚŽ"
        /// <summary>
        /// Same as "Measure Competition" on the jumps' set-up panel.
        /// </summary>
        private void btTSMC_Click(object sender, EventArgs e)
        {
            btHSMC_Click(sender, e);
        }

        /// <summary>
        /// Starts a new centre point definition.
        /// </summary>
        private void btTSCP_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            r.o_m = r.c_m = m_null;
            SetEvent(r);
            lbTC_O_HZ.Text = lbTC_M_ME.Text = lbTC_C_ME.Text = lbTC_C_ED.Text = pNUL;
            btTC_O.Enabled = btTC_M.Enabled = true;
            btTC_ST.Enabled = btTC_C.Enabled = btTC_DO.Enabled = false;
            ConstSelect(false);
            panTC_Meas.BringToFront();
        }

        /// <summary>
        /// Measures an attempt: DataST2 "EM" then computes, logs and sends it.
        /// </summary>
        private void btTE_ME_Click(object sender, EventArgs e)
        {
            lbTE_ME.Text = pNUL;
            lbTE_EDM.Text = pNUL;
            // A new attempt has not been sent yet.
            Event_S = false;
            lbTE_ED.Text = ATmessages.EventD;
            btTE_ST.Enabled = false;
            Work_STOP_START(btTE_ME);
            KamData = "EM";
            // Enter in the ID box waits for the reply (DataST2 sets MER again); Store stays
            // pending on page 1 for the measured attempt.
            MER = false;
            Stav_ST_EV_P1 = true;
            MerTS(1, 1);
        }

        private void btTE_FO_Click(object sender, EventArgs e)
        {
            WorkEV_FO();
            btTE_ST.Enabled = true;
            Stav_ST_EV_P1 = true;
            if (a.e_data == 1 && a.s_data == 1)
            {
                Event_S = false;
                SendResult(ref Foul_S, ATmessages.FoulAlreadySentMessage);
            }
            Set_ATHLET();
        }

        /// <summary>
        /// Store: page 1 sends the attempt (or foul), page 2 logs the control points.
        /// </summary>
        private void btTE_ST_Click(object sender, EventArgs e)
        {
            if (TE_CO_Page == 2)
            {
                SaveLog_COP();
                return;
            }
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            if (a.s_data == 1)
            {
                // A foul is kept as v_dist -9999 (sent as "X").
                if (r.v_dist == Constants.NO_INPUT)
                {
                    Event_S = false;
                    SendResult(ref Foul_S, ATmessages.FoulAlreadySentMessage);
                }
                else
                {
                    Foul_S = false;
                    SendResult(ref Event_S, ATmessages.AT521);
                }
            }
            btTE_ST.Enabled = false;
            Stav_ST_EV_P1 = false;
            Set_ATHLET();
        }

        /// <summary>
        /// Sends the result to the open ports, or asks through the information panel when it has
        /// already been sent (sent is Event_S or Foul_S; the caller clears the other flag).
        /// </summary>
        private void SendResult(ref bool sent, string already)
        {
            if (sent)
            {
                panSet_Info(true, ATmessages.AT520, already, ATmessages.AT522, Ruz);
                return;
            }
            sent = true;
            // The send itself is the one the information panel's Yes makes.
            btI_YE_Click(this, EventArgs.Empty);
        }

        private void btTE_OR_Click(object sender, EventArgs e)
        {
            string prefix = (a.disc == "L" || a.disc == "T") ? lbH_Set.Text : lbT_Set.Text;
            if (btTE_OR.Text == ATmessages.ATBOR)
            {
                btTE_NE.Visible = false;
                btTE_SW.Visible = false;
                lbTE_Meas.Text = prefix + pMPM + ATmessages.ViewOR;
                btTE_OR.Text = ATmessages.ATBVI;
                btTE_P4.Text = ATmessages.AT406;
                panTE_P4_OR.BringToFront();
                KamData = "OR";
                MerTS(0, 0);
            }
            else if (btTE_OR.Text == ATmessages.ATBVI)
            {
                btTE_NE.Visible = true;
                btTE_SW.Visible = true;
                lbTE_Meas.Text = prefix + pMPM + ((a.t_log == 1) ? ATmessages.ViewCF : ATmessages.ViewLF);
                btTE_OR.Text = ATmessages.ATBOR;
                btTE_P4.Text = ATmessages.AT404;
                panTE_P4.BringToFront();
                StopMeasTS();
                KamData = pNUL;
            }
        }

        /// <summary>
        /// Clears page 2 (control points) or page 3 (sector) and their stored values and readings.
        /// </summary>
        private void btTE_CL_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            if (TE_CO_Page == 2)
            {
                foreach (string k in new string[] { "KO1D_B", "KO1D_A", "KO1D_T", "KO2D_B", "KO2D_A", "KO2D_T", "KO3D_B", "KO3D_A", "KO3D_T" })
                {
                    Obecne.RegWork.SetRegister(D, k, s_null);
                }
                // The comparison log (SaveLog_COP) decides from the stored readings.
                foreach (string k in new string[] { "KO1M_B", "KO1M_A", "KO2M_B", "KO2M_A", "KO3M_B", "KO3M_A" })
                {
                    Obecne.RegWork.SetRegisterMeas_d(D, k, md_null);
                }
                InitTE_P2(ref r, D);
            }
            else if (TE_CO_Page == 3)
            {
                ClearPanTE_P3();
                foreach (string k in new string[] { "SE1D", "SE2D", "SED" })
                {
                    Obecne.RegWork.SetRegister(D, k, s_null);
                }
                InitTE_P3(ref r, D);
            }
        }

        /// <summary>
        /// LOG/CSV switch, as Ctrl+Tab in txVI_MEAS_KeyDown.
        /// </summary>
        private void btTE_SW_Click(object sender, EventArgs e)
        {
            txVI_MEAS_KeyDown(txVI_MEAS, new KeyEventArgs(Keys.Tab | Keys.Control));
        }

        /// <summary>
        /// New log and CSV file of the event, as btPV_NE_Click for the pole vault.
        /// </summary>
        private void btTE_NE_Click(object sender, EventArgs e)
        {
            allevents r;
            string n = pNUL;
            string D = pNUL;
            Return_Name(out r, ref n, ref D);
            Obecne.RegWork.SetRegister(D, "LOG_DT", Log_DateTime());
            Obecne.RegWork.SetRegister(D, "CSV_DT", Log_DateTime());
            Obecne.FileWork.MakeLog(for_ViewLog_ALL(ref r) + Obecne.RegWork.GetRegister(D, "LOG_DT", Log_DateTime()));
            Obecne.FileWork.MakeCsv(for_ViewLog_ALL(ref r) + Obecne.RegWork.GetRegister(D, "CSV_DT", Log_DateTime()));
            ViewLog_COP();
        }
        #endregion
    }
}
