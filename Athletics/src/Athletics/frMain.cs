/*
 * Builds the program's main window and, in its constructor, runs start-up in a fixed order. It
 * works out the exe and log folders, connects to the instrument through _sokkia, and reads the
 * instrument ID and parameters. It writes an adjusted parameter set back and checks the key file
 * against the instrument's serial number to choose full or demo mode. It then shows the splash on
 * a pool thread, sizes the form, reads the port number and opens the two serial ports. Requests
 * and replies meet in the shared field result, which is read after each Wait. The constructor ends
 * by blocking on splashDone, so the form appears only after the splash has closed.
 */
using ComDll;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TeaCrypto;

namespace Athletics {
    public partial class frMain : Form {
        #region Private Forrm 

        private int PocetDoKonce = 0;
        int SimulTyp = 0;
        public static Atletika a;
        bool Event_S;
        bool Foul_S;
        /// <summary>
        /// Created together with the form, before the constructor body runs. The constructor
        /// connects it, subscribes to DataOUT and sends every start-up request through it.
        /// </summary>
        private BelneLix.SokkiaCom _sokkia = new BelneLix.SokkiaCom();
        /// <summary>
        /// The constructor reads this after each Wait to get the instrument ID, the parameter list
        /// and the port number. An empty string is taken as no reply, and the defaults are kept.
        /// </summary>
        string result = "";
        string KamData = pNUL;
        int TE_CO_Page = 1;
        /// <summary>
        /// Holds "1" or "4", set from the port-number reply. It only decides which serial-port open
        /// failure is reported to the user.
        /// </summary>
        string Port = "1";
        bool Stav_ST_EV_P1;   // False - double click; True - enter
        string _ve = pNUL;
        int DemoVersion = 0; // DemoVersion = 0:Full; DemoVersion = 1:Demo
        double uSTRED;
        /// <summary>
        /// All ten colours, the Def defaults and the current set alike, start as the same light
        /// grey, 200,200,200.
        /// </summary>
        public Color DefRuz = getCOL(200, 200, 200); // Defaultní nastavení barev Label
        public Color DefZlut = getCOL(200, 200, 200);
        public Color DefZel = getCOL(200, 200, 200);
        public Color DefMod = getCOL(200, 200, 200);
        public Color DefCer = getCOL(200, 200, 200);
        public Color Ruz = getCOL(200, 200, 200); // setting for last registered Label
        public Color Zlut = getCOL(200, 200, 200);
        public Color Zel = getCOL(200, 200, 200);
        public Color Mod = getCOL(200, 200, 200);
        public Color Cer = getCOL(200, 200, 200);
        int aktColorSet = 0; // Colorset in C_Project
        private bool klav = false;
        
        private Label lbCOP_BE2 = new Label();
        private Label lbCOP_AF2 = new Label();
        private Label lbCOP_BE3 = new Label();
        private Label lbCOP_AF3 = new Label();

        private Label lbTE_ATID = new Label();
        private Label lbTE_ATTE = new Label();
        private Label lbTE_ATVA = new Label();
        private Label lbTE_MEC = new Label();

        private Label lbCOP_2 = new Label();
        private Label lbCOP_3 = new Label();

        private Label lbLE_ATID = new Label();


        private Label lbLE_MEC = new Label();

        /// <summary>
        /// Custom numeric format with positive;negative;zero sections. For example, 12.5 gives
        /// "12.5000" and -3.25 gives "-3.2500", while zero gives "0.0000". A positive 0.5 gives
        /// ".5000", because # does not force a leading zero.
        /// </summary>
        public string sF = "###.0000;-####.0000;0.0000";
        public string s_null = Constants.sNO_INPUT;
        public string a_null = "1";

        public Size s;



        /// <summary>
        /// locals
        /// </summary>
        /// 
        public static Obecne.meas m_null;
        public static Obecne.meas_d md_null;
        public static Obecne.pointAT p_null;
        public static Obecne.pointAT ST;
        public static double v_null;
        private SYSTEM_POWER_STATUS_EX batery = new SYSTEM_POWER_STATUS_EX();

