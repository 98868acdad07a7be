using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OpenQuran
{
    /// <summary>
    /// The comments editor: TheBrowser finds textBox3 by its name and puts the selected text in
    /// it; Save writes the text to a .oq file, by default in myOQ_files.
    /// </summary>
    public class newEditor : Form
    {
        public TextBox textBox3 = new TextBox();
        Button button1 = new Button();
        SaveFileDialog saveFD = new SaveFileDialog();
        someMethods getMethod = new someMethods();

        public newEditor()
        {
            Text = "Comments editor";
            ClientSize = new Size(420, 320);
            textBox3.Name = "textBox3";
            textBox3.Multiline = true;
            textBox3.ScrollBars = ScrollBars.Vertical;
            textBox3.Dock = DockStyle.Fill;
            button1.Text = "Save";
            button1.Dock = DockStyle.Bottom;
            button1.Click += new EventHandler(button1_Click);
            Controls.Add(textBox3);
            Controls.Add(button1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            saveFD.InitialDirectory = getMethod.AppFolder + "myOQ_files";
            saveFD.Filter = "oq file|*.oq";
            saveFD.DefaultExt = "oq";
            saveFD.FileName = "";
            if (saveFD.ShowDialog() == DialogResult.OK)
                File.WriteAllText(saveFD.FileName, textBox3.Text, Encoding.UTF8);
        }
    }
}
