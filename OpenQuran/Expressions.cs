/*
 * Filters the expression elements of expressions.xml by the typed text and hands the chosen one's
 * verse references to the main window. The constructor loads the nodes once, each text change
 * rebuilds the list from them, and the button or a double-click passes the selected node's verses
 * attribute to Form1's navigation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace OpenQuran
{
    /// <summary>
    /// Lists the expressions of expressions.xml that contain textBox1's text, letter forms
    /// unified; opening one shows its verses through Form1's navigation.
    /// </summary>
    public class Expressions : Form
    {
        public TextBox textBox1 = new TextBox();
        ListBox listBox1 = new ListBox();
        Button button1 = new Button();
        /// <summary>
        /// This is looked up by name among the open windows when this window is created, so Form1
        /// must already be open.
        /// </summary>
        Form1 form1 = (Form1)Application.OpenForms["Form1"];
        someMethods getMethod = new someMethods();
        Functions func = new Functions();
        XmlNodeList expressions;

        public Expressions()
        {
            Name = "Expressions";
            Text = "Expressions";
            ClientSize = new Size(360, 300);
            textBox1.Dock = DockStyle.Top;
            textBox1.RightToLeft = RightToLeft.Yes;
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            // Each expression element is listed by its text; its verses attribute holds the
            // references of the verses that hold it.
            listBox1.Dock = DockStyle.Fill;
            listBox1.DisplayMember = "InnerText";
            listBox1.DoubleClick += new EventHandler(button1_Click);
            button1.Dock = DockStyle.Bottom;
            button1.Text = "Show verses";
            button1.Click += new EventHandler(button1_Click);
            // Docking lays out the last-added controls first, so the text box and button take
            // their edges before listBox1 fills the remaining space.
            Controls.Add(listBox1);
            Controls.Add(textBox1);
            Controls.Add(button1);

            XmlDocument doc = new XmlDocument();
            doc.Load(getMethod.AppFolder + "xml\\expressions.xml");
            expressions = doc.SelectNodes("/expressions/expression");
            // This fills the list before anything is typed.
            textBox1_TextChanged(this, EventArgs.Empty);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string find = func.unifyCharShapes(textBox1.Text.Trim());
            listBox1.Items.Clear();
            // The items are the XmlNode objects themselves, so button1_Click can read the verses
            // attribute from the selection.
            foreach (XmlNode ex in expressions)
                if (func.unifyCharShapes(ex.InnerText).Contains(find)) listBox1.Items.Add(ex);
            // Selecting the first match lets the button work without a click in the list.
            if (listBox1.Items.Count > 0) listBox1.SelectedIndex = 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            XmlNode ex = (XmlNode)listBox1.SelectedItem;
            if (ex == null) return;
            form1.txtBoxNav.Text = ex.Attributes["verses"].Value;
            form1.tabControl1.SelectedIndex = 0;
            form1.getNavigation();
        }
    }
}
