// Opens the main window as Program.Main does, on a copy of the laid-out Daten folder that the program reaches through
// its own network folder setting ([KingNotesNetwork] Path), and drives its handlers and the modal dialogs they open.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SplashScreenProjekt;
using WelleNex.KingNotes.BusinessLayer;
using WelleNex.KingNotes.GUI;

// The tests share the output folder's settings.ini and GDI text measuring, which is not thread-safe: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class MainWindow : IDisposable
{
    public readonly string Root = Path.Combine(Path.GetTempPath(), "kn-main-" + Guid.NewGuid().ToString("N"));
    public readonly MainForm Form;

    /// <param name="splash">With MainForm's splash screen on its thread of its own (see SkipSplash).</param>
    public MainWindow(bool splash = false)
    {
        CopyFolder(Path.Combine(Application.StartupPath, "Daten"), DataPath);
        PublicCode.RefreshSettings("KingNotesNetwork", "Path", Root);
        failure = null;
        if (!splash) SkipSplash();
        Form = new MainForm();
        Form.Show();
        Application.DoEvents();
        // The splash fades out on its thread; the test begins once it has gone, as a user does.
        for (int i = 0; i < 500 && SplashOpen(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
    }

    /// <summary>The next MainForm that loads starts no splash thread: SplashScreen takes a splash as shown already. While
    /// that thread draws, the main thread's drawing can corrupt libgdiplus and hang Mono's X11 driver (seen in the thread
    /// dumps of hung runs).</summary>
    public static void SkipSplash()
    {
        object shown = FormatterServices.GetUninitializedObject(typeof(SplashScreen));
        GC.SuppressFinalize(shown);
        typeof(SplashScreen).GetField("ms_frmSplash", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, shown);
    }

    static bool SplashOpen()
    {
        try { return Application.OpenForms.OfType<SplashScreen>().Any(); }
        catch (InvalidOperationException) { return true; }
    }

    public string DataPath { get { return Path.Combine(Root, "KingNotes", "Daten"); } }

    public void Dispose()
    {
        PublicCode.RefreshSettings("KingNotesNetwork", "Path", "");
        Form.Dispose();
        Directory.Delete(Root, true);
    }

    /// <summary>Runs a handler of the main window as its ribbon control does; a dialog action that failed meanwhile fails here.</summary>
    public void Click(string handler)
    {
        typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });
        Exception failed = failure;
        failure = null;
        if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
    }

    public T Get<T>(string field)
    {
        return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    static Exception failure;
    static readonly FieldInfo ShownRaised = typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance);

    /// <summary>True once the form has raised its Shown event, after its Load (Mono lists it in OpenForms from its Load on).</summary>
    public static bool IsShown(Form form) { return form.Visible && (bool)ShownRaised.GetValue(form); }

    /// <summary>Runs the action on the next shown form of that type (a modal dialog's loop runs the timer). When the action
    /// throws, the form is closed and the exception is kept for Click. Disposing the timer that it returns stops the wait.</summary>
    public static Timer WhenShown<T>(Action<T> action, Func<T, bool> match = null) where T : Form
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => IsShown(f) && (match == null || match(f)));
            if (form == null) return;
            timer.Dispose();
            try { action(form); }
            catch (Exception e) { failure = e; form.Close(); }
        };
        timer.Start();
        return timer;
    }

    /// <summary>The text of Mono's message box.</summary>
    public static string MessageText(Form box)
    {
        return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
    }

    public static T Control<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    static void CopyFolder(string source, string target)
    {
        Directory.CreateDirectory(target);
        foreach (string file in Directory.GetFiles(source)) File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
        foreach (string folder in Directory.GetDirectories(source)) CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
    }
}
