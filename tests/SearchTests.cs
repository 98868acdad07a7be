using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OpenQuran;
using Xunit;

[Collection("App")]
public class SearchTests
{
    readonly AppFixture app;
    public SearchTests(AppFixture app) { this.app = app; }

    /// <summary>
    /// Sets the search tab as given, runs search (or analyse) and gives the page; then puts the
    /// options back as Form1 starts: whole Quran, regular expression only.
    /// </summary>
    string search(string term, RadioButton scope = null, bool regExp = true, bool word = false, bool cased = false, bool analyse = false)
    {
        Form1 f = app.form1;
        f.searchBox.Text = term;
        f.chkRegExp.Checked = regExp;
        f.chkMatchWord.Checked = word;
        f.chkCaseSensitive.Checked = cased;
        (scope ?? f.radioWholeQuran).Checked = true;
        if (analyse) f.runAnalyse(); else f.runSearch();
        string page = App.lastPage(f);
        f.radioWholeQuran.Checked = f.chkRegExp.Checked = true;
        f.chkMatchWord.Checked = f.chkCaseSensitive.Checked = false;
        return page;
    }

    /// <summary>
    /// The page's first line without its tags, e.g. "Matches: 2 Verses: 2".
    /// </summary>
    static string head(string page)
    {
        return Regex.Replace(Regex.Match(page, "<fieldset>(.*?)</fieldset>").Groups[1].Value, "<.*?>", "");
    }

    static int count(string page, string s)
    {
        return Regex.Matches(page, Regex.Escape(s)).Count;
    }

    [Fact]
    public void WholeQuranListsEachVerseWithItsMatchesMarked()
    {
        app.run(() =>
        {
            // 1:1, 1:3, 2:163, 27:30, 41:2, 59:22
            string page = search("الرحمن الرحيم");
            Assert.Equal("Matches: 6 Verses: 6", head(page));
            Assert.Contains("<a href=\"1:1\">1:1</a> بسم الله <u id='searchresult'>الرحمن الرحيم</u><br>", page);
            Assert.Contains("<a href=\"59:22\">59:22</a> هو الله الذي لا إله إلا هو علم الغيب والشهدة هو <u id='searchresult'>الرحمن الرحيم</u><br>", page);
            Assert.Equal(6, count(page, "<u id='searchresult'>الرحمن الرحيم</u>"));
            Assert.Equal(6, count(page, "<a href="));
        });
    }

    [Fact]
    public void OnlySelectedSurasSearchesTheCheckedSuras()
    {
        app.run(() =>
        {
            app.form1.suraSelector(new[] { 1, 55 });
            string page = search("الرحمن", app.form1.radioOnlySelected);
            app.form1.suraSelector(new int[0]);
            // 1:1, 1:3, 55:1
            Assert.Equal("Matches: 3 Verses: 3", head(page));
            Assert.Contains("<a href=\"55:1\">55:1</a> <u id='searchresult'>الرحمن</u><br>", page);
            Assert.Equal(3, count(page, "<a href="));
        });
    }

    [Fact]
    public void BrowserContentSearchesTheLinesThatBeginWithAReference()
    {
        app.run(() =>
        {
            // The line without a reference is not searched; case is ignored unless asked for.
            string lines = "1:5 إياك نعبد<br>note mercy إياك<br>2:7 Mercy and mercy<br>";
            app.form1.browserChronicle(lines);
            App.pump(500);
            string page = search("mercy|اياك", app.form1.radioBrowserContent);
            Assert.Equal("Matches: 3 Verses: 2", head(page));
            Assert.Contains("<a href=\"1:5\">1:5</a> <u id='searchresult'>إياك</u> نعبد<br>", page);
            Assert.Contains("<a href=\"2:7\">2:7</a> <u id='searchresult'>Mercy</u> and <u id='searchresult'>mercy</u><br>", page);

            app.form1.browserChronicle(lines);
            App.pump(500);
            Assert.Equal("Matches: 2 Verses: 2", head(search("mercy|اياك", app.form1.radioBrowserContent, cased: true)));
        });
    }

