/*
 * Checks what the app has after it starts: one TheBrowser panel, a data folder holding every file
 * under backup, the sura lists, the quran table and languages.xml. All checks go through the
 * shared app fixture and the SQLite database.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenQuran;
using OpenQuran.Classes;
using Xunit;

[Collection("App")]
public class StartTests
{
    readonly AppFixture app;
    public StartTests(AppFixture app) { this.app = app; }

    [Fact]
    public void StartOpensOnePanelAndCopiesTheDataFolder()
    {
        app.run(() =>
        {
            Assert.True(app.form1.MdiChildren.OfType<TheBrowser>().Any());
            // Each file's path relative to backup, after the folder and its separator are cut off,
            // must also exist under the data folder.
            string backup = Path.Combine(Application.StartupPath, "backup");
            foreach (string file in Directory.GetFiles(backup, "*", SearchOption.AllDirectories))
                Assert.True(File.Exists(Path.Combine(App.dataFolder, file.Substring(backup.Length + 1))), file);
            // Together, the meccan and medinan lists cover all 114 suras.
            Assert.Equal(114, app.form1.meccan.Length + app.form1.medinan.Length);
            Assert.Equal(85, app.form1.uninitialed.Length);
        });
    }

    [Fact]
    public void SuraSelectorChecksOnlyTheGivenSuras()
    {
        app.run(() =>
        {
            app.form1.suraSelector(new int[] { 5 });
            // The second call replaces the first: 5 is no longer checked, and 0 is not kept among
            // the checked suras.
            app.form1.suraSelector(new int[] { 1, 3, 0 });
            Assert.Equal(new[] { 1, 3 }, app.form1.checkedSuras());
            Assert.Equal(1, app.form1.tabControl1.SelectedIndex);
        });
    }

    [Fact]
    public void DatabaseHoldsTheText()
    {
        DataTable dt = new SQLiteDB().LoadData("SELECT text FROM quran WHERE sura = @s AND verse = @v",
            new System.Data.SQLite.SQLiteParameter("@s", 1), new System.Data.SQLite.SQLiteParameter("@v", 1));
        Assert.Equal("بسم الله الرحمن الرحيم", dt.Rows[0][0]);
        // The quran table holds 6236 verse rows.
        Assert.Equal(6236L, new SQLiteDB().LoadData("SELECT COUNT(*) FROM quran").Rows[0][0]);
    }

    [Fact]
    public void TheLanguagesSurviveTheNextStart()
    {
        // Reading the options' language and then updating the languages leaves languages.xml the
        // same as the copy in backup.
        someMethods methods = new someMethods();
        methods.getOptLang();
        methods.updateLanguages();
        string languages = Path.Combine(App.dataFolder, "xml", "languages.xml");
        Assert.Equal(File.ReadAllText(Path.Combine(Application.StartupPath, "backup", "xml", "languages.xml")), File.ReadAllText(languages));
    }
}
