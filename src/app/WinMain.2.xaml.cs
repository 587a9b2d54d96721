using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Dalvatia;
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Media.TextFormatting;
using System.Windows.Xps.Packaging;
using Diagnostics = System.Diagnostics;
using Documents = System.Windows.Documents;
using Drawing = System.Drawing;
using Forms = System.Windows.Forms;
using Input = System.Windows.Input;
using Interop = System.Windows.Interop;
using Media = System.Windows.Media;
using Reflection = System.Reflection;
using Xps = System.Windows.Xps;


namespace Dalvatia
{
    public partial class WinMain : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {

        public Drawing.Bitmap[] pdfToImages(string strPdfName)
        {
            Drawing.Bitmap[] iRetH = null;
            Acrobat.CAcroPDDoc pdfDoc = null;
            Acrobat.CAcroPDPage pdfPage = null;
            Acrobat.CAcroPoint cPoint;
            Acrobat.CAcroRect cRect = null;
            int pageCount;
            bool result;
            Process processCopyFrom;
            Process[] allProcess;

            try
            {
                Process[] running = Process.GetProcessesByName("Acrobat");
                pdfDoc = (Acrobat.CAcroPDDoc)Interaction.CreateObject("AcroExch.PDDoc", "");
                result = pdfDoc.Open(strPdfName);
                if (result == false)
                    throw new FileNotFoundException();
                pageCount = pdfDoc.GetNumPages();
                iRetH = new Drawing.Bitmap[pageCount];
                for (int i = 0; i < pageCount; i += 1)
                {
                    pdfPage = (Acrobat.CAcroPDPage)pdfDoc.AcquirePage(i);
                    cPoint = (Acrobat.CAcroPoint)pdfPage.GetSize();
                    cRect = (Acrobat.CAcroRect)Interaction.CreateObject("AcroExch.Rect", "");
                    cRect.Left = 0;
                    cRect.right = cPoint.x;
                    cRect.Top = 0;
                    cRect.bottom = cPoint.y;
                    pdfPage.CopyToClipboard(cRect, 0, 0, 100);
                    var iData = Forms.Clipboard.GetDataObject();
                    var wdata = System.Windows.Clipboard.GetDataObject();
                    var wdata1 = Forms.Clipboard.GetDataObject();
                    if (iData.GetDataPresent(Forms.DataFormats.Bitmap))
                    {
                        var b = (Drawing.Bitmap)iData.GetData(Forms.DataFormats.Bitmap);
                        int bw = cPoint.x;
                        int bh = cPoint.y;
                        if (cPoint.x >= cPoint.y) { bw ^= bh; bh = bw ^ bh; bw ^= bh; }
                        var bb = new Drawing.Bitmap(bw, bh);

                        var ThumbB = b.GetThumbnailImage(bw, bh, null, IntPtr.Zero);

                        var objGraphics1 = checked(new Drawing.Bitmap(bw + 7, bh + 7, Drawing.Imaging.PixelFormat.Format32bppArgb));
                        bb.MakeTransparent();
                        using (var ObjGraphics = Drawing.Graphics.FromImage(objGraphics1))
                        {
                            ObjGraphics.DrawImage(ThumbB, 2, 2, bw, bh);
                            ObjGraphics.DrawImage(bb, 0, 0);
                            string FullName = "imaaage" + i.ToString() + ".png";
                            iRetH[i] = objGraphics1;
                            objGraphics1.Save(FullName, Drawing.Imaging.ImageFormat.Png);
                        }
                        bb.Dispose();
                        ThumbB.Dispose();
                    }
                }

                pdfDoc.Close();
                
                Marshal.ReleaseComObject(pdfPage);
                Marshal.ReleaseComObject(cRect);
                Marshal.ReleaseComObject(pdfDoc);
                allProcess = Process.GetProcesses();
                foreach (var temporaryLoopVariable in allProcess)
                {
                    processCopyFrom = temporaryLoopVariable;
                    if (Operators.CompareString(processCopyFrom.ProcessName, "Acrobat", true) == 0 && !Array.Exists(running, r => r.Id == processCopyFrom.Id))
                        processCopyFrom.Kill();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                throw new Exception(e.ToString());
            }
            return iRetH;
        }

        public Media.Imaging.BitmapSource GetBitmapSourceFromBitmap(Drawing.Bitmap Dbitmap)
        {

            IntPtr hBitmap = Dbitmap.GetHbitmap();
            Media.Imaging.BitmapSource source = Interop.Imaging.CreateBitmapSourceFromHBitmap(
                hBitmap,
                IntPtr.Zero,
                Int32Rect.Empty,
                Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            API.DeleteObject(hBitmap);
            return source;
        }

        public void AddNewPage(ModMain.BgMode CurBG = ModMain.BgMode.BgWhite, int Flag = 0)
        {


            try
            {
                if (!(CuPage == null))
                {
                    CanExit.Visibility = Visibility.Hidden;
                    if (Operators.CompareString(ModLang.SysRES("PenT"), "1", true) == 0)
                        cbMouseLeftButtonUpTB("pen", cbPen);
                    else
                        cbMouseLeftButtonUpTB("pencil", cbPencil);
                }
                var a = new PageNormal();
                a.MWin = this;
                a.inkColor = mInkColor;
                a.inkColorF = mInkColorF;
                if (CuPage == null)
                {
                    a.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                    a.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                }
                else
                {
                    a.BackInkCan0.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                    a.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                }

                a.InkW = checked((short)Math.Round(mInkW));
                a.InkH = checked((short)Math.Round(mInkH));
                a.LineStyle = mLineStyle;
                a.Number = iPageNumber;
                a.SetOpMode(CuMode);
                a.CuBgMode = CurBG;
                MyFrame1.Content = a;
                MyFrame1.Visibility = Visibility.Visible;
                Forms.Application.DoEvents();
                ArrPages.Add(a);
                iPageNumber = checked(iPageNumber + 1);
                CuPageIndex = checked((short)(CuPageIndex + 1));
                CuPage = a;
                ShowPage(checked((short)(PageCount - 1)), false);
                tbPages.Foreground = System.Windows.Media.Brushes.White;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }

        public int GetIndexOfArray(ArrayList PageList, int iKey)
        {
            int functionReturnValue = 0;
            PageNormal tPN = null;
            int i;
            int loopTo = checked(PageList.Count - 1);
            for (i = functionReturnValue; i <= loopTo; i++)
            {
                tPN = (PageNormal)PageList[i];
                if (tPN.Number == iKey)
                    return i;
            }
            return PageList.Count;
        }

        public void ChangeBackMode(ModMain.BgMode bgmod = ModMain.BgMode.BgNotDefine)
        {


            if (bgmod == ModMain.BgMode.BgImage)
                if (!(CuPage.CuBgMode == ModMain.BgMode.BgImage))
                    if ((CuPage.CuBackImgS != null))
                    {
                        CuPage.setBackPicture(CuPage.CuBackImgS);
                        CuPage.mBgMode = ModMain.BgMode.BgImage;
                        return;
                    }

            CuPage.CuBgMode = bgmod;
            switch (bgmod)
            {
                case ModMain.BgMode.BgBlack:
                case ModMain.BgMode.BgTransp:
                case ModMain.BgMode.BgTransp_semi:
                case ModMain.BgMode.BgImage:
                case ModMain.BgMode.BgStyle1:
                    {
                        tbPages.Foreground = System.Windows.Media.Brushes.White;
                        break;
                    }

                case ModMain.BgMode.BgWhite:
                    {
                        tbPages.Foreground = System.Windows.Media.Brushes.Black;
                        break;
                    }
            }
        }

        public short PageCount => checked((short)ArrPages.Count);

        public short PageNumber => checked((short)iPageNumber);

        public Media.Color inkColor
        {
            get
            {
                return mInkColor;
            }
            set
            {
                mInkColor = value;
                int loopTo = checked((short)(ArrPages.Count - 1));
                for (short i = 0; i <= loopTo; i++)
                {
                    var a = (PageNormal)ArrPages[i];
                    a.inkColor = mInkColor;
                }
            }
        }

        public Media.Color inkColorF
        {
            get
            {
                return mInkColorF;
            }
            set
            {
                mInkColorF = value;
                int loopTo = checked((short)(ArrPages.Count - 1));
                for (short i = 0; i <= loopTo; i++)
                {
                    var a = (PageNormal)ArrPages[i];
                    a.inkColorF = mInkColorF;
                }
            }
        }

        public short InkW
        {
            get
            {
                return checked((short)Math.Round(mInkW));
            }
            set
            {
                mInkW = value;
                int loopTo = checked((short)(ArrPages.Count - 1));
                for (short i = 0; i <= loopTo; i++)
                {
                    var a = (PageNormal)ArrPages[i];
                    a.InkW = checked((short)Math.Round(mInkW));
                }
            }
        }

        public short InkH
        {
            get
            {
                return checked((short)Math.Round(mInkH));
            }
            set
            {
                mInkH = value;
                if (mInkH < 1d) mInkH = 1d;
                int loopTo = checked((short)(ArrPages.Count - 1));
                for (short i = 0; i <= loopTo; i++)
                {
                    var a = (PageNormal)ArrPages[i];
                    a.InkH = checked((short)Math.Round(mInkH));
                }
            }
        }

        public DoubleCollection LineStyle
        {
            get
            {
                return mLineStyle;
            }
            set
            {
                mLineStyle = value;
                int loopTo = checked((short)(ArrPages.Count - 1));
                for (short i = 0; i <= loopTo; i++)
                {
                    var a = (PageNormal)ArrPages[i];
                    a.LineStyle = mLineStyle;
                }
            }
        }

        private void WinMain_Loaded0(object sender, RoutedEventArgs e)
        {
            // The board driver's messages reach the window once it has its handle.
            SetWordProc();
        }

        private void SetNotifyIco()
        {
            try
            {
                var _assembly = Reflection.Assembly.GetExecutingAssembly();
                Stream _iconStream = null;
                _iconStream = _assembly.GetManifestResourceStream("Dalvatia.EVTATO.ico");
                var appIcon = new Drawing.Icon(_iconStream);

                NotifyIco = new System.Windows.Forms.NotifyIcon();
                NotifyIco.BalloonTipText = OemInfo.AppTitle + " is live";
                NotifyIco.Text = OemInfo.AppTitle;
                NotifyIco.Icon = appIcon;
                NotifyIco.Visible = true;
                NotifyIco.Click += (s, args) => NotifyIco_Click(s, (Forms.MouseEventArgs)args);

                var notifyMenuStrip = new System.Windows.Forms.ContextMenuStrip();
                var itemShow = new System.Windows.Forms.ToolStripMenuItem();
                itemShow.Text = ModLang.RES("ShowHideToolbar");
                itemShow.Name = "miShow";
                itemShow.MouseUp += notifyMenu_MouseUp;
                notifyMenuStrip.Items.Add((System.Windows.Forms.ToolStripItem)itemShow);
                var itemClose = new System.Windows.Forms.ToolStripMenuItem();
                itemClose.Text = ModLang.RES("Exit");
                itemClose.Name = "miClose";
                itemClose.MouseUp += notifyMenu_MouseUp;
                notifyMenuStrip.Items.Add(itemClose);
                NotifyIco.ContextMenuStrip = notifyMenuStrip;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void notifyMenu_MouseUp(object sender, Forms.MouseEventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "name", new object[] {}, null, null, null),
                "miShow", true))
            {
                if (ModMain.isMiniToolBar == 1)
                {
                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(MiniBar, null, "Visibility", new object[] {}, null, null, null),
                        Visibility.Hidden, true))
                    {
                        NewLateBinding.LateSet(MiniBar, null, "Visibility", new object[] { Visibility.Visible }, null, null);
                    }
                    else
                    {
                        NewLateBinding.LateSet(MiniBar, null, "Visibility", new object[] { Visibility.Hidden }, null, null);
                    }
                }
            }
            else
            {
                EndMe();
            }
        }

