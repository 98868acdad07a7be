using System.Windows.Forms;

namespace OpenQuran
{
    public class Expressions : Form
    {
        public TextBox textBox1 = new TextBox();

        public Expressions()
        {
            Name = "Expressions";
            Controls.Add(textBox1);
        }
    }
}
