using System.Windows.Forms;

namespace OpenQuran
{
    public class newEditor : Form
    {
        public TextBox textBox3 = new TextBox();

        public newEditor()
        {
            textBox3.Name = "textBox3";
            Controls.Add(textBox3);
        }
    }
}
