using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OpenQuran.Classes;

namespace OpenQuran
{
    public partial class Form1
    {
        /// <summary>
        /// The translation whose text follows each verse: a table listed in translations, or "" for none.
        /// </summary>
        internal string translation = "";
        oqEditor.NaviClass naviClass = new oqEditor.NaviClass();
        Navigation navigation;

        /// <summary>
        /// Shows the references of naviControl (set by the script runner, cleared here) or else of
        /// txtBoxNav. A text holding use_oq_code is a script and goes to runNavContent.
        /// </summary>
        public void getNavigation()
        {
            string text = naviControl != "" ? naviControl : txtBoxNav.Text;
            naviControl = "";
            if (text.Contains("use_oq_code")) runNavContent();
            else showReferences(text);
        }

        /// <summary>
        /// Opens the script runner on txtBoxNav's text, closing one that is still open.
        /// </summary>
        public void runNavContent()
        {
            if (navigation != null && !navigation.IsDisposed) navigation.Close();
            navigation = new Navigation();
            navigation.Show();
        }

        public void showSuraActivate()
        {
            showReferences(string.Join(" ", checkedSuras()));
        }

        public void selectSpecifiedTranslation(string name)
        {
            if (new SQLiteDB().LoadData("SELECT name FROM translations WHERE name = @name", new SQLiteParameter("@name", name)).Rows.Count > 0)
                translation = name;
            else MessageBox.Show(warn[6] + " " + name);
        }

        /// <summary>
        /// Reads the options, then builds the page of text's references in the worker.
        /// </summary>
        void showReferences(string text)
        {
            bool right = versNumberToRightToolStripMenuItem.Checked, info = suraInfoToolStripMenuItem.Checked,
                basmalah = !withoutBasmalahToolStripMenuItem.Checked;
            string trans = translation;
            runWorker(() => versesPage(text, right, info, basmalah, trans));
        }

        /// <summary>
        /// The basmalah: the text of 1:1, which navigation and analysis add to suras but 1 and 9.
        /// </summary>
        internal string basmalah()
        {
            return (string)new SQLiteDB().LoadData("SELECT text FROM quran WHERE sura = 1 AND verse = 1").Rows[0][0];
        }

        /// <summary>
        /// Reads text from left to right: "S" a whole sura, "S:V" one verse, "S:V-W" verses V to W,
        /// and "( ... )" comments, which go into the page as NaviClass.comments leaves them. A
        /// comment ends at the first bracket that no backslash escapes. References the text does
        /// not hold give nothing.
        /// </summary>
        string versesPage(string text, bool right, bool info, bool basmalah, string trans)
        {
            SQLiteDB db = new SQLiteDB();
            StringBuilder page = new StringBuilder();
            string basmalahText = this.basmalah();
            string sql = trans == "" ? "SELECT verse, text, '' FROM quran WHERE sura = @s AND verse BETWEEN @v AND @w ORDER BY verse"
                : "SELECT q.verse, q.text, t.text FROM quran q LEFT JOIN \"" + trans + "\" t ON t.sura = q.sura AND t.verse = q.verse WHERE q.sura = @s AND q.verse BETWEEN @v AND @w ORDER BY q.verse";
            foreach (Match m in Regex.Matches(text, @"\((?:\\.|[^\\)])*\)|(\d+)(?::(\d+)(?:-(\d+))?)?"))
            {
                if (!m.Groups[1].Success)
                {
                    page.Append(naviClass.comments(m.Value));
                    continue;
                }
                int s = int.Parse(m.Groups[1].Value);
                int v = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 1;
                int w = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : m.Groups[2].Success ? v : int.MaxValue;
                DataTable dt = db.LoadData(sql, new SQLiteParameter("@s", s), new SQLiteParameter("@v", v), new SQLiteParameter("@w", w));
                foreach (DataRow row in dt.Rows)
                {
                    string verse = row[0].ToString();
                    if (verse == "1")
                    {
                        if (info) page.Append("<h3>" + s + ". " + suraNames[s - 1] + " (" + browserText[1] + " " + suraVerses[s - 1] + ")</h3>");
                        if (basmalah && s != 1 && s != 9) page.Append("<div>" + basmalahText + "</div>");
                    }
                    string link = "<a href=\"" + s + ":" + verse + "\">" + s + ":" + verse + "</a>";
                    page.Append("<div>" + (right ? row[1] + " " + link : link + " " + row[1]));
                    if (trans != "") page.Append("<br>" + row[2]);
                    page.Append("</div>");
                }
            }
            return page.ToString();
        }
    }
}
