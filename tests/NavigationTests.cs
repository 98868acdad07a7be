/*
 * Tests how Form1.getNavigation turns the navigation text into a page: single verses, ranges,
 * whole suras and bracketed comments, in the order written, under the menu options and a chosen
 * translation. show removes old pages first, so lastPage returns only what this step wrote, and
 * inOrder checks that the parts appear in sequence. One test adds its own table to the program's
 * SQLite database and removes it in a finally.
 */
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OpenQuran;
using OpenQuran.Classes;
using Xunit;

[Collection("App")]
public class NavigationTests
{
    const string Basmalah = "بسم الله الرحمن الرحيم";
    readonly AppFixture app;
    public NavigationTests(AppFixture app) { this.app = app; }

    string show(string text)
    {
        // Without clearing, a call that writes no page would make lastPage return an older page.
        App.clearPages();
        app.form1.txtBoxNav.Text = text;
        app.form1.getNavigation();
        return App.lastPage(app.form1);
    }

    /// <summary>
    /// Each search starts where the last part was found, so parts must appear in the order given,
    /// and the assert message names the first part that is missing.
    /// </summary>
    static void inOrder(string page, params string[] parts)
    {
        int at = 0;
        foreach (string part in parts)
        {
            at = page.IndexOf(part, at);
            Assert.True(at >= 0, part);
        }
    }

    void setOptions(bool on)
    {
        Form1 f = app.form1;
        // The tests turn these three checks off first, so checks left on elsewhere cannot change
        // the page.
        f.withoutBasmalahToolStripMenuItem.Checked = f.suraInfoToolStripMenuItem.Checked = f.versNumberToRightToolStripMenuItem.Checked = on;
    }

    [Fact]
    public void NavigationShowsReferencesAndCommentsInOrder()
    {
        app.run(() =>
        {
            setOptions(false);
            // The comment keeps its HTML, and \) gives a literal ")". 2:300 and sura 115 are not
            // in the text and are skipped.
            string page = show(@"1:1-3 (a <b>note</b> \) here) 112 2:255 2:300 115");
            inOrder(page, "<a href=\"1:1\">1:1</a>", ">1:2</a>", ">1:3</a>", "a <b>note</b> ) here", Basmalah, ">112:1</a>", ">112:4</a>", ">2:255</a>");
            // One basmalah is verse 1:1 and the other opens sura 112; 2:255 gets none.
            Assert.Equal(2, Regex.Matches(page, Basmalah).Count);
            foreach (string missing in new[] { ">1:4</a>", ">2:300</a>", ">115:" }) Assert.DoesNotContain(missing, page);

            // The script runner's row comes before the box, and sura 9 has no basmalah.
            app.form1.naviControl = "9:1-2";
            // naviControl is used in place of the box text and is emptied after use.
            page = show("1:1");
            inOrder(page, ">9:1</a>", ">9:2</a>");
            Assert.DoesNotContain(">1:1</a>", page);
            Assert.DoesNotContain(Basmalah, page);
            Assert.Equal("", app.form1.naviControl);
        });
    }

    [Fact]
    public void MenuOptionsChangeThePage()
    {
        app.run(() =>
        {
            Form1 f = app.form1;
            setOptions(true);
            try
            {
                string page = show("112");
                // Sura info puts the name and the verse count first, and the verse text comes
                // before its number link.
                inOrder(page, "112. " + f.suraNames[111], f.browserText[1] + " 4", "قل هو الله أحد", ">112:1</a>");
                Assert.DoesNotContain(Basmalah, page);
                // A single verse gets no sura header.
                Assert.DoesNotContain(f.suraNames[111], show("112:2"));
            }
            finally { setOptions(false); }
        });
    }

    [Fact]
    public void SelectedTranslationFollowsEachVerseAndUnlistedNamesAreRefused()
    {
        // Done on the test thread, outside app.run, because it touches no control.
        SQLiteDB db = new SQLiteDB();
        db.SingleQuery("CREATE TABLE navtest (sura INTEGER, verse INTEGER, text TEXT)");
        db.SingleQuery("INSERT INTO navtest VALUES (1, 1, @a), (1, 2, @b)",
            new SQLiteParameter("@a", "In the name"), new SQLiteParameter("@b", "Praise be"));
        db.SingleQuery("INSERT INTO translations (name, title, sort) VALUES (@n, @t, @s)",
            new SQLiteParameter("@n", "navtest"), new SQLiteParameter("@t", "Test"), new SQLiteParameter("@s", 99));
        try
        {
            app.run(() =>
            {
                Form1 f = app.form1;
                setOptions(false);
                f.selectSpecifiedTranslation("navtest");
                string[] texts = App.answerMessages(() => f.selectSpecifiedTranslation("missing"));
                // An unlisted name is refused with warn[6] followed by the name.
                Assert.Equal(new[] { f.warn[6] + " missing" }, texts);
                // 1:3 has no row in navtest, so nothing follows it.
                inOrder(show("1:1-3"), ">1:1</a>", "In the name", ">1:2</a>", "Praise be", ">1:3</a>");
            });
        }
        finally
        {
            // Runs even when an assert fails, so later tests show no translation and find no
            // navtest row.
            app.run(() => app.form1.translation = "");
            db.SingleQuery("DROP TABLE navtest");
            db.SingleQuery("DELETE FROM translations WHERE name = @n", new SQLiteParameter("@n", "navtest"));
        }
    }

    [Fact]
    public void ShowSuraActivateShowsTheCheckedSuras()
    {
        app.run(() =>
        {
            setOptions(false);
            App.clearPages();
            app.form1.suraSelector(new[] { 108, 112 });
            app.form1.showSuraActivate();
            string page = App.lastPage(app.form1);
            // Cleared before the asserts so that a failure cannot leave suras checked.
            app.form1.suraSelector(new int[0]);
            inOrder(page, Basmalah, ">108:1</a>", ">108:3</a>", Basmalah, ">112:1</a>", ">112:4</a>");
            Assert.DoesNotContain(">1:1</a>", page);
            Assert.DoesNotContain(">113:", page);
        });
    }

    [Fact]
    public void ScriptTextOpensOneScriptRunner()
    {
        app.run(() =>
        {
            App.clearPages();
            app.form1.txtBoxNav.Text = "use_oq_code;\r\n[1:1];";
            app.form1.getNavigation();
            // A second call must not open a second runner.
            app.form1.getNavigation();
            App.pump(300);
            Navigation[] open = Application.OpenForms.OfType<Navigation>().ToArray();
            Assert.Single(open);
            // The script is handed to the runner, so no page is written.
            Assert.Equal("", App.lastPage(app.form1));
            open[0].Close();
        });
    }
}