        /// <summary>
        /// Set when the splash screen has closed. Under Mono two threads drawing at once can block
        /// each other, so the constructor lets the splash finish before the form is shown.
        /// </summary>
        private ManualResetEvent splashDone = new ManualResetEvent(false);
        /// <summary>
        /// Created stopped. A due time of -1 means the callback does not run until the due time is
        /// changed. The 10000 is the repeat period that then applies.
        /// </summary>
        private System.Threading.Timer timerWait = null; 
        private bool _timerElapsed = false; 
        #endregion

        #region Controls

        private IContainer components;
        private Panel panMain;
        private Panel panL1;
        private Panel panL2;
        private Button btTE;
        private Button btHJ;
        private Button btPV;
        private Button btOP;
        private Label lbMain;
        private Panel panThrow;
        private Label lbThrow;
        private Button btJA;
        private Button btSP;
        private Button btHA;
        private Button btDI;
        private Panel panTL2;
        private Panel panTL1;
        private Button btT_UP;
        private Button btT_HO;
        private Panel panT_Set;
        private Button btTS_UP;
        private Button btTS_HO;
        private Label lbT_Set;
        private Button btTSFL;
        private Button btTSLDFL;
        private Button btTSLDCP;
        private Button btTSCP;
        private Panel panTSL2;
        private Panel panTSL1;
        private Button btTSMC;
        private Panel panH_Set;
        private Button btHSMC;
        private Button btHS_UP;
        private Button btHS_HO;
        private Label lbH_Set;
        private Button btHSLDFL;
        private Button btHSFL;
        private Panel panHSL2;
        private Panel panHSL1;
        private Panel panP_Set;
        private Button btPSBP;
        private Button btPS_UP;
        private Button btPS_HO;
        private Label lbP_Set;
        private Button btPSLDGP;
        private Button btPSGP;
        private Panel panPSL2;
        private Panel panPSL1;
        private Button btPSMC;
        private Panel panOptions;
        private Button btO_UP;
        private Button btO_ST;
        private Label lbOptions;
        private Panel panOL2;
        private Panel panOL1;
        private Button btO_HO;
        private Button btO_P1;
        private Panel panO_P2;
        private Button btO_P2;
        private Label lbP2HF;
        private Label lbP2DF;
        private Label lbP2WR;
        private Label lbP2OL;
        private Label lbP2WL;
        private Label lbP2DI;
        private Label lbP2STR;
        private Panel panO_P1;
        private Label lbP1H3;
        private Label lbP1H2;
        private Label lbP1H1;
        private Label lbP1H4;
        private TextBox txP1SP;
        private TextBox txP1J;
        private TextBox txP1H;
        private Label lbP1PV;
        private Label lbP1HJ;
        private Label lbP1SP;
        private Label lbP1J;
        private Label lbP1H;
        private Label lbP1D;
        private TextBox txP1DL;
        private NumericUpDown nudP1DR;
        private TextBox txP1HL;
        private NumericUpDown nudP1PVR;
        private NumericUpDown nudP1HJR;
        private NumericUpDown nudP1SPR;
        private NumericUpDown nudP1JR;
        private NumericUpDown nudP1HR;
        private TextBox txP1PVL;
        private TextBox txP1HJL;
        private TextBox txP1SPL;
        private TextBox txP1JL;
        private Button btO_P3;
        private Panel panO_P3;
        private Panel panJump;
        private Button btJ_UP;
        private Button btJ_HO;
        private Label lbJump;
        private Button btTJ;
        private Button btLJ;
        private Panel panJL2;
        private Panel panJL1;
        private Label lbP2HF2;
        private Label lbP2HF3;
        private Label lbP2HF4;
        private Label lbP2HF5;
        private Label lbP2HF6;
        private Panel panTC_Meas;
        private Button btTC_UP;
        private Button btTC_HO;
        private Label lbTC_Meas;
        private Button btTC_M;
        private Button btTC_O;
        private Panel panTCL2;
        private Panel panTCL1;
        private Button btTC_DO;
        private Button btTC_ST;
        private Label lbTC_M;
        private Label lbTC_O;
        private Panel panTE_Meas;
        private Panel panTE_P3;
        private Button btTE_P3;
        private Panel panTE_P2;
        private Button btTE_P2;
        private Panel panTE_P1;
        private Button btTE_P1;
        private Button btTE_HO;
        private Button btTE_ST;
        private Button btTE_ME;
        private Label lbTE_Meas;
        private Panel panTEL2;
        private Panel panTEL1;
        private Button btTE_FO;
        private Button btTE_UP;
        private Label lbTC_M_ME;
        private TextBox txTE_ATID;
        private Label lbTE_ME;
        private Label lbTE_EDM;
        private Button btExit;
        private Button btO_DF;
        private Button btTE_P5;
        private Button btTE_P4;
        private Panel panTE_P4;
        private Panel panTE_P5;
        private Panel panTF_Meas;
        private Label lbTF_M;
        private Label lbTF_O;
        private Button btTF_DO;
        private Button btTF_ST;
        private Button btTF_UP;
        private Button btTF_HO;
        private Label lbTF_Meas;
        private Button btTF_M1;
        private Button btTF_O;
        private Panel panTFL2;
        private Panel panTFL1;
        private Button btTF_M3;
        private Button btTF_M2;
        private Label lbTC_C;
        private Label lbTC_O_HZ;
        private Button btTC_C;
        private Label lbTC_C_ME;
        private Label lbTC_C_ED;
        private Panel panTC_Last;
        private Label lbTCL_M_M;
        private Label lbTCL_O_M;
        private Label lbTCL_M;
        private Label lbTCL_O;
        private Button btTCL_UP;
        private Button btTCL_DO;
        private Button btTCL_HO;
        private Label lbTC_Last;
        private Panel panTCLL2;
        private Panel panTCLL1;
        private Label lbTF_M3_M;
        private Label lbTF_M2_M;
        private Label lbTF_M1_M;
        private Label lbTF_O_M;
        private Label lbTF_R;
        private Panel panTF_Last;
        private Label lbTFL_O_M;
        private Label lbTFL_M2_M;
        private Label lbTFL_M3_M;
        private Label lbTFL_M1_M;
        private Label lbTFL_M;
        private Label lbTFL_O;
        private Button btTFL_UP;
        private Button btTFL_DO;
        private Button btTFL_HO;
        private Label lbTF_Last;
        private Panel panTFLL2;
        private Panel panTFLL1;
        private Panel panHF_Meas;
        private Label lbHF_O_M;
        private Label lbHF_M2_M;
        private Label lbHF_M1_M;
        private Button btHF_M1;
        private Label lbHF_M;
        private Label lbHF_O;
        private Button btHF_DO;
        private Button btHF_ST;
        private Button btHF_UP;
        private Button btHF_HO;
        private Label lbHF_Meas;
        private Button btHF_M2;
        private Button btHF_O;
        private Panel panHFL2;
        private Panel panHFL1;
        private Label lbHF_C;
        private Button btHF_C;
        private Label lbHF_C_M;
        private Panel panHF_Last;
        private Label lbHFL_M2_M;
        private Label lbHFL_M1_M;
        private Label lbHFL_O_M;
        private Label lbHFL_M;
        private Label lbHFL_O;
        private Button btHFL_UP;
        private Button btHFL_DO;
        private Button btHFL_HO;
        private Label lbHF_Last;
        private Panel panHFLL2;
        private Panel panHFLL1;
        private Label lbTE_ED;
        private Panel panInfo;
        private Label lbIN_2;
        private Label lbIN_1;
        private Button btI_NO;
        private Button btI_YE;
        private Label lbInfo;
        private Panel panIL2;
        private Panel panIL1;
        private Label lbfrmMain;
        private Label lbLE_EDM;
        private Label lbLE_ME;
        private Label lbLE_ED;
        private TextBox txVI_MEAS;
        private Label lbCOP_BE;
        private Label lbCOP_AF;
        private Label lbCOP_TA;
        private Label lbCOP_NUM;
        private Label lbCOP_1;
        private TextBox txCOP_TA1;
        private Button btCOP_BE1;
        private Button btCOP_AF1;
        private Label lbCOP_AF1;
        private Label lbCOP_BE1;
        private TextBox txCOP_TA3;
        private TextBox txCOP_TA2;
        private Button btCOP_AF3;
        private Button btCOP_BE3;
        private Button btCOP_AF2;
        private Button btCOP_BE2;
        private Label lbSEC_RI_C;
        private Label lbSEC_LE_C;
        private Button btSEC_LE_L;
        private Label lbSEC_LI_C;
        private Button btSEC_RI_L;
        private Label lbSEC_LE_L;
        private Label lbSEC_RES;
        private Label lbSEC_PO_C;
        private Panel panP_GP;
        private Button btPGP_P3;
        private Button btPGP_P2;
        private Button btPGP_ST;
        private Button btPGP_HO;
        private Label lbP_GP;
        private Button btPGP_P1;
        private Button btPGP_ORM;
        private Panel panPGPL2;
        private Panel panPGPL1;
        private Label lbPGP_ORM;
        private Label lbPGP_OR;
        private Label lbPGP_P;
        private Label lbPGP_P1;
        private Label lbPGP_RE;
        private Label lbPGP_P3;
        private Label lbPGP_P2;
        private TextBox txP1D;
        private Button btPGP_UP;
        private Button btPGP_DO;
        private Panel panP_Last;
        private Label lbPLA_ORM;
        private Label lbPLA_P2;
        private Label lbPLA_P3;
        private Label lbPLA_P1;
        private Label lbPLA_P;
        private Label lbPLA_OR;
        private Button btPLA_DO;
        private Button btPLA_HO;
        private Label lbP_LA;
        private Panel panPLAL2;
        private Panel panPLAL1;
        private Button btPLA_UP;
        private Panel panP_Prism;
        private Button btP_PROK;
        private Button btP_PRESC;
        private Label lbP_PR;
        private Panel panPPRL2;
        private Panel panPPRL1;
        private Label lbP_PRHE1;
        private TextBox txP_PRHE;
        private Label lbP_PRHE;
        private Panel panP_Base;
        private Button btPBP_UP;
        private Button btPBP_DO;
        private Label lbPBP_2M;
        private Label lbPBP_2;
        private Label lbPBP_1M;
        private Label lbPBP_1;
        private Button btPBP_1;
        private Button btPBP_2;
        private Button btPBP_ST;
        private Button btPBP_HO;
        private Label lbP_BP;
        private Panel panPBPL2;
        private Panel panPBPL1;
        private Label lbPBP_OF;
        private Label lbPBP_OF2;
        private Label lbPBP_OF1;
        private Panel panEnd;
        private Label lbEND_2;
        private Label lbEND_1;
        private Button btE_NO;
        private Button btE_YES;
        private Label lbEnd;
        private Panel panEL2;
        private Panel panEL1;
        private Panel panPV_Meas;
        private Button btPV_UP;
        private Button btPV_P2;
        private Button btPV_P1;
        private Button btPV_HO;
        private Button btPV_ST;
        private Label lbPV_Meas;
        private Panel panPVL2;
        private Panel panPVL1;
        private Panel panPV_P2;
        private TextBox txPV_VIEW;
        private Panel panPV_P1;
        private Label lbPV_ATID;
        private Label lbPV_HEIGHT;
        private TextBox txPV_ATID;
        private TextBox txPV_OFFSET;
        private Label lbPV_OFFSET;
        private Label lbPV_CENTRE;
        private Label lbPV_RESULT;
        private Label lbPGP_RE1;
        private Label lbPV_CENTRER;
        private Label lbSEC_BL_C;
        private Label lbSEC_DA_C;
        private Label lbSEC_RI_L;
        private Label lbSEC_RI_P;
        private Label lbSEC_LE_P;
        private Button btSEC_RI_P;
        private Button btSEC_LE_P;
        private Button btSEC_CA;
        private TextBox txSEC_DA;
        private Panel panTE_P4_OR;
        private Label lbTE_P4_ORC;
        private Label lbTE_P4_CORC;
        private Label lbTE_P4_CORM;
        private Button btTE_OR;
        private Label lbTE_P4_ORM;
        private Button btPV_OR;
        private Panel panPV_P2_OR;
        private Label lbPV_P2_ORM;
        private Label lbPV_P2_ORC;
        private Label lbPV_P2_CORC;
        private Label lbPV_P2_CORM;
        private SerialPort SP2;
        private NumericUpDown nudP2FCH;
        private NumericUpDown nudP2LCH;
        private TextBox txPBP_OF;
        private Button btStopMeas;
        private Button btATUP;
        private Button btATDO;
        private Button btP2WL;
        private Label lbP2WE;
        private Button btP2WE;
        private Button btP2WR;
        private Button btP2OL;
        private Label lbP2HF8;
        private Label lbP2HF7;
        private Button btP2ATMP;
        private Button btP2AID;
        private Label lbP2STR1;
        private Button btP2CRLF;
        private Label lbLE_ATID1;
        private TrackBar tkbO_P3_R;
        private TrackBar tkbO_P3_G;
        private Label lbO_P3_B;
        private Label lbO_P3_G;
        private Label lbO_P3_R;
        private TrackBar tkbO_P3_B;
        private Label lbO_P3_GV;
        private Label lbO_P3_RV;
        private Label lbO_P3_BV;
        private Button btO_P3_D2;
        private Button btO_P3_D4;
        private Button btO_P3_D3;
        private Button btO_P3_D1;
        private Button btO_P3_D5;
        private Label lbO_P3_DE;
        private Label lbO_P3_US;
        public Button btO_P3_U1;
        public Button btO_P3_U2;
        public Button btO_P3_U5;
        public Button btO_P3_U4;
        public Button btO_P3_U3;
        public System.Windows.Forms.Timer timeBattery;
        private Button btTE_CL;
        private Button btTE_SW;
        private Button btTE_NE;
        private System.Windows.Forms.Timer timeSimul;
        private Button btPV_NE;
        private SerialPort SP_BT;

