using System;
using System.Collections;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Dalvatia.My;
using Pscs;

namespace Dalvatia
{
    public partial class WinMain : Window
    {
        #region 截图处理部分

        /// <summary>
        ///	 获得图像数据列表
        /// </summary>
        /// <param name="inkCI"></param>
        /// <returns></returns>
        private ArrayList getImageCanList(InkCanImage inkCI)
        {
            System.Drawing.Bitmap bmp;
            ImageBrush br;
            ArrayList tmp = new ArrayList();

            br = (ImageBrush)(inkCI.Background.Clone());
            bmp = PublicCls.BitmapImage2Bitmap((BitmapImage)br.ImageSource, inkCI.Imgtype);
            SerImage si = new SerImage();
            si.img = bmp;
            si.ImgType = inkCI.Imgtype;
            si.lft = Canvas.GetLeft(inkCI);
            si.top = Canvas.GetTop(inkCI);
            si.scxM = Conversions.ToDouble(inkCI.Tag);
            si.scX = inkCI.ScX;
            si.scY = inkCI.ScY;
            si.AngRot = inkCI.AngRot;
            tmp.Add(si);
            //------INK数据
            string strTmp;
            bool bolTmp = inkCI.Strokes.Count > 0;
            if (bolTmp)
            {
                StrokeCollectionConverter sc = new StrokeCollectionConverter();
                strTmp = sc.ConvertToString(inkCI.Strokes);
            }
            else
            {
                strTmp = "NoStrokes";
            }

            tmp.Add(strTmp);

            //----图片的图形数据
            foreach (object obj in inkCI.Children)
            {
                string cn = obj.GetType().Name.ToString();
                var loopTo = cn;
                bolTmp = string.Compare(loopTo, "Rectangle", true) == 0;
                if (bolTmp)
                {
                    //---------矩形
                    var rc = (System.Windows.Shapes.Rectangle)obj;
                    SerRectange tmpRc = new SerRectange();
                    tmpRc.w = rc.Width;
                    tmpRc.h = rc.Height;
                    tmpRc.Lft = InkCanvas.GetLeft(rc);
                    tmpRc.top = InkCanvas.GetTop(rc);
                    tmpRc.stk = ((SolidColorBrush)rc.Stroke).Color.ToString();
                    tmpRc.thick = rc.StrokeThickness;
                    if (rc.Fill != null)
                        tmpRc.fil = ((SolidColorBrush)rc.Fill).Color.ToString();
                    tmpRc.radx = rc.RadiusX;
                    tmpRc.rady = rc.RadiusY;
                    tmp.Add(tmpRc);
                }
                else
                {
                    bolTmp = string.Compare(loopTo, "Ellipse", true) == 0;
                    if (bolTmp)
                    {
                        //---------椭圆
                        var rc = (System.Windows.Shapes.Ellipse)obj;
                        SerEllipse tmpRc = new SerEllipse();
                        tmpRc.w = rc.Width;
                        tmpRc.h = rc.Height;
                        tmpRc.Lft = InkCanvas.GetLeft(rc);
                        tmpRc.top = InkCanvas.GetTop(rc);
                        tmpRc.stk = ((SolidColorBrush)rc.Stroke).Color.ToString();
                        tmpRc.thick = rc.StrokeThickness;
                        if (rc.Fill != null)
                            tmpRc.fil = ((SolidColorBrush)rc.Fill).Color.ToString();
                        tmp.Add(tmpRc);
                    }
                }
            }

            return tmp;
        }

        #endregion

        #region 导入保存文件

