using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Samples.CustomControls;
using System.Collections;

namespace Dalvatia
{
    [DesignerGenerated()]
    public partial class CtrlColorLabel : UserControl
    {
        private Color mCuColor;
        private short mBorderWidth;
        private Brush mBorderBrush;
        private bool mIsHighlighter;
        private short mColorType;
        private WinToolBarCmd mCmdWin;
        private bool mIsFocus;
        private Brush brshTran;
        private Brush brshEnter;
        private Brush brshUp;
        private Brush brshDown;
        private Brush brshBorderNoFocus;

        public CtrlColorLabel()
        {
            Loaded += new RoutedEventHandler(CtrlColorLabel_Loaded);
            mCuColor = Colors.White;
            mIsHighlighter = false;
            mColorType = 0;
            mIsFocus = false;

            brshTran = Brushes.Transparent;
            brshEnter = new LinearGradientBrush(Colors.White, Colors.SkyBlue, 45.0);
            brshUp = new LinearGradientBrush(Colors.White, Color.FromArgb(200, 255, 130, 20), 45.0);
            brshDown = new LinearGradientBrush(Colors.White, Color.FromArgb(100, 255, 0, 0), 45.0);
            brshBorderNoFocus = Brushes.Transparent;

            InitializeComponent();
        }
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
                    Rect1.Stroke = Brushes.LightSkyBlue;
                    Rect1.Fill = brshUp;
                }
                else
                {
                    Rect1.Stroke = brshBorderNoFocus;
                    Rect1.Fill = brshTran;
                }
            }
        }
        public WinToolBarCmd CmdWin
        {
            get
            {
                return mCmdWin;
            }
            set
            {
                mCmdWin = value;
            }
        }
        public short ColorType
        {
            get
            {
                return mColorType;
            }
            set
            {
                mColorType = value;
            }
        }
        public bool IsHighlighter
        {
            get
            {
                return mIsHighlighter;
            }
            set
            {
                mIsHighlighter = value;
            }
        }

        public short BorderWidth
        {
            get
            {
                return mBorderWidth;
            }
            set
            {
                mBorderWidth = value;
                this.rectb1.StrokeThickness = this.mBorderWidth;
            }
        }
        public Brush BorderColor
        {
            get
            {
                return mBorderBrush;
            }
            set
            {
                mBorderBrush = value;
                this.rectb1.Stroke = this.mBorderBrush;
            }
        }
        public Color CuColor
        {
            get
            {
                return mCuColor;
            }
            set
            {
                this.mCuColor = value;

                if (this.mColorType == 1)
                {
                    this.labColor.Background = Brushes.White;
                    if (mCuColor.A == 0)
                    {
                        Image imgs = (Image)this.FindResource("ImgsTran");
                        labColorF.Background = new ImageBrush(imgs.Source);
                    }
                    else
                    {
                        labColorF.Background = new SolidColorBrush(mCuColor);
                    }
                }
                else
                {
                    labColor.Background = new SolidColorBrush(mCuColor);
                    labColorF.Background = Brushes.White;
                }
            }
        }
        private void CtrlColorLabel_Loaded(object sender, RoutedEventArgs e)
        {
            this.ContextMenu = this.getColorDropMenu(mColorType);
        }
        //** 取色干下拉选单 *
        public ContextMenu getColorDropMenu(short iColorType)
        {
            ArrayList arrBrushes = new ArrayList();
            arrBrushes.Add(Brushes.Red);
            arrBrushes.Add(Brushes.Fuchsia);
            arrBrushes.Add(Brushes.Orange);
            arrBrushes.Add(Brushes.Yellow);
            arrBrushes.Add(Brushes.Blue);
            arrBrushes.Add(Brushes.DeepSkyBlue);
            arrBrushes.Add(Brushes.BlueViolet);
            arrBrushes.Add(Brushes.Green);
            arrBrushes.Add(Brushes.SpringGreen);
            arrBrushes.Add(Brushes.Cyan);
            arrBrushes.Add(Brushes.White);
            arrBrushes.Add(Brushes.Gray);
            arrBrushes.Add(Brushes.Black);
            arrBrushes.Add(Brushes.Olive);

            ContextMenu objMenu = new ContextMenu();
            MenuItem objMenuItem;
            short i;

            for (i = 0; i <= (short)(arrBrushes.Count - 1); i++)
            {
                objMenuItem = new MenuItem();
                objMenuItem.Tag = Interaction.IIf(iColorType == 0, "NamedColor", "NamedColorF");
                objMenuItem.Background = (Brush)arrBrushes[i];
                objMenuItem.Click += new RoutedEventHandler(this.butMenu_Click);
                objMenu.Items.Add(objMenuItem);
            }

            if (iColorType == 1)
            {
                // 背景色，需要加上透明色
                objMenuItem = new MenuItem();
                objMenuItem.Tag = "NamedColorF_Tranp";
                Image imgz = new Image();
                imgz = (Image)this.Resources["ImgsTranpno"];
                objMenuItem.Background = new ImageBrush(imgz.Source);
                objMenuItem.Click += new RoutedEventHandler(butMenu_Click);
                objMenu.Items.Add(objMenuItem);
            }

            //自订取色盘
            objMenuItem = new MenuItem();
            objMenuItem.Tag = Interaction.IIf(iColorType == 0, "OtherColor", "OtherColorF");
            Image img = new Image();
            img = (Image)this.Resources["ImgsCustom"];
            objMenuItem.Background = new ImageBrush(img.Source);
            objMenuItem.Click += new RoutedEventHandler(butMenu_Click);
            objMenu.Items.Add(objMenuItem);
            if (iColorType == 0 && ModMain.isMiniToolBar == 0)
            {
                objMenuItem = new MenuItem();
                objMenuItem.Tag = "Highlighter";
                objMenuItem.IsCheckable = true;
                if (mCmdWin != null) objMenuItem.IsChecked = mCmdWin.IsHighlighter;
                objMenuItem.Click += new RoutedEventHandler(butMenu_Click);
                objMenu.Items.Add(objMenuItem);
            }
            objMenu.Width = Conversions.ToDouble("80");
            objMenu.Focusable = false;
            return objMenu;
        }
        private void butMenu_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            string vTag = mi.Tag.ToString().ToLower();
            if (Operators.CompareString(vTag, "namedcolor", true) == 0)
            {
                mCuColor = ((SolidColorBrush)mi.Background).Color;
                this.labColor.Background = new SolidColorBrush(mCuColor);
                this.mCmdWin.MainWin.inkColor = mCuColor;
                this.labColorF.Background = Brushes.White;
            }
            else if (Operators.CompareString(vTag, "highlighter", true) == 0)
            {
                // 按下螢光笔
                this.mIsHighlighter = mi.IsChecked;
                this.mCmdWin.IsHighlighter = this.mIsHighlighter;
                this.mCmdWin.MainWin.inkColor = mCuColor;
            }
            else if (Operators.CompareString(vTag, "namedcolorf", true) == 0)
            {
                mCuColor = ((SolidColorBrush)mi.Background).Color;
                this.mCmdWin.MainWin.inkColorF = mCuColor;
                if (mCuColor.A == 0)
                {
                    Image imgs = (Image)this.FindResource("ImgsTran");
                    labColorF.Background = new ImageBrush(imgs.Source);
                }
                else
                {
                    labColorF.Background = new SolidColorBrush(mCuColor);
                }
                labColor.Background = Brushes.White;
            }
            else if (Operators.CompareString(vTag, "othercolor", true) == 0)
            {
                Microsoft.Samples.CustomControls.ColorPickerDialog dlgColorPicker = new Microsoft.Samples.CustomControls.ColorPickerDialog();

                dlgColorPicker.strLang = ModLang.strLang;
                dlgColorPicker.StartingColor = mCuColor;
                dlgColorPicker.Owner = this.mCmdWin;
                if (dlgColorPicker.ShowDialog().Value)
                {
                    mCuColor = dlgColorPicker.SelectedColor;
                    this.labColor.Background = (Brush)(new SolidColorBrush(mCuColor));
                    this.labColorF.Background = Brushes.White;
                    this.mCmdWin.MainWin.inkColor = mCuColor;
                }
            }
            else if (Operators.CompareString(vTag, "namedcolorf_tranp", true) == 0)
            {
                mCuColor = Colors.Transparent;
                this.mCmdWin.MainWin.inkColorF = mCuColor;
                if (mCuColor.A == 0)
                {
                    Image imgs = (Image)this.FindResource("ImgsTran");
                    labColorF.Background = new ImageBrush(imgs.Source);
                }
                else
                {
                    labColorF.Background = new SolidColorBrush(mCuColor);
                }
                labColor.Background = Brushes.White;
            }
            else if (Operators.CompareString(vTag, "othercolorf", true) == 0)
            {
                Microsoft.Samples.CustomControls.ColorPickerDialog dlgColorPicker = new Microsoft.Samples.CustomControls.ColorPickerDialog();
                dlgColorPicker.strLang = ModLang.strLang;
                dlgColorPicker.StartingColor = mCuColor;
                dlgColorPicker.Owner = this.mCmdWin;
                if (dlgColorPicker.ShowDialog().Value)
                {
                    mCuColor = dlgColorPicker.SelectedColor;
                    this.labColor.Background = Brushes.White;
                    if (mCuColor.A == 0)
                    {
                        Image imgs = (Image)this.FindResource("ImgsTran");
                        labColorF.Background = new ImageBrush(imgs.Source);
                    }
                    else
                    {
                        labColorF.Background = new SolidColorBrush(mCuColor);
                    }
                    this.mCmdWin.MainWin.inkColorF = this.mCuColor;
                }
            }
        }

        private void labColor_mouseEnter(object sender, MouseEventArgs e)
        {
            // 改变笔色选单边框颜绿（突显）
            rectb1.Stroke = Brushes.SkyBlue;
        }

        private void labColor_MouseLeave(object sender, MouseEventArgs e)
        {
            // 取消笔色选单边框颜色（变暗）
            rectb1.Stroke = Brushes.Gray;
        }
    }
}