        #endregion

        public frMain() {
            /////////////////////////
            // Set path to log
            /////////////////////////
            
            int i;

            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = assembly.GetName();
            Version version = assemblyName.Version;

            _ve = version.Major.ToString().Trim() + "." + version.Minor.ToString().Trim();
            // CodeBase is a URI ("file:///..."), so its LocalPath is taken first; GetDirectoryName
            // then gives the exe folder as a plain file-system path on any host.
            a.p_log = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);

            // Taken from the exe folder before a.p_log is rewritten below. The ini and key files
            // are later looked up under this path.
            a.p_exe = a.p_log + Path.DirectorySeparatorChar;
            // Cuts the folder name after the last separator and puts ATH_LOGS in its place. Logs
            // therefore go to a sibling folder of the exe folder. For example, C:\App\bin becomes
            // C:\App\ATH_LOGS\ (and /opt/app/bin becomes /opt/app/ATH_LOGS/).
            i = a.p_log.LastIndexOf(Path.DirectorySeparatorChar);
            a.p_log = a.p_log.Remove(i + 1, a.p_log.Length - i -1) + "ATH_LOGS" + Path.DirectorySeparatorChar;

            // CreateDirectory also creates any missing parent folders, so the log path exists
            // before anything is written there.
            if (!Directory.Exists(a.p_log))
            {
                Directory.CreateDirectory(a.p_log);
            }
            InitializeComponent();
            // The form's controls, including SP2, SP_BT and timeBattery, exist only after
            // InitializeComponent. That is why it runs before anything below touches them.
            timerWait = new System.Threading.Timer(new TimerCallback(timerWait_Tick), null, -1, 10000);

