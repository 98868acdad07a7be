using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using OpenQuran;
using Xunit;

/// <summary>
/// Runs the program as Program.Main does, on one UI thread of its own, for every test of the
/// collection "App"; tests run their steps on that thread through run.
/// </summary>
public class AppFixture : IDisposable
{
    public Form1 form1;
    readonly Thread ui;

    public AppFixture()
    {
        ManualResetEvent shown = new ManualResetEvent(false);
        ui = new Thread(() =>
        {
            form1 = Program.mainWindow(new string[0]);
            form1.Shown += (s, e) => shown.Set();
            Application.Run(form1);
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        if (!shown.WaitOne(120000)) throw new TimeoutException("Form1 did not open");
    }

    public void run(Action steps)
    {
        ExceptionDispatchInfo error = null;
        form1.Invoke(new Action(() =>
        {
            try { steps(); }
            catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
        }));
        if (error != null) error.Throw();
    }

    public void Dispose()
    {
        form1.BeginInvoke(new Action(form1.Close));
        ui.Join(20000);
    }
}

[CollectionDefinition("App")]
public class AppCollection : ICollectionFixture<AppFixture> { }

/// <summary>
/// Helpers for the UI thread: pumping messages, waiting, reading pages, answering message boxes.
/// </summary>
public static class App
{
    public static string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "openquran");

    public static void pump(int ms = 100)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
    }

    public static void waitFor(Func<bool> done, int ms = 30000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!done())
        {
            if (DateTime.Now > end) throw new TimeoutException("condition not met");
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    /// <summary>
    /// Waits for the background worker, then gives the newest chronicle page.
    /// </summary>
    public static string lastPage(Form1 form1)
    {
        pump(50);
        waitFor(() => !form1.backgroundWorker1.IsBusy);
        pump(50);
        FileInfo page = new DirectoryInfo(Path.Combine(dataFolder, "chronicle")).GetFiles("*.html")
            .OrderBy(f => f.LastWriteTimeUtc).LastOrDefault();
        return page == null ? "" : File.ReadAllText(page.FullName);
    }

    /// <summary>
    /// Starts a fresh page count: removes the chronicle pages written so far.
    /// </summary>
    public static void clearPages()
    {
        foreach (string f in Directory.GetFiles(Path.Combine(dataFolder, "chronicle"), "*.html")) File.Delete(f);
    }

    /// <summary>
    /// Runs action while every message box that opens is answered with answer; gives their texts.
    /// </summary>
    public static string[] answerMessages(Action action, DialogResult answer = DialogResult.OK)
    {
        var texts = new System.Collections.Generic.List<string>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(text == null ? f.Text : (string)text.GetValue(f));
                f.DialogResult = answer;
            }
        };
        timer.Start();
        try { action(); pump(100); }
        finally { timer.Stop(); timer.Dispose(); }
        return texts.ToArray();
    }
}
