// Stand-in for the WebBrowser control of Windows Forms, whose HTML engine (Internet Explorer) is
// not on this machine: Mono's WebBrowser has none, so its Document stays null. This one shows
// each page as plain text in a read-only box in which the user can select, and answers the members
// that TheBrowser uses from that box. It is built only where the OS is not Windows.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        TextBox box = new TextBox();
        List<string> pages = new List<string>();
        int page = -1;
        PrintDocument print = new PrintDocument();
        string printing = "";

        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;
        public event EventHandler StatusTextChanged;

        public bool AllowWebBrowserDrop { get; set; }
        public bool IsWebBrowserContextMenuEnabled { get; set; }
        public bool ScriptErrorsSuppressed { get; set; }
        public Uri Url { get; set; }
        /// <summary>
        /// The HTML of the page shown.
        /// </summary>
        public string DocumentText { get; private set; }
        /// <summary>
        /// The reference "S:V" under the mouse pointer, as a hovered link gives it, else "".
        /// </summary>
        public string StatusText { get; private set; }
        /// <summary>
        /// Null before the first page; a new one for each page shown.
        /// </summary>
        public TextDocument Document { get; private set; }

        public WebBrowser()
        {
            StatusText = "";
            box.Multiline = true;
            box.ReadOnly = true;
            box.HideSelection = false;
            box.ShortcutsEnabled = false;
            box.BackColor = SystemColors.Window;
            box.ScrollBars = ScrollBars.Vertical;
            box.Dock = DockStyle.Fill;
            box.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            box.Click += (s, e) => { if (Document != null) Document.raiseClick(); };
            box.MouseMove += box_MouseMove;
            box.KeyDown += box_KeyDown;
            Controls.Add(box);
            print.BeginPrint += (s, e) => printing = Document == null ? "" : Document.InnerText;
            print.PrintPage += print_PrintPage;
        }

        /// <summary>
        /// The box takes the control's menu in place of Mono's own menu of a TextBox.
        /// </summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            box.ContextMenu = null;
            box.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        public void Navigate(string urlString)
        {
            pages.RemoveRange(page + 1, pages.Count - page - 1);
            pages.Add(urlString);
            show(++page);
        }

        public bool GoBack()
        {
            if (page < 1) return false;
            show(--page);
            return true;
        }

        public bool GoForward()
        {
            if (page >= pages.Count - 1) return false;
            show(++page);
            return true;
        }

        /// <summary>
        /// Reads the page's file, shows its text and raises DocumentCompleted, as the engine does
        /// once a page has loaded.
        /// </summary>
        void show(int i)
        {
            DocumentText = File.ReadAllText(pages[i]);
            Document = new TextDocument(box, pageText(DocumentText));
            // A page's base direction is left to right, but the box gives each line the direction
            // of its first letter: a left-to-right mark at each line's start keeps "2:2 ..." in
            // the order that the box's own positions (pointer, selection) count in.
            box.Text = "\u200E" + Document.InnerText.Replace("\r\n", "\r\n\u200E");
            Url = new Uri(pages[i], UriKind.RelativeOrAbsolute);
            if (DocumentCompleted != null) DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(Url));
        }

        /// <summary>
        /// The text of a page: head, style and script dropped with their content, white space
        /// collapsed, a line break for br, a tab for the end of a cell, the other tags dropped
        /// and the entities decoded. As in a browser, a block (p, div, h1 to h6, fieldset, table,
        /// tr) stands on lines of its own: where one begins or ends, a new line begins, unless one
        /// has just begun; so consecutive blocks get no blank lines between them, and the page
        /// neither begins nor ends with such a break.
        /// </summary>
        static string pageText(string html)
        {
            string t = Regex.Replace(html, @"<(head|style|script)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"\s+", " ");
            t = Regex.Replace(t, @"<br\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"</?(p|div|h[1-6]|fieldset|table|tr)\b[^>]*>", "\u0001", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"</t[dh]\s*>", "\t", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, "<[^>]*>", "");
            t = Regex.Replace(t, "(\r\n)? *(\u0001 *)+", "\u0001").Trim('\u0001').Replace("\u0001", "\r\n");
            return WebUtility.HtmlDecode(t);
        }

        /// <summary>
        /// Ctrl+C and Ctrl+A, in place of the box's own shortcuts, whose copy would keep the
        /// marks that show() adds.
        /// </summary>
        void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C && Document != null) Document.ExecCommand("Copy", false, null);
            else if (e.Control && e.KeyCode == Keys.A) box.SelectAll();
        }

        void box_MouseMove(object sender, MouseEventArgs e)
        {
            string t = box.Text, v = "";
            if (t.Length > 0)
            {
                int a = box.GetCharIndexFromPosition(e.Location), b = a;
                while (a > 0 && (char.IsDigit(t[a - 1]) || t[a - 1] == ':')) a--;
                while (b < t.Length && (char.IsDigit(t[b]) || t[b] == ':')) b++;
                v = Regex.Match(t.Substring(a, b - a), @"^\d+:\d+$").Value;
            }
            if (v != StatusText)
            {
                StatusText = v;
                if (StatusTextChanged != null) StatusTextChanged(this, EventArgs.Empty);
            }
        }

        public void ShowPrintDialog()
        {
            using (PrintDialog d = new PrintDialog())
            {
                d.Document = print;
                if (d.ShowDialog() == DialogResult.OK) print.Print();
            }
        }

        public void ShowPageSetupDialog()
        {
            using (PageSetupDialog d = new PageSetupDialog())
            {
                d.Document = print;
                d.ShowDialog();
            }
        }

        public void ShowPrintPreviewDialog()
        {
            using (PrintPreviewDialog d = new PrintPreviewDialog())
            {
                d.Document = print;
                d.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the page's text inside the margins, as many whole lines as fit on each page (at
        /// least one), a long line wrapped, as many pages as it takes.
        /// </summary>
        void print_PrintPage(object sender, PrintPageEventArgs e)
        {
            string[] lines = printing.Split(new[] { "\r\n" }, StringSplitOptions.None);
            RectangleF area = e.MarginBounds;
            int n = 0;
            for (; n < lines.Length; n++)
            {
                // An empty line is as high as a space.
                float height = e.Graphics.MeasureString(lines[n] == "" ? " " : lines[n], box.Font, (int)area.Width).Height;
                if (n > 0 && area.Top + height > e.MarginBounds.Bottom) break;
                e.Graphics.DrawString(lines[n], box.Font, Brushes.Black, new RectangleF(area.Left, area.Top, area.Width, height));
                area.Y += height;
            }
            printing = string.Join("\r\n", lines, n, lines.Length - n);
            e.HasMorePages = n < lines.Length;
        }

        /// <summary>
        /// The page's document: Body.InnerText is its text, DomDocument its selection (the
        /// selected text of the box), ExecCommand selects or copies in the box, and Click is
        /// raised when the box is clicked. Windows Forms' HtmlDocument cannot be made outside its
        /// engine, so this type has its members.
        /// </summary>
        public class TextDocument : MSHTML.IHTMLDocument2, MSHTML.IHTMLSelectionObject, MSHTML.IHTMLTxtRange
        {
            TextBox box;

            public event HtmlElementEventHandler Click;

            public TextDocument(TextBox box, string text)
            {
                this.box = box;
                InnerText = text;
            }

            public string InnerText { get; private set; }

            /// <summary>
            /// The body is the whole page here, so it is the document itself.
            /// </summary>
            public TextDocument Body { get { return this; } }

            public object DomDocument { get { return this; } }

            public MSHTML.IHTMLSelectionObject selection { get { return this; } }

            public object createRange() { return this; }

            public string text { get { return box.SelectedText.Replace("\u200E", ""); } }

            public void ExecCommand(string command, bool showUI, object value)
            {
                if (command == "SelectAll") box.SelectAll();
                else if (command == "Copy" && text != "") Clipboard.SetText(text);
            }

            /// <summary>
            /// HtmlElementEventArgs has no public constructor; Mono's takes no arguments.
            /// </summary>
            internal void raiseClick()
            {
                if (Click != null) Click(this, (HtmlElementEventArgs)Activator.CreateInstance(typeof(HtmlElementEventArgs), true));
            }
        }
    }
}
