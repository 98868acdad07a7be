using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OpenQuran.Classes;

namespace OpenQuran
{
    public partial class Form1
    {
        /// <summary>
        /// A verse of the search scope, with the matches found in its unified text.
        /// </summary>
        class ScopeVerse
        {
            public int sura, verse;
            public string text;
            public MatchCollection matches;
        }

        public void runSearch()
        {
            searchInWorker(false);
        }

        public void runAnalyse()
        {
            searchInWorker(true);
        }

        /// <summary>
        /// Reads the term, the options and the scope, then builds the search, count or analysis
        /// page in the worker.
        /// </summary>
        void searchInWorker(bool analyse)
        {
            string term;
            bool counting;
            Regex r = searchRegex(out term, out counting);
            if (r == null) return;
            int[] suras = radioOnlySelected.Checked ? checkedSuras() : null;
            string page = radioBrowserContent.Checked ? browserSelection() : null;
            runWorker(() =>
            {
                List<ScopeVerse> found = foundVerses(r, suras, page);
                return analyse ? analysePage(r, term, found) : counting ? countPage(found) : searchPage(found);
            });
        }

        /// <summary>
        /// The search box's term as a regular expression with the search options, to be matched
        /// against unified letter forms; null after a message when the term is empty or does not
        /// parse. A term "count(x);" gives x, with counting set.
        /// </summary>
        Regex searchRegex(out string term, out bool counting)
        {
            term = searchBox.Text;
            Match c = Regex.Match(term, @"^count\((.*)\);$", RegexOptions.Singleline);
            counting = c.Success;
            if (counting) term = c.Groups[1].Value;
            if (term.Trim() == "")
            {
                MessageBox.Show(warn[1]);
                return null;
            }
            string pattern = chkRegExp.Checked ? term : Regex.Escape(term);
            if (chkMatchWord.Checked) pattern = @"\b(?:" + pattern + @")\b";
            try
            {
                return new Regex(new Functions().unifyCharShapes(pattern), chkCaseSensitive.Checked ? RegexOptions.None : RegexOptions.IgnoreCase);
            }
            catch (ArgumentException)
            {
                MessageBox.Show(warn[2] + " " + term);
                return null;
            }
        }

        /// <summary>
        /// The verses of the scope that hold a match: the lines of page that begin with "S:V" when
        /// page is given, else the verses of the given suras, or of all suras when suras is null.
        /// </summary>
        List<ScopeVerse> foundVerses(Regex r, int[] suras, string page)
        {
            List<ScopeVerse> verses = new List<ScopeVerse>();
            if (page != null)
            {
                foreach (string line in page.Split('\n'))
                {
                    Match m = Regex.Match(line.TrimEnd('\r'), @"^\s*(\d+):(\d+) *(.*)");
                    if (m.Success) verses.Add(new ScopeVerse { sura = int.Parse(m.Groups[1].Value), verse = int.Parse(m.Groups[2].Value), text = m.Groups[3].Value });
                }
            }
            else
            {
                foreach (DataRow row in new SQLiteDB().LoadData("SELECT sura, verse, text FROM quran ORDER BY sura, verse").Rows)
                {
                    int sura = Convert.ToInt32(row[0]);
                    if (suras == null || Array.IndexOf(suras, sura) >= 0)
                        verses.Add(new ScopeVerse { sura = sura, verse = Convert.ToInt32(row[1]), text = (string)row[2] });
                }
            }
            Functions func = new Functions();
            foreach (ScopeVerse v in verses) v.matches = r.Matches(func.unifyCharShapes(v.text));
            verses.RemoveAll(v => v.matches.Count == 0);
            return verses;
        }

        string searchPage(List<ScopeVerse> found)
        {
            int matches = 0;
            StringBuilder lines = new StringBuilder();
            foreach (ScopeVerse v in found)
            {
                matches += v.matches.Count;
                // Unifying keeps each letter's place, so the matches mark the original text.
                string text = v.text;
                for (int i = v.matches.Count - 1; i >= 0; i--)
                {
                    Match m = v.matches[i];
                    text = text.Substring(0, m.Index) + "<u id='searchresult'>" + text.Substring(m.Index, m.Length) + "</u>" + text.Substring(m.Index + m.Length);
                }
                string reference = v.sura + ":" + v.verse;
                lines.Append("<a href=\"" + reference + "\">" + reference + "</a> " + text + "<br>");
            }
            return "<fieldset>" + browserText[0] + " <b>" + starred(matches) + "</b> " + browserText[1] + " <b>" + starred(found.Count) + "</b></fieldset>" + lines;
        }

