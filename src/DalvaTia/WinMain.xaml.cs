#pragma warning disable
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Samples.CustomControls;
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;

using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Automation;
using Acrobat;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Interop;

namespace Dalvatia
{
    public partial class WinMain : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {

        // 打开白板文件
        public void OpenFile(string fn = "")
        {
            string strFileName;
            WinMsgTip MsgTip;
            System.Windows.Forms.OpenFileDialog FileDlg = null;
            ArrayList arrFile = default;
            FileStream fs = null;
            BinaryFormatter bf = null;
            PageNormal tmpPage;
            short I;
            long hwnd;
            PageNormal tmpPage2;
            PageNormal tmpPage3;
            double lx;
            double ly;
            Exception exp2;
            string msg;
            CAcroPDDoc pdf_doc = null;
            CAcroPDPage pdf_page = null;
            CAcroPoint pdf_page_size = null;
            CAcroRect pdf_rect = null;
            bool res;
            int Page_num;
            PageNormal tmpPage5;
            System.Windows.IDataObject d;
            System.Drawing.Bitmap[] aryBmp;
            int j;
            System.IntPtr hwnd2;
            PageNormal tmpPage7;
            int j2;
            var AppExcel = default(object);
            object UsedRange;
            object[] Parameters;
            bool[] CopyBack;
            short imgIndex;
            InkCanImage icObj;
            string ext;
            try
            {
                bool ss = string.IsNullOrEmpty(fn);
                if (ss)
                {
                    if (ModMain.OpenKeyB)
                        DoMenuItem("osk");
                    FileDlg = new System.Windows.Forms.OpenFileDialog();
                    FileDlg.Filter = "All Support File|*" + OemInfo.DocExtName + ";*.xls;*.doc;*.ppt;*.xlsx;*.docx;*.pptx;*.pdf|" + OemInfo.AppTitle + " Files (*" + OemInfo.DocExtName + ")|*" + OemInfo.DocExtName + "|Office Files(*.xls,*.doc,*.ppt,*.xlsx,*.docx,*.pptx)|*.xls;*.doc;*.ppt;*.xlsx;*.docx;*pptx|Adobe PDF Files(*.pdf)|*.pdf";
                    FileDlg.FileName = "";
                    FileDlg.DefaultExt = OemInfo.DocExtName;
                    FileDlg.Title = ModLang.RES("OpenCaption");
                    FileDlg.Multiselect = true;
                    FileDlg.ShowDialog();
                    strFileName = FileDlg.FileName;
                }
                else
                    strFileName = fn as string;
                // 打开文件
                ss = !System.IO.File.Exists(strFileName);
                if (ss)
                {
                    return;
                }
                MsgTip = new WinMsgTip();
                MsgTip.LabTip = ModLang.OpenDocMessage;

                // 抓取文件扩展名
                ext = strFileName.Substring(strFileName.LastIndexOf(".") + 1).ToLower();
                switch (ext)
                {
                    case "pts":
                    case "vns":
                        try
                        {
                            // 显示消息
                            MsgTip.Topmost = true;
                            MsgTip.Show();
                            // 释放播放视频资源
                            foreach (PageNormal tmpPage_loopVariable in ArrPages)
                            {
                                tmpPage = tmpPage_loopVariable;
                                tmpPage.PageClearVideo();
                            }

                            // 设置鼠标为等待状态
                            MsgTip.Cursor = System.Windows.Input.Cursors.Wait;
                            System.Windows.Forms.Application.DoEvents();
                            // 清理
                            ArrPages = new ArrayList();
                            // 打开文件
                            fs = new FileStream(strFileName, FileMode.Open);
                            bf = new BinaryFormatter();
                            bf.Binder = new CustomizedBinder();
                            arrFile = (ArrayList)bf.Deserialize(fs);
                            fs.Close();
                            // 生成页
                            CuPageIndex = 0;
                            // 性能测试
                            iPageNumber = 0;
                            ClearLBPageShot();
                            // 生成翻页模式小工具
                            if (ModMain.isMiniToolBar == 1)
                                Interaction.CallByName(Interaction.CallByName(this.MiniBar, "ThumbWin", CallType.Get), "ClearLBPageShot", CallType.Method);
                            int loopTo = checked((short)(arrFile.Count - 1));
                            for (I = 0; I <= loopTo; I++)
                            {
                                RestorePage((ArrayList)arrFile[I]);
                                CuPageIndex = checked((short)(CuPageIndex + 1));
                                // 性能测试
                                iPageNumber = checked(iPageNumber + 1);
                            }

                            // 显示文档首页
                            ShowFirstPage();
                            CuFileNm = strFileName;
                            // 设置墨迹颜色
                            inkColor = inkColor;
                            inkColorF = inkColorF;
                            InkW = InkW;
                            // 清空是否编辑标志
                            ModMain.bolEdited = false;
                            // 显示窗体，为了防止闪烁我们最后提前显示
                            Visibility = Visibility.Visible;
                            MyFrame1.Visibility = Visibility.Visible;
                            // 联动工具栏按钮
                            SetCtrlBEnable();
                        }
                        catch (Exception ex3)
                        {
                            exp2 = ex3;
                            msg = exp2.ToString().Replace("Dalvatia", OemInfo.AppTitle);
                            System.Windows.MessageBox.Show(msg, "Error", MessageBoxButton.OK);
                        }
                        finally
                        {
                            MsgTip.Close();
                        }

                        break;

                    case "xls":
                    case "xlsx":
                        // Excel
                        try
                        {
                            // 显示消息
                            MsgTip.Topmost = true;
                            // 释放播放视频资源
                            foreach (PageNormal tmpPage2_loopVariable in ArrPages)
                            {
                                tmpPage2 = tmpPage2_loopVariable;
                                tmpPage2.PageClearVideo();
                            }

                            // 设置鼠标为等待状态
                            MsgTip.Cursor = System.Windows.Input.Cursors.Wait;
                            System.Windows.Forms.Application.DoEvents();
                            // 清理
                            ArrPages = new ArrayList();
                            // 生成页
                            CuPageIndex = 0;
                            // 性能测试
                            iPageNumber = 0;
                            ClearLBPageShot();
                            // 载入Excel对象
                            AppExcel = Interaction.CreateObject("Excel.Application", "");
                            Parameters = new object[1];
                            Parameters[0] = strFileName;
                            CopyBack = new bool[1];
                            CopyBack[0] = true;
                            NewLateBinding.LateCall(Interaction.CallByName(AppExcel, "Workbooks", CallType.Get), null, "Open", Parameters, null, null, CopyBack, true);
                            if (CopyBack[0])
                                strFileName = Conversions.ToString(Parameters[0]);
                            Interaction.CallByName(AppExcel, "Visible", CallType.Set, true);
                            hwnd = Conversions.ToLong(Interaction.CallByName(AppExcel, "hwnd", CallType.Get));

                            int Count = Conversions.ToShort(Interaction.CallByName(Interaction.CallByName(AppExcel, "Worksheets", CallType.Get), "Count", CallType.Get));
                            int loopTo1 = Count;
                            for (imgIndex = 1; imgIndex <= loopTo1; imgIndex++)
                            {
                                tmpPage3 = new PageNormal();
                                tmpPage3.MWin = this;
                                tmpPage3.inkColor = mInkColor;
                                tmpPage3.inkColorF = mInkColorF;
                                if (CuPage is null)
                                {
                                    tmpPage3.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                                    tmpPage3.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                                }
                                else
                                {
                                    tmpPage3.BackInkCan0.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                                    tmpPage3.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                                }

                                tmpPage3.InkW = checked((short)System.Math.Round(mInkW));
                                tmpPage3.InkH = checked((short)System.Math.Round(mInkH));
                                tmpPage3.SetOpMode(CuMode);
                                tmpPage3.CuBgMode = ModMain.BgMode.BgWhite;
                                // 性能测试
                                tmpPage3.Number = iPageNumber;

                                MyFrame1.Content = tmpPage3;
                                MyFrame1.Visibility = Visibility.Visible;
                                System.Windows.Forms.Application.DoEvents();
                                ArrPages.Add(tmpPage3);
                                AddVisualToLB(tmpPage3);
                                CuPageIndex = checked((short)(CuPageIndex + 1));
                                // 性能测试
                                iPageNumber = checked(iPageNumber + 1);

                                CuPage = tmpPage3;
                                ShowPage(checked((short)(PageCount - 1)), false);

                                // 设置文本字体白色
                                tbPages.Foreground = System.Windows.Media.Brushes.White;

                                // 截图当前工作表
                                UsedRange = Interaction.CallByName(Interaction.CallByName(AppExcel, "Worksheets", CallType.Get, imgIndex), "UsedRange", CallType.Get);
                                System.Windows.Clipboard.Clear();
                                System.Windows.Clipboard.SetDataObject(System.DBNull.Value);
                                Interaction.CallByName(UsedRange, "CopyPicture", CallType.Method, Microsoft.Office.Interop.Excel.XlPictureAppearance.xlScreen, Microsoft.Office.Interop.Excel.XlCopyPictureFormat.xlBitmap);

                                // 复制到剪贴板的图形尺寸与实际尺寸相同
                                if (System.Windows.Clipboard.ContainsImage())
                                {
                                    icObj = CuPage.AddInkImage(GetBitmapSourceFromClipboard());
                                    icObj.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                                    icObj.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                                    lx = Canvas.GetLeft(icObj);
                                    ly = Canvas.GetTop(icObj);
                                    Canvas.SetLeft(icObj, CuPage.BeginOP.X + lx);
                                    Canvas.SetTop(icObj, CuPage.BeginOP.Y + ly);
                                    CuPage.NewCmdCls.RecImgCan(CuPage.myDrapCan0, icObj, CuPage.BeginOP.X + lx, CuPage.BeginOP.Y + ly);
                                }
                                else
                                {
                                    icObj = CuPage.AddInkImage(GetDataFromClipboard());
                                    icObj.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                                    icObj.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                                }
                            }

                            Interaction.CallByName(AppExcel, "Quit", CallType.Method);
                            // 显示文档首页
                            ShowFirstPage();
                            SetCtrlBEnable();
                        }
                        catch (Exception ex)
                        {
                            exp2 = ex;
                            System.Windows.MessageBox.Show(exp2.Message, "Error", MessageBoxButton.OK);
                        }
                        finally
                        {
                            MsgTip.Close();
                        }

                        break;

                    case "pdf":
                        // PDF文件
                        try
                        {
                            // 显示消息
                            MsgTip.Topmost = true;
                            MsgTip.Show();
                            // 释放播放视频资源
                            foreach (PageNormal tmpPage3_loopVariable in ArrPages)
                            {
                                tmpPage3 = tmpPage3_loopVariable;
                                tmpPage3.PageClearVideo();
                            }

                            // 设置鼠标为等待状态
                            MsgTip.Cursor = System.Windows.Input.Cursors.Wait;
                            System.Windows.Forms.Application.DoEvents();
                            // 清理
                            ArrPages = new ArrayList();
                            // 生成页
                            CuPageIndex = 0;
                            // 性能测试
                            iPageNumber = 0;
                            ClearLBPageShot();
                            // 创建文档
                            pdf_doc = (CAcroPDDoc)Interaction.CreateObject("AcroExch.PDDoc", "");
                            // 打开文档
                            res = pdf_doc.Open(strFileName);
                            // 检查是否成功
                            if (!res)
                                // 失败
                                throw new FileNotFoundException();
                            // 获取PDF文件页数
                            int PageNum = pdf_doc.GetNumPages();
                            int loopTo2 = checked(PageNum - 1);
                            for (Page_num = 0; Page_num <= loopTo2; Page_num++)
                            {
                                // 获取指定的页
                                pdf_page = (CAcroPDPage)pdf_doc.AcquirePage(Page_num);
                                // 获取PDF文件页大小
                                pdf_page_size = (CAcroPoint)pdf_page.GetSize();
                                // 截取PDF文件页
                                pdf_rect = (CAcroRect)Interaction.CreateObject("AcroExch.Rect", "");
                                pdf_rect.Left = 0;
                                pdf_rect.right = pdf_page_size.x;
                                pdf_rect.Top = 0;
                                pdf_rect.bottom = pdf_page_size.y;
                                pdf_page.CopyToClipboard(pdf_rect, 0, 0, 100);

                                d = System.Windows.Clipboard.GetDataObject();
                                if (d.GetDataPresent(System.Windows.DataFormats.Bitmap))
                                {
                                    BitmapSource mBmpSrc = GetBitmapSourceFromClipboard();
                                    tmpPage5 = new PageNormal();
                                    tmpPage5.MWin = this;
                                    tmpPage5.inkColor = mInkColor;
                                    tmpPage5.inkColorF = mInkColorF;
                                    if (CuPage is null)
                                    {
                                        tmpPage5.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                                        tmpPage5.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                                    }
                                    else
                                    {
                                        tmpPage5.BackInkCan0.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                                        tmpPage5.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                                    }

                                    tmpPage5.InkW = checked((short)System.Math.Round(mInkW));
                                    tmpPage5.InkH = checked((short)System.Math.Round(mInkH));
                                    tmpPage5.SetOpMode(CuMode);
                                    tmpPage5.CuBgMode = ModMain.BgMode.BgWhite;
                                    // 性能测试
                                    tmpPage5.Number = iPageNumber;
                                    MyFrame1.Content = tmpPage5;
                                    MyFrame1.Visibility = Visibility.Visible;
                                    System.Windows.Forms.Application.DoEvents();
                                    ArrPages.Add(tmpPage5);
                                    AddVisualToLB(tmpPage5);
                                    CuPageIndex = checked((short)(CuPageIndex + 1));
                                    // 性能测试
                                    iPageNumber = checked(iPageNumber + 1);
                                    CuPage = tmpPage5;
                                    ShowPage(checked((short)(PageCount - 1)), false);
                                    tbPages.Foreground = System.Windows.Media.Brushes.White;
                                    InkCanImage newInk = CuPage.AddInkImage(mBmpSrc);
                                    newInk.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                                    newInk.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                                    double LX = Canvas.GetLeft(newInk);
                                    double LY = Canvas.GetTop(newInk);
                                    Canvas.SetLeft(newInk, CuPage.BeginOP.X + LX);
                                    Canvas.SetTop(newInk, CuPage.BeginOP.Y + LY);
                                    CuPage.NewCmdCls.RecImgCan(CuPage.myDrapCan0, newInk, CuPage.BeginOP.X + LX, CuPage.BeginOP.Y + LY);
                                }
                            }

                            // 显示文档首页
                            ShowFirstPage();
                            SetCtrlBEnable();
                        }
                        catch (Exception ex)
                        {
                            exp2 = ex;
                            System.Windows.MessageBox.Show(ModLang.RES("AdobeAcrobat") + " ！");
                        }
                        finally
                        {
                            MsgTip.Close();
                        }

                        break;

                    case "ppt":
                    case "pptx":
                        // PPT
                        try
                        {
                            // 显示消息
                            MsgTip.Topmost = true;
                            MsgTip.Show();
                            // 释放播放视频资源
                            foreach (PageNormal tmpPage7_loopVariable in ArrPages)
                            {
                                tmpPage7 = tmpPage7_loopVariable;
                                tmpPage7.PageClearVideo();
                            }

                            // 设置鼠标为等待状态
                            MsgTip.Cursor = System.Windows.Input.Cursors.Wait;
                            System.Windows.Forms.Application.DoEvents();
                            // 清理
                            ArrPages = new ArrayList();
                            // 生成页
                            CuPageIndex = 0;
                            // 性能测试
                            iPageNumber = 0;
                            ClearLBPageShot();
                            aryBmp = convertPPTToImage(strFileName);
                            int loopTo3 = Information.UBound(aryBmp);
                            for (j = 0; j <= loopTo3; j++)
                            {
                                tmpPage7 = new PageNormal();
                                tmpPage7.MWin = this;
                                tmpPage7.inkColor = mInkColor;
                                tmpPage7.inkColorF = mInkColorF;
                                if (CuPage is null)
                                {
                                    tmpPage7.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                                    tmpPage7.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                                }
                                else
                                {
                                    tmpPage7.BackInkCan0.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                                    tmpPage7.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                                }

                                tmpPage7.InkW = checked((short)System.Math.Round(mInkW));
                                tmpPage7.InkH = checked((short)System.Math.Round(mInkH));
                                tmpPage7.SetOpMode(CuMode);
                                tmpPage7.CuBgMode = ModMain.BgMode.BgWhite;
                                // 性能测试
                                tmpPage7.Number = iPageNumber;

                                MyFrame1.Content = tmpPage7;
                                MyFrame1.Visibility = Visibility.Visible;
                                System.Windows.Forms.Application.DoEvents();
                                ArrPages.Add(tmpPage7);
                                AddVisualToLB(tmpPage7);
                                CuPageIndex = checked((short)(CuPageIndex + 1));
                                // 性能测试
                                iPageNumber = checked(iPageNumber + 1);

                                CuPage = tmpPage7;
                                ShowPage(checked((short)(PageCount - 1)), false);

                                // 设置文本字体白色
                                tbPages.Foreground = System.Windows.Media.Brushes.White;

                                // 生成背景墨迹图
                                InkCanImage newInk0 = CuPage.AddInkImage(GetBitmapSourceFromBitmap(aryBmp[j]));
                                aryBmp[j].Dispose();
                                double LX = Canvas.GetLeft(newInk0);
                                double LY = Canvas.GetTop(newInk0);
                                Canvas.SetLeft(newInk0, CuPage.BeginOP.X + LX);
                                Canvas.SetTop(newInk0, CuPage.BeginOP.Y + LY);
                                CuPage.NewCmdCls.RecImgCan(CuPage.myDrapCan0, newInk0, CuPage.BeginOP.X + LX, CuPage.BeginOP.Y + LY);
                            }

                            // 显示文档首页
                            ShowFirstPage();
                            SetCtrlBEnable();
                        }
                        catch (Exception ex)
                        {
                            exp2 = ex;
                            System.Windows.MessageBox.Show(exp2.Message, "Error", MessageBoxButton.OK);
                        }
                        finally
                        {
                            MsgTip.Close();
                        }

                        break;

                    case "doc":
                    case "docx":
                        // Word
                        try
                        {
                            // 显示消息
                            MsgTip.Topmost = true;
                            MsgTip.Show();
                            // 释放播放视频资源
                            foreach (PageNormal tmpPage5_loopVariable in ArrPages)
                            {
                                tmpPage5 = tmpPage5_loopVariable;
                                tmpPage5.PageClearVideo();
                            }

                            // 设置鼠标为等待状态
                            MsgTip.Cursor = System.Windows.Input.Cursors.Wait;
                            System.Windows.Forms.Application.DoEvents();
                            // 清理
                            ArrPages = new ArrayList();
                            // 生成页
                            CuPageIndex = 0;
                            // 性能测试
                            iPageNumber = 0;
                            ClearLBPageShot();
                            // 传递句柄参数
                            hwnd2 = new System.Windows.Interop.WindowInteropHelper(this).Handle;
                            aryBmp = Microsoft.Samples.CustomControls.ConvertToImage.ConvertWordToImageWithClipBoard(strFileName, checked((int)System.Math.Round(ScrW)), checked((int)System.Math.Round(ScrH)), hwnd2);
                            if (aryBmp.Length == 0)
                            {
                                return;
                            }

                            int loopTo4 = Information.UBound(aryBmp);
                            for (j2 = 0; j2 <= loopTo4; j2++)
                            {
                                tmpPage7 = new PageNormal();
                                tmpPage7.MWin = this;
                                tmpPage7.inkColor = mInkColor;
                                tmpPage7.inkColorF = mInkColorF;
                                if (CuPage is null)
                                {
                                    tmpPage7.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                                    tmpPage7.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                                }
                                else
                                {
                                    tmpPage7.BackInkCan0.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                                    tmpPage7.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                                }

                                tmpPage7.InkW = checked((short)System.Math.Round(mInkW));
                                tmpPage7.InkH = checked((short)System.Math.Round(mInkH));
                                tmpPage7.SetOpMode(CuMode);
                                tmpPage7.CuBgMode = ModMain.BgMode.BgWhite;
                                // 性能测试
                                tmpPage7.Number = iPageNumber;

                                MyFrame1.Content = tmpPage7;
                                MyFrame1.Visibility = Visibility.Visible;
                                System.Windows.Forms.Application.DoEvents();
                                ArrPages.Add(tmpPage7);
                                AddVisualToLB(tmpPage7);
                                CuPageIndex = checked((short)(CuPageIndex + 1));
                                // 性能测试
                                iPageNumber = checked(iPageNumber + 1);

                                CuPage = tmpPage7;
                                ShowPage(checked((short)(PageCount - 1)), false);

                                // 设置文本字体白色
                                tbPages.Foreground = System.Windows.Media.Brushes.White;

                                // 生成背景墨迹图
                                InkCanImage newInk0 = CuPage.AddInkImage(GetBitmapSourceFromBitmap(aryBmp[j2]));
                                aryBmp[j2].Dispose();
                                double LX = Canvas.GetLeft(newInk0);
                                double LY = Canvas.GetTop(newInk0);
                                Canvas.SetLeft(newInk0, CuPage.BeginOP.X + LX);
                                Canvas.SetTop(newInk0, CuPage.BeginOP.Y + LY);
                                CuPage.NewCmdCls.RecImgCan(CuPage.myDrapCan0, newInk0, CuPage.BeginOP.X + LX, CuPage.BeginOP.Y + LY);
                            }

                            // 显示文档首页
                            ShowFirstPage();
                            SetCtrlBEnable();
                        }
                        catch (Exception ex)
                        {
                            exp2 = ex;
                            System.Windows.MessageBox.Show(exp2.Message, "Error", MessageBoxButton.OK);
                        }
                        finally
                        {
                            MsgTip.Close();
                        }

                        break;
                }
            }
            catch (Exception exp)
            {
                Interaction.MsgBox(exp.Message, MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
