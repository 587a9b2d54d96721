using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Bitmap = System.Drawing.Bitmap;

namespace Dalvatia {
    public partial class WinMain : Window {
        // Function convertPPTToImage
        private Bitmap[] convertPPTToImage(string strPath) {
            object oPPT = null;
            object oPresSet = null;

            Bitmap[] retImags = null;
            Process[] running = Process.GetProcessesByName("POWERPNT");

            try {
                var saveDir = Path.Combine(System.Windows.Forms.Application.StartupPath, "ConvertToImage");
                if (Directory.Exists(saveDir))
                    Directory.Delete(saveDir, true);

                Directory.CreateDirectory(saveDir);
                try {
                    oPPT = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("PowerPoint.Application", string.Empty));
                    object presentations = NewLateBinding.LateGet(oPPT, null, "Presentations", new object[0], null, null, null);
                    object[] openArgs = {
                                            strPath,
                                            true,
                                            true,
                                            false
                                        };
                    var openCopyBack = new[] {
                                                 true,
                                                 false,
                                                 false,
                                                 false
                                             };
                    object presSet = NewLateBinding.LateGet(presentations, null, "Open", openArgs, null, null, openCopyBack);
                    if (openCopyBack[0])
                        strPath = (string) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(openArgs[0]), typeof(string));
                    oPresSet = RuntimeHelpers.GetObjectValue(presSet);

                    object objArg = saveDir;
                    object[] arg = {
                                       objArg,
                                       17,
                                       false
                                   };
                    var copyBack = new[] {
                                             true,
                                             false,
                                             false
                                         };
                    NewLateBinding.LateCall(oPresSet, null, "SaveAs", arg, null, null, copyBack, true);
                    if (copyBack[0])
                        saveDir = (string) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arg[0]), typeof(string));
                    NewLateBinding.LateCall(oPresSet, null, "Close", new object[0], null, null, null, true);
                    NewLateBinding.LateCall(oPPT, null, "Quit", new object[0], null, null, null, true);
                }
                catch (Exception strString) {
                    var exception = strString;
                    if (oPresSet != null) {
                        NewLateBinding.LateCall(oPresSet, null, "Close", new object[0], null, null, null, true);
                        NewLateBinding.LateCall(oPPT, null, "Quit", new object[0], null, null, null, true);
                    }
                    MessageBox.Show(exception.Message, "Error", MessageBoxButton.OK);
                }

                Process[] pProcess = Process.GetProcesses();
                for (int i = 0; i < pProcess.Length; i++) {
                    Process p = pProcess[i];
                    if (Operators.CompareString(p.ProcessName, "POWERPNT", true) == 0 && !Array.Exists(running, r => r.Id == p.Id))
                        p.Kill();
                }

                var imagePathAry = Directory.GetFiles(saveDir, "*.jpg", SearchOption.AllDirectories);
                convertPPTToImage(ref imagePathAry);

                retImags = new Bitmap[imagePathAry.Length];
                int j = 0;
                int loopTo = imagePathAry.Length - 1;
                for (int i = j; i <= loopTo; i++) {
                    string imagePath = imagePathAry[i];
                    var fs = File.OpenRead(imagePath);
                    var bitmap = new Bitmap(fs);
                    var retBitmap = new Bitmap(Convert.ToInt32(Math.Round(ScrW - 40)), Convert.ToInt32(Math.Round(ScrH - 80)), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    var graphics = System.Drawing.Graphics.FromImage(retBitmap);
                    checked {
                        graphics.DrawImage(bitmap,
                                           0,
                                           0,
                                           Convert.ToInt32(Math.Round(ScrW - 40)),
                                           Convert.ToInt32(Math.Round(ScrH - 80)));
                    }
                    retImags[i] = retBitmap;
                    graphics.Dispose();
                    bitmap.Dispose();
                    fs.Close();
                    fs.Dispose();
                }
            }
            catch (Exception strString2) {
                var exception2 = strString2;
                throw new Exception(exception2.ToString());
            }

            return retImags;
        }

        // Function convertPPTToImage
        private void convertPPTToImage(ref string[] BitMCol) {
            int m = 0, n = 0;
            string temp;
            int loopTo = BitMCol.Length - 2;
            for (int i = m; i <= loopTo; i++) {
                int loopTo2 = BitMCol.Length - 2;
                for (int k = n; k <= loopTo2; k++) {
                    // the index will convert to real image, we should sort according to it's serial number
                    if (Compare(BitMCol[k], BitMCol[k + 1])) {
                        temp = BitMCol[k];
                        BitMCol[k] = BitMCol[k + 1];
                        BitMCol[k + 1] = temp;
                    }
                }
            }
        }

        private bool Compare(string Str_first, string Str_Secend) {
            Str_first = Str_first.Substring(checked(Str_first.LastIndexOf(@"\") + 1)).ToLower();
            Str_Secend = Str_Secend.Substring(checked(Str_Secend.LastIndexOf(@"\") + 1)).ToLower();
            int int_First = GetNumbers(Str_first);
            int int_Secend = GetNumbers(Str_Secend);
            return int_First > int_Secend || int_First == int_Secend ? true : false;
        }

        // Function GetNumbers
        public int GetNumbers(string p_str) {
            string strNumber = "";
            if (Operators.CompareString(p_str, "", true) == 0)
                strNumber = Conversions.ToString(0);
            char chrChar;
            int k, loop2;
            string stringVar_1 = p_str;
            k = 0;
            loop2 = stringVar_1.Length;
            while (k < loop2) {
                chrChar = stringVar_1[k];
                if (char.IsNumber(chrChar))
                    strNumber += chrChar.ToString();
                k = checked(k + 1);
            }
            return Conversions.ToInteger(strNumber);
        }

        public void pdfToImage(string strPdfName) {
            try {
                Process[] running = Process.GetProcessesByName("Acrobat");
                var objAvDoc = (Acrobat.CAcroPDDoc) Interaction.CreateObject("AcroExch.PDDoc", string.Empty);
                Acrobat.CAcroPDPage objPDPage = null;
                Acrobat.CAcroRect bounds = null;
                var boolVar = objAvDoc.Open(strPdfName);
                if (!boolVar) 
                    throw new FileNotFoundException();
                int avNumPages = objAvDoc.GetNumPages();
                int loopTo = avNumPages - 1;
                for (int PageIndex = 0; PageIndex <= loopTo; PageIndex++) {
                    objPDPage = (Acrobat.CAcroPDPage) objAvDoc.AcquirePage(PageIndex);
                    var pageSize = (Acrobat.CAcroPoint) objPDPage.GetSize();
                    bounds = (Acrobat.CAcroRect) Interaction.CreateObject("AcroExch.Rect", string.Empty);
                    bounds.Left = 0;
                    bounds.right = pageSize.x;
                    bounds.Top = 0;
                    bounds.bottom = pageSize.y;
                    objPDPage.CopyToClipboard(bounds, 0, 0, 100);
                    System.Windows.IDataObject data = System.Windows.Clipboard.GetDataObject();
                    if (data.GetDataPresent(DataFormats.Bitmap)) {
                        var newPage = new PageNormal();
                        newPage.MWin = this;
                        newPage.inkColor = mInkColor;
                        newPage.inkColorF = mInkColorF;
                        if (CuPage == null) {
                            newPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                            newPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                        } else {
                            newPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                            newPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                        }

                        newPage.InkW = Convert.ToInt16(Math.Round(mInkW));
                        newPage.InkH = Convert.ToInt16(Math.Round(mInkH));				
                        newPage.SetOpMode(CuMode);
                        newPage.CuBgMode = ModMain.BgMode.BgBlack;
                        MyFrame1.Content = newPage;
                        MyFrame1.Visibility = Visibility.Visible;
                        System.Windows.Forms.Application.DoEvents();
                        ArrPages.Add(newPage);
                        AddVisualToLB(newPage);
                        CuPageIndex++;
                        CuPage = newPage;				
                        ShowPage(Convert.ToInt16(PageCount - 1), false);
                        tbPages.Foreground = Brushes.White;
                        var inkCanImage = CuPage.AddInkImage(GetBitmapSourceFromClipboard());
                        inkCanImage.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
                        inkCanImage.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
                        var imageLeft = Canvas.GetLeft(inkCanImage);
                        var imageTop = Canvas.GetTop(inkCanImage);
                        Canvas.SetLeft(inkCanImage, CuPage.BeginOP.X + imageLeft);
                        Canvas.SetTop(inkCanImage, CuPage.BeginOP.Y + imageTop);
                        CuPage.NewCmdCls.RecImgCan(CuPage.myDrapCan0, inkCanImage, CuPage.BeginOP.X + imageLeft, CuPage.BeginOP.Y + imageTop);
                    }
                }

                objAvDoc.Close();
                Marshal.ReleaseComObject(objPDPage);
                Marshal.ReleaseComObject(bounds);
                Marshal.ReleaseComObject(objAvDoc);

                Process[] pProcess = Process.GetProcesses();
                for (int i = 0; i < pProcess.Length; i++) {
                    Process p = pProcess[i];
                    if (Operators.CompareString(p.ProcessName, "Acrobat", true) == 0 && !Array.Exists(running, r => r.Id == p.Id))
                        p.Kill();
                }
            }
            catch (Exception pdfString) {
                var exception = pdfString;
                throw new Exception(exception.ToString());
            }
        }
    }
}
