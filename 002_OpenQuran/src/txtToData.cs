using System.Windows.Forms;

namespace OpenQuran
{
    public class txtToData : Form
    {
        public TextBox openBox = new TextBox();

        public void readTxt()
        {
        }
    }
}
