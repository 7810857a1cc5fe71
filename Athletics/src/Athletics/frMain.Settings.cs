/*
 * Loads per-event settings from the store behind Obecne.RegWork into the form's a structure and
 * its controls, and clears day-scoped entries whose stored date string differs from today's short
 * date. InitAthletics wraps one BegTrans/EndTrans pair around the whole load. Inside it,
 * for_IA_Throw handles four throw sections and for_IA_Jump two jump sections, and each of them
 * calls for_IA_COP_SEC_BOTH to clear session entries and reset dated slots. InitAthletics then
 * handles the ATR0P section inline and reads the global ForAll flags. InitFirstAthletics, in its
 * own transaction, reads the stored measurements, points and slot values back into the allevents
 * fields through for_IFA_Throw, for_IFA_Jump and for_IFA_Pole, which share for_IFA_COP_SEC.
 */
using System.Windows.Forms;
namespace Athletics
{
	public partial class frMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Order inside the transaction: first the six event sections through the helpers, then
		/// ATR0P inline, then the ForAll flags, and finally the P2 controls, which are filled only
		/// after those flags are in a.
		/// </summary>
		private void InitAthletics()
		{
			Obecne.RegWork.BegTrans();
			a.t_log = 1;
			if(a.t_log == 1)
			{
				// The button caption follows a.t_log: ATBLF for 1 and ATBCF for 0.
				btTE_SW.Text = ATmessages.ATBLF;
			}
				else
			if(a.t_log == 0)
			{
				btTE_SW.Text = ATmessages.ATBCF;
			}
			// The section key is also passed as the default log name. The last argument is the
			// default radius text, used when D_Rad or C_Rad is missing. For example, with no
			// stored D_Rad in ATR0D, d_kon becomes 1.25.
			for_IA_Throw( ref a.D, ATmessages.ATR0D, ATmessages.ATR0D, "1.2500");
		txP1DL.Text = a.D.log;
		// The radius is formatted with sF in the current culture, then the culture separator
		// Obecne.RegWork.sep is replaced by a dot. So a comma culture producing 1,2500 shows
		// 1.2500 in the box.
		txP1D.Text = a.D.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
		// NumericUpDown.Value throws ArgumentOutOfRangeException when round lies outside the
		// control's Minimum..Maximum, so stored Round values must fit the control range.
		nudP1DR.Value = a.D.round;
		
		
			for_IA_Throw( ref a.H, ATmessages.ATR0H, ATmessages.ATR0H, "1.0675");
		txP1HL.Text = a.H.log;
		txP1H.Text = a.H.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
		nudP1HR.Value = a.H.round;
		
			for_IA_Throw( ref a.J, ATmessages.ATR0J, ATmessages.ATR0J, "8.0000");
		txP1JL.Text = a.J.log;
		txP1J.Text = a.J.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
		nudP1JR.Value = a.J.round;
		
			for_IA_Throw( ref a.S, ATmessages.ATR0S, ATmessages.ATR0S, "1.0675");
		txP1SPL.Text = a.S.log;
		txP1SP.Text = a.S.d_kon.ToString(sF).Replace(Obecne.RegWork.sep,".");
		nudP1SPR.Value = a.S.round;
		
			// Jump sections get no default radius. Only the log name and rounding of L are shown
			// on the form; T is loaded but not bound to any control here.
			for_IA_Jump( ref a.L, ATmessages.ATR0L, ATmessages.AT004);
		txP1HJL.Text = a.L.log;
		nudP1HJR.Value = a.L.round;
		
			for_IA_Jump( ref a.T, ATmessages.ATR0T, ATmessages.AT004);
			

		// ATR0P is handled inline rather than through a helper. Its circle entries (CROri, CR1–CR3
		// and their points) plus P1/P2 are cleared once per day, keyed by CRDate. The 1.1.2000
		// default makes a missing key count as stale.
		a.P.cr_d = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "CRDate", "1.1.2000");
		if(a.P.cr_d != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P,"CROri",m_null);
		Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P,"CR1",m_null);
		Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P,"CR2",m_null);
		Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P,"CR3",m_null);
		Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P,"P1",m_null);
		Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P,"P2",m_null);
		
		Obecne.RegWork.SetRegisterPoint(ATmessages.ATR0P,"CR1P",p_null);
		Obecne.RegWork.SetRegisterPoint(ATmessages.ATR0P,"CR2P",p_null);
		Obecne.RegWork.SetRegisterPoint(ATmessages.ATR0P,"CR3P",p_null);
		Obecne.RegWork.SetRegisterPoint(ATmessages.ATR0P,"P1P",p_null);
		Obecne.RegWork.SetRegisterPoint(ATmessages.ATR0P,"P2P",p_null);

		// The plane and offset values are reset to 0.00 together with the daily clear, so they
		// also last only one day.
		Obecne.RegWork.SetRegister(ATmessages.ATR0P,"PVPlane","0.00");
		Obecne.RegWork.SetRegister(ATmessages.ATR0P,"PVOff","0.00");
		Obecne.RegWork.SetRegister(ATmessages.ATR0P,"BLOff","0.00");
		// CRDate is written after the clears, so the reset runs again only when today's short date
		// string changes.
		Obecne.RegWork.SetRegister(ATmessages.ATR0P,"CRDate",System.DateTime.Today.ToShortDateString());
		}
		
		// Event and Last entries are cleared on every start, not only on a new day. This matches
		// what for_IA_COP_SEC_BOTH does for the other sections.
		Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P,"Event",m_null);
		Obecne.RegWork.SetRegisterMeas(ATmessages.ATR0P,"Last",m_null);
		
		    Obecne.RegWork.SetRegisterPoint(ATmessages.ATR0P,"EventP",p_null);
		    Obecne.RegWork.SetRegisterPoint(ATmessages.ATR0P,"LastP",p_null);

		Obecne.RegWork.SetRegister(ATmessages.ATR0P,"EventID",pNUL);
		Obecne.RegWork.SetRegister(ATmessages.ATR0P,"LastID",pNUL);
		Obecne.RegWork.SetRegister(ATmessages.ATR0P,"EventD",s_null);
		Obecne.RegWork.SetRegister(ATmessages.ATR0P,"LastD",s_null);
			
		a.P.log = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "Log", ATmessages.ATR0P);
		a.P.round = short.Parse(Obecne.RegWork.GetRegister(ATmessages.ATR0P, "Round", "2"));
		
		// LOG_DT holds a timestamp suffix fixed once per day. On a new day a fresh Log_DateTime
		// value is stored; otherwise the stored one is reused, so every start on the same day
		// shares one suffix.
		a.P.Log_DT_Date = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "LOG_DT_DATE", "1.1.2000");
		if(a.P.Log_DT_Date != System.DateTime.Today.ToShortDateString())
		{
			Obecne.RegWork.SetRegister(ATmessages.ATR0P, "LOG_DT", Log_DateTime());
			Obecne.RegWork.SetRegister(ATmessages.ATR0P, "LOG_DT_DATE", System.DateTime.Today.ToShortDateString());
		}
		// The default here matters only if LOG_DT is still absent after the block above.
		a.P.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "LOG_DT", Log_DateTime());
		
		// CSV_DT follows the same once-per-day rule as LOG_DT, with its own date key, so the two
		// suffixes can differ when they were first written at different times.
		a.P.Csv_DT_Date = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "CSV_DT_DATE", "1.1.2000");
		if(a.P.Csv_DT_Date != System.DateTime.Today.ToShortDateString())
		{
			Obecne.RegWork.SetRegister(ATmessages.ATR0P, "CSV_DT", Log_DateTime());
			Obecne.RegWork.SetRegister(ATmessages.ATR0P, "CSV_DT_DATE", System.DateTime.Today.ToShortDateString());
		}
		a.P.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "CSV_DT", Log_DateTime());
		
		txP1PVL.Text = a.P.log;
		nudP1PVR.Value = a.P.round;
		
		// ForAll holds global flags shared by all events. Each value is parsed as short, so a
		// non-numeric stored value makes short.Parse throw before EndTrans is reached.
		a.w_log = short.Parse(Obecne.RegWork.GetRegister("ForAll", "WLog", "1"));
		a.o_log = short.Parse(Obecne.RegWork.GetRegister("ForAll", "OLog", "0"));
		a.s_data = short.Parse(Obecne.RegWork.GetRegister("ForAll", "Data", "1"));
		a.e_data = short.Parse(Obecne.RegWork.GetRegister("ForAll", "EData", "0"));
		a.s_d_first = short.Parse(Obecne.RegWork.GetRegister("ForAll", "First", "2"));
		a.s_d_last = short.Parse(Obecne.RegWork.GetRegister("ForAll", "Last", "3"));
		a.s_d_atID = short.Parse(Obecne.RegWork.GetRegister("ForAll", "ID", "0"));
		a.s_d_CrLf = short.Parse(Obecne.RegWork.GetRegister("ForAll", "CRLF", "0"));
		a.s_d_atATT = short.Parse(Obecne.RegWork.GetRegister("ForAll", "Attemp", "0"));
		// Runs after every ForAll value is stored in a, so it sees the values just read.
		SetP2_BUTTON();
		nudP2FCH.Value = a.s_d_first;
		nudP2LCH.Value = a.s_d_last;
		Obecne.RegWork.EndTrans();
		}
		
		/// <summary>
		/// D is the section, L the default log name and K the default radius text, written with a
		/// dot decimal. Two independent daily resets happen first. Date governs Ori, Center and
		/// CenterP, while CRDate governs the CR entries, and both reset ATTEMP. After that come the
		/// session clear, the log and CSV suffixes, the radii and the rounding.
		/// </summary>
		private void for_IA_Throw(ref allevents pA, string D, string L, string K)
		{
		pA.c_d = Obecne.RegWork.GetRegister(D, "Date", "1.1.2000");
		if(pA.c_d != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas(D,"Ori",m_null);
		Obecne.RegWork.SetRegisterMeas(D,"Center",m_null);

		Obecne.RegWork.SetRegisterPoint(D,"CenterP",p_null);
		
		Obecne.RegWork.SetRegister(D,"ATTEMP",a_null);
		Obecne.RegWork.SetRegister(D,"Date",System.DateTime.Today.ToShortDateString());
		}
		
		pA.cr_d = Obecne.RegWork.GetRegister(D, "CRDate", "1.1.2000");
		if(pA.cr_d != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas(D,"CROri",m_null);
		Obecne.RegWork.SetRegisterMeas(D,"CR1",m_null);
		Obecne.RegWork.SetRegisterMeas(D,"CR2",m_null);
		Obecne.RegWork.SetRegisterMeas(D,"CR3",m_null);
		
		Obecne.RegWork.SetRegisterPoint(D,"CR1P",p_null);
		Obecne.RegWork.SetRegisterPoint(D,"CR2P",p_null);
		Obecne.RegWork.SetRegisterPoint(D,"CR3P",p_null);
		Obecne.RegWork.SetRegisterPoint(D,"CRCenterP",p_null);

		Obecne.RegWork.SetRegister(D,"ATTEMP",a_null);
		Obecne.RegWork.SetRegister(D,"CRDate",System.DateTime.Today.ToShortDateString());
		}

		// Clears Event/Last on every call and resets the per-day slots of this section.
		for_IA_COP_SEC_BOTH( D);
		
		pA.log = Obecne.RegWork.GetRegister(D, "Log", L);
		
		pA.Log_DT_Date = Obecne.RegWork.GetRegister(D, "LOG_DT_DATE", "1.1.2000");
		if(pA.Log_DT_Date != System.DateTime.Today.ToShortDateString())
		{
			Obecne.RegWork.SetRegister(D, "LOG_DT", Log_DateTime());
			Obecne.RegWork.SetRegister(D, "LOG_DT_DATE", System.DateTime.Today.ToShortDateString());
		}
		pA.Log_DT = Obecne.RegWork.GetRegister(D, "LOG_DT", Log_DateTime());
		
		pA.Csv_DT_Date = Obecne.RegWork.GetRegister(D, "CSV_DT_DATE", "1.1.2000");
		if(pA.Csv_DT_Date != System.DateTime.Today.ToShortDateString())
		{
			Obecne.RegWork.SetRegister(D, "CSV_DT", Log_DateTime());
			Obecne.RegWork.SetRegister(D, "CSV_DT_DATE", System.DateTime.Today.ToShortDateString());
		}
		pA.Csv_DT = Obecne.RegWork.GetRegister(D, "CSV_DT", Log_DateTime());
		
		// K is parsed with InvariantCulture, so 1.0675 means the same in every locale. d_kon and
		// v_kon share the default but read separate keys, D_Rad and C_Rad.
		pA.d_kon = double.Parse(Obecne.RegWork.GetRegister(D, "D_Rad", K), System.Globalization.CultureInfo.InvariantCulture);
		pA.v_kon = double.Parse(Obecne.RegWork.GetRegister(D, "C_Rad", K), System.Globalization.CultureInfo.InvariantCulture);
		// a_kon starts as a copy of d_kon.
		pA.a_kon = pA.d_kon;		
		pA.round = short.Parse(Obecne.RegWork.GetRegister(D, "Round", "2"));
	}
	
	/// <summary>
	/// Works like for_IA_Throw, but the Date-governed reset covers Ori, P1, P2 and their points. It
	/// has no CR block and reads no radii.
	/// </summary>
	private void for_IA_Jump(ref allevents pA, string D, string L)
		{
		
		pA.c_d = Obecne.RegWork.GetRegister(D, "Date", "1.1.2000");
		if(pA.c_d != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas(D,"Ori",m_null);
		Obecne.RegWork.SetRegisterMeas(D,"P1",m_null);
		Obecne.RegWork.SetRegisterMeas(D,"P2",m_null);
		
		Obecne.RegWork.SetRegisterPoint(D,"P1P",p_null);
		Obecne.RegWork.SetRegisterPoint(D,"P2P",p_null);

		Obecne.RegWork.SetRegister(D,"ATTEMP",a_null);
		Obecne.RegWork.SetRegister(D,"Date",System.DateTime.Today.ToShortDateString());
		}		
	
		for_IA_COP_SEC_BOTH( D);
		
		pA.log = Obecne.RegWork.GetRegister(D, "Log", L);
		
		pA.Log_DT_Date = Obecne.RegWork.GetRegister(D, "LOG_DT_DATE", "1.1.2000");
		if(pA.Log_DT_Date != System.DateTime.Today.ToShortDateString())
		{
			Obecne.RegWork.SetRegister(D, "LOG_DT", Log_DateTime());
			Obecne.RegWork.SetRegister(D, "LOG_DT_DATE", System.DateTime.Today.ToShortDateString());
		}
		pA.Log_DT = Obecne.RegWork.GetRegister(D, "LOG_DT", Log_DateTime());
		
		pA.Csv_DT_Date = Obecne.RegWork.GetRegister(D, "CSV_DT_DATE", "1.1.2000");
		if(pA.Csv_DT_Date != System.DateTime.Today.ToShortDateString())
		{
			Obecne.RegWork.SetRegister(D, "CSV_DT", Log_DateTime());
			Obecne.RegWork.SetRegister(D, "CSV_DT_DATE", System.DateTime.Today.ToShortDateString());
		}
		pA.Csv_DT = Obecne.RegWork.GetRegister(D, "CSV_DT", Log_DateTime());
		
		pA.round = short.Parse(Obecne.RegWork.GetRegister(D, "Round", "2"));	
	}
	
	/// <summary>
	/// Builds "_" + day + month + year + "_" + hour + minute + second, each two-digit padded. The
	/// "00" format sets a minimum width, so the year keeps all its digits. For example, day 5,
	/// month 3 at 14:07:09 gives _0503yyyy_140709, where yyyy is the year.
	/// </summary>
	public string Log_DateTime()
	{

	string sPash;
	sPash =   "_" +
		System.DateTime.Today.Day.ToString("00") +
		System.DateTime.Today.Month.ToString("00") +
		System.DateTime.Today.Year.ToString("00") +
		"_" +
		System.DateTime.Now.Hour.ToString("00") +
		System.DateTime.Now.Minute.ToString("00") +
		System.DateTime.Now.Second.ToString("00");	
	return sPash;
	}
	
	/// <summary>
	/// Clears the Event/Last entries unconditionally. It then checks six KO slots (1–3 with
	/// suffixes _B and _A) by the Date inside their stored meas_d record. A stale slot has its
	/// record, point and distance cleared and is rewritten stamped with today. It also resets three
	/// KO timing slots keyed by KOnDA_T, and the SE1/SE2 slots keyed by their own date entries.
	/// </summary>
	private void for_IA_COP_SEC_BOTH(string D)
		{	
	string sN;
	Obecne.meas_d mD;
	sN = pNUL;
	mD = md_null;

		Obecne.RegWork.SetRegisterMeas(D,"Event",m_null);
		Obecne.RegWork.SetRegisterMeas(D,"Last",m_null);
		
        Obecne.RegWork.SetRegisterPoint(D,"EventP",p_null);
        Obecne.RegWork.SetRegisterPoint(D,"LastP",p_null);

		Obecne.RegWork.SetRegister(D,"EventID",pNUL);
		Obecne.RegWork.SetRegister(D,"LastID",pNUL);
		Obecne.RegWork.SetRegister(D,"EventD",s_null);
		Obecne.RegWork.SetRegister(D,"LastD",s_null);

		mD = Obecne.RegWork.GetRegisterMeas_d(D,"KO1M_B",md_null);
		// The slot's date lives inside the measurement record itself, not under a separate key as
		// with the KO timing and SE slots.
		if(mD.Date != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas_d(D,"KO1M_B",md_null);
		Obecne.RegWork.SetRegisterPoint(D,"KO1P_B",p_null);
		Obecne.RegWork.SetRegister(D,"KO1D_B",s_null);
		mD = md_null;
		// Today's date is stamped onto a fresh md_null value. The stored record then carries
		// today's date with its other fields empty, so later starts on the same day skip this
		// reset.
		mD.Date = System.DateTime.Today.ToShortDateString();
		Obecne.RegWork.SetRegisterMeas_d(D,"KO1M_B",mD);
		}

		mD = Obecne.RegWork.GetRegisterMeas_d(D,"KO2M_B",md_null);
		if(mD.Date != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas_d(D,"KO2M_B",md_null);
		Obecne.RegWork.SetRegisterPoint(D,"KO2P_B",p_null);
		Obecne.RegWork.SetRegister(D,"KO2D_B",s_null);
		mD = md_null;
		mD.Date = System.DateTime.Today.ToShortDateString();
		Obecne.RegWork.SetRegisterMeas_d(D,"KO2M_B",mD);
		}
		
		mD = Obecne.RegWork.GetRegisterMeas_d(D,"KO3M_B",md_null);
		if(mD.Date != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas_d(D,"KO3M_B",md_null);
		Obecne.RegWork.SetRegisterPoint(D,"KO3P_B",p_null);
		Obecne.RegWork.SetRegister(D,"KO3D_B",s_null);
		mD = md_null;
		mD.Date = System.DateTime.Today.ToShortDateString();
		Obecne.RegWork.SetRegisterMeas_d(D,"KO3M_B",mD);
		}

		mD = Obecne.RegWork.GetRegisterMeas_d(D,"KO1M_A",md_null);
		if(mD.Date != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas_d(D,"KO1M_A",md_null);
		Obecne.RegWork.SetRegisterPoint(D,"KO1P_A",p_null);
		Obecne.RegWork.SetRegister(D,"KO1D_A",s_null);
		mD = md_null;
		mD.Date = System.DateTime.Today.ToShortDateString();
		Obecne.RegWork.SetRegisterMeas_d(D,"KO1M_A",mD);
		}

		mD = Obecne.RegWork.GetRegisterMeas_d(D,"KO2M_A",md_null);
		if(mD.Date != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas_d(D,"KO2M_A",md_null);
		Obecne.RegWork.SetRegisterPoint(D,"KO2P_A",p_null);
		Obecne.RegWork.SetRegister(D,"KO2D_A",s_null);
		mD = md_null;
		mD.Date = System.DateTime.Today.ToShortDateString();
		Obecne.RegWork.SetRegisterMeas_d(D,"KO2M_A",mD);
		}

		mD = Obecne.RegWork.GetRegisterMeas_d(D,"KO3M_A",md_null);
		if(mD.Date != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas_d(D,"KO3M_A",md_null);
		Obecne.RegWork.SetRegisterPoint(D,"KO3P_A",p_null);
		Obecne.RegWork.SetRegister(D,"KO3D_A",s_null);
		mD = md_null;
		mD.Date = System.DateTime.Today.ToShortDateString();
		Obecne.RegWork.SetRegisterMeas_d(D,"KO3M_A",mD);
		}


		// The timing slots default to d_DATE when the key is missing. A stale or missing date
		// resets the time to d_TIME and the distance to s_null, then records today.
		sN = Obecne.RegWork.GetRegister(D,"KO1DA_T",d_DATE);
		if(sN != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegister(D,"KO1T_T",d_TIME);
		Obecne.RegWork.SetRegister(D,"KO1D_T",s_null);
		Obecne.RegWork.SetRegister(D,"KO1DA_T",System.DateTime.Today.ToShortDateString());
		}

		sN = Obecne.RegWork.GetRegister(D,"KO2DA_T",d_DATE);
		if(sN != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegister(D,"KO2T_T",d_TIME);
		Obecne.RegWork.SetRegister(D,"KO2D_T",s_null);
		Obecne.RegWork.SetRegister(D,"KO2DA_T",System.DateTime.Today.ToShortDateString());
		}

		sN = Obecne.RegWork.GetRegister(D,"KO3DA_T",d_DATE);
		if(sN != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegister(D,"KO3T_T",d_TIME);
		Obecne.RegWork.SetRegister(D,"KO3D_T",s_null);
		Obecne.RegWork.SetRegister(D,"KO3DA_T",System.DateTime.Today.ToShortDateString());
		}

		sN = Obecne.RegWork.GetRegister(D,"SE1PDate","1.1.2000");
		if(sN != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas(D,"SE1M",m_null);
		Obecne.RegWork.SetRegisterPoint(D,"SE1P",p_null);
		Obecne.RegWork.SetRegister(D,"SE1D",s_null);
		// SED is shared by both SE slots and is cleared when either of them resets.
		Obecne.RegWork.SetRegister(D,"SED",s_null);
		Obecne.RegWork.SetRegister(D,"SE1PDate",System.DateTime.Today.ToShortDateString());
		}	

		sN = Obecne.RegWork.GetRegister(D,"SE2PDate","1.1.2000");
		if(sN != System.DateTime.Today.ToShortDateString())
		{
		Obecne.RegWork.SetRegisterMeas(D,"SE2M",m_null);
		Obecne.RegWork.SetRegisterPoint(D,"SE2P",p_null);
		Obecne.RegWork.SetRegister(D,"SE2D",s_null);
		Obecne.RegWork.SetRegister(D,"SED",s_null);
		Obecne.RegWork.SetRegister(D,"SE2PDate",System.DateTime.Today.ToShortDateString());
		}	
	}	
		
		/// <summary>
		/// Reads the stored state back into a for every section inside one transaction. The four
		/// throw keys use for_IFA_Throw, L and T use for_IFA_Jump, and ATR0P uses for_IFA_Pole.
		/// </summary>
		private void InitFirstAthletics()
		{
		Obecne.RegWork.BegTrans();
		
		for_IFA_Throw( ref a.D, ATmessages.ATR0D);
		for_IFA_Throw( ref a.H, ATmessages.ATR0H);
		for_IFA_Throw( ref a.J, ATmessages.ATR0J);
		for_IFA_Throw( ref a.S, ATmessages.ATR0S);
		for_IFA_Jump( ref a.L, ATmessages.ATR0L);
		for_IFA_Jump( ref a.T, ATmessages.ATR0T);
		for_IFA_Pole( ref a.P, ATmessages.ATR0P);	
		Obecne.RegWork.EndTrans();
		}
		
		/// <summary>
		/// Each read passes m_null, p_null or a_null as its default, so a missing key yields the
		/// empty value. Results are cast to Obecne.meas or Obecne.pointAT.
		/// </summary>
		private void for_IFA_Throw(ref allevents pA, string D)
		{
		pA.o_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "Ori", m_null);
		pA.c_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "Center", m_null);
		pA.v_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "Event", m_null);
		pA.p_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "Last", m_null);
		
		pA.c_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "CenterP", p_null);
		pA.v_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "EventP", p_null);
		pA.p_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "LastP", p_null);
		
		pA.o_cr_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "CROri", m_null);
		pA.cr1_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "CR1", m_null);
		pA.cr2_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "CR2", m_null);
		pA.cr3_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "CR3", m_null);
		
		pA.cr1_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "CR1P", p_null);
		pA.cr2_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "CR2P", p_null);
		pA.cr3_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "CR3P", p_null);
		pA.c_cr_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "CRCenterP", p_null);

		
		pA.attemp = Obecne.RegWork.GetRegister(D, "ATTEMP", a_null);
		
		for_IFA_COP_SEC(ref pA, D);		
		}
		
		/// <summary>
		/// P1/P2 land in c_m/l_m and c_p/l_p. For throws, c_m and c_p hold the Center values
		/// instead, so what these fields mean depends on the event kind.
		/// </summary>
		private void for_IFA_Jump(ref allevents pA, string D)
		{
		pA.o_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "Ori", m_null);
		pA.c_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "P1", m_null);
		pA.l_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "P2", m_null);
		pA.v_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "Event", m_null);
		pA.p_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "Last", m_null);
		
		pA.c_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "P1P", p_null);
		pA.l_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "P2P", p_null);
		pA.v_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "EventP", p_null);
		pA.p_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "LastP", p_null);
		
		pA.attemp = Obecne.RegWork.GetRegister(D, "ATTEMP", a_null);
		for_IFA_COP_SEC(ref pA, D);
		}
		
		/// <summary>
		/// For each KO slot (_B and _A) it reads the measurement, point and distance, then the KO
		/// timing date, time and value, then SE1/SE2. Every numeric text is parsed with
		/// InvariantCulture, so stored values need a dot decimal; otherwise double.Parse throws
		/// FormatException.
		/// </summary>
		private void for_IFA_COP_SEC(ref allevents pA , string D)
		{
		string	s;
	    s = pNUL;
	
		pA.k1_m_b=(Obecne.meas_d)Obecne.RegWork.GetRegisterMeas_d(D, "KO1M_B", md_null);
		pA.k1_p_b=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "KO1P_B", p_null);
		s = Obecne.RegWork.GetRegister(D, "KO1D_B", s_null);
		pA.k1_dist_b = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		
		pA.k2_m_b=(Obecne.meas_d)Obecne.RegWork.GetRegisterMeas_d(D, "KO2M_B", md_null);
		pA.k2_p_b=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "KO2P_B", p_null);
		s = Obecne.RegWork.GetRegister(D, "KO2D_B", s_null);
		pA.k2_dist_b = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		
		pA.k3_m_b=(Obecne.meas_d)Obecne.RegWork.GetRegisterMeas_d(D, "KO3M_B", md_null);
		pA.k3_p_b=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "KO3P_B", p_null);
		s = Obecne.RegWork.GetRegister(D, "KO3D_B", s_null);
		pA.k3_dist_b = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
									   
		pA.k1_m_a=(Obecne.meas_d)Obecne.RegWork.GetRegisterMeas_d(D, "KO1M_A", md_null);
		pA.k1_p_a=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "KO1P_A", p_null);
		s = Obecne.RegWork.GetRegister(D, "KO1D_A", s_null);
		pA.k1_dist_a = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
						
		pA.k2_m_a=(Obecne.meas_d)Obecne.RegWork.GetRegisterMeas_d(D, "KO2M_A", md_null);
		pA.k2_p_a=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "KO2P_A", p_null);
		s = Obecne.RegWork.GetRegister(D, "KO2D_A", s_null);
		pA.k2_dist_a = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
				
		pA.k3_m_a=(Obecne.meas_d)Obecne.RegWork.GetRegisterMeas_d(D, "KO3M_A", md_null);
		pA.k3_p_a=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "KO3P_A", p_null);
		s = Obecne.RegWork.GetRegister(D, "KO3D_A", s_null);
		pA.k3_dist_a = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
				
		
		pA.k1_date = Obecne.RegWork.GetRegister(D, "KO1DA_T", d_DATE);
		pA.k1_time = Obecne.RegWork.GetRegister(D, "KO1T_T", d_TIME);
		s = Obecne.RegWork.GetRegister(D, "KO1D_T", s_null);
		pA.k1_t = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);

		pA.k2_date = Obecne.RegWork.GetRegister(D, "KO2DA_T", d_DATE);
		pA.k2_time = Obecne.RegWork.GetRegister(D, "KO2T_T", d_TIME);
		s = Obecne.RegWork.GetRegister(D, "KO2D_T", s_null);
		pA.k2_t = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		
		pA.k3_date = Obecne.RegWork.GetRegister(D, "KO3DA_T", d_DATE);
		pA.k3_time = Obecne.RegWork.GetRegister(D, "KO3T_T", d_TIME);
		s = Obecne.RegWork.GetRegister(D, "KO3D_T",  s_null);
		pA.k3_t = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
				
		pA.s1_m=(Obecne.meas_d)Obecne.RegWork.GetRegisterMeas_d(D, "SE1M", md_null);
		pA.s1_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "SE1P", p_null);
		s = Obecne.RegWork.GetRegister(D, "SE1D", s_null);
		pA.s1_dist = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
				
		pA.s2_m=(Obecne.meas_d)Obecne.RegWork.GetRegisterMeas_d(D, "SE2M", md_null);
		pA.s2_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "SE2P", p_null);
		s = Obecne.RegWork.GetRegister(D, "SE2D", s_null);
		pA.s2_dist = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		
		}

		/// <summary>
		/// Pole reads only Event, the CR entries and P1/P2 with their points, plus four numeric
		/// settings. It has no ATTEMP or slot data. PVPrism is only read here, while PVPlane, PVOff
		/// and BLOff are the values InitAthletics resets to 0.00 each new day.
		/// </summary>
		private void for_IFA_Pole(ref allevents pA, string D)
		{
		pA.v_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "Event", m_null);
		pA.o_cr_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "CROri", m_null);
		pA.cr1_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "CR1", m_null);
		pA.cr2_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "CR2", m_null);
		pA.cr3_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "CR3", m_null);

		pA.c_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "P1", m_null);
		pA.l_m=(Obecne.meas)Obecne.RegWork.GetRegisterMeas(D, "P2", m_null);

		pA.cr1_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "CR1P", p_null);
		pA.cr2_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "CR2P", p_null);
		pA.cr3_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "CR3P", p_null);

		pA.c_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "P1P", p_null);
		pA.l_p=(Obecne.pointAT)Obecne.RegWork.GetRegisterPoint(D, "P2P", p_null);

		pA.prism = double.Parse(Obecne.RegWork.GetRegister(D, "PVPrism", "0.00"), System.Globalization.CultureInfo.InvariantCulture);
		pA.plane = double.Parse(Obecne.RegWork.GetRegister(D, "PVPlane", "0.00"), System.Globalization.CultureInfo.InvariantCulture);
		pA.m_offset = double.Parse(Obecne.RegWork.GetRegister(D, "PVOff", "0.00"), System.Globalization.CultureInfo.InvariantCulture);
		pA.s_offset = double.Parse(Obecne.RegWork.GetRegister(D, "BLOff", "0.00"), System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
