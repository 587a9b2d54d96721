using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;

namespace Dalvatia
{
    public partial class CtrlTabBut : UserControl
    {
        public CtrlTabBut()
        {
            this.InitializeComponent();
        }

        string mSty = "";
        public string Sty
        {
            get
            {
                return mSty;
            }
            set
            {
                mSty = value;
                if (mIsFocus == false)
                {
                    if (mSty.ToLower() == "red")
                    {
                        Bor1.Background = new LinearGradientBrush(Colors.White, System.Windows.Media.Color.FromArgb(10, 255, 1, 33), 45);

                    }
                    else
                    {
                        Bor1.Background = new LinearGradientBrush(Colors.White, System.Windows.Media.Color.FromArgb(10, 1, 33, 230), 45);
                    }
                }
            }
        }
        System.Windows.Media.ImageSource mImage;
        public System.Windows.Media.ImageSource ImageSrc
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
        bool mIsFocus = false;
        public bool IsFocus
        {
            get
            {
                return mIsFocus;
            }
            set
            {
                mIsFocus = value;
                if (mIsFocus)
                {
                    Bor1.BorderThickness = new Thickness(1, 1, 1, 0);
                    Bor1.Background = new SolidColorBrush(Colors.White);

                }
                else
                {
                    Bor1.BorderThickness = new Thickness(1, 1, 1, 1);
                    if (mSty.ToLower() == "red")
                    {
                        Bor1.Background = new LinearGradientBrush(Colors.White, System.Windows.Media.Color.FromArgb(10, 255, 1, 33), 45);

                    }
                    else
                    {
                        Bor1.Background = new LinearGradientBrush(Colors.White, System.Windows.Media.Color.FromArgb(10, 1, 33, 230), 45);
                    }
                }
            }
        }
    }
}