        /// <summary>
        ///	 导出文件
        /// </summary>
        /// <remarks></remarks>
        public void ExportFile()
        {
            string fn;
            var sa = new System.Windows.Forms.SaveFileDialog();
            System.Windows.Forms.DialogResult dr;
            bool bolTmp;

            sa.FileName = "Ps" + Conversions.ToString(DateAndTime.Now.Year) + "_" + Conversions.ToString(DateAndTime.Now.Month) + "_" + Conversions.ToString(DateAndTime.Now.Day) + "_" + Conversions.ToString(DateAndTime.Now.Hour) + "_" + Conversions.ToString(DateAndTime.Now.Minute);
            sa.DefaultExt = ".png";
            sa.AddExtension = true;
            sa.Title = ModLang.RES("ExportCaption");
            sa.OverwritePrompt = true;
            sa.ValidateNames = true;
            sa.CheckPathExists = true;
            sa.CreatePrompt = false;
            sa.Filter = "*.PNG|*.png|*.JPG|*.jpg|*.BMP|*.bmp|*.ISF|*.isf|*.XPS|*.xps";

            if (ModMain.OpenKeyB)
                DoMenuItem("osk");
            dr = sa.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            fn = sa.FileName.ToLower();
            bolTmp = !(string.Compare(fn, "", true) == 0);
            if (bolTmp)
            {
                string fKZM = fn.Substring(checked(fn.LastIndexOf(".") + 1)).ToLower();
                string loopTo = fKZM;
                bolTmp = string.Compare(loopTo, "jpg", true) == 0;
                if (bolTmp)
                {
                    ExportImage(CuPage, fn, "jpg");
                }
                else
                {
                    bolTmp = string.Compare(loopTo, "png", true) == 0;
                    if (bolTmp)
                    {
                        ExportImage(CuPage, fn, "png");
                    }
                    else
                    {
                        bolTmp = string.Compare(loopTo, "bmp", true) == 0;
                        if (bolTmp)
                        {
                            ExportImage(CuPage, fn, "bmp");
                        }
                        else
                        {
                            bolTmp = string.Compare(loopTo, "isf", true) == 0;
                            if (bolTmp)
                            {
                                bolTmp = CuPage.ActInkCan != null;
                                if (bolTmp)
                                    PublicCls.SaveInkFile(CuPage.ActInkCan, fn);
                            }
                            else
                            {
                                bolTmp = string.Compare(loopTo, "xps", true) == 0;
                                if (bolTmp)
                                {
                                    PublicCls.VisualToXps(ArrPages, fn);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///	 导出图片
        /// </summary>
        /// <param name="Can"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public string ExportImage(PageNormal Can)
        {
            RenderTargetBitmap rtb;
            BitmapEncoder pe;
            string fn = MyProject.Application.Info.DirectoryPath + @"\cache\" + Guid.NewGuid().ToString() + ".png";
            var fs = new System.IO.FileStream(fn, FileMode.Create);
            short w;
            short h;
            w = checked((short)(Math.Round(Can.ActualWidth)));
            h = checked((short)(Math.Round(Can.ActualHeight)));
            if (w <= 0 | h <= 0)
            {
                w = checked((short)(Math.Round(ScrW)));
                h = checked((short)(Math.Round(ScrH)));
            }

            Can.Measure(new System.Windows.Size(w, h));
            Can.Arrange(new Rect(new System.Windows.Size(w, h)));
            rtb = new RenderTargetBitmap(w, h, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            rtb.Render(Can);
            pe = new PngBitmapEncoder();
            pe.Frames.Add(BitmapFrame.Create(rtb));
            pe.Save(fs);
            fs.Close();
            return fn;
        }

        /// <summary>
        ///	 导出图片
        /// </summary>
        /// <param name="Can"></param>
        /// <param name="fn"></param>
        /// <param name="imgtye"></param>
        /// <returns></returns>
        private void ExportImage(System.Windows.Controls.Canvas Can, string fn, string imgtye)
        {
            RenderTargetBitmap rtb;
            BitmapEncoder pe;
            var fs = new System.IO.FileStream(fn, FileMode.Create);
            short w;
            short h;
            w = checked((short)(Math.Round(Can.ActualWidth)));
            h = checked((short)(Math.Round(Can.ActualHeight)));
            Can.Measure(new System.Windows.Size(Can.ActualWidth, Can.ActualHeight));
            Can.Arrange(new Rect(new System.Windows.Size(Can.ActualWidth, Can.ActualHeight)));
            rtb = new RenderTargetBitmap(w, h, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            rtb.Render(Can);
            string loopTo = imgtye;
            bool bolTmp;
            bolTmp = string.Compare(loopTo, "png", true) == 0;
            if (bolTmp)
            {
                pe = new PngBitmapEncoder();
            }
            else
            {
                bolTmp = string.Compare(loopTo, "bmp", true) == 0;
                if (bolTmp)
                {
                    pe = new BmpBitmapEncoder();
                }
                else
                {
                    bolTmp = string.Compare(loopTo, "jpg", true) == 0;
                    if (bolTmp)
                    {
                        pe = new JpegBitmapEncoder();
                    }
                    else
                    {
                        pe = new PngBitmapEncoder();
                    }
                }
            }

            pe.Frames.Add(BitmapFrame.Create(rtb));
            pe.Save(fs);
            fs.Close();
        }

        /// <summary>
        ///	 导出图片
        /// </summary>
        /// <param name="Pag"></param>
        /// <param name="fn"></param>
        /// <param name="imgtye"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private void ExportImage(PageNormal Pag, string fn, string imgtye)
        {
            RenderTargetBitmap rtb;
            BitmapEncoder pe;
            string fnTmp;
            var pt = new System.Drawing.Point(0, 0);
            var bitmap = new System.Drawing.Bitmap(checked((int)Math.Round(ScrW)), checked((int)Math.Round(ScrH)));
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);
            g.CopyFromScreen(pt, pt, MyProject.Computer.Screen.Bounds.Size);
            rtb = new RenderTargetBitmap(checked((int)Math.Round(ScrW)), checked((int)Math.Round(ScrH)), 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            rtb.Render(Pag);
            fnTmp = MyProject.Application.Info.DirectoryPath + @"\cache\" + Guid.NewGuid().ToString() + ".tmp";
            pe = new PngBitmapEncoder();
            pe.Frames.Add(BitmapFrame.Create(rtb));
            System.IO.Stream op = System.IO.File.Create(fnTmp);
            pe.Save(op);
            op.Close();
            var bitmapTmp = new System.Drawing.Bitmap(fnTmp);
            g.DrawImage(bitmapTmp, 0, 0);
            g.Dispose();
            bitmap.Save(fn, imgtye == "jpg" ? System.Drawing.Imaging.ImageFormat.Jpeg : imgtye == "bmp" ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png);
        }

        /// <summary>
        ///	 装载墨水文件
        /// </summary>
        /// <param name="fn"></param>
        private void LoadInkFile(string fn, System.Windows.Controls.InkCanvas Inkc, bool BolAppend)
        {
            var fs = new System.IO.FileStream(fn, FileMode.Open);
            if (BolAppend)
                Inkc.Strokes.Add(new StrokeCollection(fs));
            else
            {
                Inkc.Strokes = new StrokeCollection(fs);
            }

            fs.Close();
        }
        #endregion

        #region 计时器
        /// <summary>
        ///	 是否现实计时器
        /// </summary>
        /// <param name="bolShow"></param>
        public void ShowClock(bool bolShow)
        {
            if (bolShow)
                CanClock.Visibility = System.Windows.Visibility.Visible;
            else
            {
                CanClock.Visibility = System.Windows.Visibility.Hidden;
                tmClock.Stop();
                tbTime.Foreground = System.Windows.Media.Brushes.Red;
                ButBegin.Tag = "begin";
            }
        }
        /// <summary>
        ///开始-停止
        ///</summary>
        /// <remarks></remarks>
        private void ButBegin_Click(object sender, RoutedEventArgs e)
        {
            DateTime tmTmp;
            bool? bolTmp;
            bool bol;
            if (Operators.ConditionalCompareObjectEqual(ButBegin.Tag, "begin", true))
            {
                // 开始
                bolTmp = RadioButton1.IsChecked;
                bol = bolTmp.GetValueOrDefault();
                if (bol)
                    tbTime.Text = "00:00:00";
                else
                {
                    tmTmp = DateTime.Parse("00:00:00");
                    tmTmp = DateAndTime.DateAdd(DateInterval.Minute, Conversion.Val(txtTime.Text), tmTmp);
                    tbTime.Text = TimeToTextStr(tmTmp);
                }

                Thumb1.IsEnabled = false;
                txtTime.IsEnabled = false;
                tmClock.Start();
                tbTime.Foreground = System.Windows.Media.Brushes.Lime;
                ButBegin.Content = ModLang.RES("Stop");
                ButBegin.Tag = "stop";
            }
            else
            {
                // 停止
                tmClock.Stop();
                tbTime.Foreground = System.Windows.Media.Brushes.Red;
                ButBegin.Content = ModLang.RES("Start");
                ButBegin.Tag = "begin";

                // 现实调节条
                bolTmp = RadioButton2.IsChecked;
                bol = bolTmp.GetValueOrDefault();
                if (bol)
                {
                    Thumb1.IsEnabled = true;
                    txtTime.IsEnabled = true;
                }
            }
        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            ShowClock(false);
        }

        private void tm_SetClock()
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Windows.Threading.DispatcherOperationCallback(arg => SetClock1(arg)), null);
        }

        private short SetClock1(object arg)
        {
            DateTime tmTmp;
            bool bol;
            bool? bolTmp;
            bolTmp = RadioButton1.IsChecked;
            bol = bolTmp.GetValueOrDefault();
            if (bol)
            {
                tmTmp = DateAndTime.DateAdd(DateInterval.Second, 1d, DateTime.Parse(tbTime.Text));
                tbTime.Text = TimeToTextStr(tmTmp);
            }
            else
            {
                tmTmp = DateAndTime.DateAdd(DateInterval.Second, -1d, DateTime.Parse(tbTime.Text));
                tbTime.Text = TimeToTextStr(tmTmp);
                bol = string.Compare(tbTime.Text, "00:00:00", true) == 0;
                if (bol)
                {
                    tmClock.Stop();
                    tbTime.Foreground = System.Windows.Media.Brushes.Red;
                    ButBegin.Content = ModLang.RES("Start");
                    ButBegin.Tag = "begin";

                    // 现实调节条
                    bolTmp = RadioButton2.IsChecked;
                    bol = bolTmp.GetValueOrDefault();
                    if (bol)
                    {
                        Thumb1.IsEnabled = true;
                        txtTime.IsEnabled = true;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        ///	拖动设置时间
        ///</summary>
        /// <remarks></remarks>
        private void Thumb1_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            txtTime.Text = Conversions.ToString(Conversion.Val(txtTime.Text) - checked((int)Math.Round(e.VerticalChange / 10d)));
            var tmTmp = DateTime.Parse("00:00:00");
            tmTmp = DateAndTime.DateAdd(DateInterval.Minute, Conversion.Val(txtTime.Text), tmTmp);
            tbTime.Text = TimeToTextStr(tmTmp);
        }

        private string TimeToTextStr(DateTime tm)
        {
            string hh = tm.Hour.ToString();
            string mm = tm.Minute.ToString();
            string ss = tm.Second.ToString();
            if (hh.Length < 2)
                hh = "0" + hh;
            if (mm.Length < 2)
                mm = "0" + mm;
            if (ss.Length < 2)
                ss = "0" + ss;
            return hh + ":" + mm + ":" + ss;
        }

        private void RadioButton1_Click(object sender, RoutedEventArgs e)
        {
            Thumb1.IsEnabled = false;
            txtTime.IsEnabled = false;
        }

        private void RadioButton2_Click(object sender, RoutedEventArgs e)
        {
            Thumb1.IsEnabled = true;
            txtTime.IsEnabled = true;
        }

        private void ButBegin_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(CanClock, false);
        }

        private void ButBegin_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(CanClock, true);
        }

        #endregion

        #region 切换PPT控制栏
        /// <summary>
        ///	 正常-PPT状态显示
        /// </summary>
        /// <param name="bolShow"></param>
        public void ShowPPTbar(bool bolShow)
        {
            int i;
            bool bolTmp;
            if (bolShow)
            {
                i = API.FindWindow("screenClass", null);
                bolTmp = CanPPT.Visibility == System.Windows.Visibility.Visible;
                if (bolTmp)
                {
                    CanPPT.Visibility = System.Windows.Visibility.Collapsed;
                    return;
                }

                bolTmp = i == 0;
                if (bolTmp)
                {
                    System.Windows.MessageBox.Show(ModLang.RES("PlayPPT"), OemInfo.AppTitle, MessageBoxButton.OK);
                    return;
                }

                CanPPT.Visibility = System.Windows.Visibility.Visible;
                AddVisualToLB(NewPage(ModMain.BgMode.bgImageS));
                setModeImg(ModMain.BgMode.bgImageS);
                Canvas.SetTop(CanPPT, SystemParameters.PrimaryScreenHeight - CanPPT.Height - 42d);
                Canvas.SetLeft(CanPPT, SystemParameters.PrimaryScreenWidth - CanPPT.Width - 2d);
            }
            else
            {
                CanPPT.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        ///	 上一步
        /// </summary>
        private void PptPre()
        {
            int Phd = API.FindWindow("screenClass", null);
            string paneClass = "paneClassDC";
            string paneTitle = null;
            int hdPaner = API.FindWindowEx(Phd, 0, ref paneClass, ref paneTitle);
            API.SetForegroundWindow(Phd);
            System.Threading.Thread.Sleep(50);
            API.PostMessage(hdPaner, 0x100, KeyInterop.VirtualKeyFromKey(Key.Up), 10);
            System.Threading.Thread.Sleep(100);
            API.PostMessage(hdPaner, 0x101, KeyInterop.VirtualKeyFromKey(Key.Up), 0);
        }

        /// <summary>
        ///	 下一步
        /// </summary>
        private void PptNext()
        {
            int Phd = API.FindWindow("screenClass", null);
            string paneClass = "paneClassDC";
            string paneTitle = null;
            int hdPaner = API.FindWindowEx(Phd, 0, ref paneClass, ref paneTitle);
            API.SetForegroundWindow(Phd);
            System.Threading.Thread.Sleep(50);
            API.PostMessage(hdPaner, 0x100, KeyInterop.VirtualKeyFromKey(Key.Down), 10);
            System.Threading.Thread.Sleep(100);
            API.PostMessage(hdPaner, 0x101, KeyInterop.VirtualKeyFromKey(Key.Down), 0);
        }

        private void butExitppt_Click(object sender, RoutedEventArgs e)
        {
            ShowPPTbar(false);
        }

        private void butPre_Click(object sender, RoutedEventArgs e)
        {
            int tBphd;
            short cupTemp = checked((short)(CuPageIndex - 1));
            if (cupTemp < 0)
                cupTemp = 0;
            else
            {
                ShowPage(cupTemp, true);
                setModeImg(ModMain.BgMode.bgImageS);
                System.Threading.Thread.Sleep(50);
                tBphd = API.FindWindow(null, "tBoard");
                API.SetForegroundWindow(tBphd);
                System.Threading.Thread.Sleep(50);
                Activate();
            }
        }

        private void butNext_Click(object sender, RoutedEventArgs e)
        {
            int tBphd;
            short cuTemp = CuPageIndex;
            if (cuTemp < (ArrPages.Count - 1))
                ShowPage(checked((short)(cuTemp + 1)), true);
            else
            {
                PptNext();
                AddVisualToLB(NewPage(ModMain.BgMode.bgImageS));
            }

            setModeImg(ModMain.BgMode.bgImageS);
            System.Threading.Thread.Sleep(50);
            tBphd = API.FindWindow(null, "tBoard");
            API.SetForegroundWindow(tBphd);
            System.Threading.Thread.Sleep(50);
            Activate();
        }

        /// <summary>
        /// 软键盘按钮事件
        /// </summary>
        /// <remarks></remarks>
        private void butKey_Click(object sender, RoutedEventArgs e)
        {
            string id = Conversions.ToString(((Button)sender).Tag);
            switch (id ?? "")
            {
                case "KeyPreP":
                    {
                        cbMouseLeftButtonUpTB(cbPrev.Tag.ToString().ToLower(), cbPrev);
                        break;
                    }

                case "KeyNextP":
                    {
                        cbMouseLeftButtonUpTB(cbNext.Tag.ToString().ToLower(), cbNext);
                        break;
                    }

                case "KeyNewPW":
                    {
                        AddVisualToLB(NewPage(ModMain.BgMode.BgWhite));
                        setModeImg(ModMain.BgMode.BgWhite);
                        break;
                    }

                case "KeyNewPB":
                    {
                        AddVisualToLB(NewPage(ModMain.BgMode.BgBlack));
                        setModeImg(ModMain.BgMode.BgBlack);
                        break;
                    }

                case "KeyNewPWin":
                    {
                        AddVisualToLB(NewPage(ModMain.BgMode.bgImageS));
                        setModeImg(ModMain.BgMode.bgImageS);
                        break;
                    }

                case "KeyThinPen":
                    {
                        InkW = 2;
                        foreach (Stroke st in CuPage.ActInkCan.GetSelectedStrokes())
                        {
                            if (st.DrawingAttributes.Width == st.DrawingAttributes.Height)
                            {
                                st.DrawingAttributes.Width = InkW;
                                st.DrawingAttributes.Height = InkW;
                            }
                            else
                            {
                                st.DrawingAttributes.Width = InkW;
                                st.DrawingAttributes.Height = InkW / 4d;
                            }
                        }

                        if (ModMain.CuSp != null)
                            ModMain.CuSp.StrokeThickness = InkW;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);
                        break;
                    }

                case "KeyMidPen":
                    {
                        InkW = 4;
                        foreach (Stroke st in CuPage.ActInkCan.GetSelectedStrokes())
                        {
                            if (st.DrawingAttributes.Width == st.DrawingAttributes.Height)
                            {
                                st.DrawingAttributes.Width = InkW;
                                st.DrawingAttributes.Height = InkW;
                            }
                            else
                            {
                                st.DrawingAttributes.Width = InkW;
                                st.DrawingAttributes.Height = InkW / 4d;
                            }
                        }

                        if (ModMain.CuSp != null)
                            ModMain.CuSp.StrokeThickness = InkW;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);
                        break;
                    }

                case "KeyThickPW":
                    {
                        InkW = 6;
                        foreach (Stroke st in CuPage.ActInkCan.GetSelectedStrokes())
                        {
                            if (st.DrawingAttributes.Width == st.DrawingAttributes.Height)
                            {
                                st.DrawingAttributes.Width = InkW;
                                st.DrawingAttributes.Height = InkW;
                            }
                            else
                            {
                                st.DrawingAttributes.Width = InkW;
                                st.DrawingAttributes.Height = InkW / 4d;
                            }
                        }

                        if (ModMain.CuSp != null)
                            ModMain.CuSp.StrokeThickness = InkW;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);
                        break;
                    }

                case "KeySave":
                    {
                        DoMenuItem("save");
                        break;
                    }

                case "KeyUndo":
                    {
                        cbMouseLeftButtonUpTB(cbUndo.Tag.ToString().ToLower(), cbUndo);
                        break;
                    }

                case "KeyErase":
                    {
                        cbErase.Tag = "EraseStroke";
                        cbMouseLeftButtonUpTB("EraseStroke", cbErase);
                        break;
                    }

                case "KeyBack":
                    {
                        if (Visibility == System.Windows.Visibility.Visible)
                            cbMouseLeftButtonUpTB(cbWindows.Tag.ToString().ToLower(), cbWindows);
                        else
                        {
                            Visibility = System.Windows.Visibility.Visible;
                            MainTB.Visibility = System.Windows.Visibility.Visible;
                            MyFrame1.Visibility = System.Windows.Visibility.Visible;
                            MixTBWin.Visibility = System.Windows.Visibility.Hidden;
                        }

                        break;
                    }
            }
        }

        private void ButPPT_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(CanPPT, false);
        }

        private void ButPPT_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(CanPPT, true);
        }

        #endregion

        #region 复制页面
        /// <summary>
        ///	 复制页面
        /// </summary>
        private ArrayList ArrPagesClone()
        {
            var arr = new ArrayList() ;
            int icount = 0;
            var loopTo = (short)(ArrPages.Count - 1);
            for (icount = 0; icount <= loopTo; icount++)
                arr.Add((object)myClonePage((PageNormal)ArrPages[icount]));
            return arr;
        }

        private PageNormal myClonePage(PageNormal Obj)
        {
            PageNormal Result;
            string sToSave = System.Windows.Markup.XamlWriter.Save(Obj);
            Result = (PageNormal)System.Windows.Markup.XamlReader.Load(System.Xml.XmlReader.Create(new System.IO.StringReader(sToSave)));
            return Result;
        }
        #endregion

        #region 其他快捷键

        private void WinMain_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }

        private void WinMain_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            WinPreviewKeyUp(e);
        }

        // 快捷键
        public void WinPreviewKeyUp(System.Windows.Input.KeyEventArgs e)
        {
        }
        #endregion

        #region 放大窗口

        private void SldSize_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(CanExit, false);
        }

        private void SldSize_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(CanExit, true);
        }

        #endregion
    }
}
