/*
 * Tests the browser panel of the running program. Each test puts HTML on a new chronicle page
 * through show, drives the panel or Form1 the way the user would, then checks the newest page
 * App.lastPage reads back, or the dialog or file that was produced. All steps run inside app.run
 * on the form's UI thread, so controls and forms timers are touched on the thread that owns them.
 * Private fields and dialog parts are reached by reflection. Every test of the collection shares
 * one Form1, so tests that change an option such as divider or a menu check set it back before
 * asserting.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OpenQuran;
using Xunit;

[Collection("App")]
public class BrowserTests
{
    /// <summary>
    /// The one fixture of the "App" collection; xUnit gives every test class of it the same
    /// instance, so the window and its settings carry over from test to test.
    /// </summary>
    readonly AppFixture app;
    public BrowserTests(AppFixture app) { this.app = app; }

    /// <summary>
    /// Shows html as a new page of the active panel and gives the panel.
    /// </summary>
    TheBrowser show(string html)
    {
        app.form1.browserChronicle(html);
        return app.form1.activePanel();
    }

    /// <summary>
    /// Selects the first occurrence of text on the panel's page, as the user does with the mouse.
    /// </summary>
    static void select(TheBrowser b, string text)
    {
        // The first child of webBrowser1 is used as a TextBox holding the page text; selecting in
        // it is what the panel's selection menu items read.
        TextBox box = (TextBox)b.webBrowser1.Controls[0];
        // IndexOf gives the first match. An empty text gives start 0 and length 0, which clears
        // the selection. A text that is not on the page gives -1, and Select then throws.
        box.Select(box.Text.IndexOf(text), text.Length);
    }

    /// <summary>
    /// Runs action while the save dialog saveFD of owner is answered with path.
    /// </summary>
    static void saveAs(object owner, string path, Action action)
    {
        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
        // saveFD is a private FileDialog of owner, so the same helper serves both a browser panel
        // and an editor window.
        FileDialog dialog = (FileDialog)owner.GetType().GetField("saveFD", flags).GetValue(owner);
        Button ok = (Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog);
        // A forms timer ticks on the UI thread, also inside the modal loop of ShowDialog, so it
        // can answer the dialog while action is still blocked in it.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Ticks before the dialog is up do nothing, because its OK button is not yet visible.
            if (!ok.Visible) return;
            // Stopping first means only one dialog gets answered; a second save dialog opened by
            // action would stay open.
            timer.Stop();
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
            ok.PerformClick();
        };
        timer.Start();
        // The finally stops the timer even when action throws, so no stray tick can click into a
        // later dialog.
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
    }

    [Fact]
    public void SortVersNumbersCountsTheReferencesOfThePage()
    {
        app.run(() =>
        {
            // Worked case with divider 19, which divides none of the totals: verse numbers 1+2+1+5
            // = 9. Sura numbers taken where the sura changes, 2, 3, 2, give 3 suras with a sum of
            // 7, and all four sura numbers give 9. 2:2 is the only even verse.
            app.form1.divider = 19;
            show("2:1 a<br>2:2 b<br>3:1 c<br>2:5 d");
            app.form1.sortVerses(0);
            string html = App.lastPage(app.form1);
            Assert.Contains("<b>4</b> Verses, in <b>3</b> Suras<br>Count of Verse Numbers: <b>9</b><br>" +
                "Count of Sura Numbers: <b>7</b>, (with Repetition: <b>9</b>)<br>Even Verses: <b>1</b>,  Odd Verses: <b>3</b>", html);
            Assert.Contains(">2:1, 3:1, 2:5, </td><td valign='top'>2:2, </td>", html);

            // Totals that divider divides get a star; equal even and odd counts an "=".
            app.form1.divider = 2;
            // With divider 2: 2 verses, sura sum 2 and repeated sura sum 2+2 = 4 all get a star,
            // while the verse sum 3 does not. One even and one odd verse give the "=".
            show("2:1 a<br>2:2 b");
            app.form1.sortVerses(0);
            html = App.lastPage(app.form1);
            // Put back before the asserts, so a failing assert cannot leave divider at 2 for later
            // tests.
            app.form1.divider = 19;
            Assert.Contains("<b>2*</b> Verses, in <b>1</b> Suras<br>Count of Verse Numbers: <b>3</b><br>" +
                "Count of Sura Numbers: <b>2*</b>, (with Repetition: <b>4*</b>)", html);
            Assert.Contains("<b>1</b><u id='searchresult'> = </u> Odd Verses: <b>1</b>", html);
        });
    }

    [Fact]
    public void SortOnlyTextDropsTheNumbersAndLineBreaks()
    {
        app.run(() =>
        {
            // The references, the plain number 19 and the <br> all go; &amp; comes out as a bare
            // &.
            show("2:255 الله<br>3:2 الم &amp; 19");
            app.form1.sortVerses(1);
            Assert.Contains("<body> الله  الم & </body>", App.lastPage(app.form1));
        });
    }

    [Fact]
    public void ReverseAllReversesTheNumbersButReferencesAndDigits()
    {
        app.run(() =>
        {
            app.form1.divider = 19;
            // Worked case: references like 2:5 and one-digit numbers stay as they are, while 83
            // becomes 38 with its star kept, 120 becomes 021 and 12 becomes 21. Each reversed
            // number is bolded, and a <br> is added at the end.
            show("2:5 83* 7 120<br>x 12");
            app.form1.activePanel().reverseAll();
            Assert.Contains("<body>2:5 <B>38*</B> 7 <B>021</B><br>x <B>21</B><br></body>", App.lastPage(app.form1));

            // Each number in its own place, also where it begins a longer one.
            app.form1.numBox.Text = "12 + 120";
            app.form1.calcUsual();
            // Waits for the calculation page, so that reverseAll works on "12 + 120 = 132" and not
            // on the page before it.
            App.lastPage(app.form1);
            app.form1.activePanel().reverseAll();
            Assert.Contains("<body><B>21</B> + <B>021</B> = <B>231</B><br></body>", App.lastPage(app.form1));
        });
    }

    [Fact]
    public void BlocksStandOnLinesOfTheirOwn()
    {
        app.run(() =>
        {
            app.form1.suraInfoToolStripMenuItem.Checked = true;
            // The bracketed comment comes out without its brackets, and a basmalah line appears
            // before 108:1 but not before sura 1.
            app.form1.txtBoxNav.Text = "1:1 (see) 1:3 108:1";
            app.form1.getNavigation();
            App.lastPage(app.form1);
            app.form1.suraInfoToolStripMenuItem.Checked = false;
            // Splitting on CRLF shows each header, verse, comment and basmalah standing on a line
            // of its own.
            string[] lines = app.form1.activePanel().webBrowser1.Document.Body.InnerText.Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(new[] { "1. الفاتحة (Verses: 7)", "1:1 بسم الله الرحمن الرحيم", "see", "1:3 الرحمن الرحيم", "108. الكوثر (Verses: 3)", "بسم الله الرحمن الرحيم", "108:1 إنا أعطينك الكوثر" }, lines);

            app.form1.searchBox.Text = "الرحيم";
            app.form1.radioBrowserContent.Checked = true;
            app.form1.runSearch();
            string page = App.lastPage(app.form1);
            // Set back before the assert so the search scope of later tests stays the whole Quran.
            app.form1.radioWholeQuran.Checked = true;
            // Only 1:1 and 1:3 are counted, though the word also stands in the unnumbered basmalah
            // line.
            Assert.Contains("Matches: 2 Verses: 2", Regex.Replace(page, "<.*?>", ""));
        });
    }

    [Fact]
    public void PrintingDrawsWholeLinesPageAfterPage()
    {
        app.run(() =>
        {
            TheBrowser b = show("<div>2:255 الله لا إله إلا هو الحي القيوم لا تأخذه سنة ولا نوم</div><div>2:256 لا إكراه في الدين</div><br><div>2:257 الله ولي الذين ءامنوا</div>");
            string text = b.webBrowser1.Document.Body.InnerText;
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // print and printing are private fields of the browser. printing holds the text still
            // to be printed, and calling OnBeginPrint and OnPrintPage by reflection prints without
            // a printer.
            PrintDocument print = (PrintDocument)b.webBrowser1.GetType().GetField("print", flags).GetValue(b.webBrowser1);
            FieldInfo printing = b.webBrowser1.GetType().GetField("printing", flags);
            typeof(PrintDocument).GetMethod("OnBeginPrint", flags).Invoke(print, new object[] { new PrintEventArgs() });

            // Pages two and a half lines high: each takes the next whole lines, at least one.
            int pages = 0;
            PrintPageEventArgs e;
            do
            {
                pages++;
                using (Bitmap page = new Bitmap(400, 100))
                using (Graphics g = Graphics.FromImage(page))
                {
                    // A page fits two and a half lines of the browser font inside the margin
                    // bounds of 380 wide.
                    int high = (int)(g.MeasureString("2:256", b.webBrowser1.Font).Height * 2.5);
                    e = new PrintPageEventArgs(g, new Rectangle(10, 10, 380, high), new Rectangle(0, 0, 400, 100), null);
                    typeof(PrintDocument).GetMethod("OnPrintPage", flags).Invoke(print, new object[] { e });
                }
                string left = (string)printing.GetValue(b.webBrowser1);
                // Whatever is left must be a tail of the page text that starts after a line break,
                // so no line is ever split between pages.
                Assert.True(left == "" || text.EndsWith("\r\n" + left), left);
                Assert.Equal(e.HasMorePages, left != "");
            } while (e.HasMorePages && pages < 10);
            Assert.InRange(pages, 2, 4);
        });
    }

    [Fact]
    public void SortLettersCountsTheSelectionOrTheWholePage()
    {
        app.run(() =>
        {
            app.form1.divider = 19;
            TheBrowser b = show("2:1 بسم الله الرحمن الرحيم");
            // Over the whole page ا counts 3, one in each of the last three words, and ل counts 4,
            // two of them in الله. Letters that do not occur, like ك, are greyed out without a
            // count.
            b.sortLettersToolStripMenuItem.PerformClick();
            string html = App.lastPage(app.form1);
            Assert.Contains("title='Alif: 1'>ا<br>3</td>", html);
            Assert.Contains("title='La: 30'>ل<br>4</td>", html);
            Assert.Contains("title='Ka: 20'><span style ='color:#999'>ك</span></td>", html);

            b = show("2:1 بسم الله الرحمن الرحيم");
            // Only the selected word is counted, so ل and ا count 1 each, and ب, which stands in
            // the page but not in the selection, is greyed out.
            select(b, "الرحمن");
            b.sortLettersToolStripMenuItem.PerformClick();
            html = App.lastPage(app.form1);
            Assert.Contains("title='La: 30'>ل<br>1</td>", html);
            Assert.Contains("title='Alif: 1'>ا<br>1</td>", html);
            Assert.Contains("title='Ba: 2'><span style ='color:#999'>ب</span></td>", html);
        });
    }

    [Fact]
    public void ShowSelectedSuraWidensALoneReference()
    {
        app.run(() =>
        {
            TheBrowser b = show("2:5 x<br>3:7 y");
            select(b, "2:5");
            App.answerMessages(() => b.showSelectedSuraToolStripMenuItem1.PerformClick());
            // A lone selected reference is widened to two verses on each side, with the selected
            // verse wrapped in red underline markers. The navigation tab, index 0, becomes the
            // selected tab.
            Assert.Equal("2:3 2:4 (<u style=\"color:#FF0000\">) 2:5 (</u>) 2:6 2:7 ", app.form1.txtBoxNav.Text);
            Assert.Equal(0, app.form1.tabControl1.SelectedIndex);

            App.answerMessages(() => b.showSelected("3:1"));
            // At the start of a sura nothing lies before the verse, so 3:1 only gains 3:2 and 3:3.
            Assert.Equal("(<u style=\"color:#FF0000\">) 3:1 (</u>) 3:2 3:3 ", app.form1.txtBoxNav.Text);

            b = show("2:5 x<br>3:7 y");
            b.webBrowser1.Document.ExecCommand("SelectAll", false, null);
            App.answerMessages(() => b.showSelected(""));
            // A selection with more than one reference is passed on as it is, without widening.
            Assert.Equal("2:5 3:7 ", app.form1.txtBoxNav.Text);

            // Menu items that need a selection warn without one.
            b = show("no reference");
            select(b, "reference");
            // With no reference, or with an empty selection, each of these menu items shows the
            // same two-line warning once.
            string warning = app.form1.warn[4] + "\r\n" + app.form1.warn[5];
            Assert.Equal(new[] { warning }, App.answerMessages(() => b.showSelected("")));
            select(b, "");
            Assert.Equal(new[] { warning }, App.answerMessages(() => b.searchExpressionsToolStripMenuItem.PerformClick()));
            Assert.Equal(new[] { warning }, App.answerMessages(() => b.sendToExternalProgramToolStripMenuItem.PerformClick()));
        });
    }

    [Fact]
    public void ExportWritesThePageAsTextOrHtml()
    {
        app.run(() =>
        {
            TheBrowser b = show("2:1 الم<br>x &amp; y");
            string txt = Path.Combine(App.dataFolder, "export.txt"), html = Path.Combine(App.dataFolder, "export.html");
            // The form's export items save through the active panel's saveFD, which is why b is
            // the owner.
            saveAs(b, txt, () => app.form1.exportTextToolStripMenuItem.PerformClick());
            saveAs(b, html, () => app.form1.exportHtmlToolStripMenuItem.PerformClick());
            // The text export turns <br> into CRLF and &amp; into &. The HTML export writes
            // DocumentText unchanged.
            Assert.Equal("2:1 الم\r\nx & y", File.ReadAllText(txt));
            Assert.Equal(b.webBrowser1.DocumentText, File.ReadAllText(html));
            Assert.Contains("<body>2:1 الم<br>x &amp; y</body>", File.ReadAllText(html));
        });
    }

    [Fact]
    public void SearchExpressionsListsAndOpensTheExpressionsOfTheSelection()
    {
        app.run(() =>
        {
            TheBrowser b = show("2:255 الله لا إله إلا هو الحي القيوم");
            select(b, "الحي القيوم");
            b.searchExpressionsToolStripMenuItem.PerformClick();
            Expressions ex = (Expressions)Application.OpenForms["Expressions"];
            try
            {
                Assert.Equal("الحي القيوم", ex.textBox1.Text);
                ListBox list = ex.Controls.OfType<ListBox>().Single();
                // The selected expression occurs in one place only.
                Assert.Equal(1, list.Items.Count);
                app.form1.tabControl1.SelectedIndex = 2;
                // The window's single button sends the references to navigation and moves from tab
                // 2 back to tab 0.
                App.answerMessages(() => ex.Controls.OfType<Button>().Single().PerformClick());
                Assert.Equal("2:255 3:2", app.form1.txtBoxNav.Text);
                Assert.Equal(0, app.form1.tabControl1.SelectedIndex);

                // Letter forms are unified: without hamza it still finds both.
                ex.textBox1.Text = "لا اله الا";
                // The list is rebuilt when the text changes, with no button press.
                Assert.Equal(2, list.Items.Count);
            }
            finally { ex.Close(); }
        });
    }

    [Fact]
    public void CommentsEditorSavesTheSelectionAsAnOqFile()
    {
        app.run(() =>
        {
            TheBrowser b = show("2:255 الله الحي");
            select(b, "الحي");
            // The editor starts with the panel's selection in textBox3.
            app.form1.commentsEditorToolStripMenuItem.PerformClick();
            newEditor ed = Application.OpenForms.OfType<newEditor>().Last();
            try
            {
                Assert.Equal("الحي", ed.textBox3.Text);
                ed.textBox3.Text += " note";
                string file = Path.Combine(App.dataFolder, "myOQ_files", "note.oq");
                saveAs(ed, file, () => ed.Controls.OfType<Button>().Single().PerformClick());
                // The file holds exactly the box text, with nothing added before or after it.
                Assert.Equal("الحي note", File.ReadAllText(file));
            }
            finally { ed.Close(); }
        });
    }
}
