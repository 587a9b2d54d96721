using System;
using System.Data.Services.Client;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using GIFAnimatedControlLib;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Pscs;
namespace Dalvatia
{
    public partial class WinMain : Window
    {
        private void LBPicPageShotDetail_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.LeftButton == MouseButtonState.Pressed) {}
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exception = ex;
                ProjectData.ClearProjectError();
            }
        }
        private void LBPicPageShotDetail_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Point point = e.GetPosition(CuPage.myDrapCan0);
            string ImgPath;
            ListBoxSelect listBox = (ListBoxSelect)sender;
            if (listBox.SelectedItem != null) ImgPath = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(listBox.SelectedItem, null, "FullPath", new object[0], null, null, null));
            else
            {
                return;
            }
            if (listBox.IsMouseOver || point.X <200)
            {
                return;
            }
            if (ImgPath != null)
            {
                InkCanImage image = this.AddInkImage(ImgPath, null);
                image.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                image.DefaultDrawingAttributes.IgnorePressure =CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                double left = point.X - image.Width / 2;
                double top = point.Y - image.Height / 2;
                image.FocusMe(true);
                Canvas.SetLeft(image, left);
                Canvas.SetTop(image, top);
                CuPage.NewCmdCls.RecImgCan(CuPage.myDrapCan0, image, left, top);
            }
            e.Handled = true;
        }
        private void WinMain_SourceInitialized(object sender, EventArgs e)
        {
            WindowStyle = WindowStyle.None;
            WindowStartupLocation = WindowStartupLocation.Manual;
            Left = API.GetSystemMetrics(76);
            Top = API.GetSystemMetrics(77);
            Width = SystemParameters.PrimaryScreenWidth;
            Height = SystemParameters.PrimaryScreenHeight;
            int hWnd = (int)new System.Windows.Interop.WindowInteropHelper(this).Handle;
            System.Windows.Interop.HwndSource.FromHwnd((IntPtr)hWnd).AddHook(new System.Windows.Interop.HwndSourceHook(NativeMethods.MaximizedSizeWindowProc));
        }
        private void Window1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CuPage != null)
                if (CuPage.IsAnnotating)
                    if (MixTB != null)
                    {
                        MixTB.Topmost = false;
                        MixTB.Topmost = true;
                    }
        }
        private void WinMain_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
        }
        private void Window1_TouchUp(object sender, TouchEventArgs e)
        {
            if (CuPage != null)
                if (CuPage.IsAnnotating)
                    if (MixTB != null)
                    {
                        MixTB.Topmost = false;
                        MixTB.Topmost = true;
                    }
        }
        private void ShowFullScreen()
        {
            if (ModMain.WindowShowMode.WS_Full != mWndShowMode)
            {
                mWndShowMode = ModMain.WindowShowMode.WS_Full;
                int frameWidth = API.GetSystemMetrics(32);
                int frameHeight = API.GetSystemMetrics(33);
                int width = API.GetSystemMetrics(0) + (2 * frameWidth);
                int height = API.GetSystemMetrics(1) + (2 * frameHeight);
                int hWnd = (int) new System.Windows.Interop.WindowInteropHelper(this).Handle;
                API.SetWindowPos(hWnd, -1, 0, 0, width, height, 0x40);
            }
        }
        private void ShowLeftScreen()
        {
            if (ModMain.WindowShowMode.WS_Left != mWndShowMode)
            {
                mWndShowMode = ModMain.WindowShowMode.WS_Left;
                int dy = (API.GetSystemMetrics(0) + 1) / 2;
                int cy = API.GetSystemMetrics(1);
                int hWnd = (int) new System.Windows.Interop.WindowInteropHelper(this).Handle;
                API.SetWindowPos(hWnd, -1, 0, 0, dy, cy, 0x40);
            }
        }
        private void ShowRightScreen()
        {
            if (ModMain.WindowShowMode.WS_Right != mWndShowMode)
            {
                mWndShowMode = ModMain.WindowShowMode.WS_Right;
                int halfWidth = (API.GetSystemMetrics(0) + 1) / 2;
                int frameWidth = API.GetSystemMetrics(32);
                int frameHeight = API.GetSystemMetrics(33);
                int y = -frameWidth + halfWidth;
                int x = -frameHeight;
                int width = halfWidth + (2 * frameWidth);
                int height = API.GetSystemMetrics(1) + (2 * frameHeight);
                int hWnd = (int) new System.Windows.Interop.WindowInteropHelper(this).Handle;
                API.SetWindowPos(hWnd, -1, y, x, width, height, 0x40);
            }
        }
        internal virtual WinMain Window1
        {
            [DebuggerNonUserCode] get { return this._Window1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set {  this._Window1 = value; }
        }
        internal virtual Grid myGrid0
        {
            [DebuggerNonUserCode] get { return this._myGrid0; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this._myGrid0 = value; }
        }
        internal virtual DragCanvas MyDragCan
        {
            [DebuggerNonUserCode] get { return this._MyDragCan; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this._MyDragCan = value; }
        }
        internal virtual Frame MyFrame1
        {
            [DebuggerNonUserCode] get { return this._MyFrame1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this._MyFrame1 = value; }
        }
        internal virtual Canvas CanClock
        {
            [DebuggerNonUserCode] get { return this._CanClock; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set {this._CanClock = value; }
        }
        internal virtual TextBlock tbTime
        {
            [DebuggerNonUserCode] get  { return  this._tbTime; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set  { this._tbTime = value; }
        }
        internal virtual Button ButBegin
        {
            [DebuggerNonUserCode] get { return this._ButBegin; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] 
            set
            {
                MouseEventHandler handler = new MouseEventHandler(ButBegin_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(ButBegin_MouseEnter);
                RoutedEventHandler handler3 = new RoutedEventHandler(ButBegin_Click);
                if (this._ButBegin != null)
                {
                    this._ButBegin.MouseLeave -= handler;
                    this._ButBegin.MouseEnter -= handler2;
                    this._ButBegin.Click -= handler3;
                }
                this._ButBegin = value;
                if (this._ButBegin != null)
                {
                    this._ButBegin.MouseLeave += handler;
                    this._ButBegin.MouseEnter += handler2;
                    this._ButBegin.Click += handler3;
                }
            }
        }
        internal virtual Button ButClose
        {
            [DebuggerNonUserCode]  get { return  this._ButClose; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] 
            set
            {
                MouseEventHandler handler = new MouseEventHandler(ButBegin_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(ButBegin_MouseEnter);
                RoutedEventHandler handler3 = new RoutedEventHandler(ButClose_Click);
                if (this._ButClose != null)
                {
                    this._ButClose.MouseLeave -= handler;
                    this._ButClose.MouseEnter -= handler2;
                    this._ButClose.Click -= handler3;
                }
                this._ButClose = value;
                if (this._ButClose != null)
                {
                    this._ButClose.MouseLeave += handler;
                    this._ButClose.MouseEnter += handler2;
                    this._ButClose.Click += handler3;
                }
            }
        }
        internal virtual RadioButton RadioButton1
        {
            [DebuggerNonUserCode] get { return this._RadioButton1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] 
            set
            {
                MouseEventHandler handler = new MouseEventHandler(ButBegin_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(ButBegin_MouseEnter);
                RoutedEventHandler handler3 = new RoutedEventHandler(RadioButton1_Click);
                if (this._RadioButton1 != null)
                {
                    this._RadioButton1.MouseLeave -= handler;
                    this._RadioButton1.MouseEnter -= handler2;
                    this._RadioButton1.Click -= handler3;
                }
                this._RadioButton1 = value;
                if (this._RadioButton1 != null)
                {
                    this._RadioButton1.MouseLeave += handler;
                    this._RadioButton1.MouseEnter += handler2;
                    this._RadioButton1.Click += handler3;
                }
            }
        }
        internal virtual RadioButton RadioButton2
        {
            [DebuggerNonUserCode] get  { return  this._RadioButton2; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] 
            set
            {
                MouseEventHandler handler = new MouseEventHandler(ButBegin_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(ButBegin_MouseEnter);
                RoutedEventHandler handler3 = new RoutedEventHandler(RadioButton2_Click);
                if (this._RadioButton2 != null)
                {
                    this._RadioButton2.MouseLeave -= handler;
                    this._RadioButton2.MouseEnter -= handler2;
                    this._RadioButton2.Click -= handler3;
                }
                this._RadioButton2 = value;
                if (this._RadioButton2 != null)
                {
                    this._RadioButton2.MouseLeave += handler;
                    this._RadioButton2.MouseEnter += handler2;
                    this._RadioButton2.Click += handler3;
                }
            }
        }
        internal virtual TextBox txtTime
        {
            [DebuggerNonUserCode] get { return this._txtTime; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] 
            set
            {
                MouseEventHandler handler = new MouseEventHandler(ButBegin_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(ButBegin_MouseEnter);
                if (this._txtTime != null)
                {
                    this._txtTime.MouseLeave -= handler;
                    this._txtTime.MouseEnter -= handler2;
                }
                this._txtTime = value;
                if (this._txtTime != null)
                {
                    this._txtTime.MouseLeave += handler;
                    this._txtTime.MouseEnter += handler2;
                }
            }
        }
        internal virtual Thumb Thumb1
        {
            [DebuggerNonUserCode] get { return this._Thumb1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] 
            set
            {
                MouseEventHandler handler = new MouseEventHandler(ButBegin_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(ButBegin_MouseEnter);
                DragDeltaEventHandler handler3 = new DragDeltaEventHandler(Thumb1_DragDelta);
                if (this._Thumb1 != null)
                {
                    this._Thumb1.MouseLeave -= handler;
                    this._Thumb1.MouseEnter -= handler2;
                    this._Thumb1.DragDelta -= handler3;
                }
                this._Thumb1 = value;
                if (this._Thumb1 != null)
                {
                    this._Thumb1.MouseLeave += handler;
                    this._Thumb1.MouseEnter += handler2;
                    this._Thumb1.DragDelta += handler3;
                }
            }
        }
        internal virtual TextBlock tbMinu
        {
            [DebuggerNonUserCode] get { return this._tbMinu; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set  { this._tbMinu = value; }
        }
        internal virtual Canvas CanExit
        {
            [DebuggerNonUserCode] get  { return  this._CanExit; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this._CanExit = value; }
        }
        internal virtual Border borExit
        {
            [DebuggerNonUserCode] get { return this._borExit; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this._borExit = value; }
        }
        internal virtual GroupBox grpSize
        {
            [DebuggerNonUserCode] get { return this._grpSize; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set { this._grpSize = value; }
        }
        internal virtual Slider SldSize
        {
            [DebuggerNonUserCode] get { return this._SldSize; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RoutedPropertyChangedEventHandler<double> handler = new RoutedPropertyChangedEventHandler<double>(sld_ValueChanged);
                MouseEventHandler handler2 = new MouseEventHandler(SldSize_MouseLeave);
                MouseEventHandler handler3 = new MouseEventHandler(SldSize_MouseEnter);
                if (this._SldSize != null)
                {
                    this._SldSize.ValueChanged -= handler;
                    this._SldSize.MouseLeave -= handler2;
                    this._SldSize.MouseEnter -= handler3;
                }
                this._SldSize = value;
                if (this._SldSize != null)
                {
                    this._SldSize.ValueChanged += handler;
                    this._SldSize.MouseLeave += handler2;
                    this._SldSize.MouseEnter += handler3;
                }
            }
        }
        internal virtual GroupBox grpZoom
        {
            [DebuggerNonUserCode] get { return this._grpZoom; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set  { this._grpZoom = value; }
        }
        internal virtual Slider SldZoom
        {
            [DebuggerNonUserCode] get { return this._SldZoom; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                RoutedPropertyChangedEventHandler<double> handler = new RoutedPropertyChangedEventHandler<double>(sld_ValueChanged);
                MouseEventHandler handler2 = new MouseEventHandler(SldSize_MouseLeave);
                MouseEventHandler handler3 = new MouseEventHandler(SldSize_MouseEnter);
                if (this._SldZoom != null)
                {
                    this._SldZoom.ValueChanged -= handler;
                    this._SldZoom.MouseLeave -= handler2;
                    this._SldZoom.MouseEnter -= handler3;
                }
                this._SldZoom = value;
                if (this._SldZoom != null)
                {
                    this._SldZoom.ValueChanged += handler;
                    this._SldZoom.MouseLeave += handler2;
                    this._SldZoom.MouseEnter += handler3;
                }
            }
        }
        internal virtual Button butExit
        {
            [DebuggerNonUserCode] get {return  this._butExit; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.butExit_Click);
                MouseEventHandler handler2 = new MouseEventHandler(this.SldSize_MouseLeave);
                MouseEventHandler handler3 = new MouseEventHandler(this.SldSize_MouseEnter);
                if (this._butExit != null)
                {
                    this._butExit.Click -= handler;
                    this._butExit.MouseLeave -= handler2;
                    this._butExit.MouseEnter -= handler3;
                }
                this._butExit = value;
                if (this._butExit != null)
                {
                    this._butExit.Click += handler;
                    this._butExit.MouseLeave += handler2;
                    this._butExit.MouseEnter += handler3;
                }
            }
        }
        internal virtual Button butExp
        {
            [DebuggerNonUserCode] get { return this._butExp; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.butExit_Click);
                MouseEventHandler handler2 = new MouseEventHandler(this.SldSize_MouseLeave);
                MouseEventHandler handler3 = new MouseEventHandler(this.SldSize_MouseEnter);
                if (this._butExp != null)
                {
                    this._butExp.Click -= handler;
                    this._butExp.MouseLeave -= handler2;
                    this._butExp.MouseEnter -= handler3;
                }
                this._butExp = value;
                if (this._butExp != null)
                {
                    this._butExp.Click += handler;
                    this._butExp.MouseLeave += handler2;
                    this._butExp.MouseEnter += handler3;
                }
            }
        }
        internal virtual System.Windows.Controls.Image ImgExp
        {
            [DebuggerNonUserCode] get { return  this._ImgExp; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set { this._ImgExp = value; }
        }
        internal virtual Canvas CanPlaybackToolbar
        {
            [DebuggerNonUserCode] get { return this._CanPlaybackToolbar; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this._CanPlaybackToolbar = value; }
        }
        internal virtual Border borplayb
        {
            [DebuggerNonUserCode] get {return  this._borplayb; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set {  this._borplayb = value; }
        }
        internal virtual Slider SldPlaySpeed
        {
            [DebuggerNonUserCode] get { return this._SldPlaySpeed; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RoutedPropertyChangedEventHandler<double> handler = new RoutedPropertyChangedEventHandler<double>(SldPlaySpeed_ValueChanged);
                MouseEventHandler handler2 = new MouseEventHandler(butPlayClose_MouseLeave);
                MouseEventHandler handler3 = new MouseEventHandler(butPlayPause_MouseEnter);
                if (this._SldPlaySpeed != null)
                {
                    this._SldPlaySpeed.ValueChanged -= handler;
                    this._SldPlaySpeed.MouseLeave -= handler2;
                    this._SldPlaySpeed.MouseEnter -= handler3;
                }
                this._SldPlaySpeed = value;
                if (this._SldPlaySpeed != null)
                {
                    this._SldPlaySpeed.ValueChanged += handler;
                    this._SldPlaySpeed.MouseLeave += handler2;
                    this._SldPlaySpeed.MouseEnter += handler3;
                }
            }
        }
        internal virtual Button butGofirst
        {
            [DebuggerNonUserCode] get { return this._butGofirst; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                MouseEventHandler handler = new MouseEventHandler(this.butPlayClose_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(this.butPlayPause_MouseEnter);
                RoutedEventHandler handler3 = new RoutedEventHandler(this.butPlayPause_Click);
                if (this._butGofirst != null)
                {
                    this._butGofirst.MouseLeave -= handler;
                    this._butGofirst.MouseEnter -= handler2;
                    this._butGofirst.Click -= handler3;
                }
                this._butGofirst = value;
                if (this._butGofirst != null)
                {
                    this._butGofirst.MouseLeave += handler;
                    this._butGofirst.MouseEnter += handler2;
                    this._butGofirst.Click += handler3;
                }
            }
        }
        internal virtual System.Windows.Controls.Image ImgGoFirst
        {
            [DebuggerNonUserCode] get { return this._ImgGoFirst; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set  { this._ImgGoFirst = value; }
        }
        internal virtual Button butPlayPause
        {
            [DebuggerNonUserCode] get  { return this._butPlayPause; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler handler = new MouseEventHandler(this.butPlayPause_MouseEnter);
                RoutedEventHandler handler2 = new RoutedEventHandler(this.butPlayPause_Click);
                if (this._butPlayPause != null)
                {
                    this._butPlayPause.MouseEnter -= handler;
                    this._butPlayPause.Click -= handler2;
                }
                this._butPlayPause = value;
                if (this._butPlayPause != null)
                {
                    this._butPlayPause.MouseEnter += handler;
                    this._butPlayPause.Click += handler2;
                }
            }
        }
        internal virtual System.Windows.Controls.Image ImgPlayPause
        {
            [DebuggerNonUserCode] get {return this._ImgPlayPause; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set {  this._ImgPlayPause = value; }
        }
        internal virtual Button butPlayClose
        {
            [DebuggerNonUserCode] get { return this._butPlayClose; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                MouseEventHandler handler = new MouseEventHandler(this.butPlayClose_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(this.butPlayClose_MouseLeave);
                MouseEventHandler handler3 = new MouseEventHandler(this.butPlayPause_MouseEnter);
                RoutedEventHandler handler4 = new RoutedEventHandler(this.butPlayPause_Click);
                if (this._butPlayClose != null)
                {
                    this._butPlayClose.MouseLeave -= handler;
                    this._butPlayClose.MouseLeave -= handler2;
                    this._butPlayClose.MouseEnter -= handler3;
                    this._butPlayClose.Click -= handler4;
                }
                this._butPlayClose = value;
                if (this._butPlayClose != null)
                {
                    this._butPlayClose.MouseLeave += handler;
                    this._butPlayClose.MouseLeave += handler2;
                    this._butPlayClose.MouseEnter += handler3;
                    this._butPlayClose.Click += handler4;
                }
            }
        }
        internal virtual Frame MyFrame2
        {
            [DebuggerNonUserCode] get { return this._MyFrame2; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set { this._MyFrame2 = value; }
        }
        internal virtual Canvas CanPPT
        {
            [DebuggerNonUserCode] get  { return this._CanPPT; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set { this._CanPPT = value; }
        }
        internal virtual Border borPPT
        {
            [DebuggerNonUserCode] get { return this._borPPT; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)] set {  this._borPPT = value; }
        }
        internal virtual Button butPre
        {
            [DebuggerNonUserCode]get { return this._butPre; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler handler = new MouseEventHandler(ButVideo_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(ButVideo_MouseEnter);
                MouseEventHandler handler3 = new MouseEventHandler(ButPPT_MouseLeave);
                MouseEventHandler handler4 = new MouseEventHandler(ButPPT_MouseEnter);
                if (this._butPre != null)
                {
                    this._butPre.MouseLeave -= handler;
                    this._butPre.MouseEnter -= handler2;
                    this._butPre.MouseLeave -= handler3;
                    this._butPre.MouseEnter -= handler4;
                }
                this._butPre = value;
                if (this._butPre != null)
                {
                    this._butPre.MouseLeave += handler;
                    this._butPre.MouseEnter += handler2;
                    this._butPre.MouseLeave += handler3;
                    this._butPre.MouseEnter += handler4;
                }
            }
        }
        internal virtual Button butNext
        {
            [DebuggerNonUserCode] get { return this._butNext; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                MouseEventHandler handler = new MouseEventHandler(ButPPT_MouseLeave);
                MouseEventHandler handler2 = new MouseEventHandler(ButPPT_MouseEnter);
                if (this._butNext != null)
                {
                    this._butNext.MouseLeave -= handler;
                    this._butNext.MouseEnter -= handler2;
                }
                this._butNext = value;
                if (this._butNext != null)
                {
                    this._butNext.MouseLeave += handler;
                    this._butNext.MouseEnter += handler2;
                }
            }
        }
    }
}
