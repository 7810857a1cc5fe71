/*
 * Test harness that runs the Athletics program's main form inside the test process against a
 * simulated instrument. Station builds a temporary folder for each test, holding pseudo-terminal
 * links named after serial ports. It starts the instrument program on the far end of COM2 and
 * records what reaches COM1 and COM4. App creates frMain, closes message boxes while keeping their
 * texts, and drives the form's non-public handlers, fields and keystrokes through reflection. Both
 * classes change process-wide state (the current directory and the settings file), so the assembly
 * runs its tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Athletics;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Pseudo-terminals COM1, COM2 (instrument) and COM4 in a temporary folder made the working
/// folder, the instrument stand-in on COM2's far end and receivers for COM1 and COM4, as run.sh
/// makes them. The shim must be preloaded (test.sh does it).
/// </summary>
public sealed class Station : IDisposable
{
    /// <summary>
    /// A fresh GUID for each Station keeps the folders of successive tests apart.
    /// </summary>
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "athletics-test-" + Guid.NewGuid().ToString("N"));
    readonly List<Process> procs = new List<Process>();

    public Station(string readings = "", string lever = "1")
    {
        Directory.CreateDirectory(Dir);
        // Written before the instrument program starts, since that program is handed readings.txt;
        // Add appends further lines later.
        File.WriteAllText(Readings, readings);
        // COM2 and TS are the two ends of one two-way link; COM1 and COM4 (-u) only carry data
        // into their .received files, appended.
        Start("socat", "pty,link=COM2,raw,echo=0 pty,link=TS,raw,echo=0");
        Start("socat", "-u pty,link=COM1,raw,echo=0 OPEN:COM1.received,creat,append");
        Start("socat", "-u pty,link=COM4,raw,echo=0 OPEN:COM4.received,creat,append");
        foreach (string f in new[] { "COM1", "COM2", "COM4", "TS" })
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(Dir, f)); i++) Thread.Sleep(50);
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TotalStation.exe");
        // Reading one line of standard output blocks until the instrument program prints, so the
        // constructor returns only after that first line.
        Start("mono", "\"" + exe + "\" TS readings.txt 123456 " + lever, true).StandardOutput.ReadLine();
        // Changes the whole process's current directory to Dir, where the port links are.
        Environment.CurrentDirectory = Dir;
    }

    public string Readings { get { return Path.Combine(Dir, "readings.txt"); } }

    public void Add(string reading) { File.AppendAllText(Readings, reading + "\n"); }

    public string Received(string port)
    {
        string f = Path.Combine(Dir, port + ".received");
        // A port that never received anything has no file yet; that reads as an empty string.
        return File.Exists(f) ? File.ReadAllText(f) : "";
    }

    Process Start(string file, string args, bool output = false)
    {
        Process p = Process.Start(new ProcessStartInfo(file, args) { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = output });
        procs.Add(p);
        return p;
    }

    public void Dispose()
    {
        // Kill errors, such as those from a process that already exited, are ignored so the
        // remaining processes still stop and the folder is still removed.
        foreach (Process p in procs) { try { p.Kill(); } catch (Exception) { } }
        // Leaves Dir first, since the process's current directory would otherwise sit in the
        // folder being deleted.
        Environment.CurrentDirectory = Path.GetTempPath();
        try { Directory.Delete(Dir, true); } catch (Exception) { }
    }
}

/// <summary>
/// frMain as the program starts it, driven through its own handlers. Message boxes are closed
/// and their texts kept in Messages.
/// </summary>
public sealed class App : IDisposable
{
    public readonly frMain Form;
    public readonly List<string> Messages = new List<string>();
    /// <summary>
    /// Runs on the UI thread; its ticks are also handled inside a message box's modal loop, so a
    /// handler blocked in a message box is released within about 100 ms.
    /// </summary>
    readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

    public static string ExeDir { get { return Path.GetDirectoryName(new Uri(typeof(frMain).Assembly.CodeBase).LocalPath); } }
    /// <summary>
    /// ATH_LOGS sits in the parent of the executable's folder, beside that folder.
    /// </summary>
    public static string LogDir { get { return Path.Combine(Path.GetDirectoryName(ExeDir), "ATH_LOGS"); } }

    public static void Fresh()
    {
        // Points settings at the executable's folder before deleting the files there, so each test
        // starts with no stored settings, language overrides or logs.
        Obecne.RegWork.SetFileName = Path.Combine(ExeDir, "athletics.ini");
        File.Delete(Path.Combine(ExeDir, "athletics.ini"));
        File.Delete(Path.Combine(ExeDir, "athletics.lng"));
        if (Directory.Exists(LogDir)) Directory.Delete(LogDir, true);
    }

    public App()
    {
        closer.Tick += delegate
        {
            // Copied into a list first, because closing a form changes Application.OpenForms
            // during the loop.
            foreach (Form f in new List<Form>(Enumerate()))
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                // Takes the message text from a non-public field when the message-box form has
                // one, and its title otherwise.
                FieldInfo t = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add(t == null ? f.Text : (string)t.GetValue(f));
                f.Close();
            }
        };
        closer.Start();
        Form = new frMain();
        Form.Show();
        // Lets the form handle its start-up messages before the test continues.
        Pump(200);
    }

    static IEnumerable<Form> Enumerate()
    {
        foreach (Form f in Application.OpenForms) yield return f;
    }

    public void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
    }

    /// <summary>Pumps messages until the condition holds (or 8 s pass).</summary>
    public bool Until(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(8);
        // done is checked once more after the loop, so a condition that turns true at the deadline
        // still counts.
        while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        return done();
    }

    public T Get<T>(string name)
    {
        // Covers static fields too; GetValue ignores the form argument for those.
        return (T)typeof(frMain).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
    }

    public void Set(string name, object value)
    {
        typeof(frMain).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);
    }

    public string Text(string control) { return Get<Control>(control).Text; }

    /// <summary>Calls a handler as its button would, then lets the replies arrive.</summary>
    public void Click(string handler, int ms = 300)
    {
        // Invoked directly with the form as sender, so it runs even when the button is disabled;
        // the pump afterward gives instrument replies time to be handled.
        Call(handler + "_Click", Form, EventArgs.Empty);
        Pump(ms);
    }

    /// <summary>Types into a control as the keyboard would: key down, character, key up ("\r" is Enter).</summary>
    public void Type(string control, string keys)
    {
        Control c = Get<Control>(control);
        c.Focus();
        MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (char k in keys)
            foreach (int msg in new[] { 0x100, 0x102, 0x101 })
                wndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)(msg == 0x102 ? k : char.ToUpper(k)), IntPtr.Zero) });
    }

    public object Call(string method, params object[] args)
    {
        // Finds only non-public instance methods, which covers the form's event handlers and
        // StopMeasTS.
        return typeof(frMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
    }

    /// <summary>The panel in front of the form (panels sit at the same place).</summary>
    public string Front
    {
        get
        {
            // Panels overlap, so the first visible one in the form's control order is taken; the
            // result is empty when none is visible.
            foreach (Control c in Form.Controls)
                if (c is Panel && c.Visible) return c.Name;
            return "";
        }
    }

    public void Dispose()
    {
        // The timer stops first so it no longer touches forms being torn down.
        closer.Stop();
        Form.Close();
        Form.Dispose();
        Pump(100);
    }
}
