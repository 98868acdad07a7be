/*
 * Keeps one MCIPlayback for the form's lifetime and exposes it and both buttons, so other code can
 * open and play audio through the same instance that the buttons control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OpenQuran
{
    /// <summary>
    /// A small player for mci. Clicking pauseBut or stopBut, or setting its Text as NaviClass does,
    /// pauses or stops the audio.
    /// </summary>
    public class mp3Play : Form
    {
        public Button pauseBut, stopBut;
        public MCIPlayback mci = new MCIPlayback();

        public mp3Play()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            mci.Dispose();
            base.Dispose(disposing);
        }

        private void pauseBut_Click(object sender, EventArgs e)
        {
            mci.Pause();
        }

        private void stopBut_Click(object sender, EventArgs e)
        {
            // MCIPlayback's Stop only pauses, so the position is kept rather than reset to the
            // start.
            mci.Stop();
        }

        private void InitializeComponent()
        {
            this.pauseBut = new Button();
            this.stopBut = new Button();
            this.SuspendLayout();
            // 
            // pauseBut
            // 
            this.pauseBut.Location = new Point(12, 12);
            this.pauseBut.Name = "pauseBut";
            this.pauseBut.Size = new Size(75, 23);
            this.pauseBut.Text = "Pause";
            this.pauseBut.Click += new EventHandler(this.pauseBut_Click);
            this.pauseBut.TextChanged += new EventHandler(this.pauseBut_Click);
            // 
            // stopBut
            // 
            this.stopBut.Location = new Point(93, 12);
            this.stopBut.Name = "stopBut";
            this.stopBut.Size = new Size(75, 23);
            this.stopBut.Text = "Stop";
            this.stopBut.Click += new EventHandler(this.stopBut_Click);
            this.stopBut.TextChanged += new EventHandler(this.stopBut_Click);
            // 
            // mp3Play
            // 
            this.ClientSize = new Size(180, 47);
            this.Controls.Add(this.pauseBut);
            this.Controls.Add(this.stopBut);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "mp3Play";
            this.Text = "Audio";
            this.ResumeLayout(false);
        }
    }
}
