/*
 * Builds HTML fragments that show search statistics. analyzeTable places caller-supplied labels
 * and numbers from a string array into a fixed grid. abgdTable counts how often each letter group
 * occurs in a text and shows one cell per group, laid out in the order of the numeric values in
 * the cell titles. Letter counting goes through coLet, which reads the public divider field on
 * every call, so setting divider before calling abgdTable changes which counts are highlighted.
 * Both methods only return markup strings; divider is the only stored state.
 */
using System.Text.RegularExpressions;

namespace OpenQuran.Classes
{
    /// <summary>
    /// A new instance starts with divider set to 19, and nothing else carries over between calls.
    /// </summary>
    class DesignTable
    {
        // Create Result Table
        public string analyzeTable(string[] a)
        {
            string x = "";
            // The array must hold at least 37 entries, because indexes up to 36 are read; a
            // shorter array throws IndexOutOfRangeException. Each index maps to one fixed cell
            // rather than being placed by a loop. The caller must therefore fill the array in
            // exactly this layout, or labels and values land in the wrong cells.
            x = "<fieldset><table width='100%' border='2' align='left' cellpadding='1' cellspacing='0' bordercolor='#F0F0F0' style='display:block;'>" +
                  "  <tr>" +
                  "    <td colspan='5' align='center' style=' padding:7px;'><b title='Found Enteries'>" + a[0] + "</b> " + a[1] + " <em title='Enteries + Basmalah'>" + a[2] + "</em> " + a[3] + " <span title='Words which have the Enteries'><b>" + a[4] + "</b> " + a[5] + "</span></td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td style='background-color:#FFFFCC; text-align:center; color:#996600'>&nbsp;</td>" +
                  "    <td style='background-color:#FFFFCC; text-align:center; color:#996600'>" + a[6] + "</td>" +
                  "    <td style='background-color:#FFFFCC; text-align:center; color:#996600'>" + a[7] + "</td>" +
                  "    <td style='background-color:#FFFFCC; text-align:center; color:#996600'>" + a[8] + "</td>" +
                  "    <td style='background-color:#FFFFCC; text-align:center; color:#996600'>" + a[9] + "</td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td bgcolor='#FFCCFF'>" + a[10] + "</td>" +
                  "    <td align='center' title='Amount of Surahs'>" + a[11] + "</td>" +
                  "    <td align='center'>&nbsp;</td>" +
                  "    <td align='center' title='Count Surah number'>" + a[12] + "</td>" +
                  "    <td align='center' title='(Count Surah number) * (Amount of Verses)'>" + a[13] + "</td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td bgcolor='#FFCCFF'>" + a[14] + "</td>" +
                  "    <td align='center' title='Verse amount'>" + a[15] + "</td>" +
                  "    <td align='center' title='Verse amount + Basmalahs'>" + a[16] + "</td>" +
                  "    <td align='center' title='Count Verse numbers'>" + a[17] + "</td>" +
                  "    <td align='center'>" + a[18] + "</td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td>&nbsp;</td>" +
                  "    <td align='center'>---------</td>" +
                  "    <td align='center'>---------</td>" +
                  "    <td align='center'>---------</td>" +
                  "    <td align='center'>---------</td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td bgcolor='#FFCCFF'>" + a[19] + "</td>" +
                  "    <td align='center' title='(Surah amount) + (Verse amount)'>" + a[21] + "</td>" +
                  "    <td align='center' title='(Surah amount) + (Verse amount) + Basmalah'>" + a[22] + "</td>" +
                  "    <td align='center' title='(Surah Count) + (Verse Count)'>" + a[23] + "</td>" +
                  "    <td align='center' title='(Surah Count repeated) + (Verse Count)'>" + a[24] + "</td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td colspan='5' style='background-color:#FFFFCC; text-align:center; color:#996600'>&nbsp;</td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td colspan='5' align='center' style=' padding:7px;'><b><em>" + a[25] + "</em></b></td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td style='background-color:#FFFFCC; text-align:center; color:#996600'>&nbsp;</td>" +
                  "    <td style='background-color:#FFFFCC; text-align:center; color:#996600'>" + a[26] + "</td>" +
                  "    <td style='background-color:#FFFFCC; text-align:center; color:#996600'>" + a[27] + "</td>" +
                  "    <td colspan='2' align='center' style='background-color:#FFFFCC; text-align:center; color:#996600'>" + a[28] + "</td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td bgcolor='#FFCCFF'>" + a[29] + "</td>" +
                  "    <td align='center' title='Count all Words in Verses'>" + a[30] + "</td>" +
                  "    <td align='center' title='Count all Words in Verses + Basmalahs Words'>" + a[31] + "</td>" +
                  "    <td colspan='2' align='center' title='Word rest = (all words in verses) - (found words)'>" + a[32] + "</td>" +
                  "  </tr>" +
                  "  <tr>" +
                  "    <td bgcolor='#FFCCFF'>" + a[33] + "</td>" +
                  "    <td align='center' title='Count all Letters in found Verses'>" + a[34] + "</td>" +
                  "    <td align='center' title='Count all Letters in Verses + Basmalahs Letters'>" + a[35] + "</td>" +
                  "    <td colspan='2' align='center' title='Letter Rest = (all letters in the Verses) - (search letters)'>" + a[36] + "</td>" +
                  "  </tr></table></fieldset>";
            return x;
        }

