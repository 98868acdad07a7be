/*
 * Looks up abjad values from a two-part table file in the backup folder, from letter to number and
 * from number to letters. It also provides small text helpers: a regex filter for inline CSS
 * declarations, a parser for comma-separated integers, and folding of Arabic letter variants into
 * one base shape. Each abjad lookup rereads the file, so the methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

namespace OpenQuran
{
    class Functions
    {
        #region Abjad
        // Kalimah::Abjad
        string[] abgdRead()
        {
            // The file holds two comma-separated lists joined by '='. Letters come before it and
            // their values after it, matched by position.
            string abgdPath = Application.StartupPath + @"\backup\xml\" + Properties.Settings.Default.abgd;
            StreamReader f = new StreamReader(abgdPath);
            string text = f.ReadToEnd();
            f.Close();
            string[] ar = text.Split('=');

            return ar;
        }

        public int gvChar(string ch)
        {
            // Stays 0 when the letter is not found in the table.
            int gv = 0;
            string[] ar = abgdRead();

            string first = ar[0];
            string[] ar1 = first.Split(',');

            string second = ar[1];
            string[] ar2 = second.Split(',');

            for (int i = 0; i < ar1.Length; i++)
            {
                if (ch == ar1[i])
                {
                    // The value comes from the same position in the second list, and the first
                    // matching letter wins.
                    gv = Convert.ToInt32(ar2[i]);
                    break;
                }
            }
            return gv;
        }

        public string gvNum(int num)
        {
            string strFind = "";

            try
            {
                string[] ar = abgdRead();

                string first = ar[0];
                string[] ar1 = first.Split(',');

                string second = ar[1];
                string[] ar2 = second.Split(',');

                for (int i = 0; i < ar1.Length; i++)
                {
                    // Several letters can share one value, so every match is collected and
                    // separated by '|'.
                    if (num == Convert.ToInt32(ar2[i]))
                        strFind += ar1[i] + "|";
                }

                // This drops the trailing '|'. When nothing matched, Substring(0, -1) throws and
                // the catch returns the empty string.
                strFind = strFind.Substring(0, strFind.Length - 1);
            }
            catch { }
            return strFind;
        }
        #endregion

        // Styling HTML
        public string styleParser(bool rem, string str, string style)
        {
            string patt;
            try
            {
                // With no style name, the pattern finds declarations with an empty value such as
                // 'color:;'. With a name, 'color' applied to 'color: red; width:5px;' finds
                // 'color: red;'.
                if (style == "")
                    patt = "[\\w-]+[ ]*:[ ]*;";
                else
                    patt = style + "[ ]*:[ ]*[\\w\\. #]+;";

                if (rem)
                    str = Regex.Replace(str, patt, "");
                else
                    str = Regex.Match(str, patt).Value;
            }
            catch { }
            return str;
        }

        public int[] StringToInts(string myString)
        { 
            List<int> myInts = new List<int>();
            string[] myStrings = myString.Split(',');
           
            foreach (string s in myStrings)
            {
                int num;
                // Entries that are not integers are skipped, so '1, x,3' gives [1, 3].
                if (int.TryParse(s.Trim(), out num))
                {
                    myInts.Add(num);
                }
            }
            return myInts.ToArray();
        }

        
        // types of alif and ya
        public string unifyCharShapes(string chr)
        {
            chr = Regex.Replace(chr, "ا|أ|إ|آ", "ا");
            chr = Regex.Replace(chr, "ي|ى|ئ", "ي");
            chr = Regex.Replace(chr, "و|ؤ", "و");
            chr = Regex.Replace(chr, "ه|ة", "ه");
            return chr;
        }
    }
}
