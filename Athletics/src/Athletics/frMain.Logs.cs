/*
 * Writes the values currently shown on the form as formatted text records in log files, one method
 * per measurement panel, and returns 0 when logging is switched off through a.w_log or 1 once the
 * record is written. Each method builds its target path by joining the prefix from for_ViewLog_ALL
 * with the Log_DT suffix of an allevents record, then hands WriteLog one string per line. The four
 * methods ending in _Last get that record through Return_Name, except SaveLog_GPLast, which, like
 * the rest, is handed pA by its caller. Every record has the same frame: a header between DL001
 * lines, date and time lines, the panel's sections, and a closing block. SaveLog_EV also writes
 * one row to a CSV file.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Athletics
{
    public partial class frMain : Form
    {
        /// <summary>
        /// Fetches its own event record through Return_Name instead of taking one from the caller.
        /// Every line is read from labels at the moment of the call, so they must already hold the
        /// values to be recorded.
        /// </summary>
        private int SaveLog_TC_Last()
        {//SaveLog_TC_Last
            // Fail serves as the buffer for every line written. Its starting pNUL value is always
            // overwritten before the first write.
            string Fail = pNUL;
            string LogFileName = pNUL;

            string eventname = pNUL;
            string eventreg = pNUL;

            // The check runs before Return_Name and before any path is built. With logging off,
            // nothing is looked up or written and the caller gets 0.
            if (a.w_log == 0) return (0);
            allevents pA;

            // Return_Name supplies pA through out and fills eventname and eventreg by ref. Only
            // eventname is used below, in the header line.
            Return_Name(out pA, ref eventname, ref eventreg);

            // The prefix and the Log_DT suffix are joined with nothing between them, so any path
            // separator must already end the prefix or start the suffix.
            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            // The header is framed by DL001 lines: separator, title, separator.
            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The title joins the event name, pMPM and LastCP, so each record can be told apart by
            // its event in a shared log.
            Fail = eventname + pMPM + ATmessages.LastCP;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Date and time come from two separate clock reads, formatted with the current
            // culture's short-date and long-time patterns, so their layout follows the machine's
            // regional settings.
            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Blank lines are written as a single space, not an empty string.
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Each section follows one pattern: the heading label's text, a JL001 line, then value
            // lines prefixed with AT005 and pMPM.
            Fail = lbTCL_O.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTCL_O_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbTCL_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTCL_M_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The closing blank, DL001, blank sequence keeps consecutive records apart when
            // several are written to the same file.
            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // 1 reports a written record. No exception is caught here, so anything WriteLog throws
            // reaches the caller, and the lines already written stay in the file.
            return (1);

        }//SaveLog_TC_Last
        //--------------------------------------------
        private int SaveLog_TFL_Last()
        {//SaveLog_TFL_Last
            string Fail = pNUL;
            string LogFileName = pNUL;

            string eventname = pNUL;
            string eventreg = pNUL;

            if (a.w_log == 0) return (0);
            allevents pA;

            Return_Name(out pA, ref eventname, ref eventreg);

            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The title joins the event name from Return_Name with LastFL.
            Fail = eventname + pMPM + ATmessages.LastFL;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbTFL_O.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTFL_O_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The second heading comes from lbTFL_M. Its three values follow in the order M1, M2,
            // M3, and the write order is the order they appear in the file.
            Fail = lbTFL_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTFL_M1_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTFL_M2_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTFL_M3_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            return (1);

        }//SaveLog_TFL_Last
        //--------------------------------------------
        private int SaveLog_HFL_Last()
        {//SaveLog_HFL_Last
            string Fail = pNUL;
            string LogFileName = pNUL;

            string eventname = pNUL;
            string eventreg = pNUL;

            if (a.w_log == 0) return (0);
            allevents pA;

            Return_Name(out pA, ref eventname, ref eventreg);

            // The path is built exactly as in the other methods, so all records for one event land
            // in the same file, one after another.
            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = eventname + pMPM + ATmessages.LastFL;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbHFL_O.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbHFL_O_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbHFL_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Two value lines under the lbHFL_M heading, each with its own AT005 and pMPM prefix.
            Fail = ATmessages.AT005 + pMPM + lbHFL_M1_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbHFL_M2_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            return (1);

        }//SaveLog_HFL_Last
        //--------------------------------------------
        private int SaveLog_HFL(ref allevents pA, string _nameD, string _regD)
        {//SaveLog_HFL
            string Fail = pNUL;
            string LogFileName = pNUL;

            if (a.w_log == 0) return (0);

            // pA is passed on by ref, so any change for_ViewLog_ALL makes to it is also seen by
            // this method's caller.
            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The title is whatever lbHF_Meas currently displays, so the header follows the
            // panel's own caption.
            Fail = lbHF_Meas.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbHF_O.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbHF_O_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbHF_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Two value lines follow the lbHF_M heading, mirroring the layout of SaveLog_HFL_Last.
            Fail = ATmessages.AT005 + pMPM + lbHF_M1_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbHF_M2_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            return (1);

        }//SaveLog_HFL
        //--------------------------------------------
        private int SaveLog_HFL_CO(ref allevents pA, string _nameD, string _regD)
        {//SaveLog_HFL_CO
            string Fail = pNUL;
            string LogFileName = pNUL;

            if (a.w_log == 0) return (0);

            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbHF_Meas.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Between the header block and the closing block, this method writes just this one
            // section.
            Fail = lbHF_C.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The value line is written as the label shows it, without the AT005 and pMPM prefix
            // the other value lines carry.
            Fail = lbHF_C_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            return (1);

        }//SaveLog_HFL_CO
        //--------------------------------------------
        private int SaveLog_TFL(ref allevents pA, string _nameD, string _regD)
        {//SaveLog_TFL
            string Fail = pNUL;
            string LogFileName = pNUL;

            if (a.w_log == 0) return (0);

            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbTF_Meas.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbTF_O.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTF_O_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbTF_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Three value lines under the lbTF_M heading, in the order M1, M2, M3.
            Fail = ATmessages.AT005 + pMPM + lbTF_M1_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTF_M2_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbTF_M3_M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The result label follows the third value directly, with no blank line between them.
            Fail = lbTF_R.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            return (1);

        }//SaveLog_TFL
        //--------------------------------------------
        //--------------------------------------------
        private int SaveLog_EV(ref allevents pA, string _nameD, string _regD)
        {//SaveLog_EV
            string Fail = pNUL;
            string LogFileName = pNUL;
            string CsvFileName = pNUL;

            if (a.w_log == 0) return (0);

            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;
            // Both names share the for_ViewLog_ALL prefix, so the CSV file sits beside the log
            // file and differs only by suffix.
            CsvFileName = for_ViewLog_ALL(ref pA) + pA.Csv_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbTE_Meas.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Identifier line: the label text and the text box entry joined by pME, on one line.
            Fail = lbTE_ATID.Text + pME + txTE_ATID.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Under this section, the JL001 line is followed straight by a blank line, with no
            // value lines.
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbTE_MEC.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // A single value line under the lbTE_MEC heading, using the usual AT005 and pMPM
            // prefix.
            Fail = ATmessages.AT005 + pMPM + lbTE_ME.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The heading of this section is a fixed message, EventD, not a label's text.
            Fail = ATmessages.EventD;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The distance line joins AT003, pME, pDV and pME before the text of lbTE_EDM.
            Fail = ATmessages.AT003 + pME + pDV + pME + lbTE_EDM.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Unlike the other methods, no blank line comes before the closing DL001 here.
            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Trim removes these characters only from the two ends of the string. For example,
            // "12.34 m'" becomes "12.34", while an m inside a value such as "1m2" stays.
            char[] charsToTrim = { ' ', 'm', '\'' };

            // CSV fields, in order: identifier, trimmed distance, lbTE_ATVA text, time, date,
            // separated by pST. Time comes before date, the reverse of the log. The clock is read
            // again here, so these may differ slightly from the values in the log block.
            Fail = txTE_ATID.Text + pST
                + lbTE_EDM.Text.Trim(charsToTrim) + pST
                + lbTE_ATVA.Text + pST
                + System.DateTime.Now.ToLongTimeString() + pST
                + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteCsv(CsvFileName, Fail);


            return (1);

        }//SaveLog_EV



        //--------------------------------------------
        private int SaveLog_GP(ref allevents pA, string _nameD, string _regD)
        {//SaveLog_GP
            string Fail = pNUL;
            string LogFileName = pNUL;

            if (a.w_log == 0) return (0);

            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbP_GP.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPGP_OR.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // A single value line under the lbPGP_OR heading.
            Fail = ATmessages.AT005 + pMPM + lbPGP_ORM.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPGP_P.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Three value lines, P1, P2, P3, each with the AT005 and pMPM prefix.
            Fail = ATmessages.AT005 + pMPM + lbPGP_P1.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbPGP_P2.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbPGP_P3.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The two result labels follow the third value directly and are written as shown, with
            // no prefix and no blank line before them.
            Fail = lbPGP_RE.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPGP_RE1.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            return (1);

        }//SaveLog_GP
        //--------------------------------------------
        private int SaveLog_BP(ref allevents pA, string _nameD, string _regD)
        {//SaveLog_BP
            string Fail = pNUL;
            string LogFileName = pNUL;

            if (a.w_log == 0) return (0);

            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbP_BP.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPBP_1.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Value under the first heading, prefixed like the other value lines.
            Fail = ATmessages.AT005 + pMPM + lbPBP_1M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPBP_2.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Value under the second heading, with the same prefix.
            Fail = ATmessages.AT005 + pMPM + lbPBP_2M.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPBP_OF.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The label text, the text box entry and AT577 are joined with no pME between them, so
            // any spacing must already be part of the label text.
            Fail = lbPBP_OF1.Text + txPBP_OF.Text + ATmessages.AT577;
            Obecne.FileWork.WriteLog(LogFileName, Fail);


            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            return (1);

        }//SaveLog_BP

        //--------------------------------------------
        private int SaveLog_PV(ref allevents pA, string _nameD, string _regD)
        {//SaveLog_PV
            string Fail = pNUL;
            string LogFileName = pNUL;

            if (a.w_log == 0) return (0);

            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPV_Meas.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);


            Fail = lbPV_ATID.Text + pME + txPV_ATID.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The offset line takes its number from the text box and ends with AT577. The centre
            // line below ends with AT585 instead.
            Fail = lbPV_OFFSET.Text + pME + txPV_OFFSET.Text + ATmessages.AT577;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPV_CENTRE.Text + pME + lbPV_CENTRER.Text + ATmessages.AT585;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // The result line pairs lbPV_RESULT with the height shown in lbPV_HEIGHT.
            Fail = lbPV_RESULT.Text + pME + lbPV_HEIGHT.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Selects the whole identifier text and focuses the box, so the next typing replaces
            // the old ID. This runs only when logging is on, because the early return above skips
            // it.
            txPV_ATID.SelectionStart = 0;
            txPV_ATID.SelectionLength = txPV_ATID.TextLength;
            txPV_ATID.Focus();

            return (1);

        }//SaveLog_PV
        //--------------------------------------------


        //--------------------------------------------
        private int SaveLog_GPLast(ref allevents pA, string _nameD, string _regD)
        {//SaveLog_GPLast
            string Fail = pNUL;
            string LogFileName = pNUL;

            if (a.w_log == 0) return (0);

            LogFileName = for_ViewLog_ALL(ref pA) + pA.Log_DT;

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // This is the only title built purely from fixed messages. It holds no label text and
            // no event name.
            Fail = ATmessages.AT00P + pMPM + ATmessages.LastGP;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT001 + pMPM + System.DateTime.Today.ToShortDateString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = ATmessages.AT002 + pMPM + System.DateTime.Now.ToLongTimeString();
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Same two-section layout as SaveLog_GP, using the lbPLA labels.
            Fail = lbPLA_OR.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbPLA_ORM.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = lbPLA_P.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = JL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Three value lines, P1, P2, P3. Unlike SaveLog_GP, no result lines follow them.
            Fail = ATmessages.AT005 + pMPM + lbPLA_P1.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbPLA_P2.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = ATmessages.AT005 + pMPM + lbPLA_P3.Text;
            Obecne.FileWork.WriteLog(LogFileName, Fail);


            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            Fail = DL001;
            Obecne.FileWork.WriteLog(LogFileName, Fail);
            Fail = " ";
            Obecne.FileWork.WriteLog(LogFileName, Fail);

            // Returns 1 after the closing block, the same as every other method here when logging
            // is on.
            return (1);

        }//SaveLog_GPLast
        //--------------------------------------------
    }
}
