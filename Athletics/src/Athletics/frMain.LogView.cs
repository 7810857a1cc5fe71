/*
 * Writes, shows and resets per-discipline log and CSV files, and handles the buttons, keys and
 * input boxes around the log view and the measurement panels. a.disc selects one allevents member
 * of a (a.D, a.H, a.J, a.S, a.L, a.T, and a.P in Return_Name) together with its ATmessages
 * register key. for_ViewLog_ALL builds the base file path, and the LOG_DT or CSV_DT register value
 * is appended to it. SaveLog_COP appends formatted register data to the log file. ViewLog_COP
 * reads the LOG_DT and CSV_DT registers back and loads one file into txVI_MEAS, with a.t_log
 * choosing which. The klav field links txVI_MEAS_KeyDown to txVI_MEAS_KeyPress, so keystrokes are
 * dropped unless a key combination handled there has cleared it.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO.Ports;
using GarlaLor;

namespace Athletics
{
    public partial class frMain : Form
    {      
        /// <summary>
        /// Appends one report block to the current discipline's log and returns 1, or returns 0
        /// without writing when a.w_log is 0. The block has a header and then three sections, each
        /// holding three "tKO n : " entries. The first section comes from the *_B registers, the
        /// second from the KO*D_T, KO*DA_T and KO*T_T registers, and the third from the *_A
        /// registers. Every line goes through Obecne.FileWork.WriteLog on the same path.
        /// </summary>
        private int SaveLog_COP()
        {
            string tA00 = ATmessages.AT610;
            string tAF = ATmessages.AT612;
            string tAD = ATmessages.AT613;
            string tAE = ATmessages.AT614;
            string tKO = ATmessages.AT615;
            string tNA = ATmessages.AT616;
            string tN_ = ATmessages.AT617;
            string str = pNUL;
            string nameD = pNUL;
            string nameMDB = pNUL;
            string _nameD = pNUL;
            
            // No register is read and no file is touched when logging is switched off.
            if (a.w_log == 0) return 0;
            
            // Only D, H, J, S, L and T are matched here. For any other a.disc value, nameD, _nameD
            // and nameMDB keep pNUL and the registers are read under that key.
            switch (a.disc)
            {
                case "D":
                    _nameD = ATmessages.AT00D;
                    nameD = ATmessages.ATR0D;
                    // The log path is the base from for_ViewLog_ALL plus the event's Log_DT. This
                    // is the same path that ViewLog_COP shows when a.t_log is not 1.
                    nameMDB = for_ViewLog_ALL(ref a.D) + a.D.Log_DT;
                    break;
                case "H":
                    _nameD = ATmessages.AT00H;
                    nameD = ATmessages.ATR0H;
                    nameMDB = for_ViewLog_ALL(ref a.H) + a.H.Log_DT;
                    break;
                case "J":
                    _nameD = ATmessages.AT00J;
                    nameD = ATmessages.ATR0J;
                    nameMDB = for_ViewLog_ALL(ref a.J) + a.J.Log_DT;
                    break;
                case "S":
                    _nameD = ATmessages.AT00S;
                    nameD = ATmessages.ATR0S;
                    nameMDB = for_ViewLog_ALL(ref a.S) + a.S.Log_DT;
                    break;
                case "L":
                    _nameD = ATmessages.AT00L;
                    nameD = ATmessages.ATR0L;
                    nameMDB = for_ViewLog_ALL(ref a.L) + a.L.Log_DT;
                    break;
                case "T":
                    _nameD = ATmessages.AT00T;
                    nameD = ATmessages.ATR0T;
                    nameMDB = for_ViewLog_ALL(ref a.T) + a.T.Log_DT;
                    break;
            }
            
            // Each entry pairs a meas_d read from a "KOnM_x" register with a text value from the
            // matching "KOnD_x" register. md_null and pNUL are the fallbacks when a register is
            // absent.
            Obecne.meas_d mrKO1MB = Obecne.RegWork.GetRegisterMeas_d(nameD, "KO1M_B", md_null);
            string drKO1MB = Obecne.RegWork.GetRegister(nameD, "KO1D_B", pNUL);
            Obecne.meas_d mrKO2MB = Obecne.RegWork.GetRegisterMeas_d(nameD, "KO2M_B", md_null);
            string drKO2MB = Obecne.RegWork.GetRegister(nameD, "KO2D_B", pNUL);
            Obecne.meas_d mrKO3MB = Obecne.RegWork.GetRegisterMeas_d(nameD, "KO3M_B", md_null);
            string drKO3MB = Obecne.RegWork.GetRegister(nameD, "KO3D_B", pNUL);
            Obecne.meas_d mrKO1MA = Obecne.RegWork.GetRegisterMeas_d(nameD, "KO1M_A", md_null);
            string drKO1MA = Obecne.RegWork.GetRegister(nameD, "KO1D_A", pNUL);
            Obecne.meas_d mrKO2MA = Obecne.RegWork.GetRegisterMeas_d(nameD, "KO2M_A", md_null);
            string drKO2MA = Obecne.RegWork.GetRegister(nameD, "KO2D_A", pNUL);
            Obecne.meas_d mrKO3MA = Obecne.RegWork.GetRegisterMeas_d(nameD, "KO3M_A", md_null);
            string drKO3MA = Obecne.RegWork.GetRegister(nameD, "KO3D_A", pNUL);

            // These text values default to Constants.sNO_INPUT, and the checks further down parse
            // them as numbers in the invariant culture.
            string KO1DT = Obecne.RegWork.GetRegister(nameD, "KO1D_T", Constants.sNO_INPUT);
            string KO2DT = Obecne.RegWork.GetRegister(nameD, "KO2D_T", Constants.sNO_INPUT);
            string KO3DT = Obecne.RegWork.GetRegister(nameD, "KO3D_T", Constants.sNO_INPUT);

            // Date and time texts for the second section fall back to d_DATE and d_TIME.
            string KO1DA = Obecne.RegWork.GetRegister(nameD, "KO1DA_T", d_DATE);
            string KO2DA = Obecne.RegWork.GetRegister(nameD, "KO2DA_T", d_DATE);
            string KO3DA = Obecne.RegWork.GetRegister(nameD, "KO3DA_T", d_DATE);
            string KO1TM = Obecne.RegWork.GetRegister(nameD, "KO1T_T", d_TIME);
            string KO2TM = Obecne.RegWork.GetRegister(nameD, "KO2T_T", d_TIME);
            string KO3TM = Obecne.RegWork.GetRegister(nameD, "KO3T_T", d_TIME);     

            // Header: a DL001 line, the discipline name with tA00, and another DL001 line.
            str = DL001;
            Obecne.FileWork.WriteLog(nameMDB, str);
            
            str = _nameD + pMPM + tA00;
            Obecne.FileWork.WriteLog(nameMDB, str);
            
            str = DL001;
            Obecne.FileWork.WriteLog(nameMDB, str);
            
            // First section: values from the registers ending in _B.
            str = tAF + pME + tAD;
            Obecne.FileWork.WriteLog(nameMDB, str);

            str = JL001;
            Obecne.FileWork.WriteLog(nameMDB, str);
            // The "tKO n : " label is written even when its value is missing, so each section
            // always lists entries 1 to 3.
            str = tKO + " 1 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);

            // An entry counts as missing when its Hz field equals Constants.NO_INPUT. In that case
            // only its label line is written.
            if (mrKO1MB.Hz != Constants.NO_INPUT)
            {
                str = FormatBA(drKO1MB, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + mrKO1MB.Date;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + mrKO1MB.Cas;
                Obecne.FileWork.WriteLog(nameMDB, str);
                // Each Hz, d and Vz value is converted with ToString and then has
                // Obecne.RegWork.sep replaced by ".", so FormatMeas always gets dot-separated
                // decimals whatever separator the culture uses.
                str = ATmessages.AT005 + pMPM + FormatMeas(mrKO1MB.Hz.ToString().Replace(Obecne.RegWork.sep, "."),  mrKO1MB.d.ToString().Replace(Obecne.RegWork.sep, "."), mrKO1MB.Vz.ToString().Replace(Obecne.RegWork.sep, "."));                
                Obecne.FileWork.WriteLog(nameMDB, str);
            }

            str = tKO + " 2 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);
            
            if (mrKO2MB.Hz != Constants.NO_INPUT)
            {
                str = FormatBA(drKO2MB, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + mrKO2MB.Date;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + mrKO2MB.Cas;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT005 + pMPM + FormatMeas(mrKO2MB.Hz.ToString().Replace(Obecne.RegWork.sep, "."), mrKO2MB.d.ToString().Replace(Obecne.RegWork.sep, "."), mrKO2MB.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
                Obecne.FileWork.WriteLog(nameMDB, str);
            }

            str = tKO + " 3 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);
            
            if (mrKO3MB.Hz != Constants.NO_INPUT)
            {
                str = FormatBA(drKO3MB, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + mrKO3MB.Date;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + mrKO3MB.Cas;
                Obecne.FileWork.WriteLog(nameMDB, str);                
                str = ATmessages.AT005 + pMPM + FormatMeas(mrKO3MB.Hz.ToString().Replace(Obecne.RegWork.sep, "."),  mrKO3MB.d.ToString().Replace(Obecne.RegWork.sep, "."), mrKO3MB.Vz.ToString().Replace(Obecne.RegWork.sep, "."));                
                Obecne.FileWork.WriteLog(nameMDB, str);
            }

            str = " ";
            Obecne.FileWork.WriteLog(nameMDB, str);

            // Second section: values from the KO*D_T registers, with their own date and time
            // registers and no FormatMeas line.
            str = tNA + pME + tN_;
            Obecne.FileWork.WriteLog(nameMDB, str);

            str = JL001;
            Obecne.FileWork.WriteLog(nameMDB, str);
            str = tKO + " 1 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);

            // double.Parse uses InvariantCulture, so the stored text must use a dot. Text that is
            // not a number throws FormatException, and nothing in this method catches it.
            if (double.Parse(KO1DT, System.Globalization.CultureInfo.InvariantCulture) != Constants.NO_INPUT)
            {
                str = FormatBA(KO1DT, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + KO1DA;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + KO1TM;
                Obecne.FileWork.WriteLog(nameMDB, str);                
            }

            str = tKO + " 2 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);

            if (double.Parse(KO2DT, System.Globalization.CultureInfo.InvariantCulture) != Constants.NO_INPUT)
            {
                str = FormatBA(KO2DT, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + KO2DA;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + KO2TM;
                Obecne.FileWork.WriteLog(nameMDB, str);                
            }

            str = tKO + " 3 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);

            if (double.Parse(KO3DT, System.Globalization.CultureInfo.InvariantCulture) != Constants.NO_INPUT)
            {
                str = FormatBA(KO3DT, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + KO3DA;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + KO3TM;
                Obecne.FileWork.WriteLog(nameMDB, str);
            }
            
            str = " ";
            Obecne.FileWork.WriteLog(nameMDB, str);
            
            // Third section: the same layout as the first, fed from the registers ending in _A.
            str = tAE + pME + tAD;
            Obecne.FileWork.WriteLog(nameMDB, str);

            str = JL001;

            Obecne.FileWork.WriteLog(nameMDB, str);
            str = tKO + " 1 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);

            if (mrKO1MA.Hz != Constants.NO_INPUT)
            {
                str = FormatBA(drKO1MA, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + mrKO1MA.Date;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + mrKO1MA.Cas;
                Obecne.FileWork.WriteLog(nameMDB, str);                
                str = ATmessages.AT005 + pMPM + FormatMeas(mrKO1MA.Hz.ToString().Replace(Obecne.RegWork.sep, "."),  mrKO1MA.d.ToString().Replace(Obecne.RegWork.sep, "."), mrKO1MA.Vz.ToString().Replace(Obecne.RegWork.sep, "."));                
                Obecne.FileWork.WriteLog(nameMDB, str);
            }

            str = tKO + " 2 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);
            
            if (mrKO2MA.Hz != Constants.NO_INPUT)
            {
                str = FormatBA(drKO2MA, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + mrKO2MA.Date;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + mrKO2MA.Cas;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT005 + pMPM + FormatMeas(mrKO2MA.Hz.ToString().Replace(Obecne.RegWork.sep, "."),  mrKO2MA.d.ToString().Replace(Obecne.RegWork.sep, "."), mrKO2MA.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
                Obecne.FileWork.WriteLog(nameMDB, str);
                
            }
            
            str = tKO + " 3 : ";
            Obecne.FileWork.WriteLog(nameMDB, str);
            
            if (mrKO3MA.Hz != Constants.NO_INPUT)
            {
                str = FormatBA(drKO3MA, ATmessages.AT003 + pMPM, "m", 3, 3);
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT001 + pMPM + mrKO3MA.Date;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT002 + pMPM + mrKO3MA.Cas;
                Obecne.FileWork.WriteLog(nameMDB, str);
                str = ATmessages.AT005 + pMPM + FormatMeas(mrKO3MA.Hz.ToString().Replace(Obecne.RegWork.sep, "."), mrKO3MA.d.ToString().Replace(Obecne.RegWork.sep, "."), mrKO3MA.Vz.ToString().Replace(Obecne.RegWork.sep, "."));                
                Obecne.FileWork.WriteLog(nameMDB, str);
            }

            str = " ";
            Obecne.FileWork.WriteLog(nameMDB, str);

            // The block closes with a DL001 line and a single-space line, which separate it from
            // the next appended block.
            str = DL001;
            Obecne.FileWork.WriteLog(nameMDB, str);

            str = " ";
            Obecne.FileWork.WriteLog(nameMDB, str);

            return 1;
        }

        /// <summary>
        /// Maps a.disc to its allevents value, its display name and its register key. Unlike the
        /// other switches in this class, it handles "P", and any unmatched value falls back to the
        /// D set, so all three outputs are always assigned.
        /// </summary>
        private void Return_Name(out allevents pA,ref string _nameD,ref string _regD)
        {
            switch (a.disc)
            {
                case "D":
                    pA = a.D;
                    _nameD = ATmessages.AT00D;
                    _regD = ATmessages.ATR0D;
                    break;
                case "H":
                    pA = a.H;
                    _nameD = ATmessages.AT00H;
                    _regD = ATmessages.ATR0H;
                    break;
                case "J":
                    pA = a.J;
                    _nameD = ATmessages.AT00J;
                    _regD = ATmessages.ATR0J;
                    break;
                case "S":
                    pA = a.S;
                    _nameD = ATmessages.AT00S;
                    _regD = ATmessages.ATR0S;
                    break;
                case "L":
                    pA = a.L;
                    _nameD = ATmessages.AT00L;
                    _regD = ATmessages.ATR0L;
                    break;
                case "T":
                    pA = a.T;
                    _nameD = ATmessages.AT00T;
                    _regD = ATmessages.ATR0T;
                    break;
                case "P":
                    pA = a.P;
                    _nameD = ATmessages.AT00P;
                    _regD = ATmessages.ATR0P;
                    break;
                default:
                    pA = a.D;
                    _nameD = ATmessages.AT00D;
                    _regD = ATmessages.ATR0D;
                    break;
            }
        }

        /// <summary>
        /// Shows the current discipline's log or CSV file in txVI_MEAS. For each of the six
        /// disciplines it first reloads Log_DT and Csv_DT from the LOG_DT and CSV_DT registers.
        /// Timestamps written to the register elsewhere, as in the Alt+Enter reset, therefore take
        /// effect here.
        /// </summary>
        private void ViewLog_COP()
        {
            string nameMDB = pNUL;
            string nameMDB_LOG = pNUL;
            string nameMDB_CSV = pNUL;

            switch (a.disc)
            {
                case "D":
                    nameMDB = for_ViewLog_ALL(ref a.D);
                    // GetRegister is given Log_DateTime() as its fallback, so an event without a
                    // stored value gets a fresh timestamp name instead of an empty one.
                    a.D.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0D, "LOG_DT", Log_DateTime());
                    a.D.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0D, "CSV_DT", Log_DateTime());
                    nameMDB_LOG = nameMDB + a.D.Log_DT;
                    nameMDB_CSV = nameMDB + a.D.Csv_DT;
                    break;
                case "H":
                    nameMDB = for_ViewLog_ALL(ref a.H);
                    a.H.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0H, "LOG_DT", Log_DateTime());
                    a.H.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0H, "CSV_DT", Log_DateTime());
                    nameMDB_LOG = nameMDB + a.H.Log_DT;
                    nameMDB_CSV = nameMDB + a.H.Csv_DT;
                    break;
                case "J":
                    nameMDB = for_ViewLog_ALL(ref a.J);
                    a.J.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0J, "LOG_DT", Log_DateTime());
                    a.J.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0J, "CSV_DT", Log_DateTime());
                    nameMDB_LOG = nameMDB + a.J.Log_DT;
                    nameMDB_CSV = nameMDB + a.J.Csv_DT;
                    break;              
                case "S":
                    nameMDB = for_ViewLog_ALL(ref a.S);
                    a.S.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0S, "LOG_DT", Log_DateTime());
                    a.S.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0S, "CSV_DT", Log_DateTime());
                    nameMDB_LOG = nameMDB + a.S.Log_DT;
                    nameMDB_CSV = nameMDB + a.S.Csv_DT;
                    break;
                case "L":
                    nameMDB = for_ViewLog_ALL(ref a.L);
                    a.L.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0L, "LOG_DT", Log_DateTime());
                    a.L.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0L, "CSV_DT", Log_DateTime());
                    nameMDB_LOG = nameMDB + a.L.Log_DT;
                    nameMDB_CSV = nameMDB + a.L.Csv_DT;
                    break;
                case "T":
                    nameMDB = for_ViewLog_ALL(ref a.T);
                    a.T.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0T, "LOG_DT", Log_DateTime());
                    a.T.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0T, "CSV_DT", Log_DateTime());
                    nameMDB_LOG = nameMDB + a.T.Log_DT;
                    nameMDB_CSV = nameMDB + a.T.Csv_DT;
                    break;
            }
            
            // a.t_log equal to 1 selects the CSV file, and any other value selects the log file.
            // The Ctrl+Tab handler flips this value.
            if (a.t_log == 1)
            {
                txVI_MEAS.Text = Obecne.FileWork.ReadCSV(nameMDB_CSV);
                // Putting the caret at the end of the text before ScrollToCaret leaves the newest
                // lines in view.
                txVI_MEAS.SelectionStart = txVI_MEAS.TextLength;
            }
            else
            {
                txVI_MEAS.Text = Obecne.FileWork.ReadLOG(nameMDB_LOG);
                txVI_MEAS.SelectionStart = txVI_MEAS.TextLength;
            }
            
            txVI_MEAS.Focus();
            txVI_MEAS.ScrollToCaret();
            
        }
        
        /// <summary>
        /// Returns the base path with no timestamp or extension. When a.o_log is 1, every
        /// discipline shares the single name d_log; otherwise each event uses its own pA.log. Both
        /// are placed under a.p_log. Callers append Log_DT or Csv_DT to the result.
        /// </summary>
        private string for_ViewLog_ALL(ref allevents pA)
        {
            string nameMDB = pNUL;
            if (a.o_log == 1) nameMDB = a.p_log + d_log; else nameMDB = a.p_log + pA.log;
            return nameMDB;
        }

        /// <summary>
        /// All four SEC buttons clear the result label, pass their own button to Work_STOP_START1,
        /// set a distinct KamData code and call MerTS(1, 1). They differ only in the button and the
        /// code ("SECLL", "SECRL", "SECLP", "SECRP").
        /// </summary>
        private void btSEC_LE_L_Click(object sender, EventArgs e)
        {
            lbSEC_RES.Text = pNUL;
            Work_STOP_START1(btSEC_LE_L);
            
            KamData = "SECLL";
            MerTS(1, 1);
        }

        private void btSEC_RI_L_Click(object sender, EventArgs e)
        {
            lbSEC_RES.Text = pNUL;
            Work_STOP_START1(btSEC_RI_L);
            
            KamData = "SECRL";
            MerTS(1, 1);
        }

        private void btSEC_LE_P_Click(object sender, EventArgs e)
        {
            lbSEC_RES.Text = pNUL;
            Work_STOP_START1(btSEC_LE_P);
            
            KamData = "SECLP";
            MerTS(1, 1);
        }

        private void btSEC_RI_P_Click(object sender, EventArgs e)
        {
            lbSEC_RES.Text = pNUL;
            Work_STOP_START1(btSEC_RI_P);

            KamData = "SECRP";
            MerTS(1, 1);
        }

        /// <summary>
        /// The button and the Enter key in txSEC_DA both run WorkT_SEC_DA.
        /// </summary>
        private void btSEC_CA_Click(object sender, EventArgs e)
        {
            WorkT_SEC_DA();
        }

        private void txSEC_DA_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                WorkT_SEC_DA();
            }
        }

        private void txSEC_DA_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only control characters, digits and '.'. The number of dots is not
            // limited, so "1.2.3" can be typed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') e.Handled = true;
        }

        private void txTE_ATID_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter starts btTE_ME_Click only on TE_CO_Page 1 and only while MER is true.
            if (e.KeyCode == Keys.Return && TE_CO_Page == 1 && MER)
            {
                this.btTE_ME_Click(sender, e);
            }
        }

        private void panPV_Meas_GotFocus(object sender, EventArgs e)
        {
            // Focusing the panel sets KamData to "PV" and calls MerTS with (0, 0), unlike the (1,
            // 1) used by the SEC buttons.
            KamData = "PV";
            MerTS(0, 0);
        }

        private void btPV_ST_Click(object sender, EventArgs e)
        {
            // The P event is logged before anything is sent.
            SaveLog_PV(ref a.P,ATmessages.AT00P,ATmessages.ATR0P);

            // SendData() is called once for each open port, so each port gets its own call. A
            // write failure is reported through Chyba only when Port selects that port ("1" for
            // SP2, "4" for SP_BT); otherwise the exception is swallowed.
            if (SP2.IsOpen == true)
            {
                try
                {
                    SP2.Write(SendData());
                }
                catch
                {
                    if (Port == "1") Chyba(ATmessages.ATERR04);
                }
            }

            if (SP_BT.IsOpen == true)
            {
                try
                {
                    SP_BT.Write(SendData());
                }
                catch
                {
                    if (Port == "4") Chyba(ATmessages.ATERR05);
                }
            }
        }

        private void txTE_ATID_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the athlete field clears Foul_S and resets lbTE_ED to ATmessages.EventD.
            Foul_S = false;
            lbTE_ED.Text = ATmessages.EventD;
        }

        /// <summary>
        /// Switches the PV panel between two states, chosen by the button's current text. The ATBOR
        /// state brings up panPV_P2_OR and calls MerTS(0, 0) with KamData "OR". The ATBVI state
        /// brings back panPV_P2, calls StopMeasTS and clears KamData. Text matching neither leaves
        /// everything unchanged.
        /// </summary>
        private void btPV_OR_Click(object sender, EventArgs e)
        {          
            if (btPV_OR.Text == ATmessages.ATBOR)
            {
                btPV_NE.Visible = false;
                lbPV_Meas.Text = this.lbP_Set.Text + pMPM + ATmessages.ViewOR;
                btPV_OR.Text = ATmessages.ATBVI;
                btPV_P2.Text = ATmessages.AT406;
                panPV_P2_OR.BringToFront();
                KamData = "OR";
                MerTS(0, 0);
            }
            else if (btPV_OR.Text == ATmessages.ATBVI)
            {
                btPV_NE.Visible = true;
                lbPV_Meas.Text = this.lbP_Set.Text + pMPM + ATmessages.ViewLF;
                btPV_OR.Text = ATmessages.ATBOR;
                btPV_P2.Text = ATmessages.AT404;
                panPV_P2.BringToFront();
                StopMeasTS();
                KamData = pNUL;
            }
        }

        private void txVI_MEAS_KeyDown(object sender, KeyEventArgs e)
        {
            // klav is set first, so any key not handled below makes txVI_MEAS_KeyPress drop its
            // character.
            klav = true;

            // Alt+Enter resets the file currently shown. The old file is deleted, a new timestamp
            // is stored in the register, an empty file is created under that name, and the view
            // reloads.
            if (e.Alt && e.KeyCode == Keys.Return)
            {
                klav = false;

                allevents pA;
                string _nameD = pNUL;
                string _regD = pNUL;

                // The text box is emptied first, so the old content is not visible while the file
                // is replaced.
                txVI_MEAS.Text = pNUL;

                // pA, _nameD and _regD come from Return_Name, which also covers "P" and defaults
                // to D. Any a.disc value therefore has a path and a register key here.
                Return_Name(out pA,ref _nameD,ref _regD);

                // The button text decides which file is reset. "CSV" resets the .txt log named by
                // Log_DT; any other text resets the .csv file named by Csv_DT.
                if (btTE_SW.Text == "CSV")
                {
                    // The path is the one on screen: the shared d_log name when o_log is set.
                    File.Delete(for_ViewLog_ALL(ref pA) + pA.Log_DT + ".txt");
                    // The value is read back after it is written, so pA.Log_DT is exactly what is
                    // stored and what ViewLog_COP will load.
                    Obecne.RegWork.SetRegister(_regD, "LOG_DT", Log_DateTime());
                    pA.Log_DT = Obecne.RegWork.GetRegister(_regD, "LOG_DT", Log_DateTime());
                    Obecne.FileWork.MakeLog(for_ViewLog_ALL(ref pA) + pA.Log_DT);
                }
                else
                {
                    // File.Delete does not throw when the file is absent, so a reset also works
                    // when no CSV file exists yet.
                    File.Delete(for_ViewLog_ALL(ref pA) + pA.Csv_DT + ".csv");
                    Obecne.RegWork.SetRegister(_regD, "CSV_DT", Log_DateTime());
                    pA.Csv_DT = Obecne.RegWork.GetRegister(_regD, "CSV_DT", Log_DateTime());
                    Obecne.FileWork.MakeCsv(for_ViewLog_ALL(ref pA) + pA.Csv_DT);
                }
                // ViewLog_COP reads both timestamps from the register again, so it shows the newly
                // created file.
                ViewLog_COP();
                return;
            }

            // Ctrl+Tab switches a.t_log between 0 and 1 and relabels btTE_SW. For any other t_log
            // value, nothing is switched, del stays "", and the view still reloads.
            if (e.Control && e.KeyCode == Keys.Tab)
            {
                klav = false;
                string del = "";

                if (a.t_log == 1)
                {
                    a.t_log = 0;
                    btTE_SW.Text = ATmessages.ATBCF;
                    del = ATmessages.ViewLF;
                }
                else if (a.t_log == 0)
                {
                    a.t_log = 1;
                    btTE_SW.Text = ATmessages.ATBLF;
                    del = ATmessages.ViewCF;
                }                
                ViewLog_COP();
                
                // Disciplines L and T take the label prefix from lbH_Set; all others take it from
                // lbT_Set.
                if (a.disc == "L" || a.disc == "T")
                {
                    lbTE_Meas.Text = lbH_Set.Text + pMPM + del;
                }
                else lbTE_Meas.Text = lbT_Set.Text + pMPM + del;

                return;
            }

            // PageUp and PageDown return without reloading, so scrolling keeps the current
            // position instead of jumping back to the end.
            if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
            {
                klav = false;
                return;
            }

            // Every other key reloads the file, which refreshes the view and moves the caret back
            // to the end.
            ViewLog_COP();
        }

        private void txVI_MEAS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled follows klav, so a character is typed into txVI_MEAS only after KeyDown has
            // cleared the flag.
            if (klav == true)
            {
                e.Handled = true;                               
            }
            else e.Handled = false;
        }

        private void frMain_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyCode must equal the combined value Keys.Divide | Keys.F17. KeyDown below runs the
            // same check and the same call.
            if (e.KeyCode == (Keys.Divide | Keys.F17) && MER)
            {
                this.btTE_ME_Click(sender, e);
            }
        }

        private void frMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Divide | Keys.F17) && MER)
            {
                this.btTE_ME_Click(sender, e);
            }
        }

        /// <summary>
        /// Filters typing in the offset box by its current text. Empty text accepts digits, control
        /// characters and '-'. Text that starts with or contains pPO accepts digits only, once it
        /// is just pPO or already has a '.'; before that it accepts digits and a single '.'. Other
        /// text accepts digits, '-', and '.' while no '.' is present yet.
        /// </summary>
        private void txPV_OFFSET_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txPV_OFFSET.Text == pNUL)
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-') e.Handled = true;
            }
            else
            {
                if(txPV_OFFSET.Text.Length != 0)
                {
                    // Substring(0, 1) is safe here because the enclosing check requires Length !=
                    // 0.
                    if (txPV_OFFSET.Text.Substring(0, 1) == pPO || txPV_OFFSET.Text.LastIndexOf(pPO) != -1)
                    {
                        if (txPV_OFFSET.Text.Length == 1 && txPV_OFFSET.Text.Substring(0, 1) == pPO)
                        {
                            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
                        }
                        else if (txPV_OFFSET.Text.LastIndexOf(".") != -1)
                        {
                            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
                        }
                        else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') e.Handled = true;
                    }
                    else
                    {
                        // A '.' passes only while the text has none, which keeps the value to one
                        // decimal point. For example, "0.2" rejects a second '.' but accepts more
                        // digits.
                        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || txPV_OFFSET.Text.LastIndexOf(".") != -1) && e.KeyChar != '-') e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') e.Handled = true;
                }               
            }     
        }

        /// <summary>
        /// Clamps the offset to the range -0.4 to 0.8. For example, "0.95" becomes "0.800" and "-1"
        /// becomes "-0.400". Text that does not parse, such as "1.2.3", becomes "0.000".
        /// </summary>
        private void txPV_OFFSET_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text equal to pNUL, or whose trimmed value equals pPO, is skipped, so an
                // unfinished entry is not reset before digits follow.
                if (txPV_OFFSET.Text != pNUL && txPV_OFFSET.Text.Trim() != pPO)
                {
                    if (double.Parse(txPV_OFFSET.Text, System.Globalization.CultureInfo.InvariantCulture) > 0.8)
                    {
                        // Assigning Text raises TextChanged again. The new value lies inside the
                        // range, so the second pass changes nothing and the re-entry stops.
                        txPV_OFFSET.Text = "0.800";
                    }
                    else if (double.Parse(txPV_OFFSET.Text, System.Globalization.CultureInfo.InvariantCulture) < -0.4)
                    {
                        txPV_OFFSET.Text = "-0.400";
                    }
                }
            }
            catch (Exception)
            {
                txPV_OFFSET.Text = "0.000";
            }
        }

        /// <summary>
        /// Applies the same clamping to txPBP_OF: the range -0.4 to 0.8, with "0.000" for text that
        /// does not parse.
        /// </summary>
        private void txPBP_OF_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txPBP_OF.Text != pNUL && txPBP_OF.Text.Trim() != pPO)
                {
                    if (double.Parse(txPBP_OF.Text, System.Globalization.CultureInfo.InvariantCulture) > 0.8)
                    {
                        txPBP_OF.Text = "0.800";
                    }
                    else if (double.Parse(txPBP_OF.Text, System.Globalization.CultureInfo.InvariantCulture) < -0.4)
                    {
                        txPBP_OF.Text = "-0.400";
                    }
                }
            }
            catch (Exception)
            {
                txPBP_OF.Text = "0.000";
            }
        }

        private void txPV_ATID_GotFocus(object sender, EventArgs e)
        {
            // Selecting everything on focus lets the next keystroke replace the old value.
            txPV_ATID.SelectAll();
        }

        private void txPV_ATID_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the offset box, and Enter there moves back. The two fields form a
                // loop.
                txPV_OFFSET.Focus();
            }
        }

        private void txPV_OFFSET_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string offs = pNUL;
                try
                {
                    // Normalizes the offset to three decimals in the "#0.000" format with a dot
                    // separator. For example, "0.5" and ".5" both become "0.500". Text that does
                    // not parse becomes "0.000".
                    offs = double.Parse(txPV_OFFSET.Text, System.Globalization.CultureInfo.InvariantCulture).ToString("#0.000").Replace(Obecne.RegWork.sep, ".");
                }
                catch
                {
                    offs = "0.000";
                }
                
                txPV_OFFSET.Text = offs;
                txPV_ATID.Focus();
            }
        }

        private void txPV_OFFSET_GotFocus(object sender, EventArgs e)
        {
            txPV_OFFSET.SelectAll();
        }

        /// <summary>
        /// Raises the attempt number shown in lbTE_ATVA, up to 6 (6 stays 6). It then stores the
        /// value and calls Set_ATHLET. short.Parse throws if the label does not hold a number.
        /// </summary>
        private void btATUP_Click(object sender, EventArgs e)
        {
            if (short.Parse(lbTE_ATVA.Text) < 6) lbTE_ATVA.Text = (short.Parse(lbTE_ATVA.Text) + 1).ToString();
            Return_Attemp();
            Set_ATHLET();
        }

        private void btATDO_Click(object sender, EventArgs e)
        {
            // Lowers the attempt number, stopping at 1, and then stores it and refreshes in the
            // same way as btATUP_Click.
            if (short.Parse(lbTE_ATVA.Text) > 1) lbTE_ATVA.Text = (short.Parse(lbTE_ATVA.Text) - 1).ToString();
            Return_Attemp();
            Set_ATHLET();
        }

        /// <summary>
        /// Copies the label text into the current event's attemp field and its "ATTEMP" register.
        /// Only D, H, J, S, L and T are handled; for other a.disc values nothing is stored.
        /// </summary>
        private void Return_Attemp()
        {
            switch (a.disc)
            {
                case "D":
                    a.D.attemp = lbTE_ATVA.Text;
                    Obecne.RegWork.SetRegister(ATmessages.ATR0D, "ATTEMP", a.D.attemp);
                    break;
                case "H":
                    a.H.attemp = lbTE_ATVA.Text;
                    Obecne.RegWork.SetRegister(ATmessages.ATR0H, "ATTEMP", a.H.attemp);
                    break;
                case "J":
                    a.J.attemp = lbTE_ATVA.Text;
                    Obecne.RegWork.SetRegister(ATmessages.ATR0J, "ATTEMP", a.J.attemp);
                    break;
                case "S":
                    a.S.attemp = lbTE_ATVA.Text;
                    Obecne.RegWork.SetRegister(ATmessages.ATR0S, "ATTEMP", a.S.attemp);
                    break;
                case "L":
                    a.L.attemp = lbTE_ATVA.Text;
                    Obecne.RegWork.SetRegister(ATmessages.ATR0L, "ATTEMP", a.L.attemp);
                    break;
                case "T":
                    a.T.attemp = lbTE_ATVA.Text;
                    Obecne.RegWork.SetRegister(ATmessages.ATR0T, "ATTEMP", a.T.attemp);
                    break;
            }
        }

        /// <summary>
        /// Each of the seven btP2 buttons toggles its own text between AT104 and AT105. Text
        /// matching neither value is left as it is. The state is kept only in the button text.
        /// </summary>
        private void btP2WL_Click(object sender, EventArgs e)
        {
            if (btP2WL.Text == ATmessages.AT104)
            {
                btP2WL.Text = ATmessages.AT105;
            }
            else if (btP2WL.Text == ATmessages.AT105)
            {
                btP2WL.Text = ATmessages.AT104;
            }
        }

        /// <summary>
        /// Toggles the text between AT104 and AT105, in the same way as btP2WL_Click.
        /// </summary>
        private void btP2OL_Click(object sender, EventArgs e)
        {
            if (btP2OL.Text == ATmessages.AT104)
            {
                btP2OL.Text = ATmessages.AT105;
            }
            else if (btP2OL.Text == ATmessages.AT105)
            {
                btP2OL.Text = ATmessages.AT104;
            }
        }

        /// <summary>
        /// Toggles the text between AT104 and AT105, in the same way as btP2WL_Click.
        /// </summary>
        private void btP2WR_Click(object sender, EventArgs e)
        {
            if (btP2WR.Text == ATmessages.AT104)
            {
                btP2WR.Text = ATmessages.AT105;
            }
            else if (btP2WR.Text == ATmessages.AT105)
            {
                btP2WR.Text = ATmessages.AT104;
            }
        }

        /// <summary>
        /// Toggles the text between AT104 and AT105, in the same way as btP2WL_Click.
        /// </summary>
        private void btP2WE_Click(object sender, EventArgs e)
        {
            if (btP2WE.Text == ATmessages.AT104)
            {
                btP2WE.Text = ATmessages.AT105;
            }
            else if (btP2WE.Text == ATmessages.AT105)
            {
                btP2WE.Text = ATmessages.AT104;
            }
        }

        /// <summary>
        /// Toggles the text between AT104 and AT105, in the same way as btP2WL_Click.
        /// </summary>
        private void btP2AID_Click(object sender, EventArgs e)
        {
            if (btP2AID.Text == ATmessages.AT104)
            {
                btP2AID.Text = ATmessages.AT105;
            }
            else if (btP2AID.Text == ATmessages.AT105)
            {
                btP2AID.Text = ATmessages.AT104;
            }
        }

        /// <summary>
        /// Toggles the text between AT104 and AT105, in the same way as btP2WL_Click.
        /// </summary>
        private void btP2ATMP_Click(object sender, EventArgs e)
        {
            if (btP2ATMP.Text == ATmessages.AT104)
            {
                btP2ATMP.Text = ATmessages.AT105;
            }
            else if (btP2ATMP.Text == ATmessages.AT105)
            {
                btP2ATMP.Text = ATmessages.AT104;
            }
        }

        /// <summary>
        /// Toggles the text between AT104 and AT105, in the same way as btP2WL_Click.
        /// </summary>
        private void btP2CRLF_Click(object sender, EventArgs e)
        {
            if (btP2CRLF.Text == ATmessages.AT104)
            {
                btP2CRLF.Text = ATmessages.AT105;
            }
            else if (btP2CRLF.Text == ATmessages.AT105)
            {
                btP2CRLF.Text = ATmessages.AT104;
            }
        }
    }
}
