using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Pscs;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using UCFlash;
using UCVideoCapture;

namespace Dalvatia
{
    public partial class PageNormal : global::System.Windows.Controls.Page, global::System.Windows.Markup.IComponentConnector
    {
        public InkCanVideo AddInkVideo(string FName)
        {
            double init_left;
            double init_top;
            InkCanVideo InkV;
            Pscs.DragCanvas dragCan = this.myDrapCan0;
            InkV = new InkCanVideo(FName, ref dragCan);
            this.myDrapCan0 = dragCan;
            InkV.Name = "InkCanVideo_" + this.CuPageIndex.ToString() + "_" + this.myDrapCan0.Children.Count.ToString();
            init_left = (this.ScrW - InkV.NatW) / 2.0;
            init_top = (this.ScrH - InkV.NatH) / 2.0;
            this.myDrapCan0.Children.Add(InkV);
            System.Windows.Controls.Canvas.SetLeft(InkV, init_left);
            System.Windows.Controls.Canvas.SetTop(InkV, init_top);
            Pscs.DragCanvas.SetCanBeDragged(InkV, true);
            InkV.DefaultDrawingAttributes.Color = this.mInkColor;
            InkV.DefaultDrawingAttributes.IsHighlighter = this.MWin.IsHighlighter;
            InkV.DefaultDrawingAttributes.Width = this.mInkW;
            InkV.DefaultDrawingAttributes.Height = this.mInkW;
            InkV.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.inkCan_PreviewMouseLeftButtonDown);
            InkV.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.inkCan_PreviewMouseMove);
            InkV.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.inkCan_PreviewMouseLeftButtonUp);
            InkV.SelectionChanged += new System.EventHandler(this.BackInkCan0_SelectionChanged);
            InkV.StrokeCollected += new System.Windows.Controls.InkCanvasStrokeCollectedEventHandler(this.BackInkCan0_StrokeCollected);
            InkV.Strokes.StrokesChanged += new System.Windows.Ink.StrokeCollectionChangedEventHandler(this.Strokes_StrokesChanged);
            InkV.Tag = 1;
            this.ActInkCan = InkV;
            System.Windows.Controls.Panel.SetZIndex(InkV, 0);
            this.BringToFront(this.ActInkCan, 4);
            this.SetControlCursor(this.ActInkCan);
            return InkV;
        }


        public PlayerElment AddInkVideoPlayer(string FName)
        {
            PlayerElment me = new PlayerElment(FName);
            me.Name = "InkCanVideo_" + this.CuPageIndex.ToString() + "_" + this.myDrapCan0.Children.Count.ToString();
            double init_left = (this.ScrW - 800) / 2.0;
            double init_top = (this.ScrH - 500) / 2.0;
            if (init_left < 0d)
                init_left = 0d;
            if (init_top < 0d)
                init_top = 0d;
            me.RenderTransform = new MatrixTransform();
            this.myDrapCan0.Children.Add(me);
            Pscs.DragCanvas.SetCanBeDragged(me, true);
            Canvas.SetLeft(me, init_left);
            Canvas.SetTop(me, init_top);
            me.inkColor = this.mInkColor;
            me.inkW = this.mInkW;
            me.PreviewMouseLeftButtonDown += VPlayer_PreviewMouseLeftButtonDown;
            me.MPEvent += VideoPEvent;
            me.ResizeGrip1.MouseEnter += new System.Windows.Input.MouseEventHandler(VPlayer_MouseEnter);
            me.ResizeGrip1.MouseLeave += new System.Windows.Input.MouseEventHandler(VPlayer_MouseLeave);
            me.bt_Max.MouseEnter += new System.Windows.Input.MouseEventHandler(VPlayer_MouseEnter);
            me.bt_Max.MouseLeave += new System.Windows.Input.MouseEventHandler(VPlayer_MouseLeave);
            Panel.SetZIndex(me, 3000);
            this.BringToFront(me, 4);
            this.SetControlCursor();
            return me;
        }
        public CtrlFlash AddInkFlash(string FName)
        {
            CtrlFlash me = new CtrlFlash();
            me.Name = "InkCanVideoF_" + CuPageIndex.ToString() + "_" + myDrapCan0.Children.Count.ToString();
            me.Fname = FName;
            double init_left = (ScrW - 800) / 2.0;
            double init_top = (ScrH - 500) / 2.0;
            if (init_left < 0d)
                init_left = 0d;
            if (init_top < 0d)
                init_top = 0d;
            this.myDrapCan0.Children.Add(me);
            Pscs.DragCanvas.SetCanBeDragged(me, true);
            Canvas.SetLeft(me, init_left);
            Canvas.SetTop(me, init_top);
            me.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(VFlash_PreviewMouseLeftButtonDown);
            me.MPEvent += VideoFlashEvent;
            me.ResizeGrip1.MouseEnter += new System.Windows.Input.MouseEventHandler(VFlash_MouseEnter);
            me.ResizeGrip1.MouseLeave += new System.Windows.Input.MouseEventHandler(VFlash_MouseLeave);
            me.bt_Max.MouseEnter += new System.Windows.Input.MouseEventHandler(VFlash_MouseEnter);
            me.bt_Max.MouseLeave += new System.Windows.Input.MouseEventHandler(VFlash_MouseLeave);
            Panel.SetZIndex(me, 3000);
            this.BringToFront(me, 4);
            this.SetControlCursor();
            return me;
        }
        private void VPlayer_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.ActMP != null)
                if (this.CuMode == ModMain.opMode.Arrow)
                    Pscs.DragCanvas.SetCanBeDragged(this.ActMP, false);
        }
        private void VFlash_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (ActFlash != null)
                if (CuMode == ModMain.opMode.Arrow)
                    DragCanvas.SetCanBeDragged(ActFlash, false);
        }
        private void VPlayer_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (ActMP != null)
            {
                if (this.ActMP.isMax)
                    Pscs.DragCanvas.SetCanBeDragged(this.ActMP, false);
                else if (this.CuMode == ModMain.opMode.Arrow)
                    Pscs.DragCanvas.SetCanBeDragged(this.ActMP, true);
            }
        }
        private void VFlash_MouseLeave(object sender, MouseEventArgs e)
        {
            if (ActFlash != null)
            {
                if (ActFlash.isMax)
                    DragCanvas.SetCanBeDragged(ActFlash, false);
                else if (CuMode == ModMain.opMode.Arrow)
                    DragCanvas.SetCanBeDragged(ActFlash, true);
            }
        }
        private void VideoPEvent(int flag)
        {
            switch (flag)
            {
                case 1:
                    {
                        Canvas.SetLeft(ActMP, 0d + BeginOP.X);
                        Canvas.SetTop(ActMP, 0d + BeginOP.Y);
                        ActMP.Width = ScrW;
                        ActMP.Height = ScrH - 36;
                        ActMP.ResizeGrip1.Visibility = Visibility.Hidden;
                        if (CuMode == ModMain.opMode.Arrow)
                            DragCanvas.SetCanBeDragged(ActMP, false);
                        break;
                    }
                case 2:
                    {
                        ActMP.Width = 700;
                        ActMP.Height = 500;
                        ActMP.ResizeGrip1.Visibility = Visibility.Visible;
                        Canvas.SetLeft(ActMP, (ScrW - 800) / 2.0 + BeginOP.X);
                        Canvas.SetTop(ActMP, (ScrH - 500) / 2.0 + BeginOP.Y);
                        if (CuMode == ModMain.opMode.Arrow)
                            DragCanvas.SetCanBeDragged(ActMP, true);
                        break;
                    }
                case 3:
                    {
                        ActMP.CloseVedio();
                        myDrapCan0.Children.Remove(ActMP);
                        ActMP = null;
                        break;
                    }
            }
        }
        private void VideoFlashEvent(int flag)
        {
            switch (flag)
            {
                case 1:
                    {
                        Canvas.SetLeft(ActFlash, 0d + BeginOP.X);
                        Canvas.SetTop(ActFlash, 0d + BeginOP.Y);
                        ActFlash.Width = ScrW;
                        ActFlash.Height = ScrH - 36;
                        ActFlash.ResizeGrip1.Visibility = Visibility.Hidden;
                        if (CuMode == ModMain.opMode.Arrow)
                            DragCanvas.SetCanBeDragged(ActFlash, false);
                        break;
                    }
                case 2:
                    {
                        ActFlash.Width = 700;
                        ActFlash.Height = 500;
                        ActFlash.ResizeGrip1.Visibility = Visibility.Visible;
                        Canvas.SetLeft(ActFlash, (ScrW - 800) / 2.0 + BeginOP.X);
                        Canvas.SetTop(ActFlash, (ScrH - 500) / 2.0 + BeginOP.Y);
                        if (CuMode == ModMain.opMode.Arrow)
                            DragCanvas.SetCanBeDragged(ActFlash, true);
                        break;
                    }
                case 3:
                    {
                        ActFlash.CloseVedio();
                        myDrapCan0.Children.Remove(ActFlash);
                        ActFlash = null;
                        break;
                    }
            }
        }
        private void CloseMP3Event()
        {
            this.CuNewSound.CloseVedio();
            this.myDrapCan0.Children.Remove(this.CuNewSound);
            this.CuNewSound = null;
        }
        private void VPlayer_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ActMP = (PlayerElment)sender;
            if (ActMP != null)
            {
                ActMP.inkColor = inkColor;
                ActMP.inkW = InkW;
            }
        }
        private void VFlash_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ActFlash = (CtrlFlash)sender;
        }
        public InkCanVideo AddInkVideo(string FName, int DLeft, int DTop)
        {
            InkCanVideo InkV = default(InkCanVideo);
            try
            {
                double init_left;
                double init_top;
                Pscs.DragCanvas dragCan = this.myDrapCan0;
                InkV = new InkCanVideo(FName, ref dragCan);
                this.myDrapCan0 = dragCan;
                InkV.Name = "InkCanVideo_" + this.CuPageIndex.ToString() + "_" + this.myDrapCan0.Children.Count.ToString();
                init_left = (double)DLeft;
                init_top = (double)DTop;
                this.myDrapCan0.Children.Add(InkV);
                System.Windows.Controls.Canvas.SetLeft(InkV, init_left);
                System.Windows.Controls.Canvas.SetTop(InkV, init_top);
                Pscs.DragCanvas.SetCanBeDragged(InkV, true);
                InkV.DefaultDrawingAttributes.Color = this.mInkColor;
                InkV.DefaultDrawingAttributes.IsHighlighter = this.MWin.IsHighlighter;
                InkV.DefaultDrawingAttributes.Width = this.mInkW;
                InkV.DefaultDrawingAttributes.Height = this.mInkW;
                InkV.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.inkCan_PreviewMouseLeftButtonDown);
                InkV.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.inkCan_PreviewMouseMove);
                InkV.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.inkCan_PreviewMouseLeftButtonUp);
                InkV.SelectionChanged += new System.EventHandler(this.BackInkCan0_SelectionChanged);
                InkV.StrokeCollected += new System.Windows.Controls.InkCanvasStrokeCollectedEventHandler(this.BackInkCan0_StrokeCollected);
                InkV.Strokes.StrokesChanged += new System.Windows.Ink.StrokeCollectionChangedEventHandler(this.Strokes_StrokesChanged);
                InkV.Tag = 1;
                this.ActInkCan = InkV;
                System.Windows.Controls.Panel.SetZIndex(InkV, 3000);
                this.BringToFront(this.ActInkCan, 4);
                this.SetControlCursor(this.ActInkCan);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception InkVE = ex;
                Interaction.MsgBox(InkVE.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return InkV;
        }

        public PlayerElment AddInkVideoPlayer(string FName, int DLeft, int DTop, int DWidth, int DHeight)
        {
            PlayerElment me = default(PlayerElment);
            try
            {
                double init_left;
                double init_top;
                me = new PlayerElment(FName);
                me.Name = "InkCanVideo_" + this.CuPageIndex.ToString() + "_" + this.myDrapCan0.Children.Count.ToString();
                init_left = (double)DLeft;
                init_top = (double)DTop;
                this.myDrapCan0.Children.Add(me);
                Pscs.DragCanvas.SetCanBeDragged(me, true);
                me.Width = (double)DWidth;
                me.Height = (double)DHeight;
                System.Windows.Controls.Canvas.SetLeft(me, init_left);
                System.Windows.Controls.Canvas.SetTop(me, init_top);
                me.inkColor = this.mInkColor;
                me.inkW = this.mInkW;
                me.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.VPlayer_PreviewMouseLeftButtonDown);
                me.MPEvent += VideoPEvent;
                me.ResizeGrip1.MouseEnter += new System.Windows.Input.MouseEventHandler(this.VPlayer_MouseEnter);
                me.ResizeGrip1.MouseLeave += new System.Windows.Input.MouseEventHandler(this.VPlayer_MouseLeave);
                me.bt_Max.MouseEnter += new System.Windows.Input.MouseEventHandler(this.VPlayer_MouseEnter);
                me.bt_Max.MouseLeave += new System.Windows.Input.MouseEventHandler(this.VPlayer_MouseLeave);
                System.Windows.Controls.Panel.SetZIndex(me, 3000);
                this.BringToFront(me, 4);
                this.SetControlCursor();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception PlayerE = ex;
                Interaction.MsgBox(PlayerE.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return me;
        }
        public CtrlFlash AddInkFlashPlayer(string FName, int DLeft, int DTop, int DWidth, int DHeight)
        {
            CtrlFlash me = default(CtrlFlash);
            try
            {
                me = new CtrlFlash();
                me.Fname = FName;
                me.Name = "InkCanVideo_" + this.CuPageIndex.ToString() + "_" + this.myDrapCan0.Children.Count.ToString();
                double init_left = (double)DLeft;
                double init_top = (double)DTop;
                this.myDrapCan0.Children.Add(me);
                Pscs.DragCanvas.SetCanBeDragged(me, true);
                me.Width = (double)DWidth;
                me.Height = (double)DHeight;
                System.Windows.Controls.Canvas.SetLeft(me, init_left);
                System.Windows.Controls.Canvas.SetTop(me, init_top);
                me.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.VFlash_PreviewMouseLeftButtonDown);
                me.MPEvent += VideoFlashEvent;
                me.ResizeGrip1.MouseEnter += new System.Windows.Input.MouseEventHandler(this.VFlash_MouseEnter);
                me.ResizeGrip1.MouseLeave += new System.Windows.Input.MouseEventHandler(this.VFlash_MouseLeave);
                me.bt_Max.MouseEnter += new System.Windows.Input.MouseEventHandler(this.VFlash_MouseEnter);
                me.bt_Max.MouseLeave += new System.Windows.Input.MouseEventHandler(this.VFlash_MouseLeave);
                System.Windows.Controls.Panel.SetZIndex(me, 3000);
                this.BringToFront(me, 4);
                this.SetControlCursor();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception PlayerE = ex;
                Interaction.MsgBox(PlayerE.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return me;
        }
        public void AddSound(string fn, double DLeft = 200.0, double DTop = 200.0)
        {
            if (this.CuNewSound != null)
            {
                this.CuNewSound.Fname = fn;
                this.CuNewSound.play();
                if (!this.myDrapCan0.Children.Contains(this.CuNewSound))
                    this.myDrapCan0.Children.Add(this.CuNewSound);
            }
            else
            {
                CTRLMP3New ctr = new CTRLMP3New(fn);
                ctr.CloseEvent += CloseMP3Event;
                ctr.play();
                this.myDrapCan0.Children.Add(ctr);
                System.Windows.Controls.Canvas.SetLeft(ctr, DLeft);
                System.Windows.Controls.Canvas.SetTop(ctr, DTop);
                Pscs.DragCanvas.SetCanBeDragged(ctr, true);
                this.CuNewSound = ctr;
            }
        }
        private void Ctb_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                CtrlTextBox ctb = (CtrlTextBox)sender;
                Point MeGetPosition = e.GetPosition(ctb);
                if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
                {
                    if (op_pre != new Point(0, 0))
                    {
                        int d = checked((int)Math.Round(Math.Max(Math.Abs(MeGetPosition.X - op_pre.X), Math.Abs(MeGetPosition.Y - op_pre.Y))));
                        if (d < 4)
                            return;
                    }
                    op_pre = MeGetPosition;
                }

                if (MeGetPosition.X > ctb.Width - 17 & MeGetPosition.Y > ctb.Height - 17 | CuMode == ModMain.opMode.Text)
                    DragCanvas.SetCanBeDragged(ctb, false);
                else
                    DragCanvas.SetCanBeDragged(ctb, true);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception condE = ex;
                System.Windows.MessageBox.Show(condE.Message, "Ctb_PreviewMouseMove");
                ProjectData.ClearProjectError();
            }
        }
        public void BringToFront(System.Windows.UIElement element, int flag)
        {
            UpdateZOrder(element, true, flag);
        }
        public void UpdateZOrder(System.Windows.UIElement element, bool bringToFront, int flag)
        {
            if (element == null) { return; }
            if (!this.myDrapCan0.Children.Contains(element)) { return; }

            string Typ = null;
            int zorder = 0;
            int initZOrder = 0;
            if (flag == 1)
            {
                initZOrder = 0;
                zorder = checked(initZOrder - 1);
                Typ = "inkcanimage";
            }
            else if (flag == 2)
            {
                initZOrder = 1000;
                zorder = checked(initZOrder - 1);
                Typ = "ctrltextbox";
            }
            else if (flag == 3)
            {
                initZOrder = 2000;
                zorder = checked(initZOrder - 1);
                Typ = "ctrllink";
            }
            else if (flag == 4)
            {
                initZOrder = 3000;
                zorder = checked(initZOrder - 1);
                Typ = "playerelment";
            }

            if (bringToFront)
            {
                foreach (UIElement child in this.myDrapCan0.Children)
                {
                    if (Operators.CompareString(child.GetType().Name.ToLower(), Typ, true) == 0)
                    {
                        if (child.Visibility != Visibility.Collapsed)
                            zorder = checked(zorder + 1);
                    }
                }
            }
            else
                zorder = initZOrder;
            int direction;
            if (zorder == initZOrder) direction = 1; else direction = -1;

            int curZIndex = Panel.GetZIndex(element);
            foreach (UIElement child in this.myDrapCan0.Children)
            {
                if (Operators.CompareString(child.GetType().Name.ToLower(), Typ, true) == 0)
                {
                    if (child == element)
                        Panel.SetZIndex(element, zorder);
                    else
                    {
                        int zIndex = Panel.GetZIndex(child);
                        if (bringToFront & (curZIndex < zIndex) | !bringToFront & (zIndex < curZIndex))
                            Panel.SetZIndex(child, checked(zIndex + direction));
                    }
                }
            }
        }

        private void Ctb_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            ActCtrltb = (CtrlTextBox)sender;
        }

        private void Ctb_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void setBackPicture(string fn = "")
        {
            string fileName;
            System.Windows.Media.ImageBrush brush;
            string filter;
            string initDir;
            if (CuBgMode != ModMain.BgMode.BgImage)
                if (CuBackImgS != null && Operators.CompareString(fn, "", true) == 0)
                {
                    setBackPicture(CuBackImgS);
                    mBgMode = ModMain.BgMode.BgImage;
                    return;
                }
            this.sImportOrBackImg = "background";
            Pscs.OpenFileDialogEx fdlg = new Pscs.OpenFileDialogEx();
            if (Operators.CompareString(fn, "", true) == 0)
            {
                if (ModMain.OpenKeyB)
                    mMWin.DoMenuItem("osk");
                initDir = My.MyProject.Application.Info.DirectoryPath + @"\Background";
                filter = "*.jpg;*.bmp;*.gif;*.png|*.jpg;*.bmp;*.gif;*.png;|All Files(*.*)|*.*";
                fdlg.InitialDirectory = initDir;
                fdlg.FileName = "";
                fdlg.Filter = filter;
                fdlg.Title = ModLang.RES("OpenCaption");
                fdlg.Multiselect = false;
                fdlg.ShowDialog();
                fileName = fdlg.FileName;
            }
            else
                fileName = fn;
            if (!My.MyProject.Computer.FileSystem.FileExists(fileName))
                return;
            brush = new System.Windows.Media.ImageBrush(new System.Windows.Media.Imaging.BitmapImage(new System.Uri(fileName, UriKind.Absolute)));
            brush.Stretch = System.Windows.Media.Stretch.Fill;
            myDrapCan0.Background = System.Windows.Media.Brushes.Transparent;
            BackInkCan0.Background = new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)(System.Windows.Media.ColorConverter.ConvertFromString("#03ffffff") ?? new System.Windows.Media.Color()));
            this.Background = brush;
            CuBackImgS = (System.Windows.Media.Imaging.BitmapImage)brush.ImageSource;
            mBgMode = ModMain.BgMode.BgImage;
        }
        public void setBackPicture(System.Windows.Media.Imaging.BitmapImage bmpImg)
        {
            System.Windows.Media.ImageBrush brush;
            brush = new System.Windows.Media.ImageBrush(bmpImg);
            brush.Stretch = System.Windows.Media.Stretch.Fill;
            myDrapCan0.Background = System.Windows.Media.Brushes.Transparent;
            BackInkCan0.Background = new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)(System.Windows.Media.ColorConverter.ConvertFromString("#03ffffff") ?? new System.Windows.Media.Color()));
            this.Background = brush;
            CuBackImgS = (System.Windows.Media.Imaging.BitmapImage)brush.ImageSource;
            mBgMode = ModMain.BgMode.BgImage;
        }

        private void BackInkCan0_SelectionMoved(object sender, System.EventArgs e)
        {
            hasEdited = true;
        }

        private void BackInkCan0_SelectionResized(object sender, System.EventArgs e)
        {
            hasEdited = true;
        }

        private void BackInkCan0_StrokeCollected(object sender, System.Windows.Controls.InkCanvasStrokeCollectedEventArgs e)
        {
            ModMain.bolEdited = true;
            if (this.mCuMode == ModMain.opMode.zineng)
            {
                if (this.ActInkCan == this.BackInkCan0)
                {
                    System.Windows.Ink.AnalysisStatus As;
                    try
                    {
                        if (ModMain.m_analyzer != null)
                        {
                            ModMain.m_analyzer.AddStroke(e.Stroke);
                            if (Conversions.ToBoolean(TPCDetection.IsTPCOpened()))
                                ModMain.m_analyzer.BackgroundAnalyze();
                            else
                            {
                                As = ModMain.m_analyzer.Analyze();
                                mMWin.m_analyzer_ResultsUpated_sync(ModMain.m_analyzer, As);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }

        private void BackInkCan0_StrokeErased(object sender, System.Windows.RoutedEventArgs e)
        {
            hasEdited = true;
        }

        private void BackInkCan0_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            hasEdited = true;
        }
    }
}
