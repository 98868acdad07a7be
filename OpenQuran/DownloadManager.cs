/*
 * Runs one file download each time the window is shown. VisibleChanged resets the display and
 * starts an asynchronous WebClient download, the progress handler updates the bar and label, and
 * the completion handler disposes the client and ends the showing. The path field carries the
 * target from start to completion, where a failed download's file is deleted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace OpenQuran
{
    /// <summary>
    /// Downloads txtUrl to txtPath each time it is shown, with its progress, and closes itself when
    /// done. A failed download leaves no file and shows its error before closing.
    /// </summary>
    public class DownloadManager : Form
    {
        public TextBox txtUrl, txtPath;
        private ProgressBar progressBar1;
        private Label label1;
        string path;

        public DownloadManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hiding also raises this event, and the completion handler hides the window, so a
        /// download may start only when the window becomes visible.
        /// </summary>
        private void DownloadManager_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            // The window can be shown again, so the previous run's progress is cleared.
            progressBar1.Value = 0;
            label1.Text = "";
            WebClient client = new WebClient();
            // Both handlers are attached before the download starts so no event is missed; the
            // event-based WebClient raises them on the starting thread, so they may set controls
            // directly.
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
            try
            {
                // WebClient opens the file itself, so the path's backslashes become this system's separator.
                path = txtPath.Text.Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                client.DownloadFileAsync(new Uri(txtUrl.Text.Trim()), path);
            }
            catch (Exception err)
            {
                // An error thrown before the download starts, such as a bad URI, goes through the
                // completion handler, so it gets the same disposal, cleanup, message and closing.
                client_DownloadFileCompleted(client, new AsyncCompletedEventArgs(err, false, null));
            }
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            label1.Text = e.BytesReceived + " bytes";
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null)
            {
                // WebClient leaves the file it began, which if_no_file would take for the download.
                if (File.Exists(path))
                    File.Delete(path);
                MessageBox.Show(e.Error.Message + "\r\n" + txtUrl.Text, "Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closing a window shown with Show disposes it; hidden, it can be shown again.
            if (Modal)
                Close();
            else
                Hide();
        }

        private void InitializeComponent()
        {
            this.txtUrl = new TextBox();
            this.txtPath = new TextBox();
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new Point(12, 12);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.ReadOnly = true;
            this.txtUrl.Size = new Size(360, 20);
            // 
            // txtPath
            // 
            this.txtPath.Location = new Point(12, 38);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new Size(360, 20);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 64);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(360, 20);
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 90);
            this.label1.Name = "label1";
            this.label1.Size = new Size(360, 20);
            // 
            // DownloadManager
            // 
            this.ClientSize = new Size(384, 120);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadManager";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Download";
            this.VisibleChanged += new EventHandler(this.DownloadManager_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
