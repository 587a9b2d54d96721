using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;


namespace Dalvatia
{
    public partial class WinToolbar3 : System.Windows.Window
    {
        internal WinToolBarCmd mCmdWin;
        System.Drawing.Point op, op1;
        bool bolMove = false, bolNeedTrans = true;        
        
        short HW = 35;
        public WinToolBarCmd CmdWin
        {
            get { return mCmdWin; }
            set { mCmdWin = value; }
        }

        private double Opac1, Opac2;
        public WinToolbar3()
        {
            this.Loaded += new RoutedEventHandler(WinToolbar3_Loaded);
            InitializeComponent();
        }

        private void WinToolbar3_Loaded(object sender, RoutedEventArgs e)
        {
            cbInkW.CmdWin = mCmdWin;
            cbMouseLeftButtonUp("new");                         
        }

        private void Button0_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var pt = System.Windows.Forms.Control.MousePosition;

            bolMove = false;
        }

        private void Button0_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            op = new System.Drawing.Point((int)Left, (int)Top);
            op1 = System.Windows.Forms.Control.MousePosition;
            bolMove = true;
        }

        private void Button0_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (bolMove)
            {
                var pt = System.Windows.Forms.Control.MousePosition;

                Left = op.X + (pt.X - op1.X);
                Top = op.Y + (pt.Y - op1.Y);
                
            }
        }

        private void cb_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            CtrlButton cb = (CtrlButton)sender;
            cbMouseLeftButtonUp(Convert.ToString(cb.Tag), cb);
        }

        private void cbMouseLeftButtonUp(string cbTag, CtrlButton cb = null)
        {
            
            mCmdWin.MainWin.cbMouseLeftButtonUp(cbTag, cb);
        }

        private void cb_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void cbMouseLeftButtonDown(string cbTag, CtrlButton cb)
        {
        }

        private void cbEraseStroke_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void Window1_Loaded(object sender, RoutedEventArgs e)
        {

        }

    }
}
