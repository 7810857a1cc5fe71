/*
 * End-to-end tests of the Athletics program's main form. Each test deletes stored settings and
 * logs, brings up a Station with its simulated instrument, starts the form and clicks through its
 * panels. Readings are queued as lines of horizontal angle (gon), zenith angle (gon) and slope
 * distance (m) before the click that asks for them. Results are read from labels, from the COM1
 * output framed by STX and ETX, from the settings store and from the CSV and text logs. Most
 * throwing cases put the circle centre 10 m straight ahead at 100 gon, so a throw read at 60 m
 * lies 50 m from the centre.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Athletics;
using Xunit;

public class JobsTests : IDisposable
{
    readonly Station st;
    App app;

    /// <summary>
    /// The App is not built here, so a test can first prepare the settings or files it reads at
    /// start-up and then call Start.
    /// </summary>
    public JobsTests()
    {
        App.Fresh();
        st = new Station();
    }

    public void Dispose()
    {
        // app is null when a test never started it or has already disposed it.
        if (app != null) app.Dispose();
        st.Dispose();
    }

    void Start() { app = new App(); }

    void Measure(string handler, string reading)
    {
        // Queued before the click so the instrument program can answer; the 1200 ms pump covers
        // the reply.
        st.Add(reading);
        app.Click(handler, 1200);
    }

    [Fact]
    public void StartUpAsksTheInstrumentAndShowsTheMainMenuInDemoMode()
    {
        Obecne.RegWork.InitSettings();
        // A reading stored under a past date; after start-up the stored entry is expected to be
        // empty (Hz −9999) and dated today.
        Obecne.meas_d old; old.Hz = 100; old.d = 30; old.Vz = 100; old.Date = "1.1.2020"; old.Cas = "10:00:00";
        Obecne.RegWork.SetRegisterMeas_d("DISCUS", "KO1M_B", old);
        Start();
        Assert.Equal(1, Constants.DEMO);
        Assert.Equal(ATmessages.AT600, Constants.AT_ID.user);
        Assert.Equal("panMain", app.Front);
        Assert.Contains(ATmessages.AT710, app.Text("lbfrmMain"));
        // With the default lever "1", the instrument is expected on port 1.
        Assert.Equal("1", app.Get<string>("Port"));
        Assert.True(File.Exists(Path.Combine(App.ExeDir, "athletics.ini")));
        Assert.Empty(app.Messages);
        Obecne.meas_d today = Obecne.RegWork.GetRegisterMeas_d("DISCUS", "KO1M_B", frMain.md_null);
        Assert.Equal(-9999, today.Hz);
        Assert.Equal(DateTime.Today.ToShortDateString(), today.Date);
    }

    [Fact]
    public void DiscusFromACentrePointIsMeasuredLoggedAndSent()
    {
        Start();
        app.Click("btTE");
        app.Click("btDI");
        Assert.Equal("panT_Set", app.Front);
        app.Click("btTSCP");
        // Centre point straight ahead at 10 m, on a horizontal sight.
        Measure("btTC_M", "100.0000 100.0000 10.000");
        Assert.Equal("Hz:100.0000g D: 10.000m Vz:100.0000g", app.Text("lbTC_M_ME"));
        app.Click("btTC_ST");
        app.Click("btTC_DO");
        Assert.Equal("panTE_Meas", app.Front);
        app.Get<TextBox>("txTE_ATID").Text = "123";
        Measure("btTE_ME", "100.0000 100.0000 60.000");
        // 60 − 10 = 50 m from the centre, less 1.25 m, gives 48.75.
        Assert.Equal("48.75 m", app.Text("lbTE_EDM").Trim());
        app.Click("btTE_ST", 600);
        // The sent value is framed by the control characters STX (0x02) and ETX (0x03).
        Assert.Equal("\u000248.75\u0003", st.Received("COM1"));
        string csv = File.ReadAllText(Directory.GetFiles(App.LogDir, "Discus_*.csv")[0]);
        // The CSV line starts with the athlete ID, the distance and 1.
        Assert.StartsWith("123;48.75;1;", csv);
        Assert.Contains("48.75", File.ReadAllText(Directory.GetFiles(App.LogDir, "Discus_*.txt")[0]));
        Assert.Empty(app.Messages);
    }

    void DiscusCentre()
    {
        app.Click("btTE");
        app.Click("btDI");
        app.Click("btTSCP");
        Measure("btTC_M", "100.0000 100.0000 10.000");
        app.Click("btTC_ST");
        app.Click("btTC_DO");
    }

    static double Number(string text)
    {
        // Labels end in "m"; the invariant culture reads the decimal point the same on every
        // machine.
        return double.Parse(text.Replace("m", "").Trim(), System.Globalization.CultureInfo.InvariantCulture);
    }

    [Fact]
    public void ThrowCircleFromThreeRimPointsGivesTheRadiusTheAttemptSubtracts()
    {
        Start();
        app.Click("btTE");
        app.Click("btSP");
        app.Click("btTSFL");
        Assert.Equal("panTF_Meas", app.Front);
        // Rim points: 8.75 m and 11.25 m straight ahead, and 10.078 m at 7.9167 gon off that line,
        // which is 10 m along and 1.25 m across. All three lie on a circle of radius 1.25 about
        // the point 10 m ahead.
        Measure("btTF_M1", "100.0000 100.0000 8.750");
        Measure("btTF_M2", "92.0833 100.0000 10.078");
        Measure("btTF_M3", "100.0000 100.0000 11.250");
        app.Click("btTF_ST");
        string r = app.Text("lbTF_R");
        Assert.StartsWith(ATmessages.CalculatedRadiusMessage, r);
        double radius = Number(r.Substring(ATmessages.CalculatedRadiusMessage.Length));
        Assert.Equal(1.25, radius, 3);
        // The computed radius becomes a_kon, the amount taken off each attempt.
        Assert.Equal(radius, frMain.a.S.a_kon, 4);
        app.Click("btTF_DO");
        Measure("btTE_ME", "100.0000 100.0000 60.000");
        // 60 m in the same direction: 50 m from the centre less the radius.
        Assert.Equal(50 - radius, Number(app.Text("lbTE_EDM")), 1);
        // Stored text may read 1.2499 from rounding; both forms are accepted as 1.2500.
        Assert.Equal("1.2500", Obecne.RegWork.GetRegister("SHOTPUT", "C_Rad", "0").Substring(0, 6).Replace("1.2499", "1.2500"));
    }

    [Fact]
    public void FoulIsSentAsXAndASecondSendAsksFirst()
    {
        Start();
        DiscusCentre();
        app.Click("btTE_FO");
        Assert.StartsWith("X", app.Text("lbTE_EDM").Trim());
        app.Click("btTE_ST", 600);
        // A foul is sent as X.
        Assert.Equal("\u0002X\u0003", st.Received("COM1"));
        app.Click("btTE_ST");
        Assert.Equal("panInfo", app.Front);
        Assert.Equal(ATmessages.FoulAlreadySentMessage, app.Text("lbIN_1"));
        // Confirming sends X a second time and marks the event as foul sent.
        app.Click("btI_YE", 600);
        Assert.Equal("\u0002X\u0003\u0002X\u0003", st.Received("COM1"));
        Assert.Equal(ATmessages.EventD + ATmessages.FoulSend, app.Text("lbTE_ED"));
    }

    [Fact]
    public void LongJumpIsMeasuredSquareToTheTakeOffLine()
    {
        Start();
        app.Click("btHJ");
        app.Click("btLJ");
        app.Click("btHSFL");
        Assert.Equal("panHF_Meas", app.Front);
        // Storing the line stays off until both points are measured.
        Assert.False(app.Get<Button>("btHF_ST").Enabled);
        Measure("btHF_M1", "100.0000 100.0000 10.000");
        Measure("btHF_M2", "70.4833 100.0000 11.180");
        app.Click("btHF_ST");
        // A check point at 10.5 m lies 0.5 m beyond that line.
        Measure("btHF_C", "100.0000 100.0000 10.500");
        Assert.StartsWith(ATmessages.AT603, app.Text("lbHF_C_M"));
        Assert.Equal(0.5, Number(app.Text("lbHF_C_M").Substring(ATmessages.AT603.Length)), 3);
        app.Click("btHF_DO");
        Assert.Equal("panTE_Meas", app.Front);
        Measure("btTE_ME", "100.0000 100.0000 60.000");
        // A landing at 60 m is measured square to the line at 10 m: 50.00.
        Assert.Equal("50.00 m", app.Text("lbTE_EDM").Trim());
        app.Click("btTE_UP");
        app.Click("btHSLDFL");
        Assert.Equal("panHF_Last", app.Front);
        // The last-definition panel shows the stored second point.
        Assert.StartsWith(ATmessages.AT569 + "Hz: 70.4833g", app.Text("lbHFL_M2_M"));
        app.Click("btHSFL");
        // Starting a new definition clears the earlier points, so neither store nor done is
        // enabled.
        Assert.False(app.Get<Button>("btHF_ST").Enabled || app.Get<Button>("btHF_DO").Enabled);
    }

    [Fact]
    public void PoleVaultHeightFromGroundPlaneBaseLineAndAngleStream()
    {
        Start();
        app.Click("btPV");
        app.Click("btPSGP");
        Assert.Equal("panP_Prism", app.Front);
        // An empty prism height is refused, and the panel stays in front.
        app.Get<TextBox>("txP_PRHE").Text = "";
        app.Click("btP_PROK");
        Assert.Equal("panP_Prism", app.Front);
        app.Get<TextBox>("txP_PRHE").Text = "1.500";
        app.Click("btP_PROK");
        // Three points at the same zenith and distance give a level plane 20·sin(0.6366 gon) ≈ 0.2
        // m below the horizontal sight; with the 1.5 m prism its height shows as 998.300.
        Measure("btPGP_P1", "90.0000 100.6366 20.000");
        Measure("btPGP_P2", "100.0000 100.6366 20.000");
        Measure("btPGP_P3", "110.0000 100.6366 20.000");
        Assert.Contains("998.300", app.Text("lbPGP_RE"));
        app.Click("btPGP_ST");
        app.Click("btPGP_DO");
        Assert.Equal("panP_Base", app.Front);
        // The base points, 20.156 m at 7.9167 gon either side of 100 gon, lie 20 m ahead and 2.5 m
        // to each side.
        Measure("btPBP_1", "92.0833 100.0000 20.156");
        Measure("btPBP_2", "107.9167 100.0000 20.156");
        app.Click("btPBP_ST");
        // No offset was entered, so BLOff is stored as 0.000.
        Assert.Equal("0.000", Obecne.RegWork.GetRegister("POLEVAULT", "BLOff", ""));
        app.Click("btPBP_DO");
        app.Get<TextBox>("txPV_ATID").Text = "77";
        // Zero distance means angles only. At the base line's 20 m, 20·tan(10.4104 gon) = 3.3 m
        // above the sight, plus 1.7 m down to the plane, gives 5.0.
        st.Add("100.0000 89.5896 0");
        // No pump here: the height arrives through the continuous measurement, so Until waits for
        // it.
        app.Click("btPV_P1", 0);
        Assert.True(app.Until(() => app.Text("lbPV_HEIGHT") != ""));
        Assert.Equal(5.0, Number(app.Text("lbPV_HEIGHT")), 2);
        // Hz 100 is halfway between the base points, so the offset from the centre is 0.
        Assert.Equal(0.0, Math.Abs(Number(app.Text("lbPV_CENTRER"))), 3);
        // With s_d_atID set to 1, the athlete ID is sent before the height, separated by a
        // semicolon.
        frMain.a.s_d_atID = 1;
        app.Click("btPV_ST", 600);
        Assert.Equal("\u000277;" + app.Text("lbPV_HEIGHT") + "\u0003", st.Received("COM1"));
        // Ends the continuous measurement before the form is disposed.
        app.Call("StopMeasTS");
    }

    [Fact]
    public void OptionsAreStoredAndKeptAfterARestart()
    {
        Start();
        app.Click("btOP");
        Assert.Equal("panOptions", app.Front);
        app.Get<TextBox>("txP1D").Text = "1.5000";
        app.Get<NumericUpDown>("nudP1DR").Value = 3;
        // The empty field is expected to be refused with a message and refilled with 1.0675.
        app.Get<TextBox>("txP1H").Text = "";
        string before = app.Text("btP2WE");
        app.Click("btP2WE");
        Assert.NotEqual(before, app.Text("btP2WE"));
        app.Click("btO_ST");
        Assert.Contains("Insert value is not number !!!", app.Messages);
        Assert.Equal("1.0675", app.Text("txP1H"));
        app.Dispose();
        Start();
        // Values survive the restart through the settings file.
        Assert.Equal(1.5, frMain.a.D.d_kon, 6);
        Assert.Equal(1.0675, frMain.a.H.d_kon, 6);
        Assert.Equal(3, frMain.a.D.round);
        // The toggled btP2WE setting reads back as e_data 1.
        Assert.Equal(1, frMain.a.e_data);
        Assert.NotEqual(before, app.Text("btP2WE"));
        // btO_DF restores the defaults, setting D back to 1.25.
        app.Click("btO_DF");
        Assert.Equal(1.25, frMain.a.D.d_kon, 6);
    }

    [Fact]
    public void LanguageFileBesideTheExeOverridesCaptions()
    {
        // The language file holds key=value lines; each key replaces the caption it names.
        File.WriteAllText(Path.Combine(App.ExeDir, "athletics.lng"), "ATBHO=Domů\nAT541=Vrhy ...\n");
        Start();
        Assert.Equal("Domů", app.Text("btT_HO"));
        Assert.Equal("Vrhy ...", app.Text("btTE"));
    }

    [Fact]
    public void StopEndsAMeasurementAndExitAsksBeforeClosing()
    {
        Start();
        app.Click("btTE");
        app.Click("btDI");
        app.Click("btTSCP");
        st.Add("100.0000 100.0000 10.000");
        // Called directly without a pump, so the reply has not yet been handled when stop is
        // pressed.
        app.Call("btTC_M_Click", app.Form, EventArgs.Empty);
        Assert.True(app.Get<Button>("btStopMeas").Enabled);
        app.Call("btStopMeas_Click", app.Form, EventArgs.Empty);
        Assert.False(app.Get<Button>("btStopMeas").Enabled);
        Assert.Equal("", app.Text("lbTC_M_ME"));
        // The pump lets a reply that still arrives after the stop be processed before the test
        // goes on.
        app.Pump(800);
        app.Click("btTC_HO");
        app.Click("btExit");
        Assert.Equal("panEnd", app.Front);
        // Confirming on the end panel closes the form.
        app.Click("btE_YES");
        Assert.True(app.Form.IsDisposed || !app.Form.Visible);
    }

    [Fact]
    public void ControlPointsBeforeAndAfterWithTheTapeAreLogged()
    {
        Start();
        DiscusCentre();
        app.Click("btTE_P2");
        // A control point 30 m ahead: 30 − 10 − 1.25 = 18.750.
        Measure("btCOP_BE1", "100.0000 100.0000 30.000");
        Assert.Equal("18.750 m", app.Text("lbCOP_BE1"));
        app.Get<TextBox>("txCOP_TA1").Text = "18.75";
        // The tape value is saved, with three decimals, when the box loses focus.
        app.Call("txCOP_TA1_LostFocus", app.Form, EventArgs.Empty);
        Assert.Equal("18.750", Obecne.RegWork.GetRegister("Discus", "KO1D_T", ""));
        Measure("btCOP_AF1", "100.0000 100.0000 30.002");
        Assert.Equal("18.752 m", app.Text("lbCOP_AF1"));
        app.Click("btTE_ST");
        string log = File.ReadAllText(Directory.GetFiles(App.LogDir, "Discus_*.txt")[0]);
        Assert.Contains(ATmessages.AT610, log);
        Assert.Contains("18.752", log);
        // Clear empties both the measured and the taped values.
        app.Click("btTE_CL");
        Assert.Equal("", app.Text("lbCOP_BE1"));
        Assert.Equal("", app.Get<TextBox>("txCOP_TA1").Text);
    }

    [Fact]
    public void SectorLinesGiveTheirWidthAtADistance()
    {
        Start();
        DiscusCentre();
        app.Click("btTE_P3");
        // A left sector-line point 29.691 m at 12.9557 gon off the centre direction lies 6.0 m
        // across and 29.078 m ahead. That puts it 20 m from the centre, 18.75 beyond the rim.
        Measure("btSEC_LE_L", "87.0443 100.0000 29.691");
        Assert.Equal(18.75, Number(app.Text("lbSEC_LE_L")), 2);
        Measure("btSEC_RI_L", "112.9557 100.0000 29.691");
        // A second left point, 24.722 m at 11.6545 gon (4.5 across, 14.309 past the centre), lies
        // on the line through the first, so the residual is 0.
        Measure("btSEC_LE_P", "88.3455 100.0000 24.722");
        Assert.Equal(0.0, Number(app.Text("lbSEC_RES").Split(':')[1]), 2);
        // Each line runs 6 m across per 20 m from the centre, so points 10 m out along both lines
        // are 2·10·0.3 = 6.000 m apart.
        app.Get<TextBox>("txSEC_DA").Text = "10.000";
        app.Click("btSEC_CA");
        Assert.Equal(ATmessages.AT009 + " : 6.000 m", app.Text("lbSEC_RES"));
        // An unparsable value is refused with a message, and the previous distance is restored.
        app.Get<TextBox>("txSEC_DA").Text = "1.0.5";
        app.Click("btSEC_CA");
        Assert.Equal("10.000", app.Text("txSEC_DA"));
        Assert.Contains("Insert value is not number !!!", app.Messages);
    }

    [Fact]
    public void LogViewSwitchesNewFileAndLastEvent()
    {
        Start();
        DiscusCentre();
        app.Get<TextBox>("txTE_ATID").Text = "9";
        Measure("btTE_ME", "100.0000 100.0000 60.000");
        // The second attempt is read at 61 m; the checks below expect the first, 48.75, both in
        // the log view and on the last-event panel.
        Measure("btTE_ME", "100.0000 100.0000 61.000");
        app.Click("btTE_P4");
        Assert.Contains("9;48.75;1;", app.Text("txVI_MEAS"));
        // After switching, the view shows text containing AT005.
        app.Click("btTE_SW");
        Assert.Contains(ATmessages.AT005, app.Text("txVI_MEAS"));
        app.Click("btTE_NE");
        Assert.Equal("", app.Text("txVI_MEAS"));
        app.Click("btTE_P5");
        Assert.Equal("48.75 m", app.Text("lbLE_EDM").Trim());
        Assert.Equal("9", app.Text("lbLE_ATID1").Trim());
    }

    [Fact]
    public void AltEnterInTheLogViewRenewsTheSharedFileOnScreen()
    {
        Start();
        // o_log 1 makes all events share one log file.
        frMain.a.o_log = 1;
        DiscusCentre();
        app.Get<TextBox>("txTE_ATID").Text = "9";
        Measure("btTE_ME", "100.0000 100.0000 60.000");
        app.Click("btTE_P4");
        Assert.Contains("9;48.75;1;", app.Text("txVI_MEAS"));
        // Alt+Enter in the view empties both the view and the single CSV file.
        app.Call("txVI_MEAS_KeyDown", app.Get<TextBox>("txVI_MEAS"), new KeyEventArgs(Keys.Alt | Keys.Return));
        Assert.Equal("", app.Text("txVI_MEAS"));
        Assert.Equal("", File.ReadAllText(Assert.Single(Directory.GetFiles(App.LogDir, "*.csv"))));
    }

    [Fact]
    public void OrientationControlShowsTheStoredAndTheLiveAngle()
    {
        Start();
        app.Click("btTE");
        app.Click("btDI");
        app.Click("btTSCP");
        // Orientation read at 50 gon; the zero distance means angles only.
        Measure("btTC_O", "50.0000 100.0000 0");
        app.Click("btTC_ST");
        app.Click("btTC_DO");
        app.Click("btTE_P4");
        st.Add("50.0100 100.0000 0");
        // The live angle arrives through the continuous measurement, hence no pump and a wait with
        // Until.
        app.Click("btTE_OR", 0);
        Assert.True(app.Until(() => app.Text("lbTE_P4_CORM") != ""));
        Assert.Equal("Hz: 50.0000g", app.Text("lbTE_P4_ORM"));
        Assert.Equal("Hz: 50.0100g", app.Text("lbTE_P4_CORM"));
        // A second click stops the measurement and restores the caption.
        app.Click("btTE_OR");
        Assert.Equal(ATmessages.ATBOR, app.Text("btTE_OR"));
    }

    [Fact]
    public void BluetoothLeverSelectsPortFour()
    {
        st.Dispose();
        // Replaces the default station with one whose instrument gets lever "4". The app is
        // disposed inside the using block and set to null, so the class's Dispose does not close
        // it again.
        using (Station bt = new Station("", "4"))
        {
            Start();
            Assert.Equal("", string.Join("|", app.Messages));
            Assert.Equal("4", app.Get<string>("Port"));
            app.Dispose();
            app = null;
        }
    }

    [Fact]
    public void AnInstrumentErrorKeepsTheTargetAndShowsTheError()
    {
        Start();
        app.Click("btTE");
        app.Click("btDI");
        app.Click("btTSCP");
        // No reading is queued, so the measurement fails with an error message.
        app.Click("btTC_M", 1200);
        Assert.Contains(ATmessages.ATERR01, app.Messages);
        // KamData stays "CM", and nothing can be stored.
        Assert.Equal("CM", app.Get<string>("KamData"));
        Assert.False(app.Get<Button>("btTC_ST").Enabled);
    }

    [Fact]
    public void HammerDistanceIsCutNotRounded()
    {
        Start();
        app.Click("btTE");
        app.Click("btHA");
        app.Click("btTSCP");
        Measure("btTC_M", "100.0000 100.0000 10.000");
        app.Click("btTC_ST");
        app.Click("btTC_DO");
        // 60.006 − 10 = 50.006 m, less a 1.0675 m radius, is 48.9385: cut to 48.93, where rounding
        // would give 48.94.
        Measure("btTE_ME", "100.0000 100.0000 60.006");
        Assert.Equal("48.93 m", app.Text("lbTE_EDM").Trim());
    }

    [Fact]
    public void CentrePointRouteSubtractsTheOptionsRadiusAgain()
    {
        Start();
        // v_kon and d_kon differ, so the test can tell which of them a_kon takes on each route.
        frMain.a.J.v_kon = 3.0;
        frMain.a.J.d_kon = 8.0;
        app.Click("btTE");
        app.Click("btJA");
        app.Click("btTSFL");
        Assert.Equal(3.0, frMain.a.J.a_kon);
        // The rim-point route takes v_kon, and the last-definition centre-point route takes d_kon.
        app.Click("btTSLDCP");
        Assert.Equal(8.0, frMain.a.J.a_kon);
    }

    [Fact]
    public void AFailedRemeasureLeavesTheRimPointUnmeasured()
    {
        Start();
        app.Click("btTE");
        app.Click("btSP");
        app.Click("btTSFL");
        Measure("btTF_M1", "100.0000 100.0000 8.750");
        Measure("btTF_M2", "92.0833 100.0000 10.078");
        Measure("btTF_M3", "100.0000 100.0000 11.250");
        Assert.True(app.Get<Button>("btTF_ST").Enabled);
        // The remeasure of point 1 fails for lack of a reading.
        app.Click("btTF_M1", 1200);
        Assert.Contains(ATmessages.ATERR01, app.Messages);
        Measure("btTF_M2", "92.0833 100.0000 10.078");
        // Point 1 now counts as unmeasured, so storing stays off even with point 2 redone.
        Assert.False(app.Get<Button>("btTF_ST").Enabled);
    }

    [Fact]
    public void PoleVaultViewShowsTheSharedLogWhenOneFileIsUsed()
    {
        Start();
        // All events share one log, as in the Alt+Enter test.
        frMain.a.o_log = 1;
        PoleVaultBaseLine();
        app.Get<TextBox>("txPV_ATID").Text = "31";
        st.Add("100.0000 89.5896 0");
        app.Click("btPV_P1", 0);
        Assert.True(app.Until(() => app.Text("lbPV_HEIGHT") != ""));
        app.Click("btPV_ST");
        // Stops the height stream before switching to the view panel.
        app.Call("StopMeasTS");
        app.Click("btPV_P2");
        Assert.Contains("31", app.Text("txPV_VIEW"));
        Assert.Contains(app.Text("lbPV_HEIGHT").Trim(), app.Text("txPV_VIEW"));
        st.Add("100.0100 100.0000 0");
        app.Click("btPV_OR", 0);
        Assert.True(app.Until(() => app.Text("lbPV_P2_CORM") != ""));
        // This label has no space after the colon, unlike the throws panel.
        Assert.Equal("Hz:100.0100g", app.Text("lbPV_P2_CORM"));
        app.Click("btPV_OR");
        app.Click("btPV_NE");
        Assert.Equal("", app.Text("txPV_VIEW"));
    }
    [Fact]
    public void EachNewAttemptIsSentByItsOwnStoreAndOnlyARepeatAsks()
    {
        Start();
        DiscusCentre();
        Measure("btTE_ME", "100.0000 100.0000 60.000");
        app.Click("btTE_ST", 600);
        Measure("btTE_ME", "100.0000 100.0000 55.000");
        // A new measurement resets the event label after a store.
        Assert.Equal(ATmessages.EventD, app.Text("lbTE_ED"));
        app.Click("btTE_ST", 600);
        // 48.75, then 55 − 10 − 1.25 = 43.75, each sent once by its own store.
        Assert.Equal("\u000248.75\u0003\u000243.75\u0003", st.Received("COM1"));
        // A third store of the same attempt asks first (AT521).
        app.Click("btTE_ST");
        Assert.Equal("panInfo", app.Front);
        Assert.Equal(ATmessages.AT521, app.Text("lbIN_1"));
    }

    [Fact]
    public void EnterInTheAthleteIdBoxesKeepsTheIdOnOneLine()
    {
        Start();
        DiscusCentre();
        st.Add("100.0000 100.0000 60.000");
        // Enter in the ID box starts the measurement; the queued reading arrives within the 1200
        // ms pump, and no line break is left in the ID.
        app.Type("txTE_ATID", "123\r");
        app.Pump(1200);
        Assert.Equal("48.75 m", app.Text("lbTE_EDM").Trim());
        Assert.Equal("123", app.Text("txTE_ATID"));
        PoleVaultBaseLine();
        app.Type("txPV_ATID", "304\r");
        app.Pump(300);
        Assert.Equal("304", app.Text("txPV_ATID"));
        // In the pole-vault panel, Enter moves the focus to the offset box.
        Assert.True(app.Get<TextBox>("txPV_OFFSET").Focused);
    }

    void PoleVaultBaseLine()
    {
        app.Click("btPV");
        app.Click("btPSBP");
        Measure("btPBP_1", "92.0833 100.0000 20.156");
        Measure("btPBP_2", "107.9167 100.0000 20.156");
        app.Click("btPBP_ST");
        app.Click("btPBP_DO");
        // Ends with StopMeasTS so no continuous measurement runs on into later steps.
        app.Call("StopMeasTS");
    }

    [Fact]
    public void AnEventOffersItsCompetitionOnlyOnceItsOwnDefinitionIsThere()
    {
        Start();
        DiscusCentre();
        app.Click("btTE_UP");
        app.Click("btJA");
        // Only discus is defined, so the javelin competition is unavailable and the discus one
        // available; long jump also stays unavailable.
        Assert.False(app.Get<Button>("btTSMC").Enabled);
        app.Click("btDI");
        Assert.True(app.Get<Button>("btTSMC").Enabled);
        app.Click("btLJ");
        Assert.False(app.Get<Button>("btHSMC").Enabled);
    }

    [Fact]
    public void LastDefinitionAfterAnAbandonedRemeasureMeasuresFromTheStoredOne()
    {
        Start();
        DiscusCentre();
        app.Click("btTE_UP");
        app.Click("btTSCP");
        // Going back from the centre-point panel abandons the remeasure; the last definition must
        // still use the earlier centre and give 48.75.
        app.Click("btTC_UP");
        app.Click("btTSLDCP");
        app.Click("btTCL_DO");
        Measure("btTE_ME", "100.0000 100.0000 60.000");
        Assert.Equal("48.75 m", app.Text("lbTE_EDM").Trim());
        app.Click("btTE_UP");
        app.Click("btT_UP");
        app.Click("btHJ");
        app.Click("btLJ");
        app.Click("btHSFL");
        Measure("btHF_M1", "100.0000 100.0000 10.000");
        Measure("btHF_M2", "70.4833 100.0000 11.180");
        app.Click("btHF_ST");
        app.Click("btHF_DO");
        app.Click("btTE_UP");
        app.Click("btHSFL");
        app.Click("btHF_UP");
        app.Click("btHSLDFL");
        app.Click("btHFL_DO");
        Measure("btTE_ME", "100.0000 100.0000 60.000");
        // The long-jump line is again the 10 m line, so 60 m gives 50.00.
        Assert.Equal("50.00 m", app.Text("lbTE_EDM").Trim());
    }

    [Fact]
    public void EscapeFromTheGroundPlaneLeavesNoCompetitionWithoutBasePoints()
    {
        Start();
        PoleVaultBaseLine();
        app.Click("btPV_UP");
        Assert.True(app.Get<Button>("btPSMC").Enabled);
        app.Click("btPSGP");
        // Escaping the prism dialog of a new ground plane leaves the competition disabled.
        app.Click("btP_PRESC");
        Assert.False(app.Get<Button>("btPSMC").Enabled);
    }

    [Fact]
    public void StoreAfterClearLogsNoClearedReadings()
    {
        Start();
        DiscusCentre();
        app.Click("btTE_P2");
        Measure("btCOP_BE1", "100.0000 100.0000 30.000");
        app.Click("btTE_CL");
        app.Click("btTE_ST");
        string log = File.ReadAllText(Directory.GetFiles(App.LogDir, "Discus_*.txt")[0]);
        Assert.Contains(ATmessages.AT610, log);
        // The log must keep the control-point heading (AT610) but show no −9999 from the cleared
        // reading.
        Assert.DoesNotContain("-9999", log);
    }

    [Fact]
    public void RemeasuringABasePointAfterASwapKeepsTheLineShiftedOnce()
    {
        Start();
        app.Click("btPV");
        app.Click("btPSGP");
        app.Get<TextBox>("txP_PRHE").Text = "1.500";
        app.Click("btP_PROK");
        Measure("btPGP_P1", "90.0000 100.6366 20.000");
        Measure("btPGP_P2", "100.0000 100.6366 20.000");
        Measure("btPGP_P3", "110.0000 100.6366 20.000");
        app.Click("btPGP_ST");
        app.Click("btPGP_DO");
        // The 0.400 offset is entered before the base points, which are measured in reverse order
        // with point 1 measured twice; the line must be shifted by the offset only once.
        app.Get<TextBox>("txPBP_OF").Text = "0.400";
        Measure("btPBP_1", "107.9167 100.0000 20.156");
        Measure("btPBP_2", "92.0833 100.0000 20.156");
        Measure("btPBP_1", "107.9167 100.0000 20.156");
        app.Click("btPBP_ST");
        app.Click("btPBP_DO");
        st.Add("97.5000 91.2000 0");
        app.Click("btPV_P1", 0);
        Assert.True(app.Until(() => app.Text("lbPV_HEIGHT") != ""));
        Assert.Equal(4.428, Number(app.Text("lbPV_HEIGHT")), 3);
        Assert.Equal("2.5000", app.Text("lbPV_CENTRER"));
        app.Call("StopMeasTS");
    }
}
