using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dalvatia
{
    public partial class CtrlInkW
    {
        ImageSource mImage;
        bool mIsFocus = false;
        bool mIsMutiItem = false;
        short mWidth = 26;
        Brush brshTran = Brushes.Transparent;
        Brush brshEnter = new LinearGradientBrush(Colors.White, Colors.SkyBlue, 45);
        Brush brshUp = new LinearGradientBrush(Colors.White, Color.FromArgb(200, 255, 130, 20), 45);
        Brush brshDown = new LinearGradientBrush(Colors.White, Color.FromArgb(100, 255, 0, 0), 45);
        Brush brshBorderNoFocus = Brushes.Transparent;
        short mBorderWidth;
        Brush mBorderBrush;
        bool mbolPop = true;
        public bool bolPop
        {
            set
            {
                mbolPop = value;
            }
            get
            {
                return mbolPop;
            }
        }
        WinToolBarCmd mCmdWin;
        public WinToolBarCmd CmdWin
        {
            set
            {
                mCmdWin = value;
            }
            get
            {
                return mCmdWin;
            }
        }

        internal Slider SldInkW = new Slider();

        public CtrlInkW()
        {
            // This call is required by the designer.
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call.
            this.MouseEnter += this.CtrlButton_MouseEnter;
            this.MouseLeave += this.CtrlButton_MouseLeave;
            this.PreviewMouseLeftButtonDown += this.CtrlButton_PreviewMouseLeftButtonDown;
            this.PreviewMouseLeftButtonUp += this.CtrlButton_PreviewMouseLeftButtonUp;
            this.ContextMenu = getInkwMenu();
        } 

        public bool isSmall {
            set
            {
                if(value == true){
                    this.Width = 22;
                    this.Height = 22;
                    Rect1.Width = 22;
                    Rect1.Height = 22;
                }
            }
            get{return true;}
        }

        private ContextMenu getInkwMenu()
        {
            ContextMenu myContextMenu = new ContextMenu();
            MenuItem myMenuItem = new MenuItem();

            Canvas cv = new Canvas();
            Polygon plg = new Polygon();
            PointCollection pc = new PointCollection();
            pc.Add(new Point(0, 18));
            pc.Add(new Point(68, 18));
            pc.Add(new Point(68, 6));
            pc.Add(new Point(40, 11));
            pc.Add(new Point(20, 15.5));
            pc.Add(new Point(0, 18));
            plg.Points = pc;
            plg.Stroke = Brushes.Gray;
            plg.StrokeThickness = 1;
            cv.Width = 80;
            cv.Height = 33;
            cv.Background = Brushes.LightCyan;
            cv.Children.Add(plg);
            myContextMenu.BorderThickness = new Thickness(2);
            myContextMenu.BorderBrush = Brushes.DodgerBlue;
            myContextMenu.Background = Brushes.LightCyan;
            SldInkW.Minimum = 1;
            SldInkW.Maximum = 33;
            SldInkW.Focusable = false;
            SldInkW.Width = 80;
            SldInkW.Height = 22;
            SldInkW.Value = 1;
            SldInkW.TickFrequency = 1;
            SldInkW.Style = (Style)this.FindResource("SliderForInkW");
            SldInkW.ValueChanged += this.SliderInkW_ValueChanged;
            cv.Children.Add(SldInkW);
            myMenuItem.Header = cv;
            myContextMenu.Items.Add(myMenuItem);
            myContextMenu.Width = 100;
            myContextMenu.Height = 50;
            return myContextMenu;
        }

        private void SliderInkW_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider s = (Slider)sender;
            double dw = s.Value;
            CmdWin.inkW = dw;
            CmdWin.MainWin.InkW = (short)Math.Round(dw);
            if (dw < 5) dw += 2;
            elli1.Width = dw; elli1.Height = dw;
        }
        public void InkWPlus() { SldInkW.Value++; }
        public short Width_bt
        {
            set
            {
                mWidth = value;
                this.Width = mWidth;
                this.Height = mWidth;
                Rect1.Width = mWidth;
                Rect1.Height = mWidth;
            }
            get
            {
                return mWidth;
            }
        }
        public ImageSource ImageSrc
        {
            set
            {
                mImage = value;
            }
            get
            {
                return mImage;
            }
        }
        public short BorderWidth
        {
            set
            {
                mBorderWidth = value;
                Rect1.StrokeThickness = mBorderWidth;
            }
            get
            {
                return mBorderWidth;
            }
        }
        public Brush BorderColor
        {
            set
            {
                mBorderBrush = value;
                brshBorderNoFocus = mBorderBrush;
                Rect1.Stroke = mBorderBrush;
            }
            get
            {
                return mBorderBrush;
            }
        }

        public bool IsFocus
        {
            set
            {
                mIsFocus = value;
                if (mIsFocus)
                {
                    Rect1.Stroke = Brushes.LightSkyBlue;
                    Rect1.Fill = brshUp;
                }
                else
                {
                    Rect1.Stroke = brshBorderNoFocus;
                    Rect1.Fill = brshTran;
                }
            }
            get
            {
                return mIsFocus;
            }
        }

        public bool IsMutiItem
        {
            set
            {
                mIsMutiItem = value;
            }
            get
            {
                return mIsMutiItem;
            }
        }

        private void CtrlButton_MouseEnter(object sender, MouseEventArgs e)
        {
            Rect1.Stroke = Brushes.LightSkyBlue;
            Rect1.Fill = brshEnter;
        }

        private void CtrlButton_MouseLeave(object sender, MouseEventArgs e)
        {
            if (mIsFocus)
            {
                Rect1.Stroke = Brushes.LightSkyBlue;
                Rect1.Fill = brshUp;
            }
            else
            {
                Rect1.Stroke = brshBorderNoFocus;
                Rect1.Fill = brshTran;
            }
        }

        private void CtrlButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Rect1.Stroke = Brushes.LightSkyBlue;
            Rect1.Fill = brshDown;
        }

        private void CtrlButton_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Rect1.Stroke = Brushes.LightSkyBlue;
            if (mIsFocus)
                Rect1.Fill = brshUp;
            else
            {
                Rect1.Fill = brshEnter;
            }
        }

        private void Rect1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(bolPop) this.ContextMenu.IsOpen = true;
            else
            { 
            }
        }


    }
}
