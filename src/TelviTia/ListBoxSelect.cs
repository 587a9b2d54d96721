using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Automation.Peers;

namespace Dalvatia
{
   public class ListBoxSelect:ListBox
   {
       
    private int mCurSelectIndexByMouse;
    //touch用
    private int mCurSelectIndexByTouch;
        public ListBoxSelect()
        {
            mCurSelectIndexByMouse = -1;
            mCurSelectIndexByTouch = 0;
        }
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new ListBoxExItem();
        }
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return (item is ListBoxExItem);
        }
        protected override void OnMouseMove(System.Windows.Input.MouseEventArgs e)
        {
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                if (mCurSelectIndexByMouse == -1)
                    mCurSelectIndexByMouse = this.SelectedIndex;
                else
                {
                    this.SelectedIndex = mCurSelectIndexByMouse;
                }
            }
            else
            {
                this.ReleaseMouseCapture();
            }

            mCurSelectIndexByTouch = this.SelectedIndex;
        }
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            mCurSelectIndexByMouse = -1;
        }
        protected override void OnTouchDown(TouchEventArgs e)
        {
            base.OnTouchDown(e);
            this.CaptureTouch(e.TouchDevice);
        }
        protected override void OnTouchUp(TouchEventArgs e)
        {
            base.OnTouchUp(e);
            this.ReleaseTouchCapture(e.TouchDevice);
        }
    }
}
