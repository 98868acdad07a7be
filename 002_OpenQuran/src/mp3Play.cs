using System.Windows.Forms;

namespace OpenQuran
{
    public class mp3Play : Form
    {
        public Button pauseBut = new Button(), stopBut = new Button();

        public mp3Play()
        {
            Name = "mp3Play";
            pauseBut.Name = "pauseBut";
            stopBut.Name = "stopBut";
            Controls.Add(pauseBut);
            Controls.Add(stopBut);
        }
    }
}
