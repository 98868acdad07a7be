/*
 * Tests the number tools of Form1 and of the ABGD_Key window. calc reads numbers or references
 * from numBox, four menu checks decide which numbers a reference gives, and an operation code
 * picks the arithmetic. The result is checked on the newest chronicle page. The checks stay on the
 * shared form, so the references test clears them in a finally.
 */
using System.Windows.Forms;
using OpenQuran;
using Xunit;

[Collection("App")]
public class CalcTests
{
    readonly AppFixture app;
    public CalcTests(AppFixture app) { this.app = app; }

    /// <summary>
    /// Sets all four checks on every call so that options from one call never leak into the next.
    /// From the asserts, op 0 adds, 1 subtracts, 2 divides, 3 multiplies and 4 joins the numbers
    /// and takes them mod 19.
    /// </summary>
    string calc(string numbers, int op, bool sura = false, bool verse = false, bool before = false, bool after = false)
    {
        Form1 f = app.form1;
        f.suraNrToolStripMenuItem.Checked = sura;
        f.verseNrToolStripMenuItem.Checked = verse;
        f.setCountsBeforeToolStripMenuItem.Checked = before;
        f.setCountsAfterToolStripMenuItem.Checked = after;
        f.numBox.Text = numbers;
        f.calc(op);
        return App.lastPage(f);
    }

    [Fact]
    public void AbgdKeyConvertsLettersWithEachFileAndSendsToCalc()
    {
        app.run(() =>
        {
            ABGD_Key key = new ABGD_Key();
            key.Show();
            Control box = key.Controls.Find("textBox1", true)[0];
            try
            {
                // ؤ takes the value of و in each file.
                string[] radios = { "radioButton1", "radioButton2", "radioButton3" };
                // The expected string for each of the three letter files, in radio order; ؤ must
                // give the same as و.
                string[] values = { "26040 6", "21513 6", "1108 4" };
                for (int i = 0; i < 3; i++)
                {
                    ((RadioButton)key.Controls.Find(radios[i], true)[0]).Checked = true;
                    box.Text = "بسم ؤ";
                    Assert.Equal(values[i], box.Text);
                }
                box.Text = "26040";
                ((Button)key.Controls.Find("calcBut", true)[0]).PerformClick();
                // The button copies the box into numBox, and the page shows 26040 mod 19 = 10,
                // since 19 × 1370 = 26030.
                Assert.Equal("26040", app.form1.numBox.Text);
                Assert.Contains("26040 mod 19 = 10", App.lastPage(app.form1));
            }
            finally
            {
                key.Close();
                // Sets the abgd setting back to "abgd" and saves it, so later tests and runs start
                // from that file and not from the last radio checked.
                OpenQuran.Properties.Settings.Default.abgd = "abgd";
                OpenQuran.Properties.Settings.Default.Save();
            }
        });
    }

    [Fact]
    public void CalcTakesReferencesAsTheOptionsSayAndComputes()
    {
        app.run(() =>
        {
            try
            {
                string refs = "1:1 1:2 2:255";
                // With no checks, both numbers of each reference are taken: 1+1+1+2+2+255 = 262.
                // verse takes only the verse numbers.
                Assert.Contains("1 + 1 + 1 + 2 + 2 + 255 = 262<", calc(refs, 0));
                Assert.Contains("1 - 2 - 255 = -256<", calc(refs, 1, verse: true));
                // sura with after gives the sura numbers 1, 1, 2 and then their count 3: 1*1*2*3 =
                // 6. With before, the count of the six numbers taken comes first: 6+262 = 268.
                Assert.Contains("1 * 1 * 2 * 3 = 6<", calc(refs, 3, sura: true, after: true));
                Assert.Contains("6 + 1 + 1 + 1 + 2 + 2 + 255 = 268<", calc(refs, 0, before: true));
                // A star marks a result the divider divides. A result that is not whole is shown
                // with decimals.
                Assert.Contains("76 / 2 = 38*", calc("76 2", 2));
                Assert.Contains("10 / 4 = 2.5<", calc("10 4", 2));
                Assert.Contains("1 1 1 2 2 255<br>11122255 mod 19 = 16<", calc(refs, 4));
                // Too large for a long.
                Assert.Contains("1234567890123456789019 mod 19 = 8<", calc("12345678901234567890 19", 4));
                string[] msgs = App.answerMessages(() => calc("abc", 0));
                Assert.Equal(new[] { app.form1.warn[3] }, msgs);
            }
            finally
            {
                Form1 f = app.form1;
                f.suraNrToolStripMenuItem.Checked = f.verseNrToolStripMenuItem.Checked = false;
                f.setCountsBeforeToolStripMenuItem.Checked = f.setCountsAfterToolStripMenuItem.Checked = false;
            }
        });
    }

    [Fact]
    public void CalcUsualComputesAnExpressionOrSaysItCannot()
    {
        app.run(() =>
        {
            app.form1.numBox.Text = "(2+3)*4";
            app.form1.calcUsual();
            Assert.Contains("(2+3)*4 = 20<", App.lastPage(app.form1));
            app.form1.numBox.Text = "2+";
            string[] msgs = App.answerMessages(app.form1.calcUsual);
            // An expression that cannot be computed is reported with warn[7] and the input on a
            // second line.
            Assert.Equal(new[] { app.form1.warn[7] + "\r\n2+" }, msgs);
        });
    }

    [Fact]
    public void GemValueSumsWordsGivesLettersOfANumberAndWarnsOnEmpty()
    {
        app.run(() =>
        {
            Form1 f = app.form1;
            // Each word is listed with its value, 19 gets a star, and the total of the five words,
            // 805, is shown in bold.
            f.gemValue("بسم الله الرحمن الرحيم واحد");
            string page = App.lastPage(f);
            Assert.Contains("بسم = 102<br>الله = 66<br>", page);
            Assert.Contains("واحد = 19*<br><b>805</b>", page);
            f.gemValue("5");
            // A number gives the letters of that value, with alternatives joined by |.
            Assert.Contains("5 = ه|ة<", App.lastPage(f));
            string[] msgs = App.answerMessages(() => f.gemValue(" "));
            Assert.Equal(new[] { f.warn[4] + "\r\n" + f.warn[5] }, msgs);
        });
    }
}