        /// <summary>
        /// The number of matches per sura and in all, without the verses.
        /// </summary>
        string countPage(List<ScopeVerse> found)
        {
            SortedDictionary<int, int> perSura = new SortedDictionary<int, int>();
            int matches = 0;
            foreach (ScopeVerse v in found)
            {
                int n;
                perSura.TryGetValue(v.sura, out n);
                perSura[v.sura] = n + v.matches.Count;
                matches += v.matches.Count;
            }
            StringBuilder lines = new StringBuilder();
            foreach (KeyValuePair<int, int> s in perSura)
                lines.Append(s.Key + ". " + suraNames[s.Key - 1] + ": <b>" + starred(s.Value) + "</b><br>");
            return "<fieldset>" + browserText[0] + " <b>" + starred(matches) + "</b> " + browserText[2] + " <b>" + starred(perSura.Count) + "</b></fieldset>" + lines;
        }

        /// <summary>
        /// DesignTable.analyzeTable of the found verses; each found sura but 1 and 9 adds a
        /// basmalah, whose text is that of 1:1.
        /// </summary>
        string analysePage(Regex r, string term, List<ScopeVerse> found)
        {
            string basmalah = this.basmalah();
            long[] n = new long[37];
            List<int> suras = new List<int>();
            int basmalahs = 0, matchLetters = 0;
            foreach (ScopeVerse v in found)
            {
                n[0] += v.matches.Count;
                foreach (Match w in Regex.Matches(v.text, @"\w+"))
                {
                    n[30]++;
                    foreach (Match m in v.matches)
                        if (m.Index < w.Index + w.Length && w.Index < m.Index + m.Length) { n[4]++; break; }
                }
                n[34] += Regex.Matches(v.text, @"\w").Count;
                foreach (Match m in v.matches) matchLetters += Regex.Matches(m.Value, @"\w").Count;
                n[17] += v.verse;
                n[24] += v.sura;
                if (!suras.Contains(v.sura))
                {
                    suras.Add(v.sura);
                    n[12] += v.sura;
                    if (v.sura != 1 && v.sura != 9) basmalahs++;
                }
            }
            n[2] = n[0] + basmalahs * r.Matches(new Functions().unifyCharShapes(basmalah)).Count;
            n[11] = suras.Count;
            n[15] = found.Count;
            n[13] = n[12] * n[15];
            n[16] = n[15] + basmalahs;
            n[21] = n[11] + n[15];
            n[22] = n[11] + n[16];
            n[23] = n[12] + n[17];
            n[24] += n[17];
            n[31] = n[30] + basmalahs * Regex.Matches(basmalah, @"\w+").Count;
            n[32] = n[30] - n[4];
            n[35] = n[34] + basmalahs * Regex.Matches(basmalah, @"\w").Count;
            n[36] = n[34] - matchLetters;

            string[] a = new string[37];
            foreach (int i in new int[] { 0, 2, 4, 11, 12, 13, 15, 16, 17, 21, 22, 23, 24, 30, 31, 32, 34, 35, 36 })
                a[i] = starred(n[i]);
            a[1] = "matches,"; a[3] = "with the basmalahs,"; a[5] = "words hold them";
            a[6] = "Amount"; a[7] = "+ Basmalahs"; a[8] = "Sum of numbers"; a[9] = "× Verses / repeated";
            a[10] = browserText[2]; a[14] = browserText[1]; a[19] = "Suras + Verses"; a[18] = a[20] = "";
            a[25] = term;
            a[26] = "All"; a[27] = "+ Basmalahs"; a[28] = "Rest"; a[29] = "Words"; a[33] = "Letters";
            return "<div id='analyser'>" + new DesignTable().analyzeTable(a) + "</div>";
        }
    }
}