            // When the connection fails, the constructor returns here. The log folder and the
            // controls exist, but the parameter exchange, key check, splash, battery timer and
            // serial ports below are skipped, and splashDone is never waited on.
            if (!_sokkia.Connect(this.Text))
            {
                Chyba("Connect FALSE");                 //If can not open DotNet dll return False
                return;
            }

            // The replies reach the form through Invoke, which needs the window handle, so it is
            // created before the first request.
            CreateHandle();
            _sokkia.DataOUT += new BelneLix.DataReceived(_sokkia_DataOUT);    //Receive data from Total Station
            _sokkia.Set_StatusBar(2);                                       //Set wait on connect 2 sec.
            // Each request is followed by Wait before result is read, so the reply has time to
            // arrive.
            _sokkia.InstrumentID();

            Wait(1500);

            string InstrID = "";

            // InstrID is the trimmed second comma-separated field. For example, "A, 123456 ,B"
            // gives "123456". With no reply, InstrID stays empty, and the key check below can then
            // match only an empty serial.
            if (result != "") {
                string[] rid = result.Split(',');
                InstrID = rid[1].Trim();
            }

            _sokkia.InstrumentGetParameter();

            Wait(1500);

            // Default set of twelve fields, used when no usable parameter reply is in result.
            string ser = "0,0,0,-30,1,0,0,0,0,0,0,0";

