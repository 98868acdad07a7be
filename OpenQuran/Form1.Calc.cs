using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OpenQuran
{
    public partial class Form1
    {
        /// <summary>
        /// Works on the numbers in numBox: op 0 adds them, 1 takes the others from the first, 2
        /// divides the first by the others, 3 multiplies them, 4 writes them side by side as one
        /// number and gives its remainder by divider. A reference "S:V" gives its sura number, its
        /// verse number, or both, as the calculator menu is set.
        /// </summary>
        public void calc(int op)
        {
            bool sura = suraNrToolStripMenuItem.Checked || !verseNrToolStripMenuItem.Checked;
            bool verse = !suraNrToolStripMenuItem.Checked;
            List<BigInteger> nums = new List<BigInteger>();
            foreach (Match m in Regex.Matches(numBox.Text, "([0-9]+):([0-9]+)|[0-9]+"))
            {
                if (!m.Groups[1].Success) nums.Add(BigInteger.Parse(m.Value));
                else
                {
                    if (sura) nums.Add(BigInteger.Parse(m.Groups[1].Value));
                    if (verse) nums.Add(BigInteger.Parse(m.Groups[2].Value));
                }
            }
            if (nums.Count == 0)
            {
                MessageBox.Show(warn[3]);
                return;
            }
            BigInteger count = nums.Count;
            if (setCountsBeforeToolStripMenuItem.Checked) nums.Insert(0, count);
            if (setCountsAfterToolStripMenuItem.Checked) nums.Add(count);

            // For division d is the product of the divisors; a quotient that is not whole is shown
            // as a decimal fraction.
            BigInteger r = nums[0], d = 1;
            for (int i = 1; i < nums.Count; i++)
            {
                if (op == 0) r += nums[i];
                else if (op == 1) r -= nums[i];
                else if (op == 2) d *= nums[i];
                else if (op == 3) r *= nums[i];
            }
            string page;
            if (op == 4)
            {
                BigInteger joined = BigInteger.Parse(string.Concat(nums));
                page = string.Join(" ", nums) + "<br>" + starred(joined) + " mod " + divider + " = " + (joined % divider);
            }
            else
            {
                page = string.Join(" " + "+-/*"[op] + " ", nums) + " = ";
                if (op == 2 && (d.IsZero || !(r % d).IsZero))
                    page += ((double)r / (double)d).ToString(CultureInfo.InvariantCulture);
                else
                    page += starred(op == 2 ? r / d : r);
            }
            browserChronicle("<div id='analyser'>" + page + "</div>");
        }

        /// <summary>
        /// starred for numbers of any size.
        /// </summary>
        internal string starred(BigInteger n)
        {
            return n + ((n % divider).IsZero ? "*" : "");
        }

        /// <summary>
        /// numBox as an ordinary arithmetic expression.
        /// </summary>
        public void calcUsual()
        {
            object result;
            try
            {
                result = new DataTable().Compute(numBox.Text, "");
            }
            catch (Exception)
            {
                MessageBox.Show(warn[7] + "\r\n" + numBox.Text);
                return;
            }
            browserChronicle("<div id='analyser'>" + numBox.Text + " = " + Convert.ToString(result, CultureInfo.InvariantCulture) + "</div>");
        }

        /// <summary>
        /// Digits alone give the letters of that value; other text gives the sum of its letters'
        /// values, word by word, in the letter values last chosen (Settings abgd).
        /// </summary>
        public void gemValue(string text)
        {
            text = text.Trim();
            if (text == "")
            {
                MessageBox.Show(warn[4] + "\r\n" + warn[5]);
                return;
            }
            Functions func = new Functions();
            string page, tip;
            if (Regex.IsMatch(text, "^[0-9]+$"))
            {
                int n;
                int.TryParse(text, out n);
                tip = page = text + " = " + func.gvNum(n);
            }
            else
            {
                // gvChar reads the file on every call, so each letter is looked up once.
                Dictionary<char, int> values = new Dictionary<char, int>();
                long sum = 0;
                page = "";
                foreach (string word in Regex.Split(text, @"\s+"))
                {
                    long v = 0;
                    foreach (char c in word)
                    {
                        if (!values.ContainsKey(c)) values[c] = func.gvChar(c.ToString());
                        v += values[c];
                    }
                    sum += v;
                    page += word + " = " + starred(v) + "<br>";
                }
                tip = starred(sum);
                page += "<b>" + tip + "</b>";
            }
            browserChronicle("<div id='analyser'>" + page + "</div>");
            Point p = PointToClient(Cursor.Position);
            tooltip(p.X, p.Y, 0, tip);
        }
    }
}