        private void NotifyIco_Click(object sender, Forms.MouseEventArgs e)
        {
            if (e.Button != Forms.MouseButtons.Left)
                return;
            if (ModMain.isMiniToolBar == 1)
            {
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(MiniBar, null, "Visibility", new object[] {}, null, null, null),
                    Visibility.Hidden, true))
                {
                    NewLateBinding.LateSet(MiniBar, null, "Visibility", new object[] { Visibility.Visible }, null, null);
                }
                else
                {
                    NewLateBinding.LateSet(MiniBar, null, "Visibility", new object[] { Visibility.Hidden }, null, null);
                }
            }
        }

        public void AddToCtrlTextbox(string str)
        {
            if (CuPage.ActCtrltb != null)
                CuPage.ActCtrltb.TB1.AppendText(str);
        }

        public void SetOpMode(ModMain.opMode NewMode)
        {
            CuMode = NewMode;
            CuPage.SetOpMode(NewMode);
            Diagnostics.Debug.WriteLine(NewMode);
            API.SMR_Write("tBoard", "1.0", NewMode.ToString(), (uint)(NewMode.ToString().Length), 0u, 0L);
        }

        public void setBackPicture(string fn = "")
        {
            CuPage.setBackPicture(fn);
        }

        public InkCanImage AddInkImage(string FName,Drawing.Image Img = null)
        {
            return CuPage.AddInkImage(FName, Img);
        }
        public InkCanVideo AddInkVideo(string FName)
        {
            return CuPage.AddInkVideo(FName);
        }

        public PlayerElment AddInkVideoPlayer(string FName)
        {
            return CuPage.AddInkVideoPlayer(FName);
        }

        public CtrlFlash AddInkFlash(string FName)
        {
            return CuPage.AddInkFlash(FName);
        }

        public void AddInkVideo1(PageNormal CPage,string FName, int DLeft, int DTop, int DWidth, int DHight)
        {
            CPage.AddInkVideoPlayer(FName, DLeft, DTop, DWidth, DHight);
        }

        public void AddInkFlash1(PageNormal CPage,string FName, int DLeft, int DTop, int DWidth, int DHight)
        {
            CPage.AddInkFlashPlayer(FName, DLeft, DTop, DWidth, DHight);
        }

        public void AddSound(string FName, double DLeft = 200d, double DTop = 200d)
        {
            CuPage.AddSound(FName, DLeft, DTop);
        }

        public void AddSound1(PageNormal CPage,string FName, double DLeft = 200d, double DTop = 200d)
        {
            CPage.AddSound(FName, DLeft, DTop);
        }

        public void PrintAll()
        {
            short iStart;
            double H1, H2;
            bool Result;
            short iEnd;
            Documents.FixedDocumentSequence fds;
            string xpsFileName;
            double MaxSize;
            PageRange pr;
            Media.ScaleTransform tranG;
            WinMsgTip tmpT;
            XpsDocument xpsDocument;

            try
            {
                pd = new System.Windows.Controls.PrintDialog();
                pd.PrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
                Visibility = Visibility.Hidden;
                pd.MaxPage = checked((uint)(ArrPages.Count));
                pd.MinPage = 1U;
                pd.UserPageRangeEnabled = true;
                pd.PageRangeSelection = System.Windows.Controls.PageRangeSelection.AllPages;
                Result = (bool)(pd.ShowDialog().Value);
                Visibility = Visibility.Visible;
                if (Result)
                {
                    pr = pd.PageRange;
                    iStart = checked((short)pr.PageFrom);
                    iEnd = checked((short)pr.PageTo);
                    if (iStart == 1 & iEnd == 0)
                    {
                        iStart = 0;
                        iEnd = checked((short)(ArrPages.Count - 1));
                    }
                    else
                    {
                        iStart = checked((short)(iStart - 1));
                        iEnd = checked((short)(iEnd - 1));
                    }

                    H1 = pd.PrintableAreaWidth;
                    H2 = pd.PrintableAreaHeight;
                    MaxSize = Math.Max(H1, H2);

                    tranG = new Media.ScaleTransform();
                    if (MaxSize < this.ScrW)
                    {
                        tranG.ScaleX = MaxSize / this.ScrW;
                        tranG.ScaleY = tranG.ScaleX;
                    }
                    else
                    {
                        tranG.ScaleX = 1.0d;
                        tranG.ScaleY = 1.0d;
                    }

                    tmpT = new WinMsgTip();
                    tmpT.LabTip = ModLang.PrintDocMessage;
                    tmpT.Topmost = true;
                    tmpT.Show();
                    tmpT.Cursor = Input.Cursors.Wait;
                    xpsFileName = VisualtoXps(iStart, iEnd, tranG);
                    xpsDocument = new XpsDocument(xpsFileName, System.IO.FileAccess.Read);
                    fds = xpsDocument.GetFixedDocumentSequence();
                    tmpT.Close();

                    pd.PrintDocument(fds.DocumentPaginator,
                        OemInfo.AppTitle + " Print Document_" + Microsoft.VisualBasic.DateAndTime.Now.Month +
                        Microsoft.VisualBasic.DateAndTime.Now.Day + Microsoft.VisualBasic.DateAndTime.Now.Hour +
                        Microsoft.VisualBasic.DateAndTime.Now.Minute + Microsoft.VisualBasic.DateAndTime.Now.Second);
                }

                Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        string VisualtoXps(short iFrom, short iTo, Media.ScaleTransform TranFrmGrp)
        {
            string functionReturnValue = default;


            try
            {
                string xpsFileName = Dalvatia.My.MyProject.Application.Info.DirectoryPath + "\\cache\\" + Guid.NewGuid().ToString() + ".tmp";

                if (Dalvatia.My.MyProject.Computer.FileSystem.FileExists(xpsFileName))
                    Dalvatia.My.MyProject.Computer.FileSystem.DeleteFile(xpsFileName);

                XpsDocument xpsDocument = new XpsDocument(xpsFileName, System.IO.FileAccess.ReadWrite);

                Xps.XpsDocumentWriter xpsw;
                Xps.VisualsToXpsDocument visualsToXpsDocument;
                PageNormal tPg;
                int ti;
                short iCurrent;

                xpsw = Xps.Packaging.XpsDocument.CreateXpsDocumentWriter(xpsDocument);
                visualsToXpsDocument = (Xps.VisualsToXpsDocument)xpsw.CreateVisualsCollator();
                iCurrent = CuPageIndex;
                visualsToXpsDocument.BeginBatchWrite();
                var loopTo = iFrom;
                var loopTo1 = iTo;
                for (ti = loopTo; ti <= loopTo1; ti++)
                {
                    ShowPage(checked((short)ti), false);
                    tPg = (PageNormal)ArrPages[ti];
                    tPg.RenderTransform = TranFrmGrp;
                }

                var loopTo2 = iFrom;
                var loopTo3 = iTo;
                for (ti = loopTo2; ti <= loopTo3; ti++)
                {
                    ShowPage(checked((short)ti), false);
                    tPg = CuPage;
                    tPg.RenderTransform = TranFrmGrp;
                    visualsToXpsDocument.Write(tPg);
                }

                visualsToXpsDocument.EndBatchWrite();

                var loopTo4 = iFrom;
                var loopTo5 = iTo;
                for (ti = loopTo4; ti <= loopTo5; ti++)
                {
                    tPg = (PageNormal)ArrPages[ti];
                    tPg.RenderTransform = new Media.ScaleTransform(1.0d, 1.0d);
                }

                xpsDocument.Close();
                ShowPage(iCurrent, false);
                functionReturnValue = xpsFileName;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        public PageNormal getPage(short pidx)
        {
            return (PageNormal)ArrPages[pidx];
        }

        public void SwapPage(short idx1 , short idx2)
        {
            try
            {
                var pn = (PageNormal)ArrPages[idx1];
                int iE, iB;
                if (Math.Abs(checked((short)(idx1 - idx2))) == 1)
                {
                    ArrPages[idx1] = ArrPages[idx2];
                    ArrPages[idx2] = pn;
                }
                else
                {
                    if (checked((short)(idx1 - idx2)) > 0)
                    {
                        int loopTo = idx1;
                        int iEnd = checked(idx2 + 1);
                        for (iE = loopTo; iE >= iEnd; iE += -1)
                            ArrPages[iE] = ArrPages[checked(iE - 1)];
                        ArrPages[idx2] = pn;
                    }
                    else if (checked((short)(idx1 - idx2)) < 0)
                    {
                        int loopTo1 = idx1;
                        int iBEnd = checked(idx2 - 1);
                        for (iB = loopTo1; iB <= iBEnd; iB += 1)
                            ArrPages[iB] = ArrPages[checked(iB + 1)];
                        ArrPages[idx2] = pn;
                    }
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                var e = ex3;
                ProjectData.ClearProjectError();
            }
        }

        public void DelPage(short  idx)
        {
            var pn = (PageNormal)ArrPages[(int)idx];
            CuPage.PageClearVideo();
            ArrPages.RemoveAt(idx);
            pn = null;
        }

        public PageNormal NewPage(ModMain.BgMode CurBG = ModMain.BgMode.BgWhite)
        {
            AddNewPage(CurBG);
            return CuPage;
        }

        // 启动批注，进入批注状态机
        public void StartOfficeAnnote()
        {
            if (mIsOfficeAnnoting)
            {
                // A second press puts the ink into the Office file and ends the annotation.
                InsertOfficeAnnote2File();
                StopOfficeAnnote();
                return;
            }
            try
            {
                mOldFrame1Background = MyFrame1.Background;
                mOldWinmainBackground = this.Background;

                mMism.StartMachine(new TelviTiaAnnotePublic.AlterLayer2ComTransparencyCallBack(AlterAnnoteLayerTransparency)); // 启动状态机
                AddVisualToLB(NewPage(ModMain.BgMode.BgTransp_semi)); //新建page
                this.Background = System.Windows.Media.Brushes.Transparent;
                MyFrame1.Background = System.Windows.Media.Brushes.Transparent;
                mIsOfficeAnnoting = true;
                Topmost = true;

            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                System.Windows.MessageBox.Show("StartOfficeAnnote Filed");
                ProjectData.ClearProjectError();
            }

        }

        // 停止状态机，退出批注状态
        public void StopOfficeAnnote()
        {
            try
            {
                this.Background = mOldWinmainBackground;
                MyFrame1.Background = mOldFrame1Background;
                mMism.StopMachine();// 终止状态机
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                ProjectData.ClearProjectError();
            }
            mIsOfficeAnnoting = false;
        }

        //转透明或半透明模式通讯接口，状态机进入不同状态的标志。
        public void AlterAnnoteLayerTransparency(bool toComp)
        {
            if (!mIsOfficeAnnoting || CuPage == null)
                return;
            if (toComp == true)
                CuPage.CuBgMode = ModMain.BgMode.BgTransp;
            else
            {
                CuPage.CuBgMode = ModMain.BgMode.BgTransp_semi;
                MixTB.Topmost = false;
                MixTB.Topmost = true;
            }
        }

        public void InsertOfficeAnnote2File()
        {
            try
            {
                bool recoverFlag = mOfficeAnnote.DetectOfficeFileExistedState();
                if (recoverFlag == false)
                    return;// 如果无法读出Office文件则直接返回
                // 向Office文件中逐笔插入笔画元素。

                foreach (Stroke tStroke in CuPage.BackInkCan0.Strokes)
                {
                    TelviTiaAnnotePublic.GLBAnoteColor color;
                    color.R = tStroke.DrawingAttributes.Color.R;
                    color.G = tStroke.DrawingAttributes.Color.G;
                    color.B = tStroke.DrawingAttributes.Color.B;
                    color.A = tStroke.DrawingAttributes.Color.A;
                    mOfficeAnnote.AddAnnote2OfficeFile(tStroke.StylusPoints, color, checked((int)Math.Round(tStroke.DrawingAttributes.Width)));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                System.Windows.MessageBox.Show("Not Found Office File(word, excel, ppt), Or they are minized!");
                ProjectData.ClearProjectError();
            }
        }
    } // End of class
} // End of namespace