            if (result != "") {
                string[] p = result.Split(',');
                // Only a twelve-field reply is used. Fields 1 to 3 are copied, field 0 is forced
                // to 0, field 4 to 1, and the rest to 0. For example, "x,a,b,c,y,…" gives
                // "0,a,b,c,1,0,0,0,0,0,0,0". Any other text in result, such as the earlier ID
                // reply, keeps the default.
                if (p.Length == 12) {
                    ser = "0,"+p[1]+","+p[2]+ ","+p[3]+ ",1,0,0,0,0,0,0,0";
                }
            }

            _sokkia.InstrumentSetParameter(ser);

            // The file name is set before InitSettings, so the settings are read from
            // athletics.ini in the exe folder.
            Obecne.RegWork.SetFileName = a.p_exe + "athletics.ini";
            Obecne.RegWork.InitSettings();

            string key = Obecne.FileWork.ReadKey(a.p_exe + "athletics.key");
            string AT_L = "XTEA_KEY_PLACEHOLDER";

            // A key that ReadKey returns as pNUL sends the program straight to demo mode.
            if (key == pNUL) {
                SetDemo();
            }
            else {
                XTea tea = new XTea();
                string value;

                // Any exception from Decrypt is turned into pNUL. A damaged key file therefore
                // ends in demo mode instead of stopping start-up.
                try {
                    value = tea.Decrypt(key, AT_L);
                }
                catch (Exception) {
                    value = pNUL;
                }

                if (value == pNUL) {
                    SetDemo();
                }
                else {
                    // The decrypted text must split on '-' into exactly four pieces. Piece 0 is
                    // not used, and pieces 1 to 3 become user, serial number and version. For
                    // example, "p-U-S-V" gives user U, serial S and version V. A dash inside a
                    // field makes more than four pieces and gives demo mode.
                    string[] wstring = value.Split('-');
                    if (wstring.Length == 4) {
                        Constants.AT_ID.user = wstring[1];
                        Constants.AT_ID.serialNUM = wstring[2];
                        Constants.AT_ID.version = wstring[3];
                        // Full mode needs the serial from the key to equal the instrument's ID
                        // exactly, and string == compares ordinally and case-sensitively. On a
                        // mismatch, SetDemo overwrites the user and serial set just above, but the
                        // version stays.
                        if (Constants.AT_ID.serialNUM == InstrID) {
                            Constants.DEMO = 0;
                        }
                        else {
                            SetDemo();
                        }
                    }
                    else {
                        SetDemo();
                    }
                }
            }

