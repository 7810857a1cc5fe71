/*
 * Lays out every panel of the main form for one client size and sets their captions. Each Init
 * method places its panel under the title bar with InitPanel, arranges the content with InitMenu,
 * InitRows or InitContent, and puts the bottom button row under the lower line with InitBottom.
 * InitRows is the shared grid routine, and all of them read the layout values _th, _hl, _dl, _hap,
 * h_LINE, h_BUTT and h_NAME, so these must hold their values before any panel is laid out. The
 * layout also sets the starting state the click handlers rely on: which page is in front, which
 * buttons share a place, and which buttons start hidden or disabled.
 */
namespace Athletics
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frMain : Form
    {
        #region "ROZMÍSTĚNÍ PANELŮ"
        /// <summary>
        /// Title bar of the form. Returns the height left under it; th is the title height, which is
        /// also the top of every panel. The colours of all controls are set here, before the panels
        /// are laid out.
        /// </summary>
        private int InitTitulek(Size s, out int th)
        {
            // The caption spans the whole width at the form's origin and is h_NAME high.
            lbfrmMain.SetBounds(0, 0, s.Width, h_NAME);
            // The battery reading joins the caption, so the title uses a smaller font.
            lbfrmMain.Font = new Font(lbfrmMain.Font.FontFamily, 8F, FontStyle.Bold);
            // th is read back from the label after SetBounds, so the panels start under the height
            // the label actually has.
            th = lbfrmMain.Height;
            // A zero size keeps btStopMeas on the form while it takes no room on screen.
            btStopMeas.Size = new Size(0, 0);
            SetAthlColor();
            // For example, a client height of 320 and a title of 20 leave 300 for the panels.
            return s.Height - th;
        }

        /// <summary>
        /// Places a panel under the title bar and its title label, the line under the title and
        /// the line above the bottom button row (_hl, h_LINE, _hap, h_LINE, h_BUTT).
        /// </summary>
        private void InitPanel(Size s, Panel pan, Label title, string text, Panel line1, Panel line2)
        {
            // Every panel starts at _th, right under the form's title bar, and spans the full
            // width.
            pan.SetBounds(0, _th, s.Width, s.Height);
            // Child coordinates are relative to the panel, so the title sits at the panel's own
            // top and is _hl high.
            title.SetBounds(0, 0, s.Width, _hl);
            title.Text = text;
            // The upper line sits directly under the title; menus and content start at _hl +
            // h_LINE.
            line1.SetBounds(0, _hl, s.Width, h_LINE);
            // The lower line sits at _dl, and InitBottom places the buttons at _dl + h_LINE,
            // directly under it.
            line2.SetBounds(0, _dl, s.Width, h_LINE);
        }

        /// <summary>
        /// Lays rows of controls from top down, each row h high. A row shares the width equally,
        /// except that a single button beside other controls is w_BUTT_Z wide; a null leaves its
        /// cell empty.
        /// </summary>
        private void InitRows(int top, int width, int h, params Control[][] rows)
        {
            for (int r = 0; r < rows.Length; r++)
            {
                // Only Button instances are counted; a null cell is not a Button, so it never
                // triggers the narrow rule.
                int nb = 0;
                foreach (Control c in rows[r]) if (c is Button) nb++;
                // The narrow rule needs exactly one button and at least one other cell. A lone
                // button fills the whole row, and a row with two or more buttons splits evenly.
                bool narrow = nb == 1 && rows[r].Length > 1;
                int left = 0;
                // In a narrow row the button takes w_BUTT_Z first and the other cells share what
                // is left. For {label, button} at width 240, the label gets 240 - w_BUTT_Z.
                int rest = narrow ? width - w_BUTT_Z : width;
                // Null cells still count here, so they keep their share of the width as an empty
                // gap.
                int cells = narrow ? rows[r].Length - 1 : rows[r].Length;
                foreach (Control c in rows[r])
                {
                    // Integer division drops the remainder. At width 239 with four cells each cell
                    // is 59 wide, and the row ends 3 pixels short of the right edge.
                    int w = (narrow && c is Button) ? w_BUTT_Z : rest / cells;
                    // Rows are stacked with no gap: row r starts at top + r * h. Controls are
                    // placed in array order from the left.
                    if (c != null) c.SetBounds(left, top + r * h, w, h);
                    // left advances for null cells as well, which is what keeps the later cells in
                    // their columns.
                    left += w;
                }
            }
        }

        /// <summary>
        /// Bottom button row, and a column of menu buttons under the title line.
        /// </summary>
        private void InitBottom(Size s, params Control[] buttons)
        {
            // The params array arrives as one Control[], so it becomes the single row of InitRows.
            // All bottom buttons share one line h_BUTT high, and a single button, such as Exit,
            // takes the full width.
            InitRows(_dl + h_LINE, s.Width, h_BUTT, buttons);
        }

        /// <summary>
        /// Stacks menu buttons one per line, with a 10 pixel margin on each side and 6 pixels below
        /// the upper line and between buttons.
        /// </summary>
        private void InitMenu(Size s, params Button[] buttons)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                // The third button (i = 2) starts at _hl + h_LINE + 6 + 2 * (h_BUTT + 6).
                buttons[i].SetBounds(10, _hl + h_LINE + 6 + i * (h_BUTT + 6), s.Width - 20, h_BUTT);
            }
        }

        /// <summary>
        /// Main menu: four event menu buttons stacked under the title, and Exit alone in the bottom
        /// row.
        /// </summary>
        private void InitMain(Size s)
        {
            InitPanel(s, panMain, lbMain, ATmessages.MainMenuTitle, panL1, panL2);
            btTE.Text = ATmessages.ThrowingEventsMenuItem;
            btHJ.Text = ATmessages.HorizontalJumpsMenuItem;
            btPV.Text = ATmessages.AT00P;
            btOP.Text = ATmessages.AT500;
            btExit.Text = ATmessages.ExitMenuItem;
            // The menu order here is the top-down order on screen.
            InitMenu(s, btTE, btHJ, btPV, btOP);
            InitBottom(s, btExit);
        }

        private void InitThrow(Size s)
        {
            InitPanel(s, panThrow, lbThrow, ATmessages.ThrowingEventsTitle, panTL1, panTL2);
            btDI.Text = ATmessages.AT00D;
            btHA.Text = ATmessages.AT00H;
            btJA.Text = ATmessages.AT00J;
            btSP.Text = ATmessages.AT00S;
            btT_HO.Text = ATmessages.ATBHO;
            btT_UP.Text = ATmessages.ATBUP;
            InitMenu(s, btDI, btHA, btJA, btSP);
            // Two bottom buttons, each taking half the width.
            InitBottom(s, btT_HO, btT_UP);
        }

        private void InitJump(Size s)
        {
            InitPanel(s, panJump, lbJump, ATmessages.HorizontalJumpTitle, panJL1, panJL2);
            btLJ.Text = ATmessages.AT00L;
            btTJ.Text = ATmessages.AT00T;
            btJ_HO.Text = ATmessages.ATBHO;
            btJ_UP.Text = ATmessages.ATBUP;
            InitMenu(s, btLJ, btTJ);
            InitBottom(s, btJ_HO, btJ_UP);
        }

        private void InitT_Set(Size s)
        {
            InitPanel(s, panT_Set, lbT_Set, pNUL, panTSL1, panTSL2);
            btTSCP.Text = ATmessages.MeasCP;
            btTSLDCP.Text = ATmessages.LastCP1;
            btTSFL.Text = ATmessages.MeasFL;
            btTSLDFL.Text = ATmessages.LastFL1;
            btTSMC.Text = ATmessages.MeasEV;
            // The button is disabled before the handler below is attached, so this starting state
            // writes nothing into competition.
            btTSMC.Enabled = false;
            // Each change of Enabled is recorded under the event in a.disc at that moment.
            // SelectThrow sets a.disc before it sets Enabled from CompetitionOffered, so the value
            // is stored under the newly chosen event.
            btTSMC.EnabledChanged += delegate { competition[a.disc] = btTSMC.Enabled; };
            btTS_HO.Text = ATmessages.ATBHO;
            btTS_UP.Text = ATmessages.ATBUP;
            // Five full-width rows, each h_BUTT + 4 high. Unlike InitMenu, the buttons touch each
            // other with no margin and no gap.
            InitRows(_hl + h_LINE + 4, s.Width, h_BUTT + 4, new Control[] { btTSCP }, new Control[] { btTSLDCP },
                new Control[] { btTSFL }, new Control[] { btTSLDFL }, new Control[] { btTSMC });
            InitBottom(s, btTS_HO, btTS_UP);
        }

        private void InitH_Set(Size s)
        {
            InitPanel(s, panH_Set, lbH_Set, pNUL, panHSL1, panHSL2);
            btHSFL.Text = ATmessages.MeasFL;
            btHSLDFL.Text = ATmessages.LastFL1;
            btHSMC.Text = ATmessages.MeasEV;
            btHSMC.Enabled = false;
            // Records the button state per jump event, as btTSMC does for throws; SelectJump reads
            // it back through CompetitionOffered.
            btHSMC.EnabledChanged += delegate { competition[a.disc] = btHSMC.Enabled; };
            btHS_HO.Text = ATmessages.ATBHO;
            btHS_UP.Text = ATmessages.ATBUP;
            InitMenu(s, btHSFL, btHSLDFL, btHSMC);
            InitBottom(s, btHS_HO, btHS_UP);
        }

        private void InitP_Set(Size s)
        {
            InitPanel(s, panP_Set, lbP_Set, ATmessages.AT00P, panPSL1, panPSL2);
            btPSGP.Text = ATmessages.MeasGP;
            btPSLDGP.Text = ATmessages.LastGP1;
            btPSBP.Text = ATmessages.MeasBP;
            btPSMC.Text = ATmessages.MeasEV;
            // No EnabledChanged handler is attached here; PanSet_PV alone switches this button.
            btPSMC.Enabled = false;
            btPS_HO.Text = ATmessages.ATBHO;
            btPS_UP.Text = ATmessages.ATBUP;
            InitMenu(s, btPSGP, btPSLDGP, btPSBP, btPSMC);
            InitBottom(s, btPS_HO, btPS_UP);
        }

        /// <summary>
        /// Options: three pages under a tab row, all at the same place, page 1 in front.
        /// </summary>
        private void InitOptions(Size s)
        {
            // The title joins the options caption and the caption of page 1.
            InitPanel(s, panOptions, lbOptions, ATmessages.AT500 + pMPM + ATmessages.AT501, panOL1, panOL2);
            btO_P1.Text = ATmessages.AT501;
            btO_P2.Text = ATmessages.AT502;
            btO_P3.Text = ATmessages.AT503;
            // The tab row has three equal buttons of width / 3, each h_NAME high, directly under
            // the upper line.
            InitRows(_hl + h_LINE, s.Width, h_NAME, new Control[] { btO_P1, btO_P2, btO_P3 });
            int top = _hl + h_LINE + h_NAME;
            foreach (Panel p in new Panel[] { panO_P1, panO_P2, panO_P3 })
            {
                // All three pages get the same bounds, from under the tab row down to the lower
                // line, so only their z-order decides which one shows.
                p.SetBounds(0, top, s.Width, _dl - top);
            }
            // The page height is split into seven rows; a page height of 210 gives h = 30.
            int h = (_dl - top) / 7;

            lbP1H1.Text = ATmessages.EventsTitle;
            lbP1H2.Text = ATmessages.CirclesMenuItem;
            lbP1H3.Text = ATmessages.PlacesMenuItem;
            lbP1H4.Text = ATmessages.LogTitle;
            lbP1D.Text = ATmessages.AT00D;
            lbP1H.Text = ATmessages.AT00H;
            lbP1J.Text = ATmessages.AT00J;
            lbP1SP.Text = ATmessages.AT00S;
            lbP1HJ.Text = ATmessages.HorizJumpLabel;
            lbP1PV.Text = ATmessages.AT00P;
            foreach (NumericUpDown n in new NumericUpDown[] { nudP1DR, nudP1HR, nudP1JR, nudP1SPR, nudP1HJR, nudP1PVR })
            {
                // The spinners allow only 0 to 4.
                n.Minimum = 0;
                n.Maximum = 4;
            }
            // Top 0 is the top of the control's parent. Row 1 has four labels of width / 4. The
            // two jump rows leave column two empty with null, so their spinners stay aligned with
            // the rows above.
            InitRows(0, s.Width, h,
                new Control[] { lbP1H1, lbP1H2, lbP1H3, lbP1H4 },
                new Control[] { lbP1D, txP1D, nudP1DR, txP1DL },
                new Control[] { lbP1H, txP1H, nudP1HR, txP1HL },
                new Control[] { lbP1J, txP1J, nudP1JR, txP1JL },
                new Control[] { lbP1SP, txP1SP, nudP1SPR, txP1SPL },
                new Control[] { lbP1HJ, null, nudP1HJR, txP1HJL },
                new Control[] { lbP1PV, null, nudP1PVR, txP1PVL });

            lbP2WL.Text = ATmessages.WriteLogFilesOption;
            lbP2OL.Text = ATmessages.SingleLogFileOption;
            lbP2WR.Text = ATmessages.SendRs232Option;
            lbP2WE.Text = ATmessages.SendOnEnterOption;
            lbP2DF.Text = ATmessages.DataFormatOption;
            lbP2HF.Text = ATmessages.TokenFieldChange;
            lbP2HF2.Text = ATmessages.TokenAthleteId;
            lbP2STR.Text = pST;
            lbP2DI.Text = ATmessages.TokenDistance;
            lbP2STR1.Text = pST;
            lbP2HF3.Text = ATmessages.TokenAttempt;
            lbP2HF4.Text = ATmessages.TokenLineChange;
            lbP2HF5.Text = ATmessages.TokenNewLine;
            // These three labels are emptied, shrunk to nothing and left out of every InitRows
            // call, so they take no room on page 2.
            foreach (Label l in new Label[] { lbP2HF6, lbP2HF7, lbP2HF8 })
            {
                l.Text = pNUL;
                l.Size = new Size(0, 0);
            }
            foreach (NumericUpDown n in new NumericUpDown[] { nudP2FCH, nudP2LCH })
            {
                // The range of these two spinners runs from -1 up to 255.
                n.Minimum = -1;
                n.Maximum = 255;
            }
            // Rows 1 to 4 pair a label with one button, so the narrow rule gives the button
            // w_BUTT_Z and the label the rest. Row 6 has one button among six cells: btP2AID gets
            // w_BUTT_Z and the other five share (width - w_BUTT_Z) / 5. Row 7 has two buttons, so
            // its seven cells split evenly at width / 7.
            InitRows(0, s.Width, h,
                new Control[] { lbP2WL, btP2WL },
                new Control[] { lbP2OL, btP2OL },
                new Control[] { lbP2WR, btP2WR },
                new Control[] { lbP2WE, btP2WE },
                new Control[] { lbP2DF },
                new Control[] { lbP2HF, nudP2FCH, lbP2HF2, btP2AID, lbP2STR, lbP2DI },
                new Control[] { lbP2STR1, lbP2HF3, btP2ATMP, lbP2HF4, nudP2LCH, lbP2HF5, btP2CRLF });

            lbO_P3_DE.Text = ATmessages.ATBDE;
            lbO_P3_US.Text = ATmessages.UserHeader;
            lbO_P3_R.Text = ATmessages.ColorRed;
            lbO_P3_G.Text = ATmessages.ColorGreen;
            lbO_P3_B.Text = ATmessages.ColorBlue;
            foreach (Button b in new Button[] { btO_P3_D1, btO_P3_D2, btO_P3_D3, btO_P3_D4, btO_P3_D5,
                btO_P3_U1, btO_P3_U2, btO_P3_U3, btO_P3_U4, btO_P3_U5 })
            {
                // The swatch buttons show no text.
                b.Text = pNUL;
            }
            foreach (TrackBar t in new TrackBar[] { tkbO_P3_R, tkbO_P3_G, tkbO_P3_B })
            {
                // With AutoSize off, a TrackBar takes the height given in SetBounds instead of its
                // own fixed height.
                t.AutoSize = false;
                t.Minimum = 0;
                t.Maximum = 255;
                t.TickStyle = TickStyle.None;
            }
            // Page 3 has five rows, so h is recomputed; a page height of 210 gives 42.
            h = (_dl - top) / 5;
            // The colour rows have four cells of width / 4, with columns two and three left empty
            // for the sliders placed below.
            InitRows(0, s.Width, h,
                new Control[] { lbO_P3_DE, btO_P3_D1, btO_P3_D2, btO_P3_D3, btO_P3_D4, btO_P3_D5 },
                new Control[] { lbO_P3_US, btO_P3_U1, btO_P3_U2, btO_P3_U3, btO_P3_U4, btO_P3_U5 },
                new Control[] { lbO_P3_R, null, null, lbO_P3_RV },
                new Control[] { lbO_P3_G, null, null, lbO_P3_GV },
                new Control[] { lbO_P3_B, null, null, lbO_P3_BV });
            // Each slider spans the two middle columns of its row (rows 3 to 5).
            tkbO_P3_R.SetBounds(s.Width / 4, 2 * h, s.Width / 2, h);
            // The width/4 offset and width/2 width cover exactly the two empty middle cells of
            // rows 3 to 5.
            tkbO_P3_G.SetBounds(s.Width / 4, 3 * h, s.Width / 2, h);
            tkbO_P3_B.SetBounds(s.Width / 4, 4 * h, s.Width / 2, h);

            btO_HO.Text = ATmessages.ATBHO;
            btO_ST.Text = ATmessages.ATBST;
            btO_DF.Text = ATmessages.ATBDE;
            btO_UP.Text = ATmessages.ATBUP;
            // Four bottom buttons of width / 4 each.
            InitBottom(s, btO_HO, btO_ST, btO_DF, btO_UP);
            // Page 1 is the one shown first; btOP_Click also runs btO_P1_Click before it shows the
            // panel.
            panO_P1.BringToFront();
        }

        /// <summary>
        /// Content rows of a measuring panel: they share the height between the two lines.
        /// </summary>
        private void InitContent(Size s, params Control[][] rows)
        {
            // The content starts 2 pixels under the upper line. The row height is the smaller of
            // h_BUTT and (_hap - 4) / rows.Length: with _hap 200 and seven rows it is 196 / 7 =
            // 28, unless h_BUTT is smaller. Callers must pass at least one row, since the division
            // has no guard.
            InitRows(_hl + h_LINE + 2, s.Width, Math.Min(h_BUTT, (_hap - 4) / rows.Length), rows);
        }

        private void InitTC_Meas(Size s)
        {
            InitPanel(s, panTC_Meas, lbTC_Meas, ATmessages.MeasCP, panTCL1, panTCL2);
            lbTC_O.Text = ATmessages.OrientationAngleLabel;
            btTC_O.Text = ATmessages.ATBOR;
            lbTC_M.Text = ATmessages.CentrePointMeasurementLabel;
            btTC_M.Text = ATmessages.ATBME;
            lbTC_C.Text = ATmessages.FoulLineControlLabel;
            btTC_C.Text = ATmessages.ControlButton;
            lbTC_O_HZ.Text = lbTC_M_ME.Text = lbTC_C_ME.Text = lbTC_C_ED.Text = pNUL;
            // Seven rows. The {button, label} rows have exactly one button, so the button is
            // w_BUTT_Z wide and the reading label fills the rest of the row.
            InitContent(s, new Control[] { lbTC_O }, new Control[] { btTC_O, lbTC_O_HZ },
                new Control[] { lbTC_M }, new Control[] { btTC_M, lbTC_M_ME },
                new Control[] { lbTC_C }, new Control[] { btTC_C, lbTC_C_ME }, new Control[] { lbTC_C_ED });
            btTC_HO.Text = ATmessages.ATBHO;
            btTC_ST.Text = ATmessages.ATBST;
            btTC_DO.Text = ATmessages.ATBDO;
            btTC_UP.Text = ATmessages.ATBUP;
            // Store, Control and Done start disabled; btTSCP_Click sets the same state when a new
            // centre definition starts.
            btTC_ST.Enabled = btTC_C.Enabled = btTC_DO.Enabled = false;
            InitBottom(s, btTC_HO, btTC_ST, btTC_DO, btTC_UP);
        }

        private void InitTC_Last(Size s)
        {
            InitPanel(s, panTC_Last, lbTC_Last, ATmessages.LastCP1, panTCLL1, panTCLL2);
            lbTCL_O.Text = ATmessages.OrientationAngleLabel;
            lbTCL_M.Text = ATmessages.CentrePointMeasurementLabel;
            lbTCL_O_M.Text = lbTCL_M_M.Text = pNUL;
            // Four rows with no buttons: each caption is followed by its value label at full
            // width.
            InitContent(s, new Control[] { lbTCL_O }, new Control[] { lbTCL_O_M }, new Control[] { lbTCL_M }, new Control[] { lbTCL_M_M });
            btTCL_HO.Text = ATmessages.ATBHO;
            btTCL_DO.Text = ATmessages.ATBDO;
            btTCL_UP.Text = ATmessages.ATBUP;
            InitBottom(s, btTCL_HO, btTCL_DO, btTCL_UP);
        }

        private void InitTF_Meas(Size s)
        {
            InitPanel(s, panTF_Meas, lbTF_Meas, ATmessages.MeasFL, panTFL1, panTFL2);
            lbTF_O.Text = ATmessages.OrientationAngleLabel;
            btTF_O.Text = ATmessages.ATBOR;
            lbTF_M.Text = ATmessages.FoulLinePointsLabel;
            btTF_M1.Text = ATmessages.PointOneButton;
            btTF_M2.Text = ATmessages.PointTwoButton;
            btTF_M3.Text = ATmessages.PointThreeButton;
            // The orientation reading and the radius start empty. The point labels start with
            // their placeholder captions, which Del_FL puts back.
            lbTF_O_M.Text = lbTF_R.Text = pNUL;
            lbTF_M1_M.Text = ATmessages.AT568;
            lbTF_M2_M.Text = ATmessages.AT569;
            lbTF_M3_M.Text = ATmessages.AT570;
            InitContent(s, new Control[] { lbTF_O }, new Control[] { btTF_O, lbTF_O_M }, new Control[] { lbTF_M },
                new Control[] { btTF_M1, lbTF_M1_M }, new Control[] { btTF_M2, lbTF_M2_M },
                new Control[] { btTF_M3, lbTF_M3_M }, new Control[] { lbTF_R });
            btTF_HO.Text = ATmessages.ATBHO;
            btTF_ST.Text = ATmessages.ATBST;
            btTF_DO.Text = ATmessages.ATBDO;
            btTF_UP.Text = ATmessages.ATBUP;
            // Store and Done start disabled until the circle has been measured.
            btTF_ST.Enabled = btTF_DO.Enabled = false;
            InitBottom(s, btTF_HO, btTF_ST, btTF_DO, btTF_UP);
        }

        private void InitTF_Last(Size s)
        {
            InitPanel(s, panTF_Last, lbTF_Last, ATmessages.LastFL1, panTFLL1, panTFLL2);
            lbTFL_O.Text = ATmessages.OrientationAngleLabel;
            lbTFL_M.Text = ATmessages.FoulLinePointsLabel;
            lbTFL_O_M.Text = lbTFL_M1_M.Text = lbTFL_M2_M.Text = lbTFL_M3_M.Text = pNUL;
            InitContent(s, new Control[] { lbTFL_O }, new Control[] { lbTFL_O_M }, new Control[] { lbTFL_M },
                new Control[] { lbTFL_M1_M }, new Control[] { lbTFL_M2_M }, new Control[] { lbTFL_M3_M });
            btTFL_HO.Text = ATmessages.ATBHO;
            btTFL_DO.Text = ATmessages.ATBDO;
            btTFL_UP.Text = ATmessages.ATBUP;
            InitBottom(s, btTFL_HO, btTFL_DO, btTFL_UP);
        }

        private void InitHF_Meas(Size s)
        {
            InitPanel(s, panHF_Meas, lbHF_Meas, ATmessages.MeasFL, panHFL1, panHFL2);
            lbHF_O.Text = ATmessages.OrientationAngleLabel;
            btHF_O.Text = ATmessages.ATBOR;
            lbHF_M.Text = ATmessages.FoulLinePointsLabel;
            btHF_M1.Text = ATmessages.PointOneButton;
            btHF_M2.Text = ATmessages.PointTwoButton;
            lbHF_C.Text = ATmessages.FoulLineControlLabel;
            btHF_C.Text = ATmessages.ControlButton;
            lbHF_O_M.Text = lbHF_C_M.Text = pNUL;
            lbHF_M1_M.Text = ATmessages.AT568;
            lbHF_M2_M.Text = ATmessages.AT569;
            InitContent(s, new Control[] { lbHF_O }, new Control[] { btHF_O, lbHF_O_M }, new Control[] { lbHF_M },
                new Control[] { btHF_M1, lbHF_M1_M }, new Control[] { btHF_M2, lbHF_M2_M },
                new Control[] { lbHF_C }, new Control[] { btHF_C, lbHF_C_M });
            btHF_HO.Text = ATmessages.ATBHO;
            btHF_ST.Text = ATmessages.ATBST;
            btHF_DO.Text = ATmessages.ATBDO;
            btHF_UP.Text = ATmessages.ATBUP;
            // As on the centre point panel, Store, Control and Done start disabled.
            btHF_ST.Enabled = btHF_C.Enabled = btHF_DO.Enabled = false;
            InitBottom(s, btHF_HO, btHF_ST, btHF_DO, btHF_UP);
        }

        private void InitHF_Last(Size s)
        {
            InitPanel(s, panHF_Last, lbHF_Last, ATmessages.LastFL1, panHFLL1, panHFLL2);
            lbHFL_O.Text = ATmessages.OrientationAngleLabel;
            lbHFL_M.Text = ATmessages.FoulLinePointsLabel;
            lbHFL_O_M.Text = lbHFL_M1_M.Text = lbHFL_M2_M.Text = pNUL;
            InitContent(s, new Control[] { lbHFL_O }, new Control[] { lbHFL_O_M }, new Control[] { lbHFL_M },
                new Control[] { lbHFL_M1_M }, new Control[] { lbHFL_M2_M });
            btHFL_HO.Text = ATmessages.ATBHO;
            btHFL_DO.Text = ATmessages.ATBDO;
            btHFL_UP.Text = ATmessages.ATBUP;
            InitBottom(s, btHFL_HO, btHFL_DO, btHFL_UP);
        }

        private void InitGP_Prism(Size s)
        {
            InitPanel(s, panP_Prism, lbP_PR, ATmessages.PrismGP, panPPRL1, panPPRL2);
            lbP_PRHE.Text = ATmessages.PrismHeightLabel;
            lbP_PRHE1.Text = ATmessages.AT577;
            txP_PRHE.Text = pNUL;
            // The null row places nothing but halves the row height. Without a button in the row,
            // the label, text box and unit label each take a third of the width.
            InitContent(s, new Control[] { lbP_PRHE, txP_PRHE, lbP_PRHE1 }, new Control[] { null });
            btP_PROK.Text = ATmessages.OkButton;
            btP_PRESC.Text = ATmessages.EscButton;
            InitBottom(s, btP_PROK, btP_PRESC);
        }

        private void InitGP_Meas(Size s)
        {
            InitPanel(s, panP_GP, lbP_GP, ATmessages.MeasGP, panPGPL1, panPGPL2);
            lbPGP_OR.Text = ATmessages.OrientationAngleLabel;
            btPGP_ORM.Text = ATmessages.ATBOR;
            lbPGP_P.Text = ATmessages.GroundPlanePointsLabel;
            btPGP_P1.Text = ATmessages.PointOneButton;
            btPGP_P2.Text = ATmessages.PointTwoButton;
            btPGP_P3.Text = ATmessages.PointThreeButton;
            // The orientation reading and both result lines start empty; Del_GP later clears the
            // same three labels again.
            lbPGP_ORM.Text = lbPGP_RE.Text = lbPGP_RE1.Text = pNUL;
            lbPGP_P1.Text = ATmessages.AT568;
            lbPGP_P2.Text = ATmessages.AT569;
            lbPGP_P3.Text = ATmessages.AT570;
            InitContent(s, new Control[] { lbPGP_OR }, new Control[] { btPGP_ORM, lbPGP_ORM }, new Control[] { lbPGP_P },
                new Control[] { btPGP_P1, lbPGP_P1 }, new Control[] { btPGP_P2, lbPGP_P2 }, new Control[] { btPGP_P3, lbPGP_P3 },
                new Control[] { lbPGP_RE }, new Control[] { lbPGP_RE1 });
            btPGP_HO.Text = ATmessages.ATBHO;
            btPGP_ST.Text = ATmessages.ATBST;
            btPGP_DO.Text = ATmessages.ATBDO;
            btPGP_UP.Text = ATmessages.ATBUP;
            InitBottom(s, btPGP_HO, btPGP_ST, btPGP_DO, btPGP_UP);
        }

        private void InitGP_Last(Size s)
        {
            InitPanel(s, panP_Last, lbP_LA, ATmessages.LastGP1, panPLAL1, panPLAL2);
            lbPLA_OR.Text = ATmessages.OrientationAngleLabel;
            lbPLA_P.Text = ATmessages.GroundPlanePointsLabel;
            lbPLA_ORM.Text = lbPLA_P1.Text = lbPLA_P2.Text = lbPLA_P3.Text = pNUL;
            InitContent(s, new Control[] { lbPLA_OR }, new Control[] { lbPLA_ORM }, new Control[] { lbPLA_P },
                new Control[] { lbPLA_P1 }, new Control[] { lbPLA_P2 }, new Control[] { lbPLA_P3 });
            btPLA_HO.Text = ATmessages.ATBHO;
            btPLA_DO.Text = ATmessages.ATBDO;
            btPLA_UP.Text = ATmessages.ATBUP;
            InitBottom(s, btPLA_HO, btPLA_DO, btPLA_UP);
        }

        private void InitGP_Base(Size s)
        {
            InitPanel(s, panP_Base, lbP_BP, ATmessages.MeasBP, panPBPL1, panPBPL2);
            lbPBP_1.Text = ATmessages.BasePointOneLabel;
            btPBP_1.Text = ATmessages.ATBME;
            lbPBP_1M.Text = ATmessages.AT568;
            lbPBP_2.Text = ATmessages.BasePointTwoLabel;
            btPBP_2.Text = ATmessages.ATBME;
            lbPBP_2M.Text = ATmessages.AT569;
            lbPBP_OF.Text = ATmessages.BaseLineOffsetLabel;
            lbPBP_OF1.Text = ATmessages.OffsetLabel;
            lbPBP_OF2.Text = ATmessages.AT577;
            txPBP_OF.Text = pNUL;
            // The last row has no button, so the offset caption, text box and unit label share the
            // width in thirds.
            InitContent(s, new Control[] { lbPBP_1 }, new Control[] { btPBP_1, lbPBP_1M }, new Control[] { lbPBP_2 },
                new Control[] { btPBP_2, lbPBP_2M }, new Control[] { lbPBP_OF }, new Control[] { lbPBP_OF1, txPBP_OF, lbPBP_OF2 });
            btPBP_HO.Text = ATmessages.ATBHO;
            btPBP_ST.Text = ATmessages.ATBST;
            btPBP_DO.Text = ATmessages.ATBDO;
            btPBP_UP.Text = ATmessages.ATBUP;
            InitBottom(s, btPBP_HO, btPBP_ST, btPBP_DO, btPBP_UP);
        }

        /// <summary>
        /// Competition: tab row, five pages (and the orientation page) at panTE_P1's place, which
        /// ends right above panTEL2 as Work_STOP_START1 expects, and the bottom row whose buttons
        /// the page handlers show and hide.
        /// </summary>
        private void InitTE_Meas(Size s)
        {
            // Five tabs and six page panels share the area under the title. The pages can be
            // switched by the tabs and by btTE_OR, and the bottom buttons are laid over one
            // another.
            InitPanel(s, panTE_Meas, lbTE_Meas, ATmessages.MeasEV, panTEL1, panTEL2);
            btTE_P1.Text = ATmessages.MeasShortLabel;
            btTE_P2.Text = ATmessages.PointsLabel;
            btTE_P3.Text = ATmessages.SectorLabel;
            btTE_P4.Text = ATmessages.AT404;
            btTE_P5.Text = ATmessages.LastLabel;
            // Five tabs of width / 5, each h_NAME + 2 high.
            InitRows(_hl + h_LINE, s.Width, h_NAME + 2, new Control[] { btTE_P1, btTE_P2, btTE_P3, btTE_P4, btTE_P5 });
            int top = _hl + h_LINE + h_NAME + 2;
            // h is a seventh of the page height. Pages 2 and 3 use it, while pages 1 and 5 use
            // fixed rows h_NAME high.
            int h = (_dl - top) / 7;
            // panTE_P4_OR shares the place of the other pages; btTE_OR_Click brings it in front of
            // page 4 and back.
            foreach (Panel p in new Panel[] { panTE_P1, panTE_P2, panTE_P3, panTE_P4, panTE_P4_OR, panTE_P5 })
            {
                p.SetBounds(0, top, s.Width, _dl - top);
            }

            // Adding these labels to panTE_P1 makes the page panel their parent, so their bounds
            // below are relative to the page.
            panTE_P1.Controls.AddRange(new Control[] { lbTE_ATID, lbTE_ATTE, lbTE_ATVA, lbTE_MEC });
            lbTE_ATID.Text = ATmessages.AthleteIdLabel;
            lbTE_ATTE.Text = ATmessages.AttemptLabel;
            // The attempt starts at 1; SelectThrow and SelectJump replace it with the chosen
            // event's attempt.
            lbTE_ATVA.Text = "1";
            lbTE_ATVA.TextAlign = ContentAlignment.MiddleCenter;
            lbTE_MEC.Text = ATmessages.EventMeasurementLabel;
            btATDO.Text = pPO;
            btATUP.Text = "+";
            lbTE_ME.Text = lbTE_EDM.Text = pNUL;
            txTE_ATID.Text = txCOP_TA1.Text = txCOP_TA2.Text = txCOP_TA3.Text = txSEC_DA.Text = txVI_MEAS.Text = pNUL;
            lbTE_ED.Text = ATmessages.EventD;
            // Row 1 has no button, so the label and ID box take half the width each. Row 2 has two
            // buttons, so its four cells get width / 4 each.
            InitRows(0, s.Width, h_NAME, new Control[] { lbTE_ATID, txTE_ATID }, new Control[] { lbTE_ATTE, btATDO, lbTE_ATVA, btATUP },
                new Control[] { lbTE_MEC }, new Control[] { lbTE_ME }, new Control[] { lbTE_ED });
            // The distance is shown in a large font under the other rows.
            lbTE_EDM.SetBounds(0, 5 * h_NAME, s.Width, _dl - top - 5 * h_NAME);

            panTE_P2.Controls.AddRange(new Control[] { lbCOP_2, lbCOP_3, lbCOP_BE2, lbCOP_AF2, lbCOP_BE3, lbCOP_AF3 });
            lbCOP_NUM.Text = ATmessages.PointsHeader;
            lbCOP_BE.Text = ATmessages.BeforeLabel;
            lbCOP_TA.Text = ATmessages.TapeLabel;
            lbCOP_AF.Text = ATmessages.AfterLabel;
            lbCOP_1.Text = ATmessages.FirstLabel;
            lbCOP_2.Text = ATmessages.SecondLabel;
            lbCOP_3.Text = ATmessages.ThirdLabel;
            foreach (Button b in new Button[] { btCOP_BE1, btCOP_AF1, btCOP_BE2, btCOP_AF2, btCOP_BE3, btCOP_AF3 })
            {
                b.Text = ATmessages.MeasHeader;
            }
            foreach (Label l in new Label[] { lbCOP_BE1, lbCOP_AF1, lbCOP_BE2, lbCOP_AF2, lbCOP_BE3, lbCOP_AF3 })
            {
                l.Text = pNUL;
            }
            // Seven rows of h fill the page. The rows made of null cells put each reading label
            // under its own measure button, in columns two and four.
            InitRows(0, s.Width, h, new Control[] { lbCOP_NUM, lbCOP_BE, lbCOP_TA, lbCOP_AF },
                new Control[] { lbCOP_1, btCOP_BE1, txCOP_TA1, btCOP_AF1 }, new Control[] { null, lbCOP_BE1, null, lbCOP_AF1 },
                new Control[] { lbCOP_2, btCOP_BE2, txCOP_TA2, btCOP_AF2 }, new Control[] { null, lbCOP_BE2, null, lbCOP_AF2 },
                new Control[] { lbCOP_3, btCOP_BE3, txCOP_TA3, btCOP_AF3 }, new Control[] { null, lbCOP_BE3, null, lbCOP_AF3 });

            lbSEC_BL_C.Text = pNUL;
            lbSEC_LE_C.Text = ATmessages.LeftPartLabel;
            lbSEC_DA_C.Text = ATmessages.DistanceAtLabel;
            lbSEC_RI_C.Text = ATmessages.RightPartLabel;
            lbSEC_LI_C.Text = ATmessages.LineLabel;
            lbSEC_PO_C.Text = ATmessages.PointLabel;
            btSEC_LE_L.Text = btSEC_RI_L.Text = btSEC_LE_P.Text = btSEC_RI_P.Text = ATmessages.ATBME;
            btSEC_CA.Text = ATmessages.CalculateButton;
            lbSEC_LE_L.Text = lbSEC_RI_L.Text = lbSEC_LE_P.Text = lbSEC_RI_P.Text = lbSEC_RES.Text = pNUL;
            // Row 4 has three buttons, so it splits evenly into quarters, with Calculate in the
            // middle column above the distance box column.
            InitRows(0, s.Width, h, new Control[] { lbSEC_BL_C, lbSEC_LE_C, lbSEC_DA_C, lbSEC_RI_C },
                new Control[] { lbSEC_LI_C, btSEC_LE_L, txSEC_DA, btSEC_RI_L }, new Control[] { null, lbSEC_LE_L, null, lbSEC_RI_L },
                new Control[] { lbSEC_PO_C, btSEC_LE_P, btSEC_CA, btSEC_RI_P }, new Control[] { null, lbSEC_LE_P, null, lbSEC_RI_P });
            // The result, in a large font, takes the rest of the page.
            lbSEC_RES.SetBounds(0, 5 * h, s.Width, _dl - top - 5 * h);

            // The view box takes the whole page area and has no rows of its own.
            txVI_MEAS.SetBounds(0, 0, s.Width, _dl - top);

            lbTE_P4_ORC.Text = ATmessages.OrientationAngleLabel;
            lbTE_P4_CORC.Text = ATmessages.ControlOrientationLabel;
            lbTE_P4_ORM.Text = lbTE_P4_CORM.Text = pNUL;
            // The orientation page gets the full page height for its two large angle readings.
            InitOrientation(s, _dl - top, lbTE_P4_ORC, lbTE_P4_ORM, lbTE_P4_CORC, lbTE_P4_CORM);

            panTE_P5.Controls.AddRange(new Control[] { lbLE_ATID, lbLE_MEC });
            lbLE_ATID.Text = ATmessages.AthleteIdLabel;
            lbLE_MEC.Text = ATmessages.EventMeasurementLabel;
            lbLE_ED.Text = ATmessages.EventDistanceLabel;
            lbLE_ATID1.Text = lbLE_ME.Text = lbLE_EDM.Text = pNUL;
            InitRows(0, s.Width, h_NAME, new Control[] { lbLE_ATID, lbLE_ATID1 }, new Control[] { lbLE_MEC }, new Control[] { lbLE_ME },
                new Control[] { lbLE_ED });
            // The distance label starts under the four rows of h_NAME and takes the rest of the
            // page, as lbTE_EDM does on page 1.
            lbLE_EDM.SetBounds(0, 4 * h_NAME, s.Width, _dl - top - 4 * h_NAME);

            btTE_HO.Text = ATmessages.ATBHO;
            btTE_ME.Text = ATmessages.ATBME;
            btTE_ST.Text = ATmessages.ATBST;
            btTE_FO.Text = ATmessages.ATBFO;
            btTE_UP.Text = ATmessages.ATBUP;
            btTE_OR.Text = ATmessages.ATBOR;
            btTE_CL.Text = ATmessages.ATBCL;
            btTE_NE.Text = ATmessages.ATBNE;
            btTE_SW.Text = ATmessages.ATBLF;
            // Shared places in the bottom row; each page shows only some of these buttons.
            InitBottom(s, btTE_HO, btTE_ME, btTE_ST, btTE_FO, btTE_UP);
            // These buttons copy the bounds of the bottom row, so two buttons share each place and
            // only the visible one is seen. btTE_OR_Click switches btTE_NE and btTE_SW on and off.
            btTE_OR.Bounds = btTE_ME.Bounds;
            btTE_NE.Bounds = btTE_ST.Bounds;
            btTE_SW.Bounds = btTE_FO.Bounds;
            // btTE_SW and btTE_CL both take the Foul place, so at most one of them should be shown
            // at a time.
            btTE_CL.Bounds = btTE_FO.Bounds;
            btTE_OR.Visible = btTE_CL.Visible = btTE_SW.Visible = btTE_NE.Visible = false;
            // Store stays disabled until a foul or a measurement enables it; btTE_FO_Click does so
            // directly.
            btTE_ST.Enabled = false;
            // The page number must match the page brought to front below, because btTE_ST_Click
            // and btTE_CL_Click choose their branch from TE_CO_Page.
            TE_CO_Page = 1;
            panTE_P1.BringToFront();
        }

        private void InitPV_Meas(Size s)
        {
            InitPanel(s, panPV_Meas, lbPV_Meas, ATmessages.MeasEV, panPVL1, panPVL2);
            btPV_P1.Text = ATmessages.MeasShortLabel;
            btPV_P2.Text = ATmessages.AT404;
            // Two tabs, each half the width and h_NAME + 2 high, as on the throws panel.
            InitRows(_hl + h_LINE, s.Width, h_NAME + 2, new Control[] { btPV_P1, btPV_P2 });
            int top = _hl + h_LINE + h_NAME + 2;
            foreach (Panel p in new Panel[] { panPV_P1, panPV_P2, panPV_P2_OR })
            {
                p.SetBounds(0, top, s.Width, _dl - top);
            }
            lbPV_ATID.Text = ATmessages.AthleteIdLabel;
            lbPV_OFFSET.Text = ATmessages.PoleOffsetLabel;
            lbPV_CENTRE.Text = ATmessages.PoleCentreLabel;
            lbPV_RESULT.Text = ATmessages.PoleHeightLabel;
            lbPV_CENTRER.Text = lbPV_HEIGHT.Text = pNUL;
            txPV_ATID.Text = txPV_OFFSET.Text = txPV_VIEW.Text = pNUL;
            // The rows are h_NAME + 4 high. The result caption row has one cell, and the height
            // value fills the space under the fourth row.
            InitRows(0, s.Width, h_NAME + 4, new Control[] { lbPV_ATID, txPV_ATID }, new Control[] { lbPV_OFFSET, txPV_OFFSET },
                new Control[] { lbPV_CENTRE, lbPV_CENTRER }, new Control[] { lbPV_RESULT });
            lbPV_HEIGHT.SetBounds(0, 4 * (h_NAME + 4), s.Width, _dl - top - 4 * (h_NAME + 4));
            txPV_VIEW.SetBounds(0, 0, s.Width, _dl - top);
            lbPV_P2_ORC.Text = ATmessages.OrientationAngleLabel;
            lbPV_P2_CORC.Text = ATmessages.ControlOrientationLabel;
            lbPV_P2_ORM.Text = lbPV_P2_CORM.Text = pNUL;
            InitOrientation(s, _dl - top, lbPV_P2_ORC, lbPV_P2_ORM, lbPV_P2_CORC, lbPV_P2_CORM);
            btPV_HO.Text = ATmessages.ATBHO;
            btPV_ST.Text = ATmessages.ATBST;
            btPV_NE.Text = ATmessages.ATBNE;
            btPV_UP.Text = ATmessages.ATBUP;
            btPV_OR.Text = ATmessages.ATBOR;
            InitBottom(s, btPV_HO, btPV_ST, btPV_NE, btPV_UP);
            // btPV_OR sits on the Store place and starts hidden, like btPV_NE.
            btPV_OR.Bounds = btPV_ST.Bounds;
            btPV_OR.Visible = btPV_NE.Visible = false;
            panPV_P1.BringToFront();
        }

        /// <summary>
        /// Orientation control page: caption, stored angle, caption, live angle; the angles are
        /// shown in a large font.
        /// </summary>
        private void InitOrientation(Size s, int height, Label ori, Label oriValue, Label control, Label controlValue)
        {
            // The two captions take h_NAME each and the two values split the rest; any odd pixel
            // is dropped. With height 200 and h_NAME 20, big is 80 and the labels start at 0, 20,
            // 100 and 120, ending at 200.
            int big = (height - 2 * h_NAME) / 2;
            ori.SetBounds(0, 0, s.Width, h_NAME);
            oriValue.SetBounds(0, h_NAME, s.Width, big);
            control.SetBounds(0, h_NAME + big, s.Width, h_NAME);
            controlValue.SetBounds(0, 2 * h_NAME + big, s.Width, big);
        }

        private void InitInfo(Size s)
        {
            InitPanel(s, panInfo, lbInfo, ATmessages.AT520, panIL1, panIL2);
            lbIN_1.Text = lbIN_2.Text = pNUL;
            InitContent(s, new Control[] { lbIN_1 }, new Control[] { lbIN_2 });
            btI_YE.Text = ATmessages.AT104;
            btI_NO.Text = ATmessages.AT105;
            InitBottom(s, btI_YE, btI_NO);
            // The information panel starts behind all others; panSet_Info brings it to the front
            // when a message or question is shown.
            panInfo.SendToBack();
        }

        private void InitEnd(Size s)
        {
            InitPanel(s, panEnd, lbEnd, ATmessages.ExitMenuItem, panEL1, panEL2);
            lbEND_1.Text = ATmessages.TerminateConfirmText;
            lbEND_2.Text = ATmessages.ReallyQuestion;
            // Two single-label rows: the confirmation text and the question, over the Yes and No
            // buttons.
            InitContent(s, new Control[] { lbEND_1 }, new Control[] { lbEND_2 });
            btE_YES.Text = ATmessages.AT104;
            btE_NO.Text = ATmessages.AT105;
            InitBottom(s, btE_YES, btE_NO);
        }
        #endregion
    }
}