    [Fact]
    public void OptionsChangeWhatIsFound()
    {
        app.run(() =>
        {
            app.form1.suraSelector(new[] { 1, 67, 98, 114 });
            RadioButton only = app.form1.radioOnlySelected;
            // ملك in 1:4, 114:2 and inside الملك in 67:1; as a whole word only the first two.
            Assert.Equal("Matches: 3 Verses: 3", head(search("ملك", only)));
            Assert.Equal("Matches: 2 Verses: 2", head(search("ملك", only, word: true)));
            // Roots' "Words to Search" pattern: كتب as a word in 98:3 only (98:1 has الكتب); as
            // plain text it is found nowhere.
            Assert.Equal("Matches: 1 Verses: 1", head(search(@"\b(كتب|كتاب)\b", only)));
            Assert.Equal("Matches: 0* Verses: 0*", head(search(@"\b(كتب|كتاب)\b", only, regExp: false)));
            // Letter forms: اياك finds إياك, which the page shows as written.
            string page = search("اياك", only, regExp: false);
            app.form1.suraSelector(new int[0]);
            Assert.Equal("Matches: 2 Verses: 1", head(page));
            Assert.Contains("<a href=\"1:5\">1:5</a> <u id='searchresult'>إياك</u> نعبد و<u id='searchresult'>إياك</u> نستعين<br>", page);
        });
    }

    [Fact]
    public void CountFormGivesMatchesPerSuraAndInAll()
    {
        app.run(() =>
        {
            string page = search("count(الله);");
            Assert.Equal("Matches: 2557 Suras: 85", head(page));
            Assert.Contains("1. " + app.form1.suraNames[0] + ": <b>1</b><br>2. " + app.form1.suraNames[1] + ": <b>269</b><br>", page);
            Assert.Contains("112. " + app.form1.suraNames[111] + ": <b>2</b><br>", page);
            Assert.DoesNotContain("<a href=", page);
        });
    }

    [Fact]
    public void EmptyTermOrBadExpressionShowsAMessageAndNoPage()
    {
        app.run(() =>
        {
            Form1 f = app.form1;
            App.lastPage(f);
            App.clearPages();
            string[] texts = App.answerMessages(() =>
            {
                f.searchBox.Text = "";
                f.runSearch();
                f.searchBox.Text = "count();";
                f.runSearch();
                f.searchBox.Text = "(ملك";
                f.runAnalyse();
            });
            Assert.Equal(new[] { f.warn[1], f.warn[1], f.warn[2] + " (ملك" }, texts);
            App.pump(300);
            Assert.Empty(Directory.GetFiles(Path.Combine(App.dataFolder, "chronicle"), "*.html"));
        });
    }

    [Fact]
    public void AnalyseCountsTheFoundVersesAndTheBasmalahs()
    {
        app.run(() =>
        {
            // The numbers of the table in its order: [0] [2] [4] [11] [12] [13] [15] [16] [17]
            // [21] [22] [23] [24] [30] [31] [32] [34] [35] [36].
            // Sura 1, ملك: only 1:4 "ملك يوم الدين"; sura 1 has no basmalah of its own. 1 match,
            // 1 word; 1 sura, sum 1, 1 x 1 verse; 1 verse, verse number 4; 1+1, 1+1, 1+4, 1+4;
            // 3 words, rest 2; 3+3+5 = 11 letters, less 3 of ملك = 8.
            app.form1.suraSelector(new[] { 1 });
            string page = search("ملك", app.form1.radioOnlySelected, analyse: true);
            Assert.Contains("<em>ملك</em>", page);
            Assert.Equal("1 1 1 1 1 1 1 1 4 2 2 5 5 3 3 2 11 11 8", numbers(page));
            // Sura 41, الرحمن: only 41:2 "تنزيل من الرحمن الرحيم", and sura 41's basmalah holds
            // one more. 1 match, +1 = 2, 1 word; 1 sura, sum 41, 41 x 1; 1 verse, +1 = 2, verse
            // number 2; 1+1, 1+2, 41+2, 41+2; 4 words, +4 = 8, rest 3; 5+2+6+6 = 19 letters,
            // +19 = 38, less 6 of الرحمن = 13.
            app.form1.suraSelector(new[] { 41 });
            page = search("الرحمن", app.form1.radioOnlySelected, analyse: true);
            app.form1.suraSelector(new int[0]);
            Assert.Equal("1 2 1 1 41 41 1 2 2 2 3 43 43 4 8 3 19* 38* 13", numbers(page));
        });
    }

    static string numbers(string page)
    {
        return string.Join(" ", Regex.Matches(page, @">(\d+\*?)<").Cast<Match>().Select(m => m.Groups[1].Value));
    }
}
