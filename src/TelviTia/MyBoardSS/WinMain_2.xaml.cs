using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using Pscs;
using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace Dalvatia
{
    public partial class WinMain : Window
    {
        // 设置界面
        public void SetUserTB(UserInfo oUserInfo, short flag)
        {
            try
            {
                if (flag == 0)
                {
                    this.cbNew.Visibility = Visibility.Visible;
                    this.cbPrev.Visibility = Visibility.Visible;
                    this.cbNext.Visibility = Visibility.Visible;
                    this.cbPencil.Visibility = Visibility.Visible;
                    this.cbPen.Visibility = Visibility.Visible;

                    this.cbzineng.Visibility = Visibility.Visible;
                    this.cbShape.Visibility = Visibility.Visible;
                    this.cbImport.Visibility = Visibility.Visible;
                    this.cbText.Visibility = Visibility.Visible;
                    this.cbFill.Visibility = Visibility.Visible;
                    this.cbSelect.Visibility = Visibility.Visible;
                    this.cbArrow.Visibility = Visibility.Visible;
                    this.cbZoom.Visibility = Visibility.Visible;
                    this.CanColor.Visibility = Visibility.Visible;
                    this.CanColorF.Visibility = Visibility.Visible;
                    this.cbPWidth.Visibility = Visibility.Visible;
                    this.cbErase.Visibility = Visibility.Visible;
                    this.cbUndo.Visibility = Visibility.Visible;
                    this.cbRedo.Visibility = Visibility.Visible;
                    this.cbMove.Visibility = Visibility.Visible;
                    this.cbWindows.Visibility = Visibility.Visible;
                    this.cbMultiPen.Visibility = Visibility.Visible;
                }
                else
                {
                    this.cbNew.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.NewPage, Visibility.Visible, Visibility.Collapsed));
                    this.cbPrev.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.PrevPage, Visibility.Visible, Visibility.Collapsed));
                    this.cbNext.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.NextPage, Visibility.Visible, Visibility.Collapsed));
                    this.cbPencil.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Pen, Visibility.Visible, Visibility.Collapsed));
                    this.cbPen.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.SoftPen, Visibility.Visible, Visibility.Collapsed));

                    this.cbzineng.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.SmartPen, Visibility.Visible, Visibility.Collapsed));
                    this.cbShape.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Shape, Visibility.Visible, Visibility.Collapsed));
                    this.cbImport.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Video, Visibility.Visible, Visibility.Collapsed));
                    this.cbText.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Text, Visibility.Visible, Visibility.Collapsed));
                    this.cbFill.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Fill, Visibility.Visible, Visibility.Collapsed));
                    this.cbSelect.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.SelStroke, Visibility.Visible, Visibility.Collapsed));

                    this.cbArrow.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.SelObj, Visibility.Visible, Visibility.Collapsed));
                    this.cbZoom.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Rotate, Visibility.Visible, Visibility.Collapsed));
                    this.CanColor.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.PenColor, Visibility.Visible, Visibility.Collapsed));
                    this.CanColorF.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.FillColor, Visibility.Visible, Visibility.Collapsed));
                    this.cbPWidth.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.PenWidth, Visibility.Visible, Visibility.Collapsed));
                    this.cbErase.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Earse, Visibility.Visible, Visibility.Collapsed));
                    this.cbUndo.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Undo, Visibility.Visible, Visibility.Collapsed));
                    this.cbRedo.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Redo, Visibility.Visible, Visibility.Collapsed));
                    this.cbMove.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.Move, Visibility.Visible, Visibility.Collapsed));
                    this.cbWindows.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.GoBack, Visibility.Visible, Visibility.Collapsed));
                    this.cbMultiPen.Visibility = (Visibility)Convert.ToByte(Interaction.IIf(oUserInfo.MultiPen, Visibility.Visible, Visibility.Collapsed));
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Exception exception = exception1;
                ProjectData.ClearProjectError();
            }
        }

        private void ShowVideo()
        {
            if (this.oCtrlCanVideo == null)
            {
                this.oCtrlCanVideo = new CtrlCanVideo();
                double @double = (this.ScrW - this.oCtrlCanVideo.NatW) / 2.0;
                double num = (this.ScrH - this.oCtrlCanVideo.NatH) / 2.0;
                this.MyDragCan.Children.Add(this.oCtrlCanVideo);
                Canvas.SetLeft(this.oCtrlCanVideo, @double);
                Canvas.SetTop(this.oCtrlCanVideo, num);
                Pscs.DragCanvas.SetCanBeDragged(this.oCtrlCanVideo, true);
                this.oCtrlCanVideo.ScrShot += new CtrlCanVideo.ScrShotEventHandler(this.AddVideoScr);
            }
            this.oCtrlCanVideo.Visibility = Visibility.Visible;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.Color = this.mInkColor;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.IsHighlighter = this.IsHighlighter;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.Width = this.mInkW;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.Height = this.mInkH;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.FitToCurve = this.CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.IgnorePressure = this.CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
            this.oCtrlCanVideo.InkCanvas1.MouseEnter -= new MouseEventHandler(this.inkCanVideo_MouseEnter);
            this.oCtrlCanVideo.InkCanvas1.PreviewMouseLeftButtonDown -= new MouseButtonEventHandler(this.inkCanVideo_PreviewMouseLeftButtonDown);
            this.oCtrlCanVideo.InkCanvas1.PreviewMouseMove -= new MouseEventHandler(this.inkCanVideo_PreviewMouseMove);
            this.oCtrlCanVideo.InkCanvas1.PreviewMouseLeftButtonUp -= new MouseButtonEventHandler(this.inkCanVideo_PreviewMouseLeftButtonUp);
            this.oCtrlCanVideo.InkCanvas1.MouseEnter += new MouseEventHandler(this.inkCanVideo_MouseEnter);
            this.oCtrlCanVideo.InkCanvas1.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.inkCanVideo_PreviewMouseLeftButtonDown);
            this.oCtrlCanVideo.InkCanvas1.PreviewMouseMove += new MouseEventHandler(this.inkCanVideo_PreviewMouseMove);
            this.oCtrlCanVideo.InkCanvas1.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.inkCanVideo_PreviewMouseLeftButtonUp);
            this.oCtrlCanVideo.Tag = 1;
        }

        private void ShowVideoCap()
        {

            // 显示视频画面
            try
            {
                if (this.oVideoCaptrue == null)
                {
                    this.oVideoCaptrue = new CtrlVideoCap();
                    double left = (this.ScrW - 400.0) / 2.0;
                    double top = (this.ScrH - 300.0) / 2.0;

                    this.MyDragCan.Children.Add(this.oVideoCaptrue);
                    Canvas.SetLeft(this.oVideoCaptrue, left);
                    Canvas.SetTop(this.oVideoCaptrue, top);
                    DragCanvas.SetCanBeDragged(this.oVideoCaptrue, true);
                    this.oVideoCaptrue.CapScrShot += new CtrlVideoCap.CapScrShotEventHandler(this.AddVideoCapScr);

                }
                this.oVideoCaptrue.Visibility = Visibility.Visible;
                this.oVideoCaptrue.ResizeGrip1.MouseEnter += new MouseEventHandler(this.VideoCapture_MouseEnter);
                this.oVideoCaptrue.ResizeGrip1.MouseLeave += new MouseEventHandler(this.VideoCapture_MouseLeave);
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Exception ex = exception1;
                MessageBox.Show(ex.Message, "显示视频错误");
                ProjectData.ClearProjectError();
            }
        }

        private void VideoCapture_MouseEnter(object sender, MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this.oVideoCaptrue, false);
        }

        private void VideoCapture_MouseLeave(object sender, MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this.oVideoCaptrue, true);
        }

        private void AddVideoScr()
        {
            try
            {
                this.oCtrlCanVideo.Pause();
                this.oCtrlCanVideo.spTitle.Visibility = Visibility.Collapsed;
                this.oCtrlCanVideo.SPTool.Visibility = Visibility.Collapsed;
                this.oCtrlCanVideo.Height = this.oCtrlCanVideo.InkCanvas1.Height;
                this.AddVisualToLB(this.NewPage(ModMain.BgMode.bgVideo));
                this.tbPages.Foreground = Brushes.White;
                this.oCtrlCanVideo.Visibility = Visibility.Hidden;
                this.oCtrlCanVideo.spTitle.Visibility = Visibility.Visible;
                this.oCtrlCanVideo.SPTool.Visibility = Visibility.Visible;
                this.oCtrlCanVideo.Height = this.oCtrlCanVideo.InkCanvas1.Height + this.oCtrlCanVideo.SPTool.Height + this.oCtrlCanVideo.spTitle.Height;
                this.CanVideo.Visibility = Visibility.Visible;
                Canvas.SetTop(this.CanVideo, SystemParameters.PrimaryScreenHeight - this.CanVideo.Height - 42.0);
                Canvas.SetLeft(this.CanVideo, SystemParameters.PrimaryScreenWidth - this.CanVideo.Width - 2.0);
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Exception exception = exception1;
                ProjectData.ClearProjectError();
            }
        }

        private void AddVideoCapScr()
        {
            try
            {
                this.oVideoCaptrue.spTitle.Visibility = Visibility.Collapsed;
                this.oVideoCaptrue.spTool.Visibility = Visibility.Collapsed;
                this.oVideoCaptrue.WinFHost.Margin = new Thickness(1);
                System.Windows.Forms.Application.DoEvents(); //最好把Form中所有事情都搞完

                this.AddVisualToLB(this.NewPage(ModMain.BgMode.bgVideo));
                System.Windows.Forms.Application.DoEvents(); //最好把Form中所有事情都搞完

                this.tbPages.Foreground = Brushes.White;
                this.oVideoCaptrue.spTitle.Visibility = Visibility.Visible;
                this.oVideoCaptrue.spTool.Visibility = Visibility.Visible;
                this.oVideoCaptrue.WinFHost.Margin = new Thickness(1, 1, 1, 1);
                System.Windows.Forms.Application.DoEvents(); //最好把Form中所有事情都搞完
                this.oVideoCaptrue.Visibility = Visibility.Hidden;
                this.CanVideoCap.Visibility = Visibility.Visible;
                Canvas.SetTop(this.CanVideoCap, SystemParameters.PrimaryScreenHeight - this.CanVideo.Height - 42.0);
                Canvas.SetLeft(this.CanVideoCap, SystemParameters.PrimaryScreenWidth - this.CanVideo.Width - 2.0);

            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Exception exception = exception1;
                MessageBox.Show(exception.Message, "捕获视频批注出错");
                ProjectData.ClearProjectError();
            }
        }

        private void butPlay_Click(object sender, RoutedEventArgs e)
        {
            this.oCtrlCanVideo.Visibility = Visibility.Visible;
            this.CanVideo.Visibility = Visibility.Hidden;
            this.oCtrlCanVideo.Play();
        }

        private void butExitVideo_Click(object sender, RoutedEventArgs e)    // 退出视频
        {
            this.oCtrlCanVideo.CloseVedio();
            this.oCtrlCanVideo.InkCanvas1.Strokes.Clear();
            this.CanVideo.Visibility = Visibility.Hidden;
        }

        private void butCapPlay_Click(object sender, RoutedEventArgs e)
        {
            this.oVideoCaptrue.Visibility = Visibility.Visible;
            this.CanVideoCap.Visibility = Visibility.Hidden;
        }

        private void butCapExitVideo_Click(object sender, RoutedEventArgs e)
        {
            this.oVideoCaptrue.UCVC.CloseInterfaces();
            this.oVideoCaptrue.Visibility = Visibility.Collapsed;
            this.CanVideoCap.Visibility = Visibility.Hidden;
        }

        private void ButVideo_MouseEnter(object sender, MouseEventArgs e)    // 播放视频窗体。
        {
            DragCanvas.SetCanBeDragged(this.CanVideo, false);
        }

        private void ButVideo_MouseLeave(object sender, MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this.CanVideo, true);
        }

        private void ButVideoCap_MouseEnter(object sender, MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this.CanVideoCap, false);
        }

        private void ButVideoCap_MouseLeave(object sender, MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this.CanVideoCap, true);
        }

        private void inkCanVideo_MouseEnter(object sender, MouseEventArgs e)    // 视频画布批注鼠标。
        {
            switch (this.CuMode)
            {
                case ModMain.opMode.opPenline:
                case ModMain.opMode.opPenBezier:
                case ModMain.opMode.opPenSmart:
                case ModMain.opMode.opVideoCap:
                case ModMain.opMode.Pencil:
                case ModMain.opMode.PenHL:
                case ModMain.opMode.IntelPen:
                    this.oCtrlCanVideo.CurMode = "pen";
                    this.MyDragCan.AllowDragging = true;
                    DragCanvas.SetCanBeDragged(this.oCtrlCanVideo, false);
                    this.oCtrlCanVideo.InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Pen);
                    break;
                case ModMain.opMode.opSelect:
                    this.oCtrlCanVideo.CurMode = "select";
                    this.MyDragCan.AllowDragging = true;
                    DragCanvas.SetCanBeDragged(this.oCtrlCanVideo, false);
                    this.oCtrlCanVideo.InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Selection);
                    break;
                case ModMain.opMode.opErase:
                    this.oCtrlCanVideo.CurMode = "earsestroke";
                    this.MyDragCan.AllowDragging = true;
                    DragCanvas.SetCanBeDragged(this.oCtrlCanVideo, false);
                    this.oCtrlCanVideo.InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke);
                    break;
                case ModMain.opMode.opErasePoint:
                    this.oCtrlCanVideo.CurMode = "earsepoint";
                    this.MyDragCan.AllowDragging = true;
                    DragCanvas.SetCanBeDragged(this.oCtrlCanVideo, false);       // false 禁止拖拽
                    this.oCtrlCanVideo.InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.ErasePoint);
                    break;
                case ModMain.opMode.opArrow:
                    this.oCtrlCanVideo.CurMode = "arrow";
                    this.MyDragCan.AllowDragging = true;
                    DragCanvas.SetCanBeDragged(this.oCtrlCanVideo, true);      // true  允许拖拽
                    this.oCtrlCanVideo.InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Hand);
                    break;
                case ModMain.opMode.opZoom:
                    this.oCtrlCanVideo.CurMode = "zoom";
                    this.MyDragCan.AllowDragging = true;
                    DragCanvas.SetCanBeDragged(this.oCtrlCanVideo, false);
                    this.oCtrlCanVideo.InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.ScxZoom);
                    break;
                default:
                    this.oCtrlCanVideo.CurMode = "arrow";
                    DragCanvas.SetCanBeDragged(this.oCtrlCanVideo, true);
                    this.oCtrlCanVideo.InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Hand);
                    break;
            }
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.Color = this.mInkColor;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.IsHighlighter = this.IsHighlighter;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.Width = this.mInkW;
            this.oCtrlCanVideo.InkCanvas1.DefaultDrawingAttributes.Height = this.mInkH;
        }

        private void inkCanVideo_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!((Operators.CompareString(this.oCtrlCanVideo.CurMode, "zoom", true) == 0) & !this.oCtrlCanVideo.isMax))
            {
                return;
            }
            this.op = Mouse.GetPosition(this.MyDragCan);
            this.CP.X = Canvas.GetLeft(this.oCtrlCanVideo) + ((this.oCtrlCanVideo.ActualWidth / 2.0));
            this.CP.Y = Canvas.GetTop(this.oCtrlCanVideo) + ((this.oCtrlCanVideo.ActualHeight / 2.0));
            this.bolVideoZoom = true;
            Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(sender, null, "CaptureMouse", new object[0], null, null, null, true);
        }

        private void inkCanVideo_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (!this.bolVideoZoom)
            {
                return;
            }
            Point position = Mouse.GetPosition(this.MyDragCan);
            double num = 57.29577951308232;
            double angRot = checked(Math.Atan2((this.op.Y - this.CP.Y), (this.op.X - this.CP.X)) * num);
            double num2 = Math.Atan2((position.Y - this.CP.Y), (position.X - this.CP.X)) * num;
            double num3 = num2 - angRot;
            this.oCtrlCanVideo.AngRot = num3;
            double num4 = Math.Sqrt(checked(Math.Pow((this.op.Y - this.CP.Y), 2.0) + Math.Pow((this.op.X - this.CP.X), 2.0)));
            double num5 = Math.Sqrt(checked(Math.Pow((position.Y - this.CP.Y), 2.0) + Math.Pow((position.X - this.CP.X), 2.0)));
            double num6 = num5 / num4;
            double num7 = num6;
            this.oCtrlCanVideo.ScXadd = num6;
            this.oCtrlCanVideo.ScYadd = num7;
            this.op = position;
        }


        private void inkCanVideo_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this.bolVideoZoom)
            {
                this.bolVideoZoom = false;
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(sender, null, "ReleaseMouseCapture", new object[0], null, null, null, true);
            }
        }




        // 根据配置文件更改环境
        private void SetSetup(string Lang, bool IsRepair, bool IsOpenKeyBoard, bool IsDeMinToolBar)
        {
            // 语言改变
            ModLang.strLang = Lang;
            ModLang.SetWinLang(this);

            // 菜单栏初始化
            this.initToolMenu();

            // 改变毛笔状态
            if (IsRepair)
            {
                if (this.CuPage == null)
                {
                    this.cbMouseLeftButtonUp("new", null);
                }
                if (!this.CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve)
                {
                    this.CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve = true;
                    this.CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = true;
                    foreach (PageNormal oPageNormal in this.ArrPages)
                    {
                        oPageNormal.BackInkCan0.DefaultDrawingAttributes.FitToCurve = true;
                        oPageNormal.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = true;
                        foreach (object objectValue in oPageNormal.myDrapCan0.Children)
                        {
                            string FullName = objectValue.GetType().Name.ToString();
                            if (Operators.CompareString(FullName, "InkCanImage", true) == 0 | Operators.CompareString(FullName, "InkCanVideo", true) == 0)
                            {
                                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(objectValue, null, "DefaultDrawingAttributes", new object[0], null, null, null), null, "FitToCurve", new object[]{true}, null, null, false, true);
                                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(objectValue, null, "DefaultDrawingAttributes", new object[0], null, null, null), null, "IgnorePressure", new object[]{true}, null, null, false, true);
                            }
                        }
                    }
                }
            }
            else
            {
                if (this.CuPage == null)
                {
                    this.cbMouseLeftButtonUp("new", null);
                }
                if (this.CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve)
                {
                    this.CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                    this.CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                    foreach (PageNormal oPageNormal2 in this.ArrPages)
                    {
                        oPageNormal2.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                        oPageNormal2.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                        foreach (object objectValue2 in oPageNormal2.myDrapCan0.Children)
                        {
                            string FullName2 = objectValue2.GetType().Name.ToString();
                            if (Operators.CompareString(FullName2, "InkCanImage", true) == 0 | Operators.CompareString(FullName2, "InkCanVideo", true) == 0)
                            {
                                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(objectValue2, null, "DefaultDrawingAttributes", new object[0], null, null, null), null, "FitToCurve", new object[]{false}, null, null, false, true);
                                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(objectValue2, null, "DefaultDrawingAttributes", new object[0], null, null, null), null, "IgnorePressure", new object[]{false}, null, null, false, true);
                            }
                        }
                    }
                }
            }

            // 更改软键盘和工具栏最小化是否启动
            if (IsOpenKeyBoard)
            {
                ModMain.OpenKeyB = true;
            }
            else
            {
                ModMain.OpenKeyB = false;
            }

            if (IsDeMinToolBar)
            {
                ModMain.DetectMinToolbar = true;
            }
            else
            {
                ModMain.DetectMinToolbar = false;
            }

        }




    }
}
