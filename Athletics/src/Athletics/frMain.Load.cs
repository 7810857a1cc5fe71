/*
 * Startup and shared helpers of the main form. The Load handler resets the discipline records and
 * the empty measurement templates, loads the language file, and sizes the window so its client
 * area comes out 320 by 240. It then builds the colour palette and every panel from one shared
 * size, and shows the main menu last. Data handed to _sokkia_DataOUT is marshalled onto the UI
 * thread. One stop button, btStopMeas, is laid over whichever button started a measurement, then
 * hidden again, and Work_STOP_MEAS resets the labels of the step named by a short code.
 * InitAthlColor builds the default and user palettes that SetAthlColor applies to the controls.
 */
namespace Athletics
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SQLite;

    #region "FORMULÁŘ frMain"
    public partial class frMain : System.Windows.Forms.Form
    {
        #region "frMain: Load"
        /// <summary>
        /// Runs once when the form loads. The order matters: the palette must exist before
        /// btStopMeas is coloured, and every panel must be built before the main menu is brought to
        /// the front and focused.
        /// </summary>
        private void frMain_Load(object sender, System.EventArgs e)
        {
            // Each of the seven event records (a.D, a.H, a.J, a.S, a.L, a.T, a.P) starts with
            // a_o_m set to NO_INPUT, so none of them begins with a leftover value.
            a.D.a_o_m = Constants.NO_INPUT;

            a.H.a_o_m = Constants.NO_INPUT;

            a.J.a_o_m = Constants.NO_INPUT;

            a.S.a_o_m = Constants.NO_INPUT;

            a.L.a_o_m = Constants.NO_INPUT;

            a.T.a_o_m = Constants.NO_INPUT;

            a.P.a_o_m = Constants.NO_INPUT;

            // Angle unit of the pole-vault record, read by every Rajon3D call as temp_m.uj: gon.
            a.P.uj = GarlaLor.GeoCalc.RO_GRAD;



            // The ..._null fields are filled here as blank templates. v_null and the Hz, d and Vz
            // fields of md_null get NO_INPUT, and md_null takes its date and time from d_DATE and
            // d_TIME.
            init_meas(out m_null);

            init_pointAT(out p_null);

            v_null = Constants.NO_INPUT;

            md_null.Hz = Constants.NO_INPUT;

            md_null.d  = Constants.NO_INPUT;

            md_null.Vz = Constants.NO_INPUT;

            md_null.Date = d_DATE;

            md_null.Cas  = d_TIME;

            ST.y = 1000d;
            ST.x = 1000d;
            ST.z = 1000d;

            Wait(1500);



            // The path is built by plain concatenation, so a.p_exe must already end with a
            // directory separator or the file name is glued onto the folder name.
            ATmessages.ReadLANG(a.p_exe + "athletics.lng");

            // The window is first set to 320 by 240, and then grown by the border and caption size
            // it reports. For example, if ClientSize comes back as 304 by 201, Width becomes 320 +
            // 16 = 336 and Height becomes 240 + 39 = 279, leaving a 320 by 240 client area.
            this.Width  = 320;
            this.Height = 240;

            s = this.ClientSize;

            this.Width  += this.Width  - s.Width;
            this.Height += this.Height - s.Height;

            // s is reset to the nominal 320 by 240. From here on it is the logical layout size
            // handed to every Init method, whatever the real window borders measure.
            s.Width  = 320;
            s.Height = 240;

            InitAthlColor();
            // s.Height is replaced by whatever InitTitulek returns. _th comes back through the out
            // parameter, and the three layout heights below are all derived from the new height.
            s.Height = InitTitulek(s, out _th);

            _hl = h_NAME;
            // _dl is the content height left after one button row and one separator line, and _hap
            // is what remains after the name row and a second line. For example, with a height of
            // 220, h_BUTT 30, h_LINE 2 and h_NAME 20: _dl = 188 and _hap = 166.
            _dl = s.Height - frMain.h_BUTT - frMain.h_LINE;
            _hap = _dl - _hl - frMain.h_LINE;

            // The stop button gets the user's warning colour straight away, because it can be
            // shown before SetAthlColor is ever called.
            btStopMeas.BackColor = Cer;


            //Main

            InitMain(s);

            //Athletics

            InitThrow(s); InitJump(s); InitT_Set(s); InitH_Set(s); InitP_Set(s);

            //Options

            InitOptions(s);

            //Measurements

            InitTC_Meas(s); InitTC_Last(s);
            // Every measurement-page initialiser receives the same s, so all pages share one
            // layout size and can be stacked in the same place.
            InitTF_Meas(s); InitTF_Last(s);
            InitTE_Meas(s);
            InitHF_Meas(s); InitHF_Last(s);
            InitGP_Prism(s); InitGP_Meas(s); InitGP_Last(s); InitGP_Base(s);
            InitPV_Meas(s);

            //Information

            InitInfo(s);

            //application end

            InitEnd(s);

            //---------------------------------------------


            InitAthletics();

            // These two calls run only after every panel initialiser above has finished.
            InitFirstAthletics();

            // Focus and tab order are set on btTE while the main menu is being prepared, so the
            // first keyboard action lands on that button.
            btTE.Focus();

            btTE.TabIndex = 1;

            btTE.TabStop = true;

            Constants.kon = 30;

            // Every panel is built in the same area, so bringing panMain to the front is what
            // makes the main menu the visible screen at startup.
            panMain.BringToFront();
        }
        #endregion

        #region "frMain: SEŘÍZENÍ ÚDAJŮ SOKKIA DO PROGRAMU ATHLETICS"
        /// <summary>
        /// Called with raw characters and a type code, from whatever context delivers them. It
        /// wraps SokkiaDataExe in a Delegat and runs it on the form's UI thread, where controls may
        /// be touched.
        /// </summary>
        private void _sokkia_DataOUT(char[] data, int typ)
        {
            Delegat D = new Delegat(SokkiaDataExe);

            object[] param = new object[2];

            // The array order must match the parameters of SokkiaDataExe: the character data
            // first, then the type code.
            param[0] = data;
            param[1] = typ;
            // Control.Invoke is synchronous: the caller waits until SokkiaDataExe has finished on
            // the UI thread. It needs the form's window handle to exist.
            this.Invoke(D, param);
        }
        #endregion

        #region "SPUŠTĚNÍ A UKONČOVÁNÍ MĚŘENÍ SOKKIA STATION"

        #region "PROCEDURY FORMULÁŘE"
        /// <summary>
        /// Lays btStopMeas exactly over the button tl that started a measurement (same left, width
        /// and height) and enables it, so the same spot on the screen now stops the measurement.
        /// </summary>
        private void Work_STOP_START(System.Windows.Forms.Button tl) //Hlavní
        {
            btStopMeas.Left   = tl.Left;
            // tl.Top is relative to tl's own parent, so the height of lbfrmMain is added to move
            // the stop button down by that label's height on the form.
            btStopMeas.Top    = tl.Top + lbfrmMain.Height;
            btStopMeas.Width  = tl.Width;
            btStopMeas.Height = tl.Height;
            btStopMeas.Enabled = true;

            // Without BringToFront the stop button would sit behind tl and never receive the
            // click.
            btStopMeas.BringToFront();
        }

        /// <summary>
        /// Same as Work_STOP_START, but for buttons on the electronic-record page, which need an
        /// extra vertical offset.
        /// </summary>
        private void Work_STOP_START1(System.Windows.Forms.Button tl) //Totální stanice elektronických záznamů
        {
            btStopMeas.Left    = tl.Left;
            // The extra offset is panTE_Meas's height minus panTE_P1, btTE_HO and panTEL2. For
            // example, 240 − 150 − 30 − 2 adds 58 pixels on top of lbfrmMain's height.
            btStopMeas.Top     = tl.Top + lbfrmMain.Height + (panTE_Meas.Height - panTE_P1.Height - btTE_HO.Height - panTEL2.Height);
            btStopMeas.Width   = tl.Width;
            btStopMeas.Height  = tl.Height;
            btStopMeas.Enabled = true;

            btStopMeas.BringToFront();
        }

        /// <summary>
        /// Ends a running measurement: it hides the stop button and then resets the display of the
        /// step named by Kam.
        /// </summary>
        private void Work_STOP_MEAS(string Kam) 
        {
            allevents s;
            string date_str = pNUL;
            string time_str = pNUL;

            // Both strings start as pNUL and come back filled alongside the event record s. Only s
            // and time_str are passed on, to the TE pages below.
            Return_Name(out s, ref date_str, ref time_str);

            btStopMeas.SendToBack();

            // Collapsing the button to zero size and disabling it, after sending it back, means it
            // can no longer catch clicks meant for the button it covered.
            btStopMeas.Left = 0;
            btStopMeas.Top = 0;
            btStopMeas.Width = 0;
            btStopMeas.Height = 0;
            btStopMeas.Enabled = false;
            
            // A code that matches no case just returns, with the stop button already hidden and no
            // label changed.
            switch (Kam)
            {
                case "CC": //nulování centrace
                    lbTC_C_ME.Text = pNUL;
                    lbTC_C_ED.Text = pNUL;
                    return;

                case "CM": //nulování centrace a měření středu
                    lbTC_M_ME.Text = pNUL;
                    lbTC_C_ME.Text = pNUL;
                    lbTC_C_ED.Text = pNUL;
                    return;

                // For K1 to K3 the point label is reset to its prompt message (AT568, AT569, AT570
                // for the first, second and third point), and the combined result lbTF_R is
                // cleared, because it depends on all three points.
                case "K1": //nulování měření ků¾ek bodu M1
                    lbTF_M1_M.Text = ATmessages.AT568;
                    lbTF_R.Text = pNUL;
                    return;

                case "K2": //nulování měření ků¾ek bodu M2
                    lbTF_M2_M.Text = ATmessages.AT569;
                    lbTF_R.Text = pNUL;
                    return;

                case "K3": //nulování měření ků¾ek bodu M3
                    lbTF_M3_M.Text = ATmessages.AT570;
                    lbTF_R.Text = pNUL;
                    return;

                // The L cases follow the same pattern for the height page: the point's prompt is
                // restored and the derived lbHF_C_M result is blanked.
                case "L1": //nulování výšky stroje v bodì M1
                    lbHF_M1_M.Text = ATmessages.AT568;
                    lbHF_C_M.Text = pNUL;
                    return;

                case "L2": //nulování výšky stroje v bodì M2
                    lbHF_M2_M.Text = ATmessages.AT569;
                    lbHF_C_M.Text = pNUL;
                    return;

                case "HC": //nulování centrace
                    lbHF_C_M.Text = frMain.pNUL;
                    return;

                // Each g-prism position clears both result labels, lbPGP_RE and lbPGP_RE1, because
                // either one would be stale once a position is remeasured.
                case "G1": // nulování první pozice g-hranolu
                    lbPGP_P1.Text = ATmessages.AT568;
                    lbPGP_RE.Text = frMain.pNUL;
                    lbPGP_RE1.Text = frMain.pNUL;
                    return;

                case "G2": // nulování druhé pozice g-hranolu
                    lbPGP_P2.Text = ATmessages.AT569;
                    lbPGP_RE.Text = frMain.pNUL;
                    lbPGP_RE1.Text = frMain.pNUL;
                    return;

                case "G3": // nulování třetí pozice g-hranolu
                    lbPGP_P3.Text = ATmessages.AT570;
                    lbPGP_RE.Text = frMain.pNUL;
                    lbPGP_RE1.Text = frMain.pNUL;
                    return;

                // The base-point positions only restore their own prompt. No result label is
                // cleared here.
                case "B1": //nulování měření první pozice základního bodu
                    lbPBP_1M.Text = ATmessages.AT568;
                    return;

                case "B2": //nulování měření druhé pozice základního bodu
                    lbPBP_2M.Text = ATmessages.AT569;
                    return;

                case "EM": //parametr Etalon metr 
                    lbTE_ME.Text = pNUL;
                    // Unlike the other cases, this one also calls Set_ATHLET after blanking
                    // lbTE_ME.
                    Set_ATHLET();
                    return;

                // All six TCP codes fall through to the same call, which rebuilds the TE_P2 page
                // from s and the measurement time.
                case "TCP1B": //Měření Tyč bod T1 se spustí a převrhem  
                case "TCP1A":
                case "TCP2B":
                case "TCP2A":
                case "TCP3B":
                case "TCP3A":
                    InitTE_P2(ref s, time_str);                    
                    return;

                // The two angle codes rebuild TE_P3 directly. The two height codes below first
                // blank their own side's label and then rebuild the same page.
                case "SECLL": //Načtení seřizovacího uhlu na vodorovném kruhu - levá poloha
                case "SECRL": //Načtení seřizovacího uhlu na vodorovném kruhu - prvý poloha
                    InitTE_P3(ref s, time_str);  
                    return;

                case "SECLP": //Načtení seřizovací výšky z levé pozice 
                    lbSEC_LE_P.Text = frMain.pNUL;
                    InitTE_P3(ref s, time_str);                        
                    return;

                case "SECRP": //Načtení seřizovací výšky z pravé pozice 
                    lbSEC_RI_P.Text = frMain.pNUL;
                    InitTE_P3(ref s, time_str);                        
                    return;
            }
        }

        /// <summary>
        /// Hides the stop button the same way Work_STOP_MEAS does, but leaves every result label
        /// untouched.
        /// </summary>
        private void Work_STOP_END()
        {
            btStopMeas.SendToBack();
            btStopMeas.Left = 0;
            btStopMeas.Top = 0;
            btStopMeas.Width = 0;
            btStopMeas.Height = 0;
            btStopMeas.Enabled = false;
        }

        private void timeSimul_Tick(object sender, EventArgs e)
        {
            
        }
        
        #endregion
        #endregion

        #region "nastavení barev v programu Athletics"

        /// <summary>
        /// Fills the five colour records with built-in Default and User components, which start out
        /// equal. It turns the defaults into Def* colours, then lets the stored settings replace
        /// the records and builds the live colours from their User components.
        /// </summary>
        private void InitAthlColor()
        {
            //明るい黄色
            a.Col1.DefRed   = 255; a.Col1.DefGreen =255; a.Col1.DefBlue  = 192;
            a.Col1.UserRed  = 255; a.Col1.UserGreen=255; a.Col1.UserBlue = 192;

            //明るい赤
            a.Col2.DefRed   = 255; a.Col2.DefGreen =192; a.Col2.DefBlue  = 192;
            a.Col2.UserRed  = 255; a.Col2.UserGreen=192; a.Col2.UserBlue = 192;

            //明るい緑
            a.Col3.DefRed   = 192; a.Col3.DefGreen =255; a.Col3.DefBlue  = 192;
            a.Col3.UserRed  = 192; a.Col3.UserGreen=255; a.Col3.UserBlue = 192;

            //明るい青
            a.Col4.DefRed   = 192; a.Col4.DefGreen =224; a.Col4.DefBlue  = 255;
            a.Col4.UserRed  = 192; a.Col4.UserGreen=224; a.Col4.UserBlue = 255;

            //警告用赤色

            a.Col5.DefRed  = 230; a.Col5.DefGreen = 30; a.Col5.DefBlue   = 70;
            a.Col5.UserRed = 230; a.Col5.UserGreen= 30; a.Col5.UserBlue  = 70;

            // The Def* colours are built before the registry is read, so they always keep the
            // built-in values shown on the third options page.
            DefZlut = getCOL(a.Col1.DefRed , a.Col1.DefGreen , a.Col1.DefBlue );
            DefRuz = getCOL(a.Col2.DefRed , a.Col2.DefGreen , a.Col2.DefBlue );
            DefZel = getCOL(a.Col3.DefRed , a.Col3.DefGreen , a.Col3.DefBlue );
            DefMod = getCOL(a.Col4.DefRed , a.Col4.DefGreen , a.Col4.DefBlue );
            DefCer = getCOL(a.Col5.DefRed , a.Col5.DefGreen , a.Col5.DefBlue );


            // Each record is passed in and the returned record replaces it, under the "ForAll"
            // section with keys COL1 to COL5. Whatever User values come back decide the live
            // colours.
            a.Col1 = Obecne.RegWork.GetRegisterColor("ForAll", "COL1", a.Col1);
            a.Col2 = Obecne.RegWork.GetRegisterColor("ForAll", "COL2", a.Col2);
            a.Col3 = Obecne.RegWork.GetRegisterColor("ForAll", "COL3", a.Col3);
            a.Col4 = Obecne.RegWork.GetRegisterColor("ForAll", "COL4", a.Col4);
            a.Col5 = Obecne.RegWork.GetRegisterColor("ForAll", "COL5", a.Col5);

            // These five fields are the working palette that SetAthlColor reads. For example, with
            // no change Mod stays 192, 224, 255.
            Zlut = getCOL(a.Col1.UserRed , a.Col1.UserGreen , a.Col1.UserBlue );
            Ruz  = getCOL(a.Col2.UserRed , a.Col2.UserGreen , a.Col2.UserBlue );
            Zel  = getCOL(a.Col3.UserRed , a.Col3.UserGreen , a.Col3.UserBlue );
            Mod  = getCOL(a.Col4.UserRed , a.Col4.UserGreen , a.Col4.UserBlue );
            Cer  = getCOL(a.Col5.UserRed , a.Col5.UserGreen , a.Col5.UserBlue );
        }

        /// <summary>
        /// Applies the current palette to every page. It reads only Zlut, Ruz, Zel, Mod, Cer and
        /// the Def* fields, so it must run after InitAthlColor, and it shows whatever those fields
        /// hold at the time it is called.
        /// </summary>
        private void SetAthlColor()
        {
            //frmMain

            lbfrmMain.BackColor = Mod;
            btStopMeas.BackColor = Cer;

            //hlavní menu

            panMain.BackColor = Zlut;

            lbMain.BackColor = Zlut;

            // Every page uses the same scheme: the panel and its title in Zlut, separator panels
            // fixed to black, and choice buttons alternating Zel and Ruz.
            panL1.BackColor = Color.Black;

            btTE.BackColor = Zel;

            btHJ.BackColor = Ruz;

            btPV.BackColor = Zel;
            btOP.BackColor = Ruz;

            panL2.BackColor = Color.Black;

            // Navigation buttons such as back, up and exit take Mod on every page.
            btExit.BackColor = Mod;

            //-------------------------------------------------------------

            //Menu disciplíny "Vrhy"

            panThrow.BackColor = Zlut;

            lbThrow.BackColor = Zlut;

            panTL1.BackColor = Color.Black;

            btDI.BackColor = Zel;
            btHA.BackColor = Ruz;
            btJA.BackColor = Zel;
            btSP.BackColor = Ruz;

            panTL2.BackColor = Color.Black;

            btT_HO.BackColor = Mod;

            btT_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //Menu disciplíny "Skoky"

            panJump.BackColor = Zlut;

            lbJump.BackColor = Zlut;

            panJL1.BackColor = Color.Black;

            btLJ.BackColor = Zel;
            btTJ.BackColor = Ruz;

            panJL2.BackColor = Color.Black;

            btJ_HO.BackColor = Mod;

            btJ_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //Seřízení "Totální stanice"

            panT_Set.BackColor = Zlut;

            lbT_Set.BackColor = Zlut;

            panTSL1.BackColor = Color.Black;

            btTSCP.BackColor = Zel;
            btTSLDCP.BackColor = Ruz;
            btTSFL.BackColor = Zel;
            btTSLDFL.BackColor = Ruz;
            btTSMC.BackColor = Zel;

            panTSL2.BackColor = Color.Black;

            btTS_HO.BackColor = Mod;

            btTS_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //Seřízení "Výšková hladina"

            panH_Set.BackColor = Zlut;

            lbH_Set.BackColor = Zlut;

            panHSL1.BackColor = Color.Black;

            btHSFL.BackColor = Zel;

            btHSLDFL.BackColor = Ruz;

            btHSMC.BackColor = Zel;

            panHSL2.BackColor = Color.Black;

            btHS_HO.BackColor = Mod;

            btHS_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //Seřízení "Plošina s hranolem"

            panP_Set.BackColor = Zlut;

            lbP_Set.BackColor = Zlut;

            panPSL1.BackColor = Color.Black;

            btPSGP.BackColor = Zel;
            btPSLDGP.BackColor = Ruz;
            btPSBP.BackColor = Zel;
            btPSMC.BackColor = Ruz;

            panPSL2.BackColor = Color.Black;

            btPS_HO.BackColor = Mod;

            btPS_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //menu "Nastavení")

            panOptions.BackColor = Zlut;

            lbOptions.BackColor = Zlut;

            panOL1.BackColor = Color.Black;


            // Each options tab button shares its colour with the panel it opens, so the active tab
            // blends into its page.
            btO_P1.BackColor = Ruz;
            panO_P1.BackColor = Ruz;
            btO_P2.BackColor = Zel;
            panO_P2.BackColor = Zel;
            btO_P3.BackColor = Ruz;
            panO_P3.BackColor = Ruz;

            panOL2.BackColor = Color.Black;

            btO_HO.BackColor = Mod;

            btO_ST.BackColor = Mod;

            btO_DF.BackColor = Mod;

            btO_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //Nastavení "První strana"

            lbP1H1.BackColor = Ruz;
            // On the first options page the captions use Ruz and every editable field (text boxes
            // and up-down controls) uses Zel.
            lbP1H2.BackColor = Ruz;
            lbP1H3.BackColor = Ruz;
            lbP1H4.BackColor = Ruz;

            lbP1D.BackColor = Ruz;
            txP1D.BackColor  = Zel;
            nudP1DR.BackColor = Zel;
            txP1DL.BackColor  = Zel;

            lbP1H.BackColor = Ruz;
            txP1H.BackColor  = Zel;
            nudP1HR.BackColor = Zel;
            txP1HL.BackColor  = Zel;

            lbP1J.BackColor = Ruz;
            txP1J.BackColor  = Zel;
            nudP1JR.BackColor = Zel;
            txP1JL.BackColor  = Zel;

            lbP1SP.BackColor = Ruz;
            txP1SP.BackColor  = Zel;
            nudP1SPR.BackColor = Zel;
            txP1SPL.BackColor  = Zel;

            lbP1HJ.BackColor = Ruz;
            nudP1HJR.BackColor = Zel;
            txP1HJL.BackColor  = Zel;

            lbP1PV.BackColor = Ruz;
            nudP1PVR.BackColor = Zel;
            txP1PVL.BackColor  = Zel;

            //-------------------------------------------------------------

            //Nastavení "Druhá strana"

            //------------VodorovníKruh
            lbP2WL.BackColor = Zel;
            // The second page swaps the scheme: labels use Zel and the buttons or up-down controls
            // beside them use Ruz.
            btP2WL.BackColor = Ruz;
            lbP2OL.BackColor = Zel;
            btP2OL.BackColor = Ruz;
 
            lbP2WR.BackColor = Zel;
            btP2WR.BackColor = Ruz;
            lbP2WE.BackColor = Zel;
            btP2WE.BackColor = Ruz;

            //------------DalekohledFáze
            lbP2DF.BackColor = Zel;

            //------------Hla·kovýFáze
            lbP2HF.BackColor = Zel;
            lbP2HF2.BackColor = Zel;
            lbP2HF3.BackColor = Zel;
            lbP2HF4.BackColor = Zel;
            lbP2HF5.BackColor = Zel;
            lbP2HF6.BackColor = Zel;
            lbP2HF7.BackColor = Zel;
            lbP2HF8.BackColor = Zel;

            nudP2FCH.BackColor  = Ruz;
            btP2AID.BackColor   = Ruz;

            //------------Dataloggery
            lbP2STR.BackColor  = Zel;
            lbP2DI.BackColor   = Zel;
            lbP2STR1.BackColor = Zel;
            btP2ATMP.BackColor = Ruz;
            nudP2LCH.BackColor = Ruz;
            btP2CRLF.BackColor = Ruz;

            //-------------------------------------------------------------

            //Nastavení"Třetí strana"
            //---COLOR---
            // Ruz - světlejší červená
            // Zel - světlej¹í zelená
            // Zlut - světlejší žlutá
            // Mod - světlejší modrá
            // Cer - hlubší červená 

            lbO_P3_DE.BackColor = Ruz;
            lbO_P3_US.BackColor = Ruz;

            // The D swatches always show the built-in Def* colours, so the user can compare them
            // with the stored choice.
            btO_P3_D1.BackColor = DefZlut;
            btO_P3_D2.BackColor = DefRuz;
            btO_P3_D3.BackColor = DefZel;
            btO_P3_D4.BackColor = DefMod;
            btO_P3_D5.BackColor = DefCer;

            // The U swatches show the live user colours, in the same order as the defaults:
            // yellow, red, green, blue, warning red.
            btO_P3_U1.BackColor = Zlut;
            btO_P3_U2.BackColor = Ruz;
            btO_P3_U3.BackColor = Zel;
            btO_P3_U4.BackColor = Mod;
            btO_P3_U5.BackColor = Cer;

            // The red, green and blue track bars and their labels all sit on Ruz.
            lbO_P3_R.BackColor = Ruz;
            tkbO_P3_R.BackColor = Ruz;
            lbO_P3_RV.BackColor = Ruz;

            lbO_P3_G.BackColor = Ruz;
            tkbO_P3_G.BackColor = Ruz;
            lbO_P3_GV.BackColor = Ruz;

            lbO_P3_B.BackColor = Ruz;
            tkbO_P3_B.BackColor = Ruz;
            lbO_P3_BV.BackColor = Ruz;

            //-------------------------------------------------------------

            //Centrace totální stanice


            panTC_Meas.BackColor = Zlut;

            // On the measurement pages, buttons that start a measurement get Zel or Ruz, while the
            // labels that show readings stay Zlut like the panel.
            lbTC_Meas.BackColor = Zlut;

            panTCL1.BackColor = Color.Black;

            lbTC_O.BackColor = Zlut;
            btTC_O.BackColor = Zel;
            lbTC_O_HZ.BackColor = Zlut;

            lbTC_M.BackColor = Zlut;
            btTC_M.BackColor = Ruz;
            lbTC_M_ME.BackColor = Zlut;

            lbTC_C.BackColor = Zlut;
            btTC_C.BackColor = Zel;
            lbTC_C_ME.BackColor = Zlut;
            lbTC_C_ED.BackColor = Zlut;

            panTCL2.BackColor = Color.Black;

            btTC_HO.BackColor = Mod;
            btTC_ST.BackColor = Mod;
            btTC_DO.BackColor = Mod;
            btTC_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //Centrace totální stanice

            panTC_Last.BackColor = Zlut;

            // The "last" pages only display stored values, so apart from the navigation buttons
            // everything is Zlut.
            lbTC_Last.BackColor = Zlut;

            panTCLL1.BackColor = Color.Black;

            lbTCL_O.BackColor = Zlut;
            lbTCL_O_M.BackColor = Zlut;

            lbTCL_M.BackColor = Zlut;
            lbTCL_M_M.BackColor = Zlut;

            panTCLL2.BackColor = Color.Black;

            btTCL_HO.BackColor = Mod;

            btTCL_DO.BackColor = Mod;

            btTCL_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //měření charakteristik náèiní - volba bodù
            panTF_Meas.BackColor = Zlut;

            lbTF_Meas.BackColor = Zlut;

            panTFL1.BackColor = Color.Black;

            lbTF_O.BackColor = Zlut;
            btTF_O.BackColor = Zel;
            lbTF_O_M.BackColor = Zlut;

            lbTF_M.BackColor = Zlut;
            btTF_M1.BackColor = Ruz;
            btTF_M2.BackColor = Ruz;
            btTF_M3.BackColor = Ruz;
            lbTF_M1_M.BackColor = Zlut;
            lbTF_M2_M.BackColor = Zlut;
            lbTF_M3_M.BackColor = Zlut;

            lbTF_R.BackColor = Zlut;

            panTFL2.BackColor = Color.Black;

            btTF_HO.BackColor = Mod;

            btTF_ST.BackColor = Mod;

            btTF_DO.BackColor = Mod;

            btTF_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //charakteristiky náèiní - last  

            panTF_Last.BackColor = Zlut;

            lbTF_Last.BackColor = Zlut;

            panTFLL1.BackColor = Color.Black;

            lbTFL_O.BackColor = Zlut;
            lbTFL_O_M.BackColor = Zlut;

            lbTFL_M.BackColor = Zlut;
            lbTFL_M1_M.BackColor = Zlut;
            lbTFL_M2_M.BackColor = Zlut;
            lbTFL_M3_M.BackColor = Zlut;

            panTFLL2.BackColor = Color.Black;

            btTFL_HO.BackColor = Mod;

            btTFL_DO.BackColor = Mod;

            btTFL_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //tyè se záznamníkem

            panTE_Meas.BackColor = Zlut;

            // The five tab buttons of this page each share a colour with their panel and alternate
            // Ruz and Zel. The panel under P4 uses Ruz.
            lbTE_Meas.BackColor = Zlut;

            panTEL1.BackColor = Color.Black;

            btTE_P1.BackColor = Ruz;
            panTE_P1.BackColor = Ruz;
            btTE_P2.BackColor = Zel;
            panTE_P2.BackColor = Zel;
            btTE_P3.BackColor = Ruz;
            panTE_P3.BackColor = Ruz;
            btTE_P4.BackColor = Zel;
            panTE_P4.BackColor = Zel;
            panTE_P4_OR.BackColor = Ruz;
            btTE_P5.BackColor = Ruz;
            panTE_P5.BackColor = Ruz;

            panTEL2.BackColor = Color.Black;

            btTE_HO.BackColor = Mod;

            btTE_ME.BackColor = Mod;

            btTE_OR.BackColor = Mod;

            btTE_ST.BackColor = Mod;

            btTE_SW.BackColor = Mod;

            btTE_FO.BackColor = Mod;

            btTE_CL.BackColor = Mod;

            btTE_NE.BackColor = Mod;

            btTE_UP.BackColor = Mod;

            // Captions use Ruz and the fields showing identifiers or values use Zlut. The same
            // split applies to the COP table below, whose numbered row labels use Zel.
            lbTE_ATID.BackColor = Ruz;
            txTE_ATID.BackColor = Zlut;

            lbTE_ATTE.BackColor = Ruz;
            lbTE_ATVA.BackColor = Zlut;

            lbTE_MEC.BackColor = Ruz;
            btATDO.BackColor = Mod;
            btATUP.BackColor = Mod;

            lbTE_ME.BackColor = Zlut;

            lbTE_ED.BackColor = Ruz;
            lbTE_EDM.BackColor = Zlut;

            lbCOP_NUM.BackColor = Ruz;
            lbCOP_BE.BackColor = Ruz;
            lbCOP_TA.BackColor  = Ruz;
            lbCOP_AF.BackColor = Ruz;

            lbCOP_1.BackColor = Zel;
            lbCOP_BE1.BackColor = Zel;
            txCOP_TA1.BackColor  = Zlut;
            lbCOP_AF1.BackColor = Zel;

            btCOP_BE1.BackColor = Ruz;
            btCOP_AF1.BackColor = Ruz;

            lbCOP_2.BackColor = Zel;
            lbCOP_BE2.BackColor = Zel;
            txCOP_TA2.BackColor  = Zlut;
            lbCOP_AF2.BackColor = Zel;

            btCOP_BE2.BackColor = Ruz;
            btCOP_AF2.BackColor = Ruz;

            lbCOP_3.BackColor = Zel;
            lbCOP_BE3.BackColor = Zel;
            txCOP_TA3.BackColor  = Zlut;
            lbCOP_AF3.BackColor = Zel;

            btCOP_BE3.BackColor = Ruz;
            btCOP_AF3.BackColor = Ruz;

            //-------------------------------------------------------------

            //seøízení FA myolem
            lbSEC_BL_C.BackColor = Zel;
            // The SEC controls split by role: C captions use Zel or Ruz, the action buttons use
            // Zel, and the result and view fields use Zlut.
            lbSEC_LE_C.BackColor = Zel;
            lbSEC_DA_C.BackColor = Zel;
            lbSEC_RI_C.BackColor = Zel;

            lbSEC_LI_C.BackColor = Ruz;
            lbSEC_LE_L.BackColor = Ruz;
            txSEC_DA.BackColor    = Zlut;
            lbSEC_RI_L.BackColor = Ruz;
            btSEC_LE_L.BackColor = Zel;
            btSEC_RI_L.BackColor = Zel;

            lbSEC_PO_C.BackColor = Ruz;
            lbSEC_LE_P.BackColor = Ruz;
            btSEC_CA.BackColor   = Zel;
            lbSEC_RI_P.BackColor = Ruz;
            btSEC_LE_P.BackColor = Zel;
            btSEC_RI_P.BackColor = Zel;

            lbSEC_RES.BackColor = Zlut;
            txVI_MEAS.BackColor  = Zlut;
            
            lbLE_ATID.BackColor  = Ruz;
            lbLE_ATID1.BackColor = Zlut;
            lbLE_MEC.BackColor   = Ruz;
            lbLE_ME.BackColor    = Zlut;
            lbLE_ED.BackColor    = Ruz;
            lbLE_EDM.BackColor   = Zlut;


            lbTE_P4_ORC.BackColor  = Ruz;
            lbTE_P4_ORM.BackColor  = Zlut;
            lbTE_P4_CORC.BackColor = Ruz;
            lbTE_P4_CORM.BackColor = Zlut;

            //-------------------------------------------------------------

            //Centrace výšky

            panHF_Meas.BackColor = Zlut;

            // The height page follows the measurement-page scheme: the M1, M2 and C buttons use
            // Ruz, and their readout labels use Zlut.
            lbHF_Meas.BackColor = Zlut;

            panHFL1.BackColor = Color.Black;
            lbHF_O.BackColor = Zlut;
            btHF_O.BackColor = Zel;
            lbHF_O_M.BackColor = Zlut;
            lbHF_M.BackColor = Zlut;
            btHF_M1.BackColor = Ruz;
            btHF_M2.BackColor = Ruz;
            btHF_C.BackColor = Ruz;
            lbHF_M1_M.BackColor = Zlut;
            lbHF_M2_M.BackColor = Zlut;
            lbHF_C.BackColor = Zlut;
            lbHF_C_M.BackColor = Zlut;

            panHFL2.BackColor = Color.Black;

            btHF_HO.BackColor = Mod;

            btHF_ST.BackColor = Mod;

            btHF_DO.BackColor = Mod;

            btHF_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //Centrace výšky last        
            panHF_Last.BackColor = Zlut;

            lbHF_Last.BackColor = Zlut;

            panHFLL1.BackColor = Color.Black;

            lbHFL_O.BackColor = Zlut;
            lbHFL_O_M.BackColor = Zlut;
            lbHFL_M.BackColor = Zlut;
            lbHFL_M1_M.BackColor = Zlut;
            lbHFL_M2_M.BackColor = Zlut;

            panHFLL2.BackColor = Color.Black;

            btHFL_HO.BackColor = Mod;

            btHFL_DO.BackColor = Mod;

            btHFL_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //plošina s peci³kou

            panP_Prism.BackColor = Zlut;

            // In this small dialog the editable height box is the only Ruz control. The OK and
            // cancel buttons use Mod.
            lbP_PR.BackColor = Zlut;

            panPPRL1.BackColor = Color.Black;

            lbP_PRHE.BackColor = Zlut;
            txP_PRHE.BackColor  = Ruz;
            lbP_PRHE1.BackColor = Zlut;

            panPPRL2.BackColor = Color.Black;

            btP_PROK.BackColor = Mod;

            btP_PRESC.BackColor = Mod;

            //-------------------------------------------------------------

            //Plošina g-hranol


            panP_GP.BackColor = Zlut;

            // The g-prism page repeats the three-point layout of the TF page: the orientation
            // button uses Zel, the position buttons Ruz, and all readouts Zlut.
            lbP_GP.BackColor = Zlut;

            panPGPL1.BackColor = Color.Black;

            lbPGP_OR.BackColor = Zlut;
            btPGP_ORM.BackColor = Zel;
            lbPGP_ORM.BackColor = Zlut;

            lbPGP_P.BackColor = Zlut;
            btPGP_P1.BackColor = Ruz;
            btPGP_P2.BackColor = Ruz;
            btPGP_P3.BackColor = Ruz;
            lbPGP_P1.BackColor = Zlut;
            lbPGP_P2.BackColor = Zlut;
            lbPGP_P3.BackColor = Zlut;

            lbPGP_RE.BackColor = Zlut;
            lbPGP_RE1.BackColor = Zlut;

            panPGPL2.BackColor = Color.Black;

            btPGP_HO.BackColor = Mod;

            btPGP_ST.BackColor = Mod;

            btPGP_DO.BackColor = Mod;

            btPGP_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //plošina g-hranol last


            panP_Last.BackColor = Zlut;

            lbP_LA.BackColor = Zlut;

            panPLAL1.BackColor = Color.Black;

            lbPLA_OR.BackColor = Zlut;
            lbPLA_ORM.BackColor = Zlut;

            lbPLA_P.BackColor = Zlut;
            lbPLA_P1.BackColor = Zlut;
            lbPLA_P2.BackColor = Zlut;
            lbPLA_P3.BackColor = Zlut;

            panPLAL2.BackColor = Color.Black;

            btPLA_HO.BackColor = Mod;

            btPLA_DO.BackColor = Mod;

            btPLA_UP.BackColor = Mod;

            //-------------------------------------------------------------

            // Plošina základní bod
            panP_Base.BackColor = Zlut;

            // The offset text box on the base-point page is the only editable field and uses Ruz.
            lbP_BP.BackColor = Zlut;

            panPBPL1.BackColor = Color.Black;

            lbPBP_1.BackColor = Zlut;
            btPBP_1.BackColor = Ruz;
            lbPBP_1M.BackColor = Zlut;

            lbPBP_2.BackColor = Zlut;
            btPBP_2.BackColor = Ruz;
            lbPBP_2M.BackColor = Zlut;

            lbPBP_OF.BackColor = Zlut;
            lbPBP_OF1.BackColor = Zlut;
            txPBP_OF.BackColor  = Ruz;
            lbPBP_OF2.BackColor = Zlut;

            panPBPL2.BackColor = Color.Black;

            btPBP_HO.BackColor = Mod;

            btPBP_ST.BackColor = Mod;

            btPBP_DO.BackColor = Mod;

            btPBP_UP.BackColor = Mod;

            //-------------------------------------------------------------

            //měření page

            panPV_Meas.BackColor = Zlut;

            lbPV_Meas.BackColor = Zlut;

            panPVL1.BackColor = Color.Black;

            // As on the TE page, each PV tab button matches its panel, and the panel under P2 uses
            // Ruz.
            btPV_P1.BackColor = Ruz;
            btPV_P2.BackColor = Zel;
            panPV_P1.BackColor = Ruz;
            panPV_P2.BackColor = Zel;
            panPV_P2_OR.BackColor = Ruz;

            panPVL2.BackColor = Color.Black;

            btPV_HO.BackColor = Mod;

            btPV_OR.BackColor = Mod;

            btPV_NE.BackColor = Mod;

            btPV_ST.BackColor = Mod;

            btPV_UP.BackColor = Mod;

            lbPV_ATID.BackColor   = Ruz;
            txPV_ATID.BackColor    = Zlut;
            lbPV_OFFSET.BackColor = Ruz;
            txPV_OFFSET.BackColor  = Zlut;
            lbPV_CENTRE.BackColor    = Ruz;
            lbPV_CENTRER.BackColor= Zlut;
            lbPV_RESULT.BackColor = Ruz;
            lbPV_HEIGHT.BackColor    = Zlut;
            txPV_VIEW.BackColor    = Zlut;
            lbPV_P2_ORC.BackColor  = Ruz;
            lbPV_P2_ORM.BackColor  = Zlut;
            lbPV_P2_CORC.BackColor = Ruz;
            lbPV_P2_CORM.BackColor = Zlut;

            //-------------------------------------------------------------

            //info dialog
            panInfo.BackColor   = Ruz;
            // The information dialog is coloured Ruz throughout, unlike the other pages, which use
            // Zlut as their background.
            lbInfo.BackColor = Ruz;
            panIL1.BackColor = Color.Black;
            lbIN_1.BackColor = Ruz;
            lbIN_2.BackColor = Ruz;
            panIL2.BackColor = Color.Black;
            btI_YE.BackColor = Mod;
            btI_NO.BackColor = Mod;

            //-------------------------------------------------------------

            //dotaz na konec programu
            panEnd.BackColor = Zlut;
            // The closing question dialog goes back to the Zlut background, and its yes and no
            // buttons use Mod.
            lbEnd.BackColor = Zlut;
            panEL1.BackColor = Color.Black;
            lbEND_1.BackColor = Zlut;
            lbEND_2.BackColor = Zlut;
            panEL2.BackColor = Color.Black;
            btE_YES.BackColor = Mod;
            btE_NO.BackColor = Mod;
        }

        #endregion
    }
    #endregion
}