        /// <summary>
        /// It is public so callers can change it between calls. coLet checks each letter count
        /// against it with the modulo operator.
        /// </summary>
        public int divider = 19; // Letter counts divisible by this are highlighted

        /// <summary>
        /// Count occurrences of the given letters
        /// </summary>
        private string coLet(string str, string x)
        {
            // Count letter
            try
            {
                // Wrapping x in brackets turns it into a character class. Each single character of
                // str that equals any letter in the group then counts once. For a group of three
                // variant forms, occurrences of all three add up to one total.
                Regex r = new Regex("[" + x + "]");
                // Reading Count on the MatchCollection runs the match over the whole of str. A
                // long text is fully scanned once per call.
                MatchCollection coll = r.Matches(str);
                // The cell label is the first word character of the group, which is the first
                // letter listed. That letter stands for all the variants counted with it.
                string li = Regex.Match(x, @"^\w").Value;
                int z = coll.Count;
                // Zero is tested first because 0 % divider is 0. Without this check, a letter that
                // never occurs would fall into the highlighted branch.
                if (z == 0)
                {
                    // A letter that never occurs shows only its greyed label, with no number under
                    // it.
                    str = "<span style ='color:#999'>" + li + "</span>";
                }
                else if (z % divider == 0)
                {
                    // With divider 19, a count of 38 gives 38 % 19 == 0, so the label and count
                    // are shown in bold red. A count of 20 leaves remainder 1 and goes to the
                    // plain branch.
                    str = "<b style='color:red;'>" + li + "<br>" + coll.Count.ToString() + "</b>";
                }
                else
                {
                    // A plain cell is the label, a line break, then the count, so 20 occurrences
                    // show the letter above 20.
                    str = li + "<br>" + coll.Count.ToString();
                } 
            }
            catch { }
            // str is overwritten with the cell markup on every normal path. If anything inside the
            // try throws, the empty catch swallows it, and the unchanged input text is returned in
            // place of a cell.
            return str;
        }

        /// <summary>
        /// Create Abjad Table
        /// </summary>
        public string abgdTable(string str)
        {
            // Each coLet call rescans the whole input, so the 28 letter cells mean 28 passes over
            // str. Letters passed together in one call, such as the several Alif or Ya forms, are
            // counted as a single entry, which the legend row at the bottom lists. Each cell's
            // title attribute carries the letter's name and number. The first row holds a single
            // cell followed by an empty eight-column span, so every row keeps nine columns.
            string abgd =
                "<fieldset>" +
                "  <table border='0' align='center' cellpadding='7' cellspacing='0' width='100%'>" +
                "    <tbody>" +
                "      <tr>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Alif: 1'>" + coLet(str, "اأإءـ") + "</td>" +
                "        <td colspan='8'>&nbsp;</td>" +
                "      </tr>" +
                "      <tr>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Ba: 2'>" + coLet(str, "ب") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Ga: 3'>" + coLet(str, "ج") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Da: 4'>" + coLet(str, "د") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Ha: 5'>" + coLet(str, "هة") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Wa: 6'>" + coLet(str, "وؤ") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Za: 7'>" + coLet(str, "ز") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='H´a: 8'>" + coLet(str, "ح") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='T´a: 9'>" + coLet(str, "ط") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Ya: 10'>" + coLet(str, "ىيئ") + "</td>" +
                "      </tr>" +
                "      <tr>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Ka: 20'>" + coLet(str, "ك") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='La: 30'>" + coLet(str, "ل") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Ma: 40'>" + coLet(str, "م") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Na: 50'>" + coLet(str, "ن") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Sa: 60'>" + coLet(str, "س") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='A´a:70'>" + coLet(str, "ع") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Fa: 80'>" + coLet(str, "ف") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='S´a: 90'>" + coLet(str, "ص") + "</td>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Qa: 100'>" + coLet(str, "ق") + "</td>" +
                "      </tr>" +
                "      <tr>" +
                "        <td align='center' style='background-color:#FFFFFF;border:1px #999 solid;' title='Ra: 200'>" + coLet(str, "ر") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Sha: 300'>" + coLet(str, "ش") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Ta: 400'>" + coLet(str, "ت") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Tha: 500'>" + coLet(str, "ث") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Kha: 600'>" + coLet(str, "خ") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Z´a: 700'>" + coLet(str, "ذ") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='D´a: 800'>" + coLet(str, "ض") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Dza: 900'>" + coLet(str, "ظ") + "</td>" +
                "        <td align='center' style='background-color:#E8EFF7;border:1px #999 solid;' title='Gha: 1000'>" + coLet(str, "غ") + "</td>" +
                "      </tr>" +
                "      <tr>" +
                "        <td colspan='9' style='font-size: 12px; font-style: italic; color: #666666;' >Alif forms: <strong " +
                                   "style='color:#3333CC;' title ='Alif: 1'> ا أ إ</strong> or Hamza: <strong style='color:#3333CC;' " +
                                   "title ='Hamzah: 1'>ء</strong> / Ha forms: <strong style='color:#3333CC;' title ='Ha: 5'>ه ة</strong> " +
                                   "/ Waw form:<strong style='color:#3333CC;' title ='Wa: 6'> و ؤ</strong> / Ya forms: <strong " +
                                   "style='color:#3333CC;' title ='Ya: 10'>ى ي ئ</strong> </td>" +
                "      </tr>" +
                "    </tbody></table></fieldset>";
            return abgd;
        }
    }
}
