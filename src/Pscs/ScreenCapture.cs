using System.Drawing;
using System.Windows.Forms;

namespace Pscs
{
    /// <summary>Takes a picture of the screen.</summary>
    public class ScreenCapture
    {
        /// <summary>The whole primary screen as a bitmap.</summary>
        public System.Drawing.Image CaptureScreen()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.CopyFromScreen(bounds.Left, bounds.Top, 0, 0, bounds.Size);
            }
            return bmp;
        }
    }
}
