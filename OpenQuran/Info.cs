/*
 * Shows a small fixed dialog naming the program and its version, centred on its owner; the OK
 * button just closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OpenQuran
{
    /// <summary>
    /// The program's name and version, opened by the script command openquran_info.
    /// </summary>
    public class Info : Form
    {
        private Label label1;
        private Button button1;

        public Info()
        {
            InitializeComponent();
            // The line break puts the version on the label's second line.
            label1.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(236, 40);
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Location = new Point(92, 60);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Info
            // 
            this.ClientSize = new Size(260, 95);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Info";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
        }
    }
}
