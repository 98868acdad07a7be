using System.Windows.Forms;

namespace OpenQuran
{
    public class DownloadManager : Form
    {
        public TextBox txtUrl = new TextBox(), txtPath = new TextBox();

        public DownloadManager()
        {
            txtUrl.Name = "txtUrl";
            txtPath.Name = "txtPath";
            Controls.Add(txtUrl);
            Controls.Add(txtPath);
        }
    }
}
