/*
 * Runs OpenQuran scripts through the Navigation runner and checks what their rows leave behind:
 * downloaded files, imported tables, the divider, checked suras and chronicle pages. runScript
 * puts the script into form1.txtBoxNav, opens the runner inside app.run and presses its private
 * play handler by reflection. Tests then wait on or check the shared Form1 state while the runner
 * is still open. Tests that change form1.divider set it back to 19 in finally, and those that
 * check suras restore the previous selection, so later tests start from the same state.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using OpenQuran;
using OpenQuran.Classes;
using Xunit;

/// <summary>
/// xUnit runs classes in the same named collection one after another, so these tests and the other
/// App tests never drive form1 at the same time.
/// </summary>
[Collection("App")]
public class ScriptTests
{
    readonly AppFixture app;
    public ScriptTests(AppFixture app) { this.app = app; }

    /// <summary>
    /// download, save_as, txt_to_data and play_audio rows use bare file names, and these tests find
    /// or place those files in this folder.
    /// </summary>
    static readonly string downloads = Path.Combine(App.dataFolder, "downloads");

    /// <summary>
    /// Opens the script runner on script (it reads txtBoxNav when it loads), presses play, runs
    /// steps while it is open, then disposes it.
    /// </summary>
    void runScript(string script, Action<Navigation> steps = null)
    {
        app.run(() =>
        {
            app.form1.txtBoxNav.Text = script;
            Navigation nav = new Navigation();
            try
            {
                nav.Show();
                // The handler is private, so it is found by reflection and called with a null
                // sender, as a button click would call it.
                typeof(Navigation).GetMethod("playBut_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(nav, new object[] { null, EventArgs.Empty });
                if (steps != null) steps(nav);
            }
            finally
            {
                nav.Dispose();
            }
        });
    }

    [Fact]
    public void DownloadRowsFetchFromALocalServerOnceAndShowAFailure()
    {
        // Binding port 0 makes the system pick a free port; the listener is stopped again at once
        // so that HttpListener can take the same port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        HttpListener server = new HttpListener();
        server.Prefixes.Add(url);
        server.Start();
        int requests = 0;
        new Thread(() =>
        {
            try
            {
                // The loop serves one request at a time until server.Stop in the finally makes
                // GetContext throw, which the empty catch turns into the end of the background
                // thread.
                while (true)
                {
                    HttpListenerContext c = server.GetContext();
                    // Every request is counted, including 404s, so 1 after two runs proves the
                    // second run skipped the download, and 2 after the failing row proves it made
                    // exactly one request.
                    requests++;
                    if (c.Request.Url.AbsolutePath == "/files/a.txt")
                    {
                        byte[] b = Encoding.UTF8.GetBytes("1|1|text");
                        c.Response.OutputStream.Write(b, 0, b.Length);
                    }
                    else
                        c.Response.StatusCode = 404;
                    c.Response.Close();
                }
            }
            catch { }
        }) { IsBackground = true }.Start();
        try
        {
            // The file name is save_as's; a second run finds the file and skips the download.
            string script = "use_oq_code; if_no_file: got.txt; download: " + url + "files/a.txt; save_as: got.txt; end_oq_code;";
            runScript(script);
            Assert.Equal("1|1|text", File.ReadAllText(Path.Combine(downloads, "got.txt")));
            runScript(script);
            Assert.Equal(1, requests);

            // A failed download is shown and leaves no file.
            string[] texts = null;
            // The failing download shows exactly one message, which must name the 404 status.
            app.run(() => texts = App.answerMessages(() => runScript("use_oq_code; download: " + url + "files/none.txt; end_oq_code;")));
            Assert.Contains("404", texts.Single());
            Assert.Equal(2, requests);
            Assert.False(File.Exists(Path.Combine(downloads, "none.txt")));

            // After the user closes the download window, a second download opens a new one.
            oqEditor.NaviClass navi = new oqEditor.NaviClass();
            app.run(() =>
            {
                foreach (string name in new[] { "n1.txt", "n2.txt" })
                {
                    navi.download(url + "files/a.txt", name);
                    // The test waits until the file exists and the window is hidden. Single() then
                    // needs that hidden window to be still open, and closing it means the next
                    // download must create a new window.
                    App.waitFor(() => File.Exists(Path.Combine(downloads, name)) && !Application.OpenForms.OfType<DownloadManager>().Any(f => f.Visible));
                    Application.OpenForms.OfType<DownloadManager>().Single().Close();
                }
                // With no player open, pausing and stopping have nothing to do.
                navi.pauseAudio();
                navi.stopAudio();
            });
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void TxtToDataImportsATranslationAndRefusesABadName()
    {
        File.WriteAllText(Path.Combine(downloads, "bad-name.txt"), "1|1|x\r\n");
        File.WriteAllText(Path.Combine(downloads, "t_script.txt"), "1|1|In the name\r\n1|2|Praise\r\n");
        string[] texts = null;
        app.run(() =>
        {
            // Presses the import window's button, then closes the window if it is still open.
            var shown = new System.Collections.Generic.List<Form>();
            // The import window waits for a click, so a WinForms timer on the UI thread presses
            // its only button.
            System.Windows.Forms.Timer press = new System.Windows.Forms.Timer { Interval = 100 };
            press.Tick += (s, e) =>
            {
                foreach (txtToData t in Application.OpenForms.OfType<txtToData>().Where(f => f.Visible).ToArray())
                {
                    // The timer stops during the click because message boxes shown by the click
                    // run their own message loop, in which another tick could press the same
                    // window again.
                    press.Stop();
                    t.Controls.OfType<Button>().Single().PerformClick();
                    if (t.Visible) t.Close();
                    shown.Add(t);
                    press.Start();
                }
            };
            press.Start();
            texts = App.answerMessages(() =>
            {
                runScript("use_oq_code; txt_to_data: bad-name.txt; end_oq_code;");
                runScript("use_oq_code; txt_to_data: t_script.txt; end_oq_code;");
            }, DialogResult.Yes);
            press.Dispose();
            shown.ForEach(f => f.Dispose());
        });
        Assert.Equal(3, texts.Length);
        Assert.Contains("(bad-name.txt)", texts[0]);
        Assert.Contains("bad-name may hold only letters, digits and _", texts[1]);
        Assert.Contains("(t_script.txt)", texts[2]);
        SQLiteDB db = new SQLiteDB();
        try
        {
            // The imported table holds each line split at the bars into sura, verse and text.
            Assert.Equal("1 1 In the name|1 2 Praise", string.Join("|", db.LoadData("SELECT sura, verse, text FROM t_script ORDER BY verse")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2])));
            // t_script has the highest sort value of all translations.
            Assert.Equal("t_script", db.LoadData("SELECT name FROM translations ORDER BY sort DESC").Rows[0][0]);
            // After the refusal, no table whose name starts with bad exists.
            Assert.Equal(0L, db.LoadData("SELECT COUNT(*) FROM sqlite_master WHERE name LIKE 'bad%'").Rows[0][0]);
        }
        finally
        {
            db.SingleQuery("DROP TABLE IF EXISTS t_script");
            db.SingleQuery("DELETE FROM translations WHERE name = 't_script'");
        }
    }

    [Fact]
    public void IfAudioPositionWaitsUntilThePlayedPosition()
    {
        // MPEG-2.5 layer III frames at 8 kbit/s and 8 kHz, 72 bytes each: 30 of them play 2160 ms.
        byte[] mp3 = new byte[30 * 72];
        for (int i = 0; i < mp3.Length; i += 72)
        {
            mp3[i] = 0xFF; mp3[i + 1] = 0xE3; mp3[i + 2] = 0x18; mp3[i + 3] = 0xC0;
        }
        File.WriteAllBytes(Path.Combine(downloads, "tone.mp3"), mp3);
        try
        {
            runScript("use_oq_code; play_audio: tone.mp3; if_audio_position: 1000; set_divider_to: 7; end_oq_code;", nav =>
            {
                // At 700 ms the played position is still below 1000, so the if_audio_position row
                // has not yet let set_divider_to run, and the divider keeps the 19 it is reset to.
                App.pump(700);
                Assert.Equal(19, app.form1.divider);
                App.waitFor(() => app.form1.divider == 7, 3000);
                // When the divider has changed, the runner's position label already shows at least
                // 1000 ms.
                Assert.True(int.Parse(nav.Controls.Find("currentPosLabel", true)[0].Text) >= 1000);
            });
        }
        finally { app.form1.divider = 19; }
    }

    [Fact]
    public void AFailingRowIsPassedAndBackStepsToTheRowAbove()
    {
        try
        {
            // A row that throws after a wait is not run again at every tick.
            runScript("use_oq_code; pause: 1; pause: x; set_divider_to: 7; end_oq_code;", nav => App.waitFor(() => app.form1.divider == 7, 5000));
            // A stream that cannot be opened leaves the window usable.
            runScript("use_oq_code; audio_stream: none.mp3; end_oq_code;", nav => Assert.True(nav.Enabled));
            // Nr skips the empty piece, so the row below "stop" has Nr 4 but index 3.
            runScript("use_oq_code;; set_divider_to: 8; stop; set_divider_to: 9;", nav =>
            {
                // Index 3 is the set_divider_to: 9 row.
                DataGridView grid = (DataGridView)nav.Controls.Find("dataGridView1", true)[0];
                grid.ClearSelection();
                grid.Rows[3].Selected = true;
                typeof(Navigation).GetMethod("backBut_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(nav, new object[] { null, EventArgs.Empty });
                // The divider is still 8 and the runner is stopped, so the back press did not run
                // the selected row's set_divider_to: 9.
                Assert.Equal(8, app.form1.divider);
                Assert.True(nav.stopped);
            });
        }
        finally { app.form1.divider = 19; }
    }

    [Fact]
    public void CommandNrRunsTheDefinedCommands()
    {
        int[] before = null;
        app.run(() => before = app.form1.checkedSuras());
        try
        {
            runScript("use_oq_code; commandsDefinition[2]{ set_divider_to: 7;\r\n select_sura_number: 5; } commandNr: 2; commandNr: 9; end_oq_code;", nav =>
            {
                // An undefined number leaves no row.
                DataGridView grid = (DataGridView)nav.Controls.Find("dataGridView1", true)[0];
                // The definition's rows take the place of commandNr: 2, written without the blank
                // after the colon. commandNr: 9 adds no row, and two end_oq_code rows follow.
                Assert.Equal("use_oq_code|set_divider_to:7|select_sura_number:5|end_oq_code|end_oq_code",
                    string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value)));
                Assert.Equal(7, app.form1.divider);
                Assert.Equal(new[] { 5 }, app.form1.checkedSuras());
            });
        }
        finally
        {
            // The suras checked before the test are checked again, whatever the script selected.
            app.run(() => app.form1.suraSelector(before));
            app.form1.divider = 19;
        }
    }

    [Fact]
    public void AScriptFromForm1SelectsShowsSearchesCountsAndCalculates()
    {
        app.run(() =>
        {
            // The chronicle folder starts empty, so the five pages counted below come from this
            // script alone.
            App.clearPages();
            app.form1.txtBoxNav.Text = "use_oq_code;\r\nselect_sura_number: 108 112; show_selected_sura;\r\n" +
                "searchbox:الله; search_options: only_selected_suras; run_search; count_search: الله; run_search;\r\n" +
                "search_options: whole_quran; send_to_calc: 1:1 2:255; run_calc: +; (note) [2:255]; end_oq_code;";
            app.form1.getNavigation();
            // getNavigation opens the runner itself, and Single() requires that exactly one runner
            // is open.
            Navigation nav = Application.OpenForms.OfType<Navigation>().Single();
            try
            {
                typeof(Navigation).GetMethod("playBut_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(nav, new object[] { null, EventArgs.Empty });
                // The whole script runs on real searches, so the test waits up to 60 s for the
                // runner to stop.
                App.waitFor(() => nav.stopped, 60000);
            }
            finally
            {
                nav.Dispose();
                app.form1.suraSelector(new int[0]);
            }
        });
        // The pages are sorted by file name, and the asserts take that to be the order in which
        // they were written.
        string[] pages = Directory.GetFiles(Path.Combine(App.dataFolder, "chronicle"), "*.html").OrderBy(f => f).Select(File.ReadAllText).ToArray();
        Assert.Equal(5, pages.Length);
        Assert.Contains("108:3", pages[0]);
        Assert.Contains("112:4", pages[0]);
        // The second page comes from the only_selected_suras search, so it lists 112:2 but not
        // 108:1.
        Assert.Contains("112:2", pages[1]);
        Assert.DoesNotContain("108:1", pages[1]);
        // The count search lists sura 112 but no verse references.
        Assert.Contains("112", pages[2]);
        Assert.DoesNotContain("112:1", pages[2]);
        // run_calc: + adds the numbers of 1:1 and 2:255: 1 + 1 + 2 + 255 = 259.
        Assert.Contains("259", pages[3]);
        Assert.Contains("note", pages[4]);
        Assert.Contains("2:255", pages[4]);
    }
}
