/*
 * Saves a screen region as a PNG: a bitmap sized to the selection receives a screen copy, and the
 * drawing surface is disposed before the bitmap is written to FilePath.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace OpenQuran
{
    class ScreenShotClass
    {
        public static void CaptureImage(Point SourcePoint, Point DestinationPoint, Rectangle SelectionRectangle, string FilePath)
        {
            using (Bitmap bmp = new Bitmap(SelectionRectangle.Width, SelectionRectangle.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(SourcePoint, DestinationPoint, SelectionRectangle.Size);
                }
                bmp.Save(FilePath, System.Drawing.Imaging.ImageFormat.Png);
            }
        }
    }
}