            // Queued only after Constants.DEMO and AT_ID are settled, because StartSples reads
            // both to choose the splash picture and its top text.
            ThreadPool.QueueUserWorkItem(new WaitCallback(StartSples));

            Visible = false;
            Application.DoEvents();
            this.Size = new Size(320, 240);

            btStopMeas.SendToBack();
            this.Size = new Size(320, 240);

            // Runs once now, before timeBattery is enabled.
            StatusBattery();
            timeBattery.Enabled = true;

            _sokkia.Get_CommPortNumber();           // inicializace paky

            Wait(1500);

            // The reply must be exactly "4" followed by CR LF. Anything else, including an empty
            // result or a bare "4", selects port 1.
            if (result == "4\r\n") {
                Port = "4";
            }
            else {
                Port = "1";
            }

            /// Zkotrola zda je otevreny port - Wenglor
            SP2.Close();
            // Close on a port that is already closed is allowed, so the port is always opened from
            // a closed state. An open failure on SP2 is reported only when Port is "1".
            if (!SP2.IsOpen) {
                try {
                    SP2.Open();
                }
                catch {
                    if (Port == "1") {
                        Chyba(ATmessages.ATERR02);
                    }
                }
            }

            SP_BT.Close();

            // Same close-then-open step for SP_BT. Its failure is reported only when Port is "4",
            // so at most one of the two errors is shown.
            if (!SP_BT.IsOpen) {
                try {
                    SP_BT.Open();
                }
                catch {
                    if (Port == "4") {
                        Chyba(ATmessages.ATERR03);
                    }
                }
            }

