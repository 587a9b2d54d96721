// Stand-in for UCFlash.UserControl1, the Flash player control that CtrlFlash hosts: no Flash renderer here, it shows which file it holds.
using System.Windows;
using System.Windows.Controls;

namespace UCFlash
{
    public class UserControl1 : UserControl
    {
        private readonly TextBlock mText = new TextBlock { TextWrapping = TextWrapping.Wrap, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };

        public UserControl1()
        {
            Content = mText;
        }

        public string FilePath
        {
            set { mText.Text = value; }
        }

        // No Flash renderer: nothing plays.
        public void Play()
        {
        }

        public void StopVedio()
        {
        }

        public void CloseVedio()
        {
            FilePath = null;
        }
    }
}
