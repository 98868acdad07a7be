/*
 * Loads the language texts and sura data from XML at startup, then hosts the browser panels as MDI
 * children. Navigation, search, analysis and sura buttons end in a page built on backgroundWorker1
 * through runWorker. The finished page, like every panel command, is written as text into the
 * active panel's naviBox by browserChronicle, so pages and commands share one channel. suraList is
 * filled in XML order, and checkedSuras and suraSelector take item i as sura i + 1. divider drives
 * the star in starred and the test in percent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace OpenQuran
{
    /// <summary>
    /// The main window: the side panel of tabs, the menus, and the browser panels (TheBrowser) as
    /// MDI children. It talks to the active panel through the panel's naviBox.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// naviControl, when not empty, is used by getNavigation ahead of txtBoxNav's text;
        /// selectedRange is what browserSelection returns after its two panel commands.
        /// </summary>
        public string naviControl = "", selectedRange = "";
        public bool webBrowserCompleted = false;
        /// <summary>
        /// divider must not be zero, or starred and percent throw on the modulo; with 19,
        /// starred(38) gives "38*" and starred(20) gives "20".
        /// </summary>
        public int divider = 19, panelCount = 0;
        public string[] warn = new string[0], browserText = new string[0];
        /// <summary>
        /// readSuras puts every sura number missing from this list into uninitialed.
        /// </summary>
        public int[] initialed = { 2, 3, 7, 10, 11, 12, 13, 14, 15, 19, 20, 26, 27, 28, 29, 30, 31, 32, 36, 38, 40, 41, 42, 43, 44, 45, 46, 50, 68 };
        public int[] uninitialed, meccan, medinan, oddSuras, evenSuras;
        /// <summary>
        /// A .oq file given to the program; its text is shown once the window has loaded.
        /// </summary>
        internal string startFile;
        /// <summary>
        /// Index i holds sura i + 1, read from suranames.xml.
        /// </summary>
        internal string[] suraNames = new string[114];
        internal int[] suraVerses = new int[114];
        someMethods getMethod = new someMethods();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The language texts come first, so warn and browserText are filled before anything
            // later can show a message with them.
            int lg = getMethod.getOptLang();
            XmlDocument lang = new XmlDocument();
            lang.Load(getMethod.AppFolder + "xml\\languages.xml");
            warn = languageTexts(lang, "warn", lg);
            browserText = languageTexts(lang, "browserText", lg);

            readSuras();
            getMethod.updateLanguages();
            getMethod.setExtension();
            // A panel exists before the start file is shown, so its page has somewhere to go.
            createPanel();

            if (!string.IsNullOrEmpty(startFile))
            {
                // naviControl is still empty here, so getNavigation reads this text from
                // txtBoxNav.
                txtBoxNav.Text = File.ReadAllText(startFile);
                getNavigation();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            getMethod.deleteChronicales();
        }

        /// <summary>
        /// The texts tag0, tag1, ... of the language at index lg, up to the first missing tag.
        /// </summary>
        string[] languageTexts(XmlDocument doc, string tag, int lg)
        {
            List<string> texts = new List<string>();
            XmlNodeList nodes;
            // Continues while tag + n has more than lg nodes: with lg 1, warn0 to warn4 each
            // having two or more nodes and warn5 none, five texts are returned; a gap in the
            // numbering ends the list.
            while ((nodes = doc.GetElementsByTagName(tag + texts.Count)).Count > lg)
                texts.Add(nodes[lg].InnerText);
            return texts.ToArray();
        }

        void readSuras()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(getMethod.AppFolder + "xml\\suranames.xml");
            List<int> mec = new List<int>(), med = new List<int>(), un = new List<int>(), odd = new List<int>(), even = new List<int>();
            foreach (XmlNode sura in doc.SelectNodes("/suras/sura"))
            {
                // nr must lie in 1 to 114, or the arrays below throw; a sura element missing nr,
                // name, verses or type makes this loop fail.
                int nr = int.Parse(sura["nr"].InnerText);
                suraNames[nr - 1] = sura["name"].InnerText;
                suraVerses[nr - 1] = int.Parse(sura["verses"].InnerText);
                // Items must come in order 1 to 114 for index i to stand for sura i + 1.
                suraList.Items.Add(nr + ". " + suraNames[nr - 1]);
                // Any type other than "meccan" counts as medinan.
                if (sura["type"].InnerText == "meccan") mec.Add(nr); else med.Add(nr);
                if (Array.IndexOf(initialed, nr) < 0) un.Add(nr);
                if (nr % 2 == 0) even.Add(nr); else odd.Add(nr);
            }
            meccan = mec.ToArray(); medinan = med.ToArray(); uninitialed = un.ToArray();
            oddSuras = odd.ToArray(); evenSuras = even.ToArray();
        }

        #region Browser panels
        public void createPanel()
        {
            TheBrowser browser = new TheBrowser();
            browser.MdiParent = this;
            browser.Show();
            panelCount++;
        }

        public void closeAllPanels(string keep)
        {
            // Every panel whose caption equals keep stays open, so several may survive.
            foreach (Form child in MdiChildren)
                if (child is TheBrowser && child.Text != keep) child.Close();
        }

        /// <summary>
        /// The active browser panel, or the last one opened; a new one when none is open.
        /// </summary>
        internal TheBrowser activePanel()
        {
            TheBrowser browser = ActiveMdiChild as TheBrowser;
            if (browser != null && !browser.IsDisposed) return browser;
            // With no active panel, the loop leaves the last open one in MdiChildren order.
            foreach (Form child in MdiChildren)
                if (child is TheBrowser && !child.IsDisposed) browser = (TheBrowser)child;
            if (browser == null)
            {
                createPanel();
                // The new panel is taken as the last child in MdiChildren.
                browser = (TheBrowser)MdiChildren[MdiChildren.Length - 1];
            }
            return browser;
        }

        public void browserChronicle(string s)
        {
            // The text is a command or a whole page; the panel reacts to what is written here.
            activePanel().naviBox.Text = s;
        }

        public string browserSelection()
        {
            browserChronicle("SelectAll");
            // Whatever selectedRange holds once both commands have been written is what the search
            // scope uses.
            browserChronicle("selectedRange");
            return selectedRange;
        }

        public void selectionToCalc()
        {
            browserChronicle("sendToCalc");
        }

        public void sortVerses(int m)
        {
            // Any m other than 0 or 1 does nothing.
            if (m == 0) browserChronicle("SortVersNumbers");
            else if (m == 1) browserChronicle("SortBrowsedText");
        }

        public void panelsConfig()
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void linkMenuSelection_Click(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            tabControl1.SelectedIndex = 0;
            // The link's text replaces the navigation box and is shown at once, unless naviControl
            // holds a pending text, which wins.
            txtBoxNav.Text = linkMenuSelection.Text;
            getNavigation();
        }
        #endregion

        #region Pages built in the background
        /// <summary>
        /// Builds a page in backgroundWorker1 and hands it to browserChronicle when done. The build
        /// touches no control. A request made while the worker is busy waits for it.
        /// </summary>
        internal void runWorker(Func<string> page)
        {
            // RunWorkerAsync throws while the worker is busy; DoEvents lets the pending
            // RunWorkerCompleted run on this thread, without which IsBusy would never clear and
            // the loop would hang.
            while (backgroundWorker1.IsBusy)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            backgroundWorker1.RunWorkerAsync(page);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception thrown by the page function reaches RunWorkerCompleted as e.Error.
            e.Result = ((Func<string>)e.Argument)();
            // Cancellation is checked only after the page is built, so a cancelled run still
            // spends the work but shows nothing.
            if (backgroundWorker1.CancellationPending) e.Cancel = true;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Cancelled is tested before e.Result is read, since the result may not be read from
            // a cancelled run; an empty page, such as text with no references, shows nothing.
            if (e.Error != null) MessageBox.Show(e.Error.Message);
            else if (!e.Cancelled && !string.IsNullOrEmpty((string)e.Result)) browserChronicle((string)e.Result);
        }
        #endregion

        #region Suras
        public void suraSelector(int[] numbers)
        {
            // Sets every item: listed suras checked, all others cleared; numbers outside 1 to 114
            // are ignored.
            for (int i = 0; i < suraList.Items.Count; i++)
                suraList.SetItemChecked(i, Array.IndexOf(numbers, i + 1) >= 0);
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// The numbers of the suras checked on tab 1.
        /// </summary>
        internal int[] checkedSuras()
        {
            List<int> suras = new List<int>();
            // CheckedIndices come in ascending order, so the numbers do too: checked items 0 and 4
            // give 1 and 5.
            foreach (int i in suraList.CheckedIndices) suras.Add(i + 1);
            return suras.ToArray();
        }
        #endregion

        public void tooltip(int x, int y, int duration, string text)
        {
            // A duration of 0 shows the tip for 5000 ms.
            toolTip1.Show(text, this, x, y, duration == 0 ? 5000 : duration);
        }

        public bool percent(int n)
        {
            // True for 0 and for any multiple of divider, the same rule starred uses for its star.
            return n % divider == 0;
        }

        /// <summary>
        /// The number, with a star when divider divides it, as the program marks such numbers.
        /// </summary>
        internal string starred(long n)
        {
            return n + (n % divider == 0 ? "*" : "");
        }

        public void getRoot(string word)
        {
            Roots roots = new Roots();
            roots.Show();
            // Both controls are found by name anywhere in the form; if either is missing, [0]
            // throws.
            roots.Controls.Find("rootBox", true)[0].Text = word;
            ((Button)roots.Controls.Find("button2", true)[0]).PerformClick();
        }

        /// <summary>
        /// Puts the text on the clipboard, goes back to the window that was active before this
        /// program (Alt+Tab) and pastes it there (Ctrl+V).
        /// </summary>
        public void sendThisKey(string text)
        {
            // Clipboard.SetText rejects an empty string, so empty text only shows the warning.
            if (text == "") MessageBox.Show(warn[4] + "\r\n" + warn[5]);
            else
            {
                Clipboard.SetText(text);
                SendKeys.SendWait("%{TAB}");
                SendKeys.SendWait("^v");
            }
        }

        #region Menus
        private void exportTextToolStripMenuItem_Click(object sender, EventArgs e) { browserChronicle("exportTxt"); }
        private void exportHtmlToolStripMenuItem_Click(object sender, EventArgs e) { browserChronicle("exportHtml"); }
        private void printToolStripMenuItem_Click(object sender, EventArgs e) { browserChronicle("ShowPrintDialog"); }
        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e) { browserChronicle("ShowPageSetupDialog"); }
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e) { browserChronicle("ShowPrintPreviewDialog"); }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) { Close(); }
        private void reloadOptionsToolStripMenuItem_Click(object sender, EventArgs e) { activePanel().recallOption(); }
        private void updateExpressionsToolStripMenuItem_Click(object sender, EventArgs e) { getMethod.updateExpressions(); }
        private void rootsToolStripMenuItem_Click(object sender, EventArgs e) { new Roots().Show(); }

        private void commentsEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TheBrowser browser = activePanel();
            browser.commentsEditor(browser.selectedRange());
        }

        private void screenshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TheBrowser browser = activePanel();
            // The file name is cleared so each save starts blank.
            saveFD.Filter = "png file|*.png";
            saveFD.FileName = "";
            if (saveFD.ShowDialog() == DialogResult.OK)
            {
                // Paints that are due run first, or the picture holds the closed dialog.
                Application.DoEvents();
                // Captures the panel's client area at its place on the screen.
                ScreenShotClass.CaptureImage(browser.PointToScreen(Point.Empty), Point.Empty, browser.ClientRectangle, saveFD.FileName);
            }
        }
        #endregion

        #region Buttons of the side panel
        private void navButton_Click(object sender, EventArgs e) { getNavigation(); }
        private void showSuraButton_Click(object sender, EventArgs e) { showSuraActivate(); }
        private void searchButton_Click(object sender, EventArgs e) { runSearch(); }
        private void analyseButton_Click(object sender, EventArgs e) { runAnalyse(); }

        private void calcButton_Click(object sender, EventArgs e)
        {
            if (usualCalcChk.Checked) calcUsual();
            else calc("+-/*R".IndexOf(((Button)sender).Text));
        }
        #endregion
    }
}