            // Blocks the UI thread until StartSples sets the event. That happens only after the
            // user or the splash itself has closed the splash dialog.
            splashDone.WaitOne();
        }

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread. It builds the splash, shows the demo or
        /// full picture by z-order depending on Constants.DEMO, and fills the labels with the user
        /// name and the version string from _ve.
        /// </summary>
        public void StartSples(object stateInfo) {

            frmSplash frmSplash = new frmSplash();
            
            // Constants.DEMO is 0 only when the key check passed. Every other value shows the demo
            // picture on top.
            if (Constants.DEMO == 0) {
                frmSplash.pcbDemo.SendToBack();
                frmSplash.pcbObr.BringToFront();
            }
            else {
                frmSplash.pcbObr.SendToBack();
                frmSplash.pcbDemo.BringToFront();
            }

            // Brought to the front after the pictures, so the texts and the progress bar stay
            // visible over whichever picture is on top.
            frmSplash.lbTop.BringToFront();
            frmSplash.lbBottom.BringToFront();
            frmSplash.pgbLista.BringToFront();

            frmSplash.lbTop.Text = ATmessages.AT530 + pME + Constants.AT_ID.user;
            frmSplash.lbBottom.Text = ATmessages.AT531 + pME + _ve + pME + ATmessages.AT532;
            // ShowDialog runs its own message loop on this pool thread and blocks until the splash
            // closes. Only then is splashDone set, which releases the waiting constructor.
            frmSplash.ShowDialog();
            frmSplash.Update();
            splashDone.Set();
        }

        /// <summary>
        /// Called from each failing branch of the key check: a missing key, a failed or empty
        /// decryption, a wrong piece count or a serial mismatch. It clears the serial and replaces
        /// the user name with a fixed message, which the splash then shows.
        /// </summary>
        private void SetDemo() {
            Constants.DEMO = 1;
            Constants.AT_ID.user = ATmessages.AT600;
            Constants.AT_ID.serialNUM = pNUL;
        }

        /// <summary>
        /// Each argument is cast to byte before use, so out-of-range values wrap instead of
        /// throwing. For example, 300 becomes 44 and -1 becomes 255, while 0 to 255 pass through
        /// unchanged.
        /// </summary>
        static private Color getCOL(int RED, int GREEN, int BLUE) {
            return Color.FromArgb((byte)RED, (byte)GREEN, (byte)BLUE);
        }
    }
}
