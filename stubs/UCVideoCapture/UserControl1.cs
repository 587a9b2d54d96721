// Stand-in for UCVideoCapture.UserControl1, the DirectShow camera preview that CtrlVideoCap hosts: no capture device here, so it finds none.
using System.Windows.Forms;

namespace UCVideoCapture
{
    public class UserControl1 : UserControl
    {
        public enum PlayState
        {
            Stopped,
            Paused,
            Running
        }

        public PlayState currentState = PlayState.Stopped;

        public bool ExistCaptureDevice()
        {
            return false;
        }

        // Without a device there is no graph to run: the state stays Stopped.
        public void CaptureVideo()
        {
        }

        public void CaptureVideoPause()
        {
        }

        public void CaptureVideoContinue()
        {
        }

        public void CaptureVideoStop()
        {
        }

        public void CloseInterfaces()
        {
        }
    }
}
