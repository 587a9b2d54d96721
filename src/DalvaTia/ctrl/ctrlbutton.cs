using System;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    public partial class CtrlButton
    {
        public event newsEventHandler news;

        public delegate void newsEventHandler(bool IsDown);

        public event geolineEventHandler geoline;

        public delegate void geolineEventHandler();

        private System.Windows.Media.Brush brshTran;

        private System.Windows.Media.Brush brshEnter;

        private System.Windows.Media.RadialGradientBrush brshUp;

        private System.Windows.Media.Brush brshDown;

        private System.Windows.Media.Brush brshBorderNoFocus;

        private bool mIsSmall;

        public CtrlButton()
        {
            this.IsEnabledChanged += CtrlButton_IsEnabledChanged;
            this.MouseEnter += new System.Windows.Input.MouseEventHandler(this.CtrlButton_MouseEnter);
            this.MouseLeave += new System.Windows.Input.MouseEventHandler(this.CtrlButton_MouseLeave);
            this.MouseMove += new System.Windows.Input.MouseEventHandler(this.CtrlButton_MouseMove);
            this.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.CtrlButton_PreviewMouseLeftButtonDown);
            this.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.CtrlButton_PreviewMouseLeftButtonUp);
            __ENCAddToList(this);
            mIsFocus = false;
            mIsMutiItem = false;
            mWidth = 26;
            brshTran = System.Windows.Media.Brushes.Transparent;
            brshEnter = new System.Windows.Media.LinearGradientBrush(System.Windows.Media.Colors.White, System.Windows.Media.Colors.SkyBlue, 45d);
            brshUp = new System.Windows.Media.RadialGradientBrush(System.Windows.Media.Colors.Transparent, System.Windows.Media.Colors.DodgerBlue);
            brshDown = new System.Windows.Media.LinearGradientBrush(System.Windows.Media.Colors.White, System.Windows.Media.Color.FromArgb(Convert.ToByte(100), Convert.ToByte(255), Convert.ToByte(0), Convert.ToByte(0)), 45d);
            brshBorderNoFocus = System.Windows.Media.Brushes.Transparent;
            mIsShow = false;
            mIsSmall = false;
            MyWidth = 35;
            MyHeight = 35;
            MenuWidth = 18;
            MenuHeigth = 35;
            sMyWidth = 24;
            sMyHeight = 24;
            sMenuWidth = 14;
            sMenuHeigth = 24;

            // 此调用是设计器所必需的。
            InitializeComponent();

            // 添加任何初始化语句
            var c = new GradientStopCollection();
            c.Add(new GradientStop(Colors.White, 0.93));
            c.Add(new GradientStop(Colors.DodgerBlue, 1d));
            IsShow = mIsShow;
            this.FontFamily = new FontFamily("Microsoft Yahei");
            brshUp = new RadialGradientBrush(c);
        }

        public event BT_ClickEventHandler BT_Click;

        public delegate void BT_ClickEventHandler(object sender, System.Windows.Point opoint);

        public event CB_ClickEventHandler CB_Click;

        public delegate void CB_ClickEventHandler(object sender, System.Windows.Point opoint);

        internal WinMain MainWin;

        public bool isSmall
        {
            get
            {
                return mIsSmall;
            }
            set
            {
                if (value)
                {
                    this.Height = Conversions.ToDouble(sMyHeight);
                    if (IsShow)
                        this.Width = Conversions.ToDouble(Operators.AddObject(sMyWidth, sMenuWidth));
                    else
                    {
                        this.Width = Conversions.ToDouble(sMyWidth);
                    }

                    p1.Width = Conversions.ToDouble(sMyWidth);
                    p1.Height = Conversions.ToDouble(sMyHeight);
                    p2.Width = Conversions.ToDouble(sMenuWidth);
                    p2.Height = Conversions.ToDouble(sMenuHeigth);
                    Rect1.Width = Conversions.ToDouble(sMyWidth);
                    Rect1.Height = Conversions.ToDouble(sMyHeight);
                    Rect2.Width = Conversions.ToDouble(sMenuWidth);
                    Rect2.Height = Conversions.ToDouble(sMenuHeigth);
                    Img1.Width = Conversions.ToDouble(sMyWidth);
                    Img1.Height = Conversions.ToDouble(sMyHeight);
                    Img2.Width = Conversions.ToDouble(sMyWidth);
                    Img2.Height = Conversions.ToDouble(sMyHeight);
                    Image1.Width = Conversions.ToDouble(sMenuWidth);
                    Image1.Height = Conversions.ToDouble(sMenuHeigth);
                    mIsSmall = true;
                }
                else
                {
                    this.Height = Conversions.ToDouble(MyHeight);
                    if (IsShow)
                        this.Width = Conversions.ToDouble(Operators.AddObject(MyWidth, MenuWidth));
                    else
                    {
                        this.Width = Conversions.ToDouble(MyWidth);
                    }

                    p1.Width = Conversions.ToDouble(MyWidth);
                    p1.Height = Conversions.ToDouble(MyHeight);
                    p2.Width = Conversions.ToDouble(MenuWidth);
                    p2.Height = Conversions.ToDouble(MenuHeigth);
                    Rect1.Width = Conversions.ToDouble(MyWidth);
                    Rect1.Height = Conversions.ToDouble(MyHeight);
                    Rect2.Width = Conversions.ToDouble(MenuWidth);
                    Rect2.Height = Conversions.ToDouble(MenuHeigth);
                    Img1.Width = Conversions.ToDouble(MyWidth);
                    Img1.Height = Conversions.ToDouble(MyHeight);
                    Img2.Width = Conversions.ToDouble(MyWidth);
                    Img2.Height = Conversions.ToDouble(MyHeight);
                    Image1.Width = Conversions.ToDouble(MenuWidth);
                    Image1.Height = Conversions.ToDouble(MenuHeigth);
                    mIsSmall = false;
                }
            }
        }

        private short mWidth;

        public short Width_bt
        {
            get
            {
                return mWidth;
            }
            set
            {
                mWidth = value;
                this.Width = mWidth;
                this.Height = mWidth;
                Rect1.Width = mWidth;
                Rect1.Height = mWidth;
                if (IsMutiItem)
                {
                    Poly1.Visibility = System.Windows.Visibility.Visible;
                    Poly2.Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }

        public ImageSource ImageSrc
        {
            get
            {
                return mImage;
            }
            set
            {
                mImage = value;
                Img1.Source = mImage;
            }
        }

        public ImageSource ImageSrcUnEnable
        {
            get
            {
                return mImageUnEnable;
            }
            set
            {
                mImageUnEnable = value;
                Img2.Source = mImageUnEnable;
            }
        }

        private ImageSource mImage;

        private ImageSource mImageUnEnable;

        private short mBorderWidth;

        public short BorderWidth
        {
            get
            {
                return mBorderWidth;
            }
            set
            {
                mBorderWidth = value;
                Rect1.StrokeThickness = mBorderWidth;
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

        private Brush mBorderBrush;

        public bool IsFocus
        {
            get
            {
                return mIsFocus;
            }
            set
            {
                mIsFocus = value;
                if (mIsFocus == true)
                {
                    Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                    Rect1.Fill = brshUp;
                }
                else
                {
                    Rect1.Stroke = brshBorderNoFocus;
                    Rect1.Fill = brshTran;
                }
            }
        }

        private bool mIsFocus;

        public bool IsShow
        {
            get
            {
                return mIsShow;
            }
            set
            {
                mIsShow = value;
                if (mIsShow == true)
                    p2.Visibility = System.Windows.Visibility.Visible;
                else
                    // 关闭菜单的显示
                    p2.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        private bool mIsShow;

        public bool IsMutiItem
        {
            get
            {
                return mIsMutiItem;
            }
            set
            {
                mIsMutiItem = value;
                Poly1.Visibility = (System.Windows.Visibility)Conversions.ToByte(Interaction.IIf(mIsMutiItem, System.Windows.Visibility.Visible, System.Windows.Visibility.Hidden));
            }
        }

        private bool mIsMutiItem;

        private void CtrlButton_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsEnabled)
            {
                Img1.Visibility = System.Windows.Visibility.Visible;
                Img2.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                Img1.Visibility = System.Windows.Visibility.Hidden;
                Img2.Visibility = System.Windows.Visibility.Visible;
            }
        }


        private void CtrlButton_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (mIsFocus == false)
            {
                var pos = e.GetPosition(this);
                if (mIsSmall)
                {
                    if (Conversions.ToBoolean(Operators.AndObject(0d <= pos.X, Operators.CompareObjectLessEqual(pos.X, sMyWidth, true))))
                    {
                        Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                        Rect1.Fill = brshEnter;
                    }
                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(sMyWidth, pos.X, true), Operators.CompareObjectLessEqual(pos.X, Operators.AddObject(sMyWidth, sMenuWidth), true))))
                    {
                        Rect2.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                        Rect2.Fill = brshEnter;
                    }
                }
                else if (Conversions.ToBoolean(Operators.AndObject(0d <= pos.X, Operators.CompareObjectLessEqual(pos.X, MyWidth, true))))
                {
                    Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                    Rect1.Fill = brshEnter;
                }
                else if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(MyWidth, pos.X, true), Operators.CompareObjectLessEqual(pos.X, Operators.AddObject(MyWidth, MenuWidth), true))))
                {
                    Rect2.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                    Rect2.Fill = brshEnter;
                }
            }
        }

        private void CtrlButton_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (mIsFocus == false)
            {
                var pos = e.GetPosition(this);

                if (mIsSmall)
                {
                    if (Conversions.ToBoolean(Operators.AndObject(0d <= pos.X, Operators.CompareObjectLessEqual(pos.X, sMyWidth, true))))
                    {
                        Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                        Rect1.Fill = brshEnter;
                        Rect2.Stroke = brshBorderNoFocus;
                        Rect2.Fill = brshTran;
                    }
                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(sMyWidth, pos.X, true), Operators.CompareObjectLessEqual(pos.X, Operators.AddObject(sMyWidth, sMenuWidth), true))))
                    {
                        Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                        Rect1.Fill = brshEnter;
                        Rect2.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                        Rect2.Fill = brshEnter;
                    }
                    else
                    {
                        Rect1.Stroke = brshBorderNoFocus;
                        Rect1.Fill = brshTran;
                        Rect2.Stroke = brshBorderNoFocus;
                        Rect2.Fill = brshTran;
                    }
                }
                else if (Conversions.ToBoolean(Operators.AndObject(0d <= pos.X, Operators.CompareObjectLessEqual(pos.X, MyWidth, true))))
                {
                    Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                    Rect1.Fill = brshEnter;
                    Rect2.Stroke = brshBorderNoFocus;
                    Rect2.Fill = brshTran;
                }
                else if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(MyWidth, pos.X, true), Operators.CompareObjectLessEqual(pos.X, Operators.AddObject(MyWidth, MenuWidth), true))))
                {
                    Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                    Rect1.Fill = brshEnter;
                    Rect2.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                    Rect2.Fill = brshEnter;
                }
                else
                {
                    Rect1.Stroke = brshBorderNoFocus;
                    Rect1.Fill = brshTran;
                    Rect2.Stroke = brshBorderNoFocus;
                    Rect2.Fill = brshTran;
                }
            }
        }

        private void CtrlButton_MouseLeave(System.Object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (mIsFocus)
            {
                Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                Rect1.Fill = brshUp;
                Rect2.Stroke = brshBorderNoFocus;
                Rect2.Fill = brshTran;
            }
            else
            {
                Rect1.Stroke = brshBorderNoFocus;
                Rect1.Fill = brshTran;
                Rect2.Stroke = brshBorderNoFocus;
                Rect2.Fill = brshTran;
            }
        }

        private void CtrlButton_PreviewMouseLeftButtonDown(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var opoint = e.GetPosition(this);
            var sender1 = (CtrlButton)sender;
            if (mIsSmall)
            {
                if (Conversions.ToBoolean(Operators.AndObject(0d <= opoint.X, Operators.CompareObjectLessEqual(opoint.X, sMyWidth, true))))
                {
                    Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                    Rect1.Fill = brshDown;
                }
                else if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(sMyWidth, opoint.X, true), Operators.CompareObjectLessEqual(opoint.X, Operators.AddObject(sMyWidth, sMenuWidth), true))))

                {
                    if (this.ContextMenu != null)
                        this.ContextMenu.IsOpen = true;
                }
            }
            else if (Conversions.ToBoolean(Operators.AndObject(0d <= opoint.X, Operators.CompareObjectLessEqual(opoint.X, MyWidth, true))))
            {
                Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
                Rect1.Fill = brshDown;
            }
            else if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(MyWidth, opoint.X, true), Operators.CompareObjectLessEqual(opoint.X, Operators.AddObject(MyWidth, MenuWidth), true))))
            {
                if (this.ContextMenu != null)
                    this.ContextMenu.IsOpen = true;
            }
        }

        private void CtrlButton_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Rect1.Stroke = System.Windows.Media.Brushes.LightSkyBlue;
            var pos = e.GetPosition(this);
            if (mIsSmall)
            {
                if (mIsFocus)
                {
                    if (Conversions.ToBoolean(Operators.AndObject(0d <= pos.X, Operators.CompareObjectLessEqual(pos.X, sMyWidth, true))))
                        Rect1.Fill = brshUp;
                }
                else if (Conversions.ToBoolean(Operators.AndObject(0d <= pos.X, Operators.CompareObjectLessEqual(pos.X, sMyWidth, true))))
                    Rect1.Fill = brshEnter;
            }
            else if (mIsFocus)
            {
                if (Conversions.ToBoolean(Operators.AndObject(0d <= pos.X, Operators.CompareObjectLessEqual(pos.X, MyWidth, true))))
                    Rect1.Fill = brshUp;
            }
            else if (Conversions.ToBoolean(Operators.AndObject(0d <= pos.X, Operators.CompareObjectLessEqual(pos.X, MyWidth, true))))
                Rect1.Fill = brshEnter;
        }
    }
}
