/*
 * Holds the program's user-visible texts as public static string fields that start out in English,
 * next to a few fixed tokens and file-type labels that no method here assigns. SetLANG switches to
 * a built-in text set chosen by a language code. ReadLANG overrides single fields from a UTF-8
 * text file of KEY=value lines. Both write the same shared static fields, so whichever runs last
 * wins: SetLANG("en") after ReadLANG restores English in every field SetLANG_en assigns, while
 * ReadLANG after SetLANG replaces only the fields its file names.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;


namespace Athletics
{
    /// <summary>
    /// Převodník řetězců do vybraného jazyka
    /// </summary>
    public class ATmessages
    {
        /// <summary>
        /// These spellings have no spaces, unlike the display names AT00D to AT00P below ("ShotPut"
        /// versus "Shot Put"). Neither SetLANG_en, SetLANG_cz nor ReadLANG assigns any ATR0 field,
        /// so they hold these values whatever language is chosen.
        /// </summary>
        public static string ATR0D = "Discus";
        public static string ATR0H = "Hammer";
        public static string ATR0J = "Javelin";
        public static string ATR0S = "ShotPut";
        public static string ATR0L = "LJump";
        public static string ATR0T = "TJump";
        public static string ATR0P = "PoleVault";
        /// <summary>
        /// The trailing space is part of each value, so text appended to one of these starts one
        /// space after the label. No SetLANG method and no ReadLANG case assigns AT568 to AT570;
        /// ReadLANG's AT-numbered keys skip from AT567 to AT571 around them.
        /// </summary>
        public static string AT568 = "P1 ";
        public static string AT569 = "P2 ";
        public static string AT570 = "P3 ";
        /// <summary>
        /// Bracketed markers with fixed text; TokenDistance alone has no brackets. None of the
        /// language routines here assigns them, so a language file read by ReadLANG leaves them as
        /// they are.
        /// </summary>
        public static string TokenFieldChange = "[F_CH]";
        public static string TokenAthleteId = "[ATH_ID]";
        public static string TokenDistance = "DIST";
        public static string TokenAttempt = "[ATMP]";
        public static string TokenLineChange = "[L_CH]";
        public static string TokenNewLine = "[CRLF]";
        /// <summary>
        /// Short file-type labels that no routine here assigns, so they stay the same in every
        /// language, while the menu texts ViewLF and ViewCF that mention these files are
        /// translatable.
        /// </summary>
        public static string ATBLF = "LOG";
        public static string ATBCF = "CSV";

        /// <summary>
        /// The initial values of the display texts below match SetLANG_en except AT532, so
        /// the English texts are shown even if no language is ever set.
        /// </summary>
        public static string ATCAPT = "Athletic measurement";

        /// <summary>
        /// From MeasCP to EventD each field is read by ReadLANG under its own name in capitals.
        /// Because the key is upper-cased and both sides are trimmed, the lines "MeasCP = Centre"
        /// and "MEASCP=Centre" both set MeasCP to "Centre".
        /// </summary>
        public static string MeasCP = "Measure Centre Point";
        public static string LastCP = "Last Definition Of Centre Point";
        public static string LastCP1 = "Last Def. Of Centre Point";
        public static string MeasFL = "Measure Foul Line";
        public static string LastFL = "Last Definition Of Foul Line";
        public static string LastFL1 = "Last Def. Of Foul Line";
        public static string MeasEV = "Measure Competition";
        public static string PrismGP = "Enter Prism Height";
        public static string MeasGP = "Measure Ground Plane";
        public static string MeasBP = "Measure Base Points";
        public static string LastGP = "Last Definition Of Ground Plane";
        public static string LastGP1 = "Last Def. Of Ground Plane";
        public static string ViewLF = "View LOG File";
        public static string ViewCF = "View CSV File";
        public static string ViewOR = "Control Orientation Angle";
        /// <summary>
        /// EventD and EventDistanceLabel share the same default text but are separate fields with
        /// separate keys (EVENTD and AT409), so a language file has to give both to translate both.
        /// </summary>
        public static string EventD = "Event Distance :";
        /// <summary>
        /// The leading space belongs to the default. ReadLANG drops it with Trim and puts
        /// frMain.pME back in front of the file value.
        /// </summary>
        public static string EventSend = " distance already sent";
        /// <summary>
        /// Read under the key FOULSEND and built the same way as EventSend, with frMain.pME in
        /// front of the trimmed file text; SetLANG_en writes the space-led default back.
        /// </summary>
        public static string FoulSend = " foul already sent";

        /// <summary>
        /// Event display names with spaces where needed. ReadLANG reads them under keys equal to
        /// the field names, AT00D to AT00P.
        /// </summary>
        public static string AT00D = "Discus";
        public static string AT00H = "Hammer";
        public static string AT00J = "Javelin";
        public static string AT00S = "Shot Put";
        public static string AT00L = "Long Jump";
        public static string AT00T = "Triple Jump";
        public static string AT00P = "Pole Vault";

        /// <summary>
        /// Short button captions, read by ReadLANG under keys equal to their names. ATBME,
        /// MeasShortLabel and MeasHeader all default to "Meas" but are three separate fields, so
        /// translating one leaves the other two unchanged.
        /// </summary>
        public static string ATBHO = "Home";
        public static string ATBUP = "Up";
        public static string ATBST = "Store";
        public static string ATBME = "Meas";
        public static string ATBDO = "Done";
        public static string ATBOR = "Ori";
        public static string ATBFO = "Foul";
        public static string ATBVI = "View";
        public static string ATBDE = "Default";
        public static string ATBCL = "Clear";
        public static string ATBNE = "New";

        /// <summary>
        /// AT004 is capitalised while the others are lower case. ReadLANG keeps whatever case the
        /// file gives, because only the key is upper-cased, never the value.
        /// </summary>
        public static string AT001 = "date";
        public static string AT002 = "time";
        public static string AT003 = "distance";
        public static string AT004 = "Jump";
        public static string AT005 = "meas";

        /// <summary>
        /// Short prefixes that end in a colon with no space after it, so any gap before a value has
        /// to come from the code that joins them. ReadLANG trims file values, so a trailing space
        /// in the file is dropped as well.
        /// </summary>
        public static string AT006 = "Hz:";
        public static string AT007 = "D:";
        public static string AT008 = "Vz:";
        public static string AT009 = "dist";

        /// <summary>
        /// From here on, fields with descriptive names are read under AT codes instead of their
        /// names: TerminateConfirmText under AT102 and ReallyQuestion under AT103. They sit between
        /// AT101 and AT104, which keep their codes as names.
        /// </summary>
        public static string AT101 = "Last Event Measure";
        public static string TerminateConfirmText = "Do You Really Want To Terminate ?";
        public static string ReallyQuestion = "Really ?";
        public static string AT104 = "Yes";
        public static string AT105 = "No";

        /// <summary>
        /// AT400 to AT426 are read by ReadLANG in declaration order, so a field's key is AT400 plus
        /// its position in this run counted from zero. MeasShortLabel is AT401, AthleteIdLabel is
        /// AT407, and AttemptLabel, the twenty-seventh field, is AT426. Only AT400, AT404 and AT406
        /// keep their codes as names.
        /// </summary>
        public static string AT400 = "Measure Competition";
        public static string MeasShortLabel = "Meas";
        public static string PointsLabel = "Points";
        public static string SectorLabel = "Sector";
        public static string AT404 = "View";
        public static string LastLabel = "Last";
        public static string AT406 = "Ori";
        public static string AthleteIdLabel = "Athlete ID :";
        public static string EventMeasurementLabel = "Event Measurement :";
        public static string EventDistanceLabel = "Event Distance :";
        /// <summary>
        /// PointsHeader (AT410) and PointsLabel (AT402) share the default text "Points" but are set
        /// independently.
        /// </summary>
        public static string PointsHeader = "Points";
        public static string BeforeLabel = "Before";
        public static string TapeLabel = "Tape";
        public static string AfterLabel = "After";
        public static string FirstLabel = "First";
        public static string SecondLabel = "Second";
        public static string MeasHeader = "Meas";
        public static string ThirdLabel = "Third";
        public static string LeftPartLabel = "Left part";
        public static string DistanceAtLabel = "Distance at";
        public static string RightPartLabel = "Right part";
        public static string LineLabel = "Line";
        public static string PointLabel = "Point";
        public static string CalculateButton = "Calculate";
        public static string OrientationAngleLabel = "Orientation Angle :";
        public static string ControlOrientationLabel = "Orientation Angle - Control Measurement :";
        public static string AttemptLabel = "Attemp :";
        
        /// <summary>
        /// Read under AT500 to AT510 in declaration order, so LogTitle is AT504 and
        /// DataFormatOption is AT510. ReadLANG has no key between AT511 and AT519.
        /// </summary>
        public static string AT500 = "Options";
        public static string AT501 = "Page1";
        public static string AT502 = "Page2";
        public static string AT503 = "Page3";
        public static string LogTitle = "Log";
        public static string EventsTitle = "Events";
        public static string WriteLogFilesOption = "Write Log Files";
        public static string SingleLogFileOption = "One Log File For All Events";
        public static string SendRs232Option = "Send Data To RS232 Port";
        public static string SendOnEnterOption = "After ENTER Send Data";
        public static string DataFormatOption = "Set Data Send Format";
        /// <summary>
        /// AT520 to AT522 keep their codes as names, and FoulAlreadySentMessage is read under
        /// AT523. It is a separate field from FoulSend: that one is read under FOULSEND and gets
        /// frMain.pME in front, while this one is stored trimmed with nothing added.
        /// </summary>
        public static string AT520 = "Information";
        public static string AT521 = "Data already sent";
        public static string AT522 = "Send again ?";
        public static string FoulAlreadySentMessage = "Foul already sent";
        /// <summary>
        /// Read under their own codes AT530 to AT532, with the plain trimmed value.
        /// </summary>
        public static string AT530 = "User :";
        public static string AT531 = "Athletics";
        public static string AT532 = "for TOPCON";

        /// <summary>
        /// Menu texts read under AT540 to AT546 in declaration order, from MainMenuTitle (AT540) to
        /// HorizJumpLabel (AT546).
        /// </summary>
        public static string MainMenuTitle = "Main Menu";
        public static string ThrowingEventsMenuItem = "Throwing Events ...";
        public static string HorizontalJumpsMenuItem = "Horizontal Jumps ...";
        public static string ExitMenuItem = "Exit";
        public static string CirclesMenuItem = "Circles";
        public static string PlacesMenuItem = "Places";
        public static string HorizJumpLabel = "Horiz. Jump";

        /// <summary>
        /// Read under AT560 to AT567, then under AT571 to AT579 from PointOneButton on. The codes
        /// in between are the names of the fixed P1 to P3 fields near the top, which ReadLANG does
        /// not read. Here AT577 keeps its code as its name and the rest are descriptive.
        /// </summary>
        public static string ThrowingEventsTitle = "Throwing Events";        
        public static string HorizontalJumpTitle = "Horizontal Jump";        
        public static string PoleOffsetLabel = "Pole Offset [m] :";
        public static string PoleCentreLabel = "Pole Centre [g] :";
        public static string PoleHeightLabel = "Pole Height [m] :";
        public static string CentrePointMeasurementLabel = "Centre Point Measurement :";
        public static string FoulLineControlLabel = "Foul Line Control Measurement :";
        public static string FoulLinePointsLabel = "Foul Line Points Measurement :";
        public static string PointOneButton = "Point 1";
        public static string PointTwoButton = "Point 2";
        public static string PointThreeButton = "Point 3";
        public static string ControlButton = "Control";
        public static string FoulLineControlTitle = "Control Measurement Of Foul Line :";
        public static string PrismHeightLabel = "Prism Height :";
        /// <summary>
        /// Like AT585, this starts with a space. ReadLANG puts frMain.pME in
        /// front of the file value for the same reason.
        /// </summary>
        public static string AT577 = " m";
        public static string OkButton = "OK";
        public static string EscButton = "Esc";

        /// <summary>
        /// Read under AT580 to AT585 in declaration order; AT585 keeps its code as its name.
        /// </summary>
        public static string GroundPlanePointsLabel = "Ground Plane Points Measurement :";
        public static string BasePointOneLabel = "Base Point 1 :";
        public static string BasePointTwoLabel = "Base Point 2 :";
        public static string BaseLineOffsetLabel = "Setting Base Line Offset :";
        public static string OffsetLabel = "Offset :";
        /// <summary>
        /// ReadLANG's AT585 case works like AT577's: a file line "AT585 = gon " is trimmed to "gon"
        /// and stored as frMain.pME followed by "gon".
        /// </summary>
        public static string AT585 = " g";

        /// <summary>
        /// Read under AT600 to AT617, with CalculatedRadiusMessage under AT604 and ControlWord
        /// under AT611. The defaults of AT601 to AT604 end in a space, but ReadLANG trims both
        /// ends, so a value loaded from a file for any of them ends without that space.
        /// </summary>
        public static string AT600 = "Demo Version";
        public static string AT601 = "Average height of plane : ";
        public static string AT602 = "Maximal plane deviation : ";
        public static string AT603 = "Foul Line Distance: ";
        public static string CalculatedRadiusMessage = "Calculated Radius : ";
        public static string AT605 = "Measure Control Points";
        public static string AT606 = "Sector's Control Measure";
        public static string AT610 = "Measurement of control points";
        public static string ControlWord = "control";
        public static string AT612 = "before";
        public static string AT613 = "competition";
        public static string AT614 = "after";
        public static string AT615 = "point";
        public static string AT616 = "measurement";
        public static string AT617 = "by tape";

        /// <summary>
        /// Read under AT700 to AT703: UserHeader under AT700 and the three colour names under AT701
        /// to AT703.
        /// </summary>
        public static string UserHeader = "User";
        public static string ColorRed = "Red";
        public static string ColorGreen = "Green";
        public static string ColorBlue = "Blue";

        /// <summary>
        /// AT710 is the one value ReadLANG trims only at the end, so leading spaces in its file
        /// value are kept. AT711 is trimmed on both sides as usual.
        /// </summary>
        public static string AT710 = "battery :";
        public static string AT711 = "Measuring ...";

        /// <summary>
        /// Error texts, read by ReadLANG under keys equal to their names, ATERR01 to ATERR07.
        /// </summary>
        public static string ATERR01 = "Error in measuring length";
        public static string ATERR02 = "RS232 port open error";
        public static string ATERR03 = "Bluetooth port open error";
        public static string ATERR04 = "RS232 port write error";
        public static string ATERR05 = "Bluetooth port write error";
        public static string ATERR06 = "RS232 port close error";
        public static string ATERR07 = "Bluetooth port close error";

        /// <summary>
        /// Chooses a built-in text set by a case-insensitive code: "EN" or "en" runs SetLANG_en and
        /// "Cz" runs SetLANG_cz. Any other code, such as "de", changes nothing. A null code throws
        /// NullReferenceException at ToLower, since L is used without a check.
        /// </summary>
        public static void SetLANG(string L)
        {
            if (L.ToLower() == "en") SetLANG_en();
            else if (L.ToLower() == "cz") SetLANG_cz();            
        }

        /// <summary>
        /// Writes English text into every translatable field, so it also undoes anything ReadLANG
        /// loaded earlier. Like every other routine here, it leaves the ATR0 names, the P1 to P3
        /// fields, the tokens and the LOG and CSV labels alone.
        /// </summary>
        private static void SetLANG_en()
        {
            ATCAPT = "Athletic measurement";

            MeasCP = "Measure Centre Point";
            LastCP = "Last Definition Of Centre Point";
            LastCP1 = "Last Def. Of Centre Point";
            MeasFL = "Measure Foul Line";
            LastFL = "Last Definition Of Foul Line";
            LastFL1 = "Last Def. Of Foul Line";
            MeasEV = "Measure Competition";
            PrismGP = "Enter Prism Height";
            MeasGP = "Measure Ground Plane";
            MeasBP = "Measure Base Points";
            LastGP = "Last Definition Of Ground Plane";
            LastGP1 = "Last Def. Of Ground Plane";
            ViewLF = "View LOG File";
            ViewCF = "View CSV File";
            ViewOR = "Control Orientation Angle";
            EventD = "Event Distance :";
            // The space-led defaults are written back as literals here, without frMain.pME, so
            // after SetLANG("en") these two equal their initial values.
            EventSend = " distance already sent";
            FoulSend = " foul already sent";

            AT00D = "Discus";
            AT00H = "Hammer";
            AT00J = "Javelin";
            AT00S = "Shot Put";
            AT00L = "Long Jump";
            AT00T = "Triple Jump";
            AT00P = "Pole Vault";

            ATBHO = "Home";
            ATBUP = "Up";
            ATBST = "Store";
            ATBME = "Meas";
            ATBDO = "Done";
            ATBOR = "Ori";
            ATBFO = "Foul";
            ATBVI = "View";
            ATBDE = "Default";
            ATBCL = "Clear";
            ATBNE = "New";

            AT001 = "date";
            AT002 = "time";
            AT003 = "distance";
            AT004 = "Jump";
            AT005 = "meas";

            AT006 = "Hz:";
            AT007 = "D:";
            AT008 = "Vz:";
            AT009 = "dist";

            AT101 = "Last Event Measure";
            TerminateConfirmText = "Do You Really Want To Terminate ?";
            ReallyQuestion = "Really ?";
            AT104 = "Yes";
            AT105 = "No";

            AT400 = "Measure Competition";
            MeasShortLabel = "Meas";
            PointsLabel = "Points";
            SectorLabel = "Sector";
            AT404 = "View";
            LastLabel = "Last";
            AT406 = "Ori";
            AthleteIdLabel = "Athlete ID :";
            EventMeasurementLabel = "Event Measurement :";
            EventDistanceLabel = "Event Distance :";
            PointsHeader = "Points";
            BeforeLabel = "Before";
            TapeLabel = "Tape";
            AfterLabel = "After";
            FirstLabel = "First";
            SecondLabel = "Second";
            MeasHeader = "Meas";
            ThirdLabel = "Third";
            LeftPartLabel = "Left part";
            DistanceAtLabel = "Distance at";
            RightPartLabel = "Right part";
            LineLabel = "Line";
            PointLabel = "Point";
            CalculateButton = "Calculate";
            OrientationAngleLabel = "Orientation Angle :";
            ControlOrientationLabel = "Orientation Angle - Control Measurement :";
            AttemptLabel = "Attemp :";

            AT500 = "Options";
            AT501 = "Page1";
            AT502 = "Page2";
            AT503 = "Page3";
            LogTitle = "Log";
            EventsTitle = "Events";
            WriteLogFilesOption = "Write Log Files";
            SingleLogFileOption = "One Log File For All Events";
            SendRs232Option = "Send Data To RS232 Port";
            SendOnEnterOption = "After ENTER Send Data";
            DataFormatOption = "Set Data Send Format";
            AT520 = "Information";
            AT521 = "Data already sent";
            AT522 = "Send again ?";            
            FoulAlreadySentMessage = "Foul already sent";
            AT530 = "User :";
            AT531 = "Athletics";
            AT532 = "";

            MainMenuTitle = "Main Menu";
            ThrowingEventsMenuItem = "Throwing Events ...";
            HorizontalJumpsMenuItem = "Horizontal Jumps ...";
            ExitMenuItem = "Exit";
            CirclesMenuItem = "Circles";
            PlacesMenuItem = "Places";
            HorizJumpLabel = "Horiz. Jump";

            ThrowingEventsTitle = "Throwing Events";
            HorizontalJumpTitle = "Horizontal Jump";
            PoleOffsetLabel = "Pole Offset [m] :";
            PoleCentreLabel = "Pole Centre [g] :";
            PoleHeightLabel = "Pole Height [m] :";
            CentrePointMeasurementLabel = "Centre Point Measurement :";
            FoulLineControlLabel = "Foul Line Control Measurement :";
            FoulLinePointsLabel = "Foul Line Points Measurement :";
            PointOneButton = "Point 1";
            PointTwoButton = "Point 2";
            PointThreeButton = "Point 3";
            ControlButton = "Control";
            FoulLineControlTitle = "Control Measurement Of Foul Line :";
            PrismHeightLabel = "Prism Height :";
            // AT577 and AT585 likewise get their space-led literals back here, not frMain.pME plus
            // a word as ReadLANG builds them.
            AT577 = " m";
            OkButton = "OK";
            EscButton = "Esc";

            GroundPlanePointsLabel = "Ground Plane Points Measurement :";
            BasePointOneLabel = "Base Point 1 :";
            BasePointTwoLabel = "Base Point 2 :";
            BaseLineOffsetLabel = "Setting Base Line Offset :";
            OffsetLabel = "Offset :";
            AT585 = " g";

            AT600 = "Demo Version";
            AT601 = "Average height of plane : ";
            AT602 = "Maximal plane deviation : ";
            AT603 = "Foul Line Distance: ";
            CalculatedRadiusMessage = "Calculated Radius : ";
            AT605 = "Measure Control Points";
            AT606 = "Sector's Control Measure";
            AT610 = "Measurement of control points";
            ControlWord = "control";
            AT612 = "before";
            AT613 = "competition";
            AT614 = "after";
            AT615 = "point";
            AT616 = "measurement";
            AT617 = "by tape";

            UserHeader = "User";
            ColorRed = "Red";
            ColorGreen = "Green";
            ColorBlue = "Blue";

            AT710 = "battery :";
            AT711 = "Measuring ...";

            ATERR01 = "Error in measuring length";
            ATERR02 = "RS232 port open error";
            ATERR03 = "Bluetooth port open error";
            ATERR04 = "RS232 port write error";
            ATERR05 = "Bluetooth port write error";
            ATERR06 = "RS232 port close error";
            ATERR07 = "Bluetooth port close error";
        }

        /// <summary>
        /// Assigns only ATCAPT and ColorRed. Every other field keeps the value it had, whether the
        /// initial English, what SetLANG_en wrote, or what ReadLANG loaded. So after SetLANG("cz")
        /// those two texts are Czech and all the rest are unchanged.
        /// </summary>
        private static void SetLANG_cz()
        {
            ATCAPT = "Měření atletiky";

            ColorRed = "Červená";         
        }
       

        /// <summary>
        /// Overrides single text fields from a UTF-8 file of KEY=value lines, applied top to
        /// bottom, so when a key appears twice the later line wins. Lines whose key matches no
        /// case, blank lines included, are skipped. A missing file returns at once with nothing
        /// changed. Any exception while reading is shown in a message box instead of reaching the
        /// caller, and values assigned before it stay assigned.
        /// </summary>
        public static void ReadLANG(string name)
        {
            string strLine = null;
            // Replaced by each line's Split result before any use, so this initial two-element
            // array is never read.
            string[] sSLang = { "", "" };
            // Declared outside try and left null until the file is opened, so finally can tell
            // whether there is anything to close.
            StreamReader rLang = null;
        
            try
            {
                // A missing file is not an error. Returning here still runs finally, where rLang
                // is null, so nothing is shown and every field keeps its value. File.Exists also
                // returns false, instead of throwing, for a null or malformed path.
                if(!File.Exists(name)) return;
                // The two-argument FileStream constructor asks for read and write access, so a
                // file the process may only read throws here. The catch then shows the message and
                // no field changes.
                FileStream fLang = new FileStream(name, FileMode.Open);
                // Decoded as UTF-8 so accented characters, like those in SetLANG_cz's texts, come
                // through. A UTF-8 byte-order mark at the start is consumed by the reader and does
                // not become part of the first key.
                rLang = new StreamReader(fLang, Encoding.UTF8);
                // The first line is read before the loop and each next one at the end of a pass.
                // ReadLine returns the text without its line ending, and null at end of file,
                // which stops the loop; an empty file therefore changes nothing.
                strLine = rLang.ReadLine();
                while(strLine != null)
                {
                    // Splits on every '='. "AT104 = Ano" gives "AT104 " and " Ano". For
                    // "AT104=A=B" the value is just "A", because everything after a second '='
                    // lands in a third element that is never read. A line with no '=' yields one
                    // element; if its key matches a case, reading sSLang[1] throws
                    // IndexOutOfRangeException, which ends the whole read in the catch.
                    sSLang = strLine.Split('=');

                    // Keys are compared in upper case after trimming, so "  at104 " matches AT104;
                    // values keep their case.
                    switch(sSLang[0].ToUpper().Trim())
                    {
                        // Keys from here to EVENTD match the field names in uppercase. The keys
                        // that follow use AT-numbered codes: a field the program reads by its code
                        // has that code as its name; the others keep a descriptive name.
                        case "ATCAPT":
                            // Almost every case stores the value with Trim, so "ATCAPT =
                            // Athletics  " gives "Athletics". The exceptions are the four fields
                            // prefixed with frMain.pME and AT710, which uses TrimEnd.
                            ATCAPT = sSLang[1].Trim();
                            break;

                        case "MEASCP":
                            MeasCP = sSLang[1].Trim();
                            break;

                        case "LASTCP":
                            LastCP = sSLang[1].Trim();
                            break;

                        case "LASTCP1":
                            LastCP1 = sSLang[1].Trim();
                            break;

                        case "MEASFL":
                            MeasFL = sSLang[1].Trim();
                            break;

                        case "LASTFL":
                            LastFL = sSLang[1].Trim();
                            break;

                        case "LASTFL1":
                            LastFL1 = sSLang[1].Trim();
                            break;

                        case "MEASEV":
                            MeasEV = sSLang[1].Trim();
                            break;

                        case "PRISMGP":
                            PrismGP = sSLang[1].Trim();
                            break;

                        case "MEASGP":
                            MeasGP = sSLang[1].Trim();
                            break;

                        case "MEASBP":
                            MeasBP = sSLang[1].Trim();
                            break;

                        case "LASTGP":
                            LastGP = sSLang[1].Trim();
                            break;

                        case "LASTGP1":
                            LastGP1 = sSLang[1].Trim();
                            break;

                        case "VIEWLF":
                            ViewLF = sSLang[1].Trim();
                            break;                            

                        case "VIEWCF":
                            ViewCF = sSLang[1].Trim();
                            break;

                        case "VIEWOR":
                            ViewOR = sSLang[1].Trim();
                            break;

                        case "EVENTD":
                            EventD = sSLang[1].Trim();
                            break;

                        case "EVENTSEND":
                            // Trim drops the leading space the default carries.
                            // frMain.pME is put back in front so the text still starts
                            // with the separator.
                            EventSend = frMain.pME + sSLang[1].Trim();
                            break;

                        case "FOULSEND":
                            // Same handling as EVENTSEND: the trimmed value is stored after
                            // frMain.pME.
                            FoulSend = frMain.pME + sSLang[1].Trim();
                            break;

                        // Event display names. The ATR0 names at the top of the class have no case
                        // here and do not change.
                        case "AT00D":
                            AT00D = sSLang[1].Trim();
                            break;

                        case "AT00H":
                            AT00H = sSLang[1].Trim();
                            break;

                        case "AT00J":
                            AT00J = sSLang[1].Trim();
                            break;

                        case "AT00S":
                            AT00S = sSLang[1].Trim();
                            break;

                        case "AT00L":
                            AT00L = sSLang[1].Trim();
                            break;

                        case "AT00T":
                            AT00T = sSLang[1].Trim();
                            break;

                        case "AT00P":
                            AT00P = sSLang[1].Trim();
                            break;

                        case "ATBHO":
                            ATBHO = sSLang[1].Trim();
                            break;

                        case "ATBUP":
                            ATBUP = sSLang[1].Trim();
                            break;

                        case "ATBST":
                            ATBST = sSLang[1].Trim();
                            break;

                        case "ATBME":
                            ATBME = sSLang[1].Trim();
                            break;

                        case "ATBDO":
                            ATBDO = sSLang[1].Trim();
                            break;

                        case "ATBOR":
                            ATBOR = sSLang[1].Trim();
                            break;

                        case "ATBFO":
                            ATBFO = sSLang[1].Trim();                       
                            break;

                        case "ATBVI":
                            ATBVI = sSLang[1].Trim();                            
                            break;

                        case "ATBDE":
                            ATBDE = sSLang[1].Trim();                            
                            break;

                        case "ATBCL":
                            ATBCL = sSLang[1].Trim();
                            break;

                        case "ATBNE":
                            ATBNE = sSLang[1].Trim();                            
                            break;

                        // AT001 to AT009 set the column and readout labels. AT003 ("distance")
                        // and AT009 ("dist") are separate keys.
                        case "AT001":
                            AT001 = sSLang[1].Trim();                        
                            break;

                        case "AT002":
                            AT002 = sSLang[1].Trim();                        
                            break;

                        case "AT003":
                            AT003 = sSLang[1].Trim();                        
                            break;

                        case "AT004":
                            AT004 = sSLang[1].Trim();                        
                            break;

                        case "AT005":
                            AT005 = sSLang[1].Trim();                        
                            break;

                        case "AT006":
                            AT006 = sSLang[1].Trim();                        
                            break;

                        case "AT007":
                            AT007 = sSLang[1].Trim();                        
                            break;

                        case "AT008":
                            AT008 = sSLang[1].Trim();                        
                            break;

                        case "AT009":
                            AT009 = sSLang[1].Trim();
                            break;

                        case "AT101":
                            AT101 = sSLang[1].Trim();                        
                            break;

                        // The key AT102 sets TerminateConfirmText, so a line "AT102=Quit?" makes
                        // it "Quit?". From here on the key is an AT code even where the field has
                        // a descriptive name.
                        case "AT102":
                            TerminateConfirmText = sSLang[1].Trim();                        
                            break;

                        case "AT103":
                            ReallyQuestion = sSLang[1].Trim();                        
                            break;

                        case "AT104":
                            AT104 = sSLang[1].Trim();                        
                            break;

                        case "AT105":
                            AT105 = sSLang[1].Trim();                        
                            break;

                        case "AT400":
                            AT400 = sSLang[1].Trim();                        
                            break;

                        // AT401 sets MeasShortLabel only. ATBME and MeasHeader, which also default
                        // to "Meas", are reached through the keys ATBME and AT416.
                        case "AT401":
                            MeasShortLabel = sSLang[1].Trim();                        
                            break;

                        case "AT402":
                            PointsLabel = sSLang[1].Trim();
                            break;

                        case "AT403":
                            SectorLabel = sSLang[1].Trim();
                            break;

                        case "AT404":
                            AT404 = sSLang[1].Trim();
                            break;

                        case "AT405":
                            LastLabel = sSLang[1].Trim();
                            break;

                        case "AT406":
                            AT406 = sSLang[1].Trim();                        
                            break;

                        case "AT407":
                            AthleteIdLabel = sSLang[1].Trim();                        
                            break;

                        case "AT408":
                            EventMeasurementLabel = sSLang[1].Trim();                        
                            break;

                        case "AT409":
                            EventDistanceLabel = sSLang[1].Trim();                        
                            break;

                        // AT410 sets PointsHeader; PointsLabel, with the same default, is AT402.
                        case "AT410":
                            PointsHeader = sSLang[1].Trim();
                            break;

                        case "AT411":
                            BeforeLabel = sSLang[1].Trim();
                            break;

                        case "AT412":
                            TapeLabel = sSLang[1].Trim();
                            break;

                        case "AT413":
                            AfterLabel = sSLang[1].Trim();
                            break;

                        case "AT414":
                            FirstLabel = sSLang[1].Trim();
                            break;

                        case "AT415":
                            SecondLabel = sSLang[1].Trim();
                            break;

                        case "AT416":
                            MeasHeader = sSLang[1].Trim();
                            break;

                        case "AT417":
                            ThirdLabel = sSLang[1].Trim();
                            break;

                        case "AT418":
                            LeftPartLabel = sSLang[1].Trim();
                            break;

                        case "AT419":
                            DistanceAtLabel = sSLang[1].Trim();
                            break;

                        case "AT420":
                            RightPartLabel = sSLang[1].Trim();
                            break;

                        case "AT421":
                            LineLabel = sSLang[1].Trim();
                            break;

                        case "AT422":
                            PointLabel = sSLang[1].Trim();
                            break;

                        case "AT423":
                            CalculateButton = sSLang[1].Trim();
                            break;

                        case "AT424":
                            OrientationAngleLabel = sSLang[1].Trim();
                            break;

                        case "AT425":
                            ControlOrientationLabel = sSLang[1].Trim();
                            break;

                        case "AT426":
                            AttemptLabel = sSLang[1].Trim();
                            break;

                        case "AT500":
                            AT500 = sSLang[1].Trim();
                            break;

                        case "AT501":
                            AT501 = sSLang[1].Trim();
                            break;

                        case "AT502":
                            AT502 = sSLang[1].Trim();
                            break;

                        case "AT503":
                            AT503 = sSLang[1].Trim();
                            break;

                        // AT504 to AT510 map to the option-page texts in the order they are
                        // declared.
                        case "AT504":
                            LogTitle = sSLang[1].Trim();
                            break;

                        case "AT505":
                            EventsTitle = sSLang[1].Trim();
                            break;

                        case "AT506":
                            WriteLogFilesOption = sSLang[1].Trim();
                            break;

                        case "AT507":
                            SingleLogFileOption = sSLang[1].Trim();
                            break;

                        case "AT508":
                            SendRs232Option = sSLang[1].Trim();
                            break;

                        case "AT509":
                            SendOnEnterOption = sSLang[1].Trim();
                            break;

                        case "AT510":
                            DataFormatOption = sSLang[1].Trim();
                            break;

                        case "AT520":
                            AT520 = sSLang[1].Trim();
                            break;

                        case "AT521":
                            AT521 = sSLang[1].Trim();
                            break;

                        case "AT522":
                            AT522 = sSLang[1].Trim();
                            break;

                        // AT523 sets FoulAlreadySentMessage with a plain trimmed value; the
                        // similar FoulSend text is only reached through FOULSEND.
                        case "AT523":
                            FoulAlreadySentMessage = sSLang[1].Trim();
                            break;

                        case "AT530":
                            AT530 = sSLang[1].Trim();
                            break;

                        case "AT531":
                            AT531 = sSLang[1].Trim();
                            break;

                        case "AT532":
                            AT532 = sSLang[1].Trim();
                            break;

                        // AT540 to AT546 fill the menu texts in declaration order.
                        case "AT540":
                            MainMenuTitle = sSLang[1].Trim();
                            break;

                        case "AT541":
                            ThrowingEventsMenuItem = sSLang[1].Trim();
                            break;

                        case "AT542":
                            HorizontalJumpsMenuItem = sSLang[1].Trim();
                            break;

                        case "AT543":
                            ExitMenuItem = sSLang[1].Trim();
                            break;

                        case "AT544":
                            CirclesMenuItem = sSLang[1].Trim();
                            break;

                        case "AT545":
                            PlacesMenuItem = sSLang[1].Trim();
                            break;

                        case "AT546":
                            HorizJumpLabel = sSLang[1].Trim();
                            break;

                        case "AT560":
                            ThrowingEventsTitle = sSLang[1].Trim();
                            break;

                        case "AT561":
                            HorizontalJumpTitle = sSLang[1].Trim();
                            break;

                        case "AT562":
                            PoleOffsetLabel = sSLang[1].Trim();
                            break;

                        case "AT563":
                            PoleCentreLabel = sSLang[1].Trim();
                            break;

                        case "AT564":
                            PoleHeightLabel = sSLang[1].Trim();
                            break;

                        case "AT565":
                            CentrePointMeasurementLabel = sSLang[1].Trim();
                            break;

                        case "AT566":
                            FoulLineControlLabel = sSLang[1].Trim();
                            break;

                        case "AT567":
                            FoulLinePointsLabel = sSLang[1].Trim();
                            break;

                        // The case list jumps from AT567 to AT571. A line keyed AT568, AT569 or
                        // AT570 matches nothing and is skipped, leaving the P1 to P3 fields as
                        // they are.
                        case "AT571":
                            PointOneButton = sSLang[1].Trim();
                            break;

                        case "AT572":
                            PointTwoButton = sSLang[1].Trim();
                            break;

                        case "AT573":
                            PointThreeButton = sSLang[1].Trim();
                            break;

                        case "AT574":
                            ControlButton = sSLang[1].Trim();
                            break;

                        case "AT575":
                            FoulLineControlTitle = sSLang[1].Trim();
                            break;

                        case "AT576":
                            PrismHeightLabel = sSLang[1].Trim();
                            break;

                        case "AT577":
                            // A line "AT577=  m " is trimmed to "m" and stored with frMain.pME in
                            // front, the same way as AT585.
                            AT577 = frMain.pME + sSLang[1].Trim();
                            break;

                        case "AT578":
                            OkButton = sSLang[1].Trim();
                            break;

                        case "AT579":
                            EscButton = sSLang[1].Trim();
                            break;

                        case "AT580":
                            GroundPlanePointsLabel = sSLang[1].Trim();
                            break;

                        case "AT581":
                            BasePointOneLabel = sSLang[1].Trim();
                            break;

                        case "AT582":
                            BasePointTwoLabel = sSLang[1].Trim();
                            break;

                        case "AT583":
                            BaseLineOffsetLabel = sSLang[1].Trim();
                            break;

                        case "AT584":
                            OffsetLabel = sSLang[1].Trim();
                            break;

                        case "AT585":
                            AT585 = frMain.pME + sSLang[1].Trim();
                            break;

                        // AT600 to AT617 mostly keep their codes as names; AT604 and AT611 set
                        // CalculatedRadiusMessage and ControlWord.
                        case "AT600":
                            AT600 = sSLang[1].Trim();
                            break;

                        case "AT601":
                            AT601 = sSLang[1].Trim();
                            break;

                        case "AT602":
                            AT602 = sSLang[1].Trim();
                            break;

                        case "AT603":
                            AT603 = sSLang[1].Trim();
                            break;

                        case "AT604":
                            CalculatedRadiusMessage = sSLang[1].Trim();
                            break;

                        case "AT605":
                            AT605 = sSLang[1].Trim();
                            break;

                        case "AT606":
                            AT606 = sSLang[1].Trim();
                            break;

                        case "AT610":
                            AT610 = sSLang[1].Trim();
                            break;

                        case "AT611":
                            ControlWord = sSLang[1].Trim();
                            break;

                        case "AT612":
                            AT612 = sSLang[1].Trim();
                            break;

                        case "AT613":
                            AT613 = sSLang[1].Trim();
                            break;

                        case "AT614":
                            AT614 = sSLang[1].Trim();
                            break;

                        case "AT615":
                            AT615 = sSLang[1].Trim();
                            break;

                        case "AT616":
                            AT616 = sSLang[1].Trim();
                            break;

                        case "AT617":
                            AT617 = sSLang[1].Trim();
                            break;

                        // AT700 sets UserHeader and AT701 to AT703 set the colour names. ColorRed
                        // is also assigned by SetLANG_cz, so whichever of the two runs last
                        // decides it.
                        case "AT700":
                            UserHeader = sSLang[1].Trim();
                            break;

                        case "AT701":
                            ColorRed = sSLang[1].Trim();
                            break;

                        case "AT702":
                            ColorGreen = sSLang[1].Trim();
                            break;

                        case "AT703":
                            ColorBlue = sSLang[1].Trim();
                            break;

                        case "AT710":
                            // TrimEnd keeps leading spaces. "AT710=  power :" stores "  power :"
                            // with both spaces, where every plainly trimmed case would store
                            // "power :".
                            AT710 = sSLang[1].TrimEnd();
                            break;

                        case "AT711":
                            AT711 = sSLang[1].Trim();
                            break;

                        // Error texts use keys equal to their field names.
                        case "ATERR01":
                            ATERR01 = sSLang[1].Trim();
                            break;

                        case "ATERR02":
                            ATERR02 = sSLang[1].Trim();
                            break;

                        case "ATERR03":
                            ATERR03 = sSLang[1].Trim();
                            break;

                        case "ATERR04":
                            ATERR04 = sSLang[1].Trim();
                            break;

                        case "ATERR05":
                            ATERR05 = sSLang[1].Trim();
                            break;

                        case "ATERR06":
                            ATERR06 = sSLang[1].Trim();
                            break;

                        case "ATERR07":
                            ATERR07 = sSLang[1].Trim();
                            break;                            
                    }

                    // Reached after every line, matched or not, so the loop moves on. An exception
                    // in the switch skips this and leaves the rest of the file unread.
                    strLine = rLang.ReadLine();
                }
                        
            }
            catch(Exception E)
            {
                // Only the exception's message is shown, with no file name or line. The method
                // then returns normally with no value that reports the failure, and lines before
                // the failing one stay applied. In a file whose third line is "AT104" with no '=',
                // the first two lines take effect and the rest are ignored.
                MessageBox.Show(E.Message);                
            }
            finally
            {
                // Closing the reader closes the file, so it is not held open.
                if (rLang != null) rLang.Close();
            }
        }
    }
}
