/*
 * Shows every result as a freshly written HTML page in a dockable WebBrowser and connects that
 * page to the main Form1. browserChronicle wraps a fragment in a full page, saves it under the app
 * folder's chronicle directory and navigates to it, so the browser's own back and forward history
 * steps through earlier results. openOptions reads options.xml into searchColor and bodyStyle,
 * which browserChronicle embeds in every page, so it must run before the first page is shown, as
 * Load does. Most actions start from selectedRange and either render a new page here or hand the
 * text to form1 for navigation, search, roots, gematrical value or the calculator. Text put into
 * naviBox is taken as a command word or as a fragment to show, and the box is then cleared.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;
using System.Drawing;
using MSHTML;
using System.Xml;
using Microsoft.Win32;
using OpenQuran.Properties;
using OpenQuran.Classes;

namespace OpenQuran
{
    public partial class TheBrowser : DockContent
    {
        /// <summary>
        /// CSS declarations for the #searchresult id, filled by openOptions from the SearchColor
        /// option; empty until it runs.
        /// </summary>
        string searchColor = "";
        /// <summary>
        /// A complete CSS body rule for the page background, also filled by openOptions;
        /// browserChronicle copies both fields into each new page.
        /// </summary>
        string bodyStyle = "";
        /// <summary>
        /// Looked up by the form name "Form1" when this form is constructed; if no open form has
        /// that name, the cast gives null and every call through form1 throws.
        /// </summary>
        Form1 form1 = (Form1)Application.OpenForms["Form1"];
        someMethods getMethod = new someMethods();
        /// <summary>
        /// One dialog instance, shown modally both by Shift+Ctrl+G and by getGV when nothing is
        /// selected.
        /// </summary>
        ABGD_Key abgd = new ABGD_Key();

        public TheBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each result becomes its own file, so a page stays reachable through the browser history
        /// after later pages replace it. If the chronicle folder is missing or writing fails, the
        /// exception is swallowed and the view does not change.
        /// </summary>
        void browserChronicle(string str)
        {
            try
            {
                // Names are timestamps to the millisecond, so pages written in the same second
                // each keep their own file.
                string pathFile = getMethod.AppFolder + "chronicle\\" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".html";

                // bodyStyle is already a whole rule, while searchColor only fills the
                // #searchresult block that SortVersNumbers uses to mark an equal count.
                string f = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><title>OpenQuran XML Edition</title></head><style> " + bodyStyle + " #searchresult{ " + searchColor + " } #analyser{ margin:12px; } a:link{ color:blue; text-decoration:none; } a:visited{ color:blue; text-decoration:none; }</style><body>";
                string f1 = "</body></html>";

                // FileMode.Create overwrites any file with the same name.
                FileStream fs = new FileStream(pathFile, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);

                sw.Write(f + str + f1);
                sw.Flush();
                sw.Close();
                fs.Close();
                // Navigate returns before the page has loaded; webBrowser1_DocumentCompleted then
                // resets the toolbar and the stored selection.
                webBrowser1.Navigate(pathFile);
            }
            catch { };
        }

        void webStart()
        {
            browserChronicle("<div align=\"center\"><p>&nbsp;</p><p><img src=\"" + Application.StartupPath + "/images/qtitle.gif\" /></p></div>");
        }

        /// <summary>
        /// Re-reads the style and rebuilds Form1's panels; only pages written after this call get
        /// the new style, because the loaded page keeps its old style block.
        /// </summary>
        public void recallOption()
        {
            try
            {
                openOptions();

                form1.panelCount = 0;
                form1.closeAllPanels("");
                form1.createPanel();
            }
            catch { }
        }

        /// <summary>
        /// A missing node in options.xml throws a NullReferenceException, which is caught;
        /// bodyStyle then keeps its previous value.
        /// </summary>
        void openOptions()
        {
            try
            {
                webBrowser1.Dock = DockStyle.Fill;
                string INIPath = getMethod.AppFolder + "xml\\options.xml";
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(INIPath);

                #region changes for webBrowser1
                XmlNode node = xDoc.SelectSingleNode("/Options/Program/SearchColor");
                string v = node.InnerText;
                // Pads a value without commas to four fields so that ar1[0] to ar1[3] exist: ""
                // gives no colour and no flags, and "red" becomes "red,,,". A value that already
                // contains a comma is used as it stands, so it must have all four fields.
                if (v == "") v = ",,,,";
                else if (!System.Text.RegularExpressions.Regex.IsMatch(v, ",")) v += ",,,";
                string[] ar1 = v.Split(','); 



                // For "#FF0000,b,,u" this gives "color:#FF0000; font-weight:bold;
                // text-decoration:underline; "; any fourth field other than "u" gives
                // text-decoration:none.
                searchColor = "color:" + ar1[0] + "; ";
                if (ar1[1] == "b") searchColor += "font-weight:bold; ";
                if (ar1[2] == "i") searchColor += "font-style:italic; ";
                if (ar1[3] == "u") searchColor += "text-decoration:underline; ";
                else searchColor += "text-decoration:none; ";


                // BackImage is read only when BackColor is empty; otherwise v1 stays empty and the
                // background is just the colour.
                XmlNode node1 = xDoc.SelectSingleNode("/Options/Program/BackColor");
                XmlNode node2 = xDoc.SelectSingleNode("/Options/Program/BackImage");
                string v1 = "";
                if (node1.InnerText == "")
                {
                    // BackImage is padded the same way: path, position, then two further fields.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(node2.InnerText, ",")) node2.InnerText += ",,,";
                    string[] a = node2.InnerText.Split(',');
                    a[0] = a[0].Replace(@"\", "/");
                    a[0] = a[0].Replace(@":", "|");

                    // When both trailing fields are set, both are cleared; when both are empty,
                    // the third becomes no-repeat; when only one is set, both are kept.
                    if (a[2] != "" && a[3] != "")
                    {
                        a[2] = "";
                        a[3] = "";
                    }

                    else if (a[2] == "" && a[3] == "")
                    {
                        a[2] = "no-repeat";
                    }

                    v1 = " url(file:///" + a[0] + ") " + a[1] + " " + a[2] + " " + a[3];
                }
                #endregion

                // With BackColor "#fff" this gives "body{ background: #fff; }".
                bodyStyle = "body{ background: " + node1.InnerText + v1 + "; }";
            }
            catch { };
        }

        /// <summary>
        /// Returns "" when there is no document or no selection, or when the range is not a text
        /// range (the "as" cast then gives null); callers treat "" as nothing selected.
        /// </summary>
        public string selectedRange()
        {
            string getText = "";
            try
            {
                #region get the selected text
                MSHTML.IHTMLDocument2 iBrowserHTML = webBrowser1.Document.DomDocument as IHTMLDocument2;
                IHTMLSelectionObject objRange = iBrowserHTML.selection;
                if (objRange != null)
                {
                    IHTMLTxtRange objRange2 = objRange.createRange() as IHTMLTxtRange;
                    if (objRange2 != null)
                    {
                        getText = objRange2.text;
                    }
                }
                #endregion
            }
            catch { }
            return getText;
        }

        /// <summary>
        /// Selects the whole page, takes every sura:verse reference from it, counts totals and
        /// renders them as a new page. A total that divides evenly by form1.divider gets "*"; a
        /// divider of 0 throws inside the try, and nothing is shown.
        /// </summary>
        void SortVersNumbers()
        {
            try
            {
                int divider = form1.divider;
                webBrowser1.Document.ExecCommand("SelectAll", true, null);
                string gt = selectedRange();
                
                // Any "digits:digits" in the page text counts, not only references in links.
                Regex r = new Regex(@"\d+:\d+");
                MatchCollection ma = r.Matches(gt);

                string even = "", odd = "";
                int ts = ma.Count, c = 0, q = 0; //ts:totalSelected; c=evenCount, q:oddCount;
                int vr=0, sr=0, ch=0, mChapters=0, mch=0;

                gt = "";
                for (int m = 0; m < ts; m++)
                {
                    string currentNumber = ma[m].Value;
                    string[] b = currentNumber.Split(':');
                    int sn = int.Parse(b[0]), vn = int.Parse(b[1]);
                    sr += sn; vr += vn;

                    // mch holds the sura of the previous match, so only a change of sura counts as
                    // a new one. For "2:1 2:2 3:1 2:5": mChapters = 3, ch = 2+3+2 = 7, sr =
                    // 2+2+3+2 = 9, vr = 1+2+1+5 = 9.
                    if (mch != sn) 
                    {
                        mch = sn;
                        mChapters += 1;
                        ch += sn;
                    }

                    // Parity is decided by the verse number alone, never by the sura.
                    if (vn % 2 == 0)
                    {
                        c = c + 1;
                        // gt collects every reference in page order, each followed by ", ".
                        gt = gt + ma[m].Value + ", ";
                        even = even + ma[m].Value + ", ";
                    }
                    else
                    {
                        q = q + 1;
                        gt = gt + ma[m].Value + ", ";
                        odd = odd + ma[m].Value + ", ";
                    }
                }

                string w1 = "", w2 = "", w3 = "", w4 = "", w5 = "", w6 = "", m1 = ", ";
                // With the existing example "2:1 2:2 3:1 2:5" and divider 7: ts = 4, c = 1, q = 3,
                // so only ch = 7 gets "*".
                if (ts % divider == 0) w1 = "*";
                if (sr % divider == 0) w2 = "*";
                if (ch % divider == 0) w3 = "*";
                if (vr % divider == 0) w4 = "*";
                if (c % divider == 0) w5 = "*";
                if (q % divider == 0) w6 = "*";
                // When the even and odd counts are equal, the separator becomes an "=" styled with
                // the #searchresult colour.
                if (c == q) m1 = @"<u id='searchresult'> = </u>";

                gt = @"<fieldset><b>" + ts + w1 + "</b> Verses, in <b>" + mChapters + "</b> Suras<br>Count of Verse Numbers: <b>" + vr + w4 + "</b><br>Count of Sura Numbers: <b>" + ch + w3 + "</b>, (with Repetition: <b>" + sr + w2 + "</b>)<br>Even Verses: <b>" + c.ToString() + w5 + "</b>" + m1 + " Odd Verses: <b>" + q.ToString() + w6 + @"</b></fieldset><br><fieldset><textarea style='width:98%; height:57px;'>" + gt + @"</textarea><table width='98%' border='0' cellpadding='6' cellspacing='0'><tr><td width='50%' style='background-color:#000000; color:#FFFFFF; border-bottom:solid #FFFFFF thin;'>Odd Verses = " + q.ToString() + w6 + "</td><td style='border-bottom:solid #000000 thin;'>Even Verses = " + c.ToString() + w5 + @"</td></tr><tr><td style='background-color:#000000; color:#FFFFFF' valign='top'>" + odd + @"</td><td valign='top'>" + even + @"</td></tr></table></fieldset>";


                browserChronicle(gt);
                
                // The same counts, with their marks, are also shown in Form1's tooltip after the
                // text form1.browserText[1].
                form1.tooltip(0, 0, 0, form1.browserText[1] + " " + ts + w1 + ", Even Verses: " + c.ToString() + w5 + ", Odd Verses: " + q.ToString() + w6);
            }
            catch { }
        }

        /// <summary>
        /// Selects the whole page, joins its lines with spaces and removes every digit run and
        /// colon, so only the words are left, shown as one new page.
        /// </summary>
        void SortBrowsedText()
        {
            try
            {
                webBrowser1.Document.ExecCommand("SelectAll", true, null);
                string gt = selectedRange();

                gt = gt.Replace("\r\n", " ");

                Regex r = new Regex(@"(\d+|:)");
                gt = r.Replace(gt, "");
                browserChronicle(gt);
            }
            catch { }
        }

        /// <summary>
        /// Switches Form1 to tab 3 and fills numBox with the references and bare numbers from the
        /// current selection, separated by spaces. For "1:1-4", the first alternative matches
        /// "1:1", the dash is skipped and "4" matches, giving "1:1 4 ".
        /// </summary>
        void sendToCalc()
        {
            try
            {
                form1.tabControl1.SelectedIndex = 3;
                string gt = selectedRange();

                //gt -> 1:1-4
                Regex r = new Regex(@"(\d+:\d+)|(\d+)");
                MatchCollection mc = r.Matches(gt);
                gt = "";

                for (int m = 0; m < mc.Count; m++)
                {
                    gt = gt + mc[m] + " ";
                }

                form1.numBox.Text = gt;
            }
            catch { }
        }

        /// <summary>
        /// Each call opens a new editor window with sv in its textBox3 control; TopMost is set
        /// after Show.
        /// </summary>
        public void commentsEditor(string sv)
        {
            try
            {
                System.Windows.Forms.Form ob = new newEditor();
                ob.Controls["textBox3"].Text = sv;
                ob.Show();
                ob.TopMost = true;
            }
            catch { }
        }

        /// <summary>
        /// Bound to Shift+R. Rebuilds the page line by line: references and one-digit numbers stay
        /// as they are, and every other number is replaced, in bold, by its digits in reverse
        /// order. For example, "114 and 6236" becomes "&lt;B&gt;411&lt;/B&gt; and
        /// &lt;B&gt;6326&lt;/B&gt;", plus "*" where form1.percent accepts the reversed value.
        /// </summary>
        public void reverseAll()
        {
            try
            {
                string gt = webBrowser1.Document.Body.InnerText;
                // Removes the asterisks from an earlier page so they are not carried over next to
                // new marks.
                gt = Regex.Replace(gt, @"\*", "");

                            string resultString = "";
                            string[] splittedString = Regex.Split(gt, "\r\n");
                            for (int m = 0; m < splittedString.Length; m++)
                            {

                                // References are tried first, so "2:255" is one match and is
                                // skipped, rather than being split into two numbers.
                                Regex r = new Regex(@"(\d+:\d+|\d+)");
                                MatchCollection mc = r.Matches(splittedString[m]);
                                int mcCount = mc.Count;
                                // From the last number back, so that each is replaced in its own place
                                // and the places of those before it stay.
                                for (int m1 = mcCount - 1; m1 >= 0; m1--)
                                {
                                    if (Regex.IsMatch(mc[m1].ToString(), @"\d+:\d+"))
                                    {
                                    }
                                    else if (Regex.IsMatch(mc[m1].ToString().Trim(), @"^\d$")) 
                                    {
                                    }
                                    else
                                    {
                                        string numbers = reverse(mc[m1].ToString());
                                        splittedString[m] = splittedString[m].Remove(mc[m1].Index, mc[m1].Length).Insert(mc[m1].Index, "<B>" + numbers + "</B>");
                                    }
                                }
                                resultString = resultString + splittedString[m] + "<br>";
                            }
                            browserChronicle(resultString);
            }
            catch { }
        }

        /// <summary>
        /// Regex.Split with an empty pattern splits between characters and leaves empty strings at
        /// both ends, which add nothing when joined. For "120", res is "021"; int.Parse gives 21
        /// only for the percent test, and the leading zero stays in the result. If parsing fails,
        /// res is returned without a mark.
        /// </summary>
        string reverse(string x)
        {
            string res = "";
            try
            {
                string b = x.Trim();
                string[] w = Regex.Split(b, "");
                for (int q = w.Length - 1; q >= 0; q--)
                {
                    res += w[q];
                }

                int vrn = int.Parse(res);
                if (form1.percent(vrn)) res += "*";
            }
            catch { }
            return res;
        }

        /// <summary>
        /// A non-empty link replaces the selection as input. Switches Form1 to tab 0 first, even
        /// when nothing matches and the warning is shown.
        /// </summary>
        public void showSelected(string link)
        {
            try
            {
                form1.tabControl1.SelectedIndex = 0;
                string gt = selectedRange();
                string mtProccess = "";
                string pattern = @"\d+[:]*[\d+]*[-|\d+]*";

                if(link != "")gt = link;

                Match m = Regex.Match(gt, pattern);
                if (m.Success)
                {
                    Regex r1 = new Regex(pattern);
                    MatchCollection mc = r1.Matches(gt);
                    int mcCount = mc.Count;

                    // A single plain reference such as "2:255" is expanded to its neighbouring
                    // verses; anything else is passed on as the matched items joined by spaces.
                    if (mcCount == 1 && Regex.IsMatch(mc[0].ToString(), @"\d+:\d+"))
                    {
                        mtProccess = multiVerses(mc[0].ToString());
                    }
                    else
                    {
                        for (int m1 = 0; m1 < mcCount; m1++)
                        {
                            mtProccess = mtProccess + mc[m1] + " ";
                        }
                    }
                    form1.txtBoxNav.Text = mtProccess;
                    form1.getNavigation();
                }
                else MessageBox.Show(form1.warn[4] + "\r\n" + form1.warn[5]);
            }
            catch { }
        }

        /// <summary>
        /// Builds the verses within singleVerses on either side of the given verse, skipping
        /// numbers below 1; no upper limit is applied here. For "2:3" with singleVerses 2, m runs
        /// from 1 to 5, giving 2:1, 2:2, the marked 2:3, 2:4 and 2:5.
        /// </summary>
        string multiVerses(string v)
        {
            string x = "";
            try
            {
                //v -> 1:1
                string v1 = Regex.Replace(v, @":\d+", "");
                string v2 = Regex.Replace(v, @"\d+:", "");

                int v2int = int.Parse(v2);
                int vs = Properties.Settings.Default.singleVerses;
                for(int m=v2int-vs; m<v2int+vs+1; m++)
                {
                    if (m < 1)
                    {
                    }
                    else
                    {
                        if (m == v2int) x = x + "(<u style=\"color:#FF0000\">) " + v1 + ":" + m + " (</u>) ";
                        else x = x + v1 + ":" + m + " ";
                    }
                }
            }
            catch { }
            return x;
        }

        /// <summary>
        /// Runs on every status text change, for example while the pointer moves over links. The
        /// menu is hidden first, so it only reappears while the status text holds a reference.
        /// </summary>
        void linkMenu()
        {
            try
            {
                form1.toolStrip1.Visible = false;
                string v = webBrowser1.StatusText;
                if (v != "")
                {
                    if (Regex.IsMatch(v, @"\d+:\d+"))
                    {
                        // Places the menu 10 pixels left of the pointer, or 77 pixels when verse
                        // numbers are shown on the right.
                        int x = Cursor.Position.X, y = Cursor.Position.Y, w = 10;
                        if (form1.versNumberToRightToolStripMenuItem.Checked) w = 77;
                        form1.toolStrip1.Location = form1.PointToClient(new Point(x - w, y));
                        // webBrowser1_Click later reads the reference back from this text.
                        form1.linkMenuSelection.Text = v;
                        form1.toolStrip1.Visible = true;
                    }
                }
                else form1.toolStrip1.Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Does nothing unless str contains a reference; otherwise shows toolStrip2 and stores the
        /// first reference in its Text.
        /// </summary>
        public void selectMenu(string str)
        {
            try
            {
                if (Regex.IsMatch(str, @"\d+:\d+"))
                {
                    toolStrip2.Visible = true;
                    toolStrip2.Text = Regex.Match(str, @"\d+:\d+").Value;
                }
            }
            catch { }
        }

        /// <summary>
        /// Passes the trimmed selection to Form1's root lookup only when \b\w+\b finds at most one
        /// word; an empty selection or one with several words shows a message instead.
        /// </summary>
        public void sendToRoots()
        {
            try
            {
                string gt = selectedRange();

                Regex r = new Regex(@"\b\w+\b");
                MatchCollection mc = r.Matches(gt);

                if (gt.Trim() == "") MessageBox.Show("You have to select a word from the Quran text!    ");
                else if (mc.Count > 1) MessageBox.Show("Please select only one word!     ");
                else form1.getRoot(gt.Trim());
            }
            catch { }
        }

        /// <summary>
        /// openOptions must come before webStart so that the first page already has the configured
        /// styles.
        /// </summary>
        private void TheBrowser_Load(object sender, EventArgs e)
        {
            openOptions();
            webStart();
            webBrowser1.StatusTextChanged += new EventHandler(webBrowser1_StatusTextChanged);
        }

        /// <summary>
        /// Left and Right move through the history whatever modifier keys are held; Shift+R and
        /// Ctrl+Shift+G need their modifiers.
        /// </summary>
        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Left) webBrowser1.GoBack();
                else if (e.KeyCode == Keys.Right) webBrowser1.GoForward();
                else if (e.KeyCode == Keys.R && e.Shift) reverseAll();
                else if (e.KeyCode == Keys.G && e.Shift && e.Control)
                    abgd.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Runs after each load; every navigation makes a new Document, so the click handler has to
        /// be attached again for each page.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            form1.webBrowserCompleted = true;

            toolStrip2.Visible = false;

            form1.selectedRange = "";
            webBrowser1.Document.Click += new HtmlElementEventHandler(webBrowser1_Click);
        }

        /// <summary>
        /// Relies on linkMenu having already copied the hovered status text into
        /// form1.linkMenuSelection, because the reference is read from there and not from v.
        /// </summary>
        void webBrowser1_Click(object sender, HtmlElementEventArgs e)
        {
            try
            {
                string v = webBrowser1.StatusText;
                if (Regex.IsMatch(v, @"\d+:\d+"))
                {
                    showSelected(Regex.Match(form1.linkMenuSelection.Text, @"\d+:\d+").Value);
                }
            }
            catch { }
        }

        void webBrowser1_StatusTextChanged(object sender, EventArgs e)
        {
            linkMenu();
        }

        /// <summary>
        /// Only "txt" and "html" write anything: "txt" saves the body's visible text as UTF-8, and
        /// "html" saves the page source. Cancelling writes nothing; any error shows a box with the
        /// text "exportSite".
        /// </summary>
        void exportSite(string type)
        {
            try
            {
                string pathFile = "";
                saveFD.Title = "Export to " + type;
                saveFD.FileName = "";
                if (type == "txt") saveFD.Filter = "txt file|*.txt|Any file|*.*";
                else if (type == "html") saveFD.Filter = "html file|*.html|htm file|*.htm|Any file|*.*";
                saveFD.OverwritePrompt = true;

                if (saveFD.ShowDialog() != DialogResult.Cancel)
                {
                    pathFile = saveFD.FileName;
                    if (type == "txt") File.WriteAllText(pathFile, webBrowser1.Document.Body.InnerText , Encoding.UTF8); 
                    else if (type == "html") File.WriteAllText(pathFile, webBrowser1.DocumentText);
                }
            }
            catch { MessageBox.Show("exportSite"); }
        }

        /// <summary>
        /// 0 goes back and 1 goes forward; any other value is ignored.
        /// </summary>
        public void browserNavi(int meth)
        {
            if (meth == 0) webBrowser1.GoBack();
            else if (meth == 1) webBrowser1.GoForward();
        }

        private void backToolStripMenuItem_Click(object sender, EventArgs e)
        {
            browserNavi(0);
        }

        private void foreWardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            browserNavi(1);
        }

        /// <summary>
        /// Shows the small toolbar as well, because selecting all with the keyboard does not raise
        /// the mouse-up handler.
        /// </summary>
        private void selectAllToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            webBrowser1.Document.ExecCommand("SelectAll", true, null);
            toolStrip2.Visible = true;
        }

        public void copySelection()
        {
            webBrowser1.Document.ExecCommand("Copy", true, null);
        }

        private void copyToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            copySelection();
        }

        /// <summary>
        /// Switches Form1 to tab 2 and reconfigures its panels before reading the selection, so the
        /// tab changes even when only the warning follows.
        /// </summary>
        public void sendToSearch()
        {
            try
            {
                form1.tabControl1.SelectedIndex = 2;
                form1.panelsConfig();

                string gt = selectedRange();
                if (gt == "") MessageBox.Show(form1.warn[4] + "\r\n" + form1.warn[5]);
                else form1.searchBox.Text = gt;
            }
            catch { }
        }

        private void searchSelectedToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            sendToSearch();
        }

        /// <summary>
        /// Matches command words exactly and case-sensitively; any other non-empty text is rendered
        /// as a new page.
        /// </summary>
        private void naviBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string gt = naviBox.Text;
                if (gt == "GoBack") webBrowser1.GoBack();
                else if (gt == "GoForward") webBrowser1.GoForward();
                else if (gt == "Copy") webBrowser1.Document.ExecCommand("Copy", true, null);
                else if (gt == "SelectAll") webBrowser1.Document.ExecCommand("SelectAll", true, null);
                else if (gt == "ShowPrintDialog") webBrowser1.ShowPrintDialog();
                else if (gt == "ShowPageSetupDialog") webBrowser1.ShowPageSetupDialog();
                else if (gt == "ShowPrintPreviewDialog") webBrowser1.ShowPrintPreviewDialog();
                else if (gt == "getGV") getGV();
                else if (gt == "exportTxt") exportSite("txt");
                else if (gt == "exportHtml") exportSite("html");
                else if (gt == "SortVersNumbers") SortVersNumbers();
                else if (gt == "SortBrowsedText") SortBrowsedText();
                else if (gt == "sendToCalc")
                {
                    // sendToCalc reads only the selection, so the whole page is selected first
                    // here; the menu item uses whatever is selected.
                    webBrowser1.Document.ExecCommand("SelectAll", true, null);
                    sendToCalc();
                }
                else if (gt == "selectedRange") form1.selectedRange = selectedRange();
                else if (gt != "") browserChronicle(gt);
                // Clearing the box raises TextChanged again with "", which matches no branch and
                // is ignored. It also lets the same command run again later, since setting the
                // same text twice raises no event.
                naviBox.Text = "";
            }
            catch { }
        }

        private void showSelectedSuraToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            showSelected("");
        }

        private void sortVersNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SortVersNumbers();
        }

        private void sortOnlyTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SortBrowsedText();
        }

        /// <summary>
        /// Sends a non-empty selection to Form1's gematrical value; with nothing selected, opens
        /// the abgd dialog instead.
        /// </summary>
        public void getGV()
        {
            try
            {
                string gt1 = selectedRange();
                if (!string.IsNullOrEmpty(gt1))
                {
                    form1.gemValue(gt1);
                }
                else abgd.ShowDialog();
            }
            catch { }
        }

        private void gematricalValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getGV();
        }

        private void selectionToCalcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendToCalc();
        }

        private void searchExpressionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string gt = selectedRange();
                if (gt == "") MessageBox.Show(form1.warn[4] + "\r\n" + form1.warn[5]);
                else
                {
                    bool isClose = true;
                    // Reuses an open Expressions window, found through the form name
                    // "Expressions"; if none is open, a new one is shown and then filled.
                    foreach (System.Windows.Forms.Form f in Application.OpenForms)
                    {
                        if (f is Expressions)
                        {
                            Expressions ex = (Expressions)Application.OpenForms["Expressions"];
                            ex.textBox1.Text = gt;
                            isClose = false;
                            break;
                        }
                    }
                    if (isClose)
                    {
                        Expressions ex = new Expressions();
                        ex.Show();
                        ex.textBox1.Text = gt;
                    }
                }
            }
            catch { }
        }

        private void sendToExternalProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection is sent even when it is "".
            form1.sendThisKey(selectedRange());
        }

        private void rootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendToRoots();
        }

        private void sortLettersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            {
                string gt = selectedRange();
                // With nothing selected, the whole page is used.
                if (string.IsNullOrEmpty(gt))
                {
                    webBrowser1.Document.ExecCommand("SelectAll", true, null);
                    gt = selectedRange();
                }

                // The table builder gets Form1's divider, so its marks follow the same rule as
                // SortVersNumbers.
                DesignTable dt = new DesignTable();
                dt.divider = this.form1.divider;
                string tableString = dt.abgdTable(gt);
                browserChronicle(tableString);

            }
            catch { }
        }

        /// <summary>
        /// The side buttons of the mouse step back and forward through the history; releasing the
        /// left button refreshes the small toolbar from the current selection.
        /// </summary>
        private void mouseHookComponent1_MouseUp(object sender, MouseHookEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.XButton1)
                {
                    browserNavi(0); 
                }
                else if (e.Button == MouseButtons.XButton2) browserNavi(1);

                else if (e.Button == MouseButtons.Left)
                {
                    string g = selectedRange();
                        
                        if(g != null)
                        {
                        selectMenu(g.Trim());
                        toolStrip2.Visible = true;

                        }
                        else
                        {
                        toolStrip2.Visible = false;

                        }

                        
                  


                }
            }
            catch { }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            copySelection();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            sendToSearch();
        }

        /// <summary>
        /// Sends the raw selection to Form1's navigation box, unlike showSelected, which first
        /// extracts the references.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            string gt = selectedRange();
            form1.txtBoxNav.Text = gt;
            form1.tabControl1.SelectedIndex = 0;
            form1.getNavigation();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            sendToRoots();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            getGV();
        }
    }
}
