using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;
using Forms = System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Interop;
using System.Runtime.Serialization.Json;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace Dalvatia
{
    public partial class WinMain : Window
    {
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void DoMenuItem(string miTag)
        {
            try
            {
                Color sCol = new Color();
                if (CuPage != null)
                {
                    CuPage.bolDrawing = false;
                }

                switch (miTag.ToLower())
                {
                    case "tooladmin":
                        Mn_Click();
                        break;
                    case "tri45":
                        CuPage.AddSurveyTool("tri45");
                        break;
                    case "tri30":
                        CuPage.AddSurveyTool("tri30");
                        break;
                    case "angle":
                        CuPage.AddSurveyTool("angle");
                        break;
                    case "ruler":
                        CuPage.AddSurveyTool("ruler");
                        break;
                    case "levelruler":
                        CuPage.AddSurveyTool("levelruler");
                        break;
                    case "pageidx":
                        if (IsShowPageIdx == true)
                            PageBar.Visibility = Visibility.Visible;
                        else
                            PageBar.Visibility = Visibility.Collapsed;
                        break;
                    case "pictureidx":
                        if (IsShowPicturePageIdx == true)
                            PicturePage.Visibility = Visibility.Visible;
                        else
                            PicturePage.Visibility = Visibility.Hidden;
                        break;
                    case "cn":
                        ModLang.strLang = "chinese";
                        ModLang.SetWinLang(this);
                        ModMain.SaveSettingsC("language", "chinese");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "en":
                        ModLang.strLang = "english";
                        ModLang.SetWinLang(this);
                        ModMain.SaveSettingsC("language", "english");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "taiwan":
                        ModLang.strLang = "taiwan";
                        ModLang.SetWinLang(this);
                        ModMain.SaveSettingsC("language", "taiwan");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "fill":
                        this.cbMouseLeftButtonUp(miTag, null);
                        break;

                    case "undo":
                    case "redo":
                        this.cbMouseLeftButtonUp(miTag, null);
                        break;
                    case "playback":
                        ShowPlaybackToolbar(true);
                        CuPage.NewCmdCls.GoFirst();
                        CuPage.NewCmdCls.Play();
                        break;
                    case "cut":
                    case "copy":
                    case "paste":
                    case "delete":
                        this.cbMouseLeftButtonUp(miTag, null);
                        break;
                    case "geoline":
                    case "georect":
                    case "geoelli":
                    case "square":
                    case "circler":
                    case "circled":
                    case "circle3":
                    case "triangle":
                    case "paral":
                    case "coordinate":
                    case "polygon":
                        this.cbMouseLeftButtonUp(miTag, null);
                        break;
                    case "whitebackmode":
                        ChangeBackMode(ModMain.BgMode.BgWhite);
                        if (CurToorBarIdx != 2)// 非 书写模式
                        {
                            setModeImg(ModMain.BgMode.BgWhite);
                        }
                        break;
                    case "semi_transpbackmode":
                        ChangeBackMode(ModMain.BgMode.BgTransp_semi);
                        setModeImg(ModMain.BgMode.BgTransp_semi);
                        break;

                    case "transpbackmode":
                        ChangeBackMode(ModMain.BgMode.BgTransp);
                        if (CurToorBarIdx != 2)// 非 书写模式
                        {
                            setModeImg(ModMain.BgMode.BgTransp);
                        }
                        break;
                    case "blackbackmode":
                        ChangeBackMode(ModMain.BgMode.BgBlack);
                        if (CurToorBarIdx != 2)// 非 书写模式
                        {
                            setModeImg(ModMain.BgMode.BgBlack);
                        }
                        break;
                    case "imagebackmode":
                        ModMain.BgPath = "";
                        ChangeBackMode(ModMain.BgMode.BgImage);
                        if (CurToorBarIdx != 2)// 非 书写模式
                        {
                            setModeImg(ModMain.BgMode.BgImage);
                        }
                        break;
                    case "imagesbackmode":
                        ChangeBackMode(ModMain.BgMode.bgImageS);
                        if (CurToorBarIdx != 2)// 非 书写模式
                        {
                            setModeImg(ModMain.BgMode.bgImageS);
                        }
                        break;
                    case "othercolor":
                        Microsoft.Samples.CustomControls.ColorPickerDialog dlg = new Microsoft.Samples.CustomControls.ColorPickerDialog();
                        dlg.strLang = ModLang.strLang;
                        dlg.StartingColor = Colors.White;
                        dlg.Owner = this;
                        bool? result = dlg.ShowDialog();
                        if ((bool)result)
                        {
                            Color newColor = dlg.SelectedColor;
                            this.CuPage.myDrapCan0.Background = new SolidColorBrush(newColor);
                            this.CuPage.BackInkCan0.Background = Brushes.Transparent;
                            this.Background = Brushes.Transparent;
                        }

                        break;
                    case "insertlink":
                        CuPage.InsertLink();
                        break;

                    case "minibar":
                        NewLateBinding.LateCall(MiniBar, null, "Show", new object[0], null, null, null, true);
                        NewLateBinding.LateSet(MiniBar, null, "Topmost", new object[] { true }, null, null);
                        this.Hide();
                        // 缩小工具栏
                        ModMain.isMiniToolBar = 1;
                        break;
                    case "float":
                        break;
                    case "mask":
                        PageMaskH sMask = new PageMaskH();
                        MyFrame2.Content = sMask;
                        MyFrame2.Visibility = Visibility.Visible;
                        break;
                    case "option":

                        WinOption sOption = new WinOption();
                        sOption.MWin = this;
                        sOption.Topmost = true;
                        sOption.ShowDialog();
                        break;
                    case "handwrite":
                        break;
                    case "test":
                        string t_str = XamlWriter.Save(CuPage.myDrapCan0) as string;
                        System.Windows.MessageBox.Show(t_str, OemInfo.AppTitle);

                        System.IO.StreamWriter t_sw = new StreamWriter(@"c:\abc.xaml");
                        t_sw.Write(t_str);
                        t_sw.Close();
                        break;

                    case "open":
                        if (ModMain.bolEdited)
                        {
                            System.Windows.Forms.DialogResult iResult = (System.Windows.Forms.DialogResult)System.Windows.MessageBox.Show(ModLang.RES("OpenAskSave"), ModLang.RES("SaveCaption"), MessageBoxButton.YesNoCancel);

                            switch (iResult)
                            {
                                case System.Windows.Forms.DialogResult.No:
                                    break;
                                case System.Windows.Forms.DialogResult.Cancel:
                                    return;
                                case System.Windows.Forms.DialogResult.Yes:
                                    SaveFile("");
                                    break;
                                default:
                                    break;
                            }
                        }
                        OpenFile("");
                        break;
                    case "save":
                        SaveFile("");
                        break;
                    case "saveas":
                        SaveAsFile();
                        break;
                    case "export":
                        ExportFile();
                        break;
                    case "savepicture":
                        break;
                    case "new":
                    case "newdoc":
                        if (ModMain.bolEdited)
                        {
                            System.Windows.Forms.DialogResult iResult = (System.Windows.Forms.DialogResult)System.Windows.MessageBox.Show(ModLang.RES("AskSave"), ModLang.RES("SaveCaption"), MessageBoxButton.YesNoCancel);
                            switch (iResult)
                            {
                                case System.Windows.Forms.DialogResult.No:
                                    break;
                                case System.Windows.Forms.DialogResult.Cancel:
                                    return;
                                case System.Windows.Forms.DialogResult.Yes:
                                    SaveFile("");
                                    break;
                                default:
                                    break;
                            }
                        }
                        NewDocument();
                        break;
                    case "print":
                        CuPage.Print();
                        break;

                    case "printshow":
                        CuPage.Printshow();
                        break;

                    case "printall":
                        PrintAll();
                        break;
                    case "repair":
                        miRepair.IsChecked = true;
                        miUnRepair.IsChecked = false;

                        if (CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve == false)
                        {
                            CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve = true;
                            CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = true;

                            foreach (PageNormal p1 in ArrPages)
                            {
                                p1.BackInkCan0.DefaultDrawingAttributes.FitToCurve = true;
                                p1.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = true;
                                foreach (object obj in ((System.Windows.Controls.Panel)p1.myDrapCan0).Children)
                                {
                                    string sName = obj.GetType().Name.ToString();
                                    if (Operators.CompareString(sName, "InkCanImage", true) == 0 || Operators.CompareString(sName, "InkCanVideo", true) == 0)
                                    {
                                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(obj, null, "DefaultDrawingAttributes", new object[0], null, null, null), null, "FitToCurve", new object[] { true }, null, null, false, true);
                                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(obj, null, "DefaultDrawingAttributes", new object[0], null, null, null), null, "IgnorePressure", new object[] { true }, null, null, false, true);
                                    }
                                }
                            }
                        }

                        break;
                    case "unrepair":
                        miRepair.IsChecked = false;
                        miUnRepair.IsChecked = true;
                        if (CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve == true)
                        {
                            CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                            CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                            foreach (PageNormal p1 in ArrPages)
                            {
                                p1.BackInkCan0.DefaultDrawingAttributes.FitToCurve = false;
                                p1.BackInkCan0.DefaultDrawingAttributes.IgnorePressure = false;
                                foreach (object obj in ((System.Windows.Controls.Panel)p1.myDrapCan0).Children)
                                {
                                    string sName = obj.GetType().Name.ToString();
                                    if (Operators.CompareString(sName, "InkCanImage", true) == 0 || Operators.CompareString(sName, "InkCanVideo", true) == 0)
                                    {
                                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(obj, null, "DefaultDrawingAttributes", new object[0], null, null, null), null, "FitToCurve", new object[] { false }, null, null, false, true);
                                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(obj, null, "DefaultDrawingAttributes", new object[0], null, null, null), null, "IgnorePressure", new object[] { false }, null, null, false, true);
                                    }
                                }
                            }
                        }

                        break;
                    case "register":
                        WinReg sReg = new WinReg();
                        sReg.Topmost = true;
                        sReg.ShowDialog();
                        break;
                    case "about":
                        WVisionControl sAbout = new WVisionControl();
                        sAbout.ShowDialog();
                        break;
                    case "exit":
                        this.EndMe();
                        break;
                    case "selectall":
                        CuPage.ActInkCan.Select(CuPage.ActInkCan.Strokes);
                        break;
                    case "clear":
                        CuPage.ClearPage();
                        break;
                    case "backpicture":
                        setBackPicture("");
                        break;
                    case "magnifier":
                        SetOpMode(ModMain.opMode.Magnifier);
                        CanExit.Visibility = Visibility.Visible;
                        SetSldZoom_function("magnifier");
                        break;
                    case "spotlight":
                        SetOpMode(ModMain.opMode.Spotlight);
                        CanExit.Visibility = Visibility.Visible;
                        SetSldZoom_function("spotlight");
                        break;
                    case "scrcut":
                        this.Visibility = Visibility.Hidden;
                        MyFrame3.Width = this.ScrW;
                        MyFrame3.Height = this.ScrH; ;
                        if (oScrCut == null)
                            oScrCut = new Page1();
                        oScrCut.IniPage();
                        MyFrame3.Content = oScrCut;
                        MyFrame3.Visibility = Visibility.Visible;
                        this.Visibility = Visibility.Visible;
                        break;

                    case "video":
                        ShowVideo();
                        break;

                    case "videocap":
                        ShowVideoCap();
                        break;

                    case "clock":
                        ShowClock(true);
                        break;
                    case "ppt":
                        ShowPPTbar(true);
                        break;
                    case "screenshot":
                        DoScreenShot();
                        break;
                    case "osk":
                        InvokeKeyBoard();
                        break;
                    case "calc":
                        switch (ModMain.getOsName())
                        {
                            case ModMain.WinOS.winNT:
                            case ModMain.WinOS.win2000:
                                string strShell = Environment.SystemDirectory + @"\calc.exe";
                                Process[] PA1 = Process.GetProcessesByName("calc");
                                if (PA1.Length > 0) break;
                                try
                                {
                                    if (My.MyProject.Computer.FileSystem.FileExists(strShell))
                                    {
                                        Process pshell = Process.Start("calc.exe");
                                        while (pshell.MainWindowHandle.Equals(IntPtr.Zero))
                                        {
                                            pshell.Refresh();
                                        }
                                        API.SetWindowPos((int)pshell.MainWindowHandle, -1, 200, 200, 550, 200, 3);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Windows.MessageBox.Show(ex.ToString().Replace("Dalvatia", OemInfo.AppTitle), OemInfo.AppTitle);
                                }
                                break;
                            case ModMain.WinOS.winXp:
                            default:
                                string strShell1 = My.MyProject.Computer.FileSystem.SpecialDirectories.ProgramFiles;
                                strShell1 = strShell1 + @"\Common Files\microsoft shared\ink\calc.exe";

                                Process[] PA = Process.GetProcessesByName("calc");
                                if (PA.Length > 0) break;

                                if (My.MyProject.Computer.FileSystem.FileExists(strShell1))
                                {
                                    Process pshell = new Process();
                                    pshell = Process.Start(strShell1);
                                }
                                else
                                {
                                    string strShell2 = Environment.SystemDirectory + @"\calc.exe";
                                    try
                                    {
                                        if (My.MyProject.Computer.FileSystem.FileExists(strShell2))
                                        {
                                            Process pshell = Process.Start("calc.exe");
                                            while (pshell.MainWindowHandle.Equals(IntPtr.Zero))
                                            {
                                                pshell.Refresh();
                                            }
                                            API.SetWindowPos((int)pshell.MainWindowHandle, -1, 200, 200, 550, 200, 3);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                }
                                break;
                        }
                        break;
                    case "write":
                        try
                        {
                            Process[] PA1 = Process.GetProcessesByName("hsxls.exe");
                            if (PA1.Length > 1)
                            {
                                //already run
                            }
                            else
                            {
                                System.Diagnostics.Process p = new System.Diagnostics.Process();
                                p.StartInfo.FileName = Dalvatia.My.MyProject.Application.Info.DirectoryPath + @"\hsxls.exe";
                                p.StartInfo.UseShellExecute = false;
                                p.StartInfo.RedirectStandardInput = true;
                                p.StartInfo.RedirectStandardOutput = true;
                                p.StartInfo.RedirectStandardError = true;
                                p.StartInfo.CreateNoWindow = true;
                                p.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Windows.MessageBox.Show("Please check whether installation handwritten software.", OemInfo.AppTitle);
                        }
                        break;
                    case "recond":
                        try
                        {
                            Process[] PA1 = Process.GetProcessesByName("tbRecorder.exe");
                            if (PA1.Length > 1)
                            {
                                //already run
                            }
                            else
                            {
                                System.Diagnostics.Process p = new System.Diagnostics.Process();
                                p.StartInfo.FileName = Dalvatia.My.MyProject.Application.Info.DirectoryPath + @"\tbRecorder.exe";
                                p.StartInfo.UseShellExecute = false;
                                p.StartInfo.RedirectStandardInput = true;
                                p.StartInfo.RedirectStandardOutput = true;
                                p.StartInfo.RedirectStandardError = true;
                                p.StartInfo.CreateNoWindow = true;
                                p.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Windows.MessageBox.Show(ex.ToString().Replace("Dalvatia", OemInfo.AppTitle), OemInfo.AppTitle);
                        }
                        break;
                    case "defaultskin":
                    case "redskin":
                        break;
                    case "setup":
                        Hashtable _s = ModLang.GetSystemSet();
                        setup sSetup = new setup();
                        switch (((string)(ModLang.strLang)).ToLower())
                        {
                            case "english":
                                sSetup.RBEN.IsChecked = true;
                                sSetup.RBRussian.IsChecked = false;
                                sSetup.RBSpanish.IsChecked = false;
                                sSetup.RBCN.IsChecked = false;
                                sSetup.RBTaiWan.IsChecked = false;
                                sSetup.RBFrench.IsChecked = false;
                                sSetup.RBGerman.IsChecked = false;
                                sSetup.RBPortuguese.IsChecked = false;
                                sSetup.RBItalian.IsChecked = false;
                                break;
                            case "russian":
                                sSetup.RBRussian.IsChecked = true;
                                sSetup.RBEN.IsChecked = false;
                                sSetup.RBSpanish.IsChecked = false;
                                sSetup.RBCN.IsChecked = false;
                                sSetup.RBTaiWan.IsChecked = false;
                                sSetup.RBFrench.IsChecked = false;
                                sSetup.RBGerman.IsChecked = false;
                                sSetup.RBPortuguese.IsChecked = false;
                                sSetup.RBItalian.IsChecked = false;
                                break;
                            case "spanish":
                                sSetup.RBSpanish.IsChecked = true;
                                sSetup.RBEN.IsChecked = false;
                                sSetup.RBRussian.IsChecked = false;
                                sSetup.RBCN.IsChecked = false;
                                sSetup.RBTaiWan.IsChecked = false;
                                sSetup.RBFrench.IsChecked = false;
                                sSetup.RBGerman.IsChecked = false;
                                sSetup.RBPortuguese.IsChecked = false;
                                sSetup.RBItalian.IsChecked = false;
                                break;
                            case "chinese":
                                sSetup.RBCN.IsChecked = true;
                                sSetup.RBEN.IsChecked = false;
                                sSetup.RBRussian.IsChecked = false;
                                sSetup.RBTaiWan.IsChecked = false;
                                sSetup.RBSpanish.IsChecked = false;
                                sSetup.RBFrench.IsChecked = false;
                                sSetup.RBGerman.IsChecked = false;
                                sSetup.RBPortuguese.IsChecked = false;
                                sSetup.RBItalian.IsChecked = false;
                                break;
                            case "taiwan":
                                sSetup.RBTaiWan.IsChecked = true;
                                sSetup.RBEN.IsChecked = false;
                                sSetup.RBRussian.IsChecked = false;
                                sSetup.RBCN.IsChecked = false;
                                sSetup.RBSpanish.IsChecked = false;
                                sSetup.RBFrench.IsChecked = false;
                                sSetup.RBGerman.IsChecked = false;
                                sSetup.RBPortuguese.IsChecked = false;
                                sSetup.RBItalian.IsChecked = false;
                                break;
                            case "french":
                                sSetup.RBFrench.IsChecked = true;
                                sSetup.RBTaiWan.IsChecked = false;
                                sSetup.RBEN.IsChecked = false;
                                sSetup.RBRussian.IsChecked = false;
                                sSetup.RBCN.IsChecked = false;
                                sSetup.RBSpanish.IsChecked = false;
                                sSetup.RBGerman.IsChecked = false;
                                sSetup.RBPortuguese.IsChecked = false;
                                sSetup.RBItalian.IsChecked = false;
                                break;
                            case "german":
                                sSetup.RBGerman.IsChecked = true;
                                sSetup.RBTaiWan.IsChecked = false;
                                sSetup.RBEN.IsChecked = false;
                                sSetup.RBRussian.IsChecked = false;
                                sSetup.RBCN.IsChecked = false;
                                sSetup.RBSpanish.IsChecked = false;
                                sSetup.RBFrench.IsChecked = false;
                                sSetup.RBPortuguese.IsChecked = false;
                                sSetup.RBItalian.IsChecked = false;
                                break;
                            case "portuguese":
                                sSetup.RBPortuguese.IsChecked = true;
                                sSetup.RBTaiWan.IsChecked = false;
                                sSetup.RBEN.IsChecked = false;
                                sSetup.RBRussian.IsChecked = false;
                                sSetup.RBCN.IsChecked = false;
                                sSetup.RBSpanish.IsChecked = false;
                                sSetup.RBFrench.IsChecked = false;
                                sSetup.RBGerman.IsChecked = false;
                                sSetup.RBItalian.IsChecked = false;
                                break;
                            case "italian":
                                sSetup.RBItalian.IsChecked = true;
                                sSetup.RBTaiWan.IsChecked = false;
                                sSetup.RBEN.IsChecked = false;
                                sSetup.RBRussian.IsChecked = false;
                                sSetup.RBCN.IsChecked = false;
                                sSetup.RBSpanish.IsChecked = false;
                                sSetup.RBFrench.IsChecked = false;
                                sSetup.RBGerman.IsChecked = false;
                                sSetup.RBPortuguese.IsChecked = false;
                                break;

                        }
                        if (CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve == true)
                        {
                            sSetup.RBRepair.IsChecked = true;
                        }
                        else
                        {
                            sSetup.RBUnRepair.IsChecked = true;
                        }

                        ModLang.InitLang(sSetup, ModLang.strLang);
                        object t = _s["ChangeSize"];
                        if (Operators.ConditionalCompareObjectEqual(t, "100%", true))
                        {
                            sSetup.Normal.IsChecked = true;
                            sSetup.Larger.IsChecked = false;
                            sSetup.Largest.IsChecked = false;
                        }
                        else if (Operators.ConditionalCompareObjectEqual(t, "125%", true))
                        {
                            sSetup.Normal.IsChecked = false;
                            sSetup.Larger.IsChecked = true;
                            sSetup.Largest.IsChecked = false;
                        }
                        else if (Operators.ConditionalCompareObjectEqual(t, "150%", true))
                        {
                            sSetup.Normal.IsChecked = false;
                            sSetup.Larger.IsChecked = false;
                            sSetup.Largest.IsChecked = true;

                        }
                        sSetup.CB_KeyB.IsChecked = ModMain.OpenKeyB;
                        sSetup.CB_KeyD.IsChecked = ModMain.DetectMinToolbar;
                        sSetup.CB_PenT.SelectedIndex = Conversions.ToInteger(_s["PenT"]) - 1;
                        sSetup.LB_PenC1.Background = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(Conversions.ToString(_s["PenC"])) ?? sCol));
                        sSetup.CB_PenW.SelectedIndex = Conversions.ToInteger(_s["PenW"]) - 1;
                        sSetup.CB_Page.SelectedIndex = Conversions.ToInteger(_s["StartP"]) - 1;
                        sSetup.TB_Pic.Text = Conversions.ToString(_s["FilePath"]);

                        bool wb1 = true;
                        if (sSetup.ShowDialog() == wb1)
                        {
                            if (sSetup.RBEN.IsChecked == true)//English
                            {
                                ModLang.strLang = "english";
                            }
                            else if (sSetup.RBRussian.IsChecked == true)//Russian
                            {
                                ModLang.strLang = "russian";
                            }
                            else if (sSetup.RBSpanish.IsChecked == true)//Spanish
                            {
                                ModLang.strLang = "spanish";
                            }
                            else if (sSetup.RBCN.IsChecked == true)//中文简体
                            {
                                ModLang.strLang = "chinese";
                            }
                            else if (sSetup.RBTaiWan.IsChecked == true)//台語
                            {
                                ModLang.strLang = "taiwan";
                            }
                            else if (sSetup.RBFrench.IsChecked == true)//French
                            {
                                ModLang.strLang = "french";
                            }
                            else if (sSetup.RBGerman.IsChecked == true)//German
                            {
                                ModLang.strLang = "german";
                            }
                            else if (sSetup.RBPortuguese.IsChecked == true)//Portuguese
                            {
                                ModLang.strLang = "portuguese";
                            }
                            else if (sSetup.RBItalian.IsChecked == true)//Italian
                            {
                                ModLang.strLang = "italian";
                            }
                            else
                            {
                                ModLang.strLang = "english";
                            }
                            ModMain.RepairS = (bool)sSetup.RBRepair.IsChecked;
                            ModMain.OpenKeyB = (bool)sSetup.CB_KeyB.IsChecked;
                            ModMain.DetectMinToolbar = (bool)sSetup.CB_KeyD.IsChecked;

                            if (sSetup.Normal.IsChecked == true)
                            {
                                ModMain.strChangeSize = "100%";
                            }
                            if (sSetup.Larger.IsChecked == true)
                            {
                                ModMain.strChangeSize = "125%";
                            }
                            if (sSetup.Largest.IsChecked == true)
                            {
                                ModMain.strChangeSize = "150%";
                            }
                            ModMain.SaveSettingsC("language", ModLang.strLang);
                            this.SetSetup(ModLang.strLang, ModMain.RepairS, ModMain.OpenKeyB, ModMain.DetectMinToolbar);
                            if (HardwareNotFound)
                            {
                                this.CuPage.myDrapCan0.Children.Remove(this.CuPage.visualHost);
                                Point point1 = new Point((double)(40 - ((int)Math.Round(Canvas.GetLeft(this.CuPage.myDrapCan0)))), (double)(20 - ((int)Math.Round(Canvas.GetTop(this.CuPage.myDrapCan0)))));
                                Point point2 = new Point((double)(40 - ((int)Math.Round(Canvas.GetLeft(this.CuPage.myDrapCan0)))), (double)(60 - ((int)Math.Round(Canvas.GetTop(this.CuPage.myDrapCan0)))));
                                Point point3 = new Point((double)(40 - ((int)Math.Round(Canvas.GetLeft(this.CuPage.myDrapCan0)))), (double)(90 - ((int)Math.Round(Canvas.GetTop(this.CuPage.myDrapCan0)))));
                                this.CuPage.visualHost.ShowWaterMarkInfo(point1, point2, point3);
                                this.CuPage.myDrapCan0.Children.Insert(0, this.CuPage.visualHost);
                            }
                            // 颜色设置菜单
                            this.cbcolor.ContextMenu = this.getColorDropMenu(0);
                            this.cbcolorF.ContextMenu = this.getColorDropMenu(1);

                            ModLang.SaveSystemSet(ModLang.strLang, ModMain.RepairS, ModMain.OpenKeyB, Conversions.ToString((sSetup.CB_PenW.SelectedIndex + 1)), (sSetup.LB_PenC1.Background is ImageBrush ? Colors.Transparent.ToString() : sSetup.LB_PenC1.Background.ToString()), Conversions.ToString((sSetup.CB_PenT.SelectedIndex + 1)), Conversions.ToString((sSetup.CB_Page.SelectedIndex + 1)), sSetup.TB_Pic.Text.Trim(), ModMain.DetectMinToolbar, ModMain.strChangeSize);
                        }
                        break;
                    case "pep":
                        Process.Start("http://www.textbooks.example/");
                        break;
                    case "ce100":
                        Process.Start("http://downloads.resources.example/");
                        break;
                    case "english":
                        ModLang.strLang = "english";
                        ModMain.SaveSettingsC("language", "english");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "russian":
                        ModLang.strLang = "russian";
                        ModMain.SaveSettingsC("language", "russian");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "spanish":
                        ModLang.strLang = "spanish";
                        ModMain.SaveSettingsC("language", "spanish");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "french":
                        ModLang.strLang = "french";
                        ModMain.SaveSettingsC("language", "french");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "german":
                        ModLang.strLang = "german";
                        ModMain.SaveSettingsC("language", "german");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "portuguese":
                        ModLang.strLang = "portuguese";
                        ModMain.SaveSettingsC("language", "portuguese");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "italian":
                        ModLang.strLang = "italian";
                        ModMain.SaveSettingsC("language", "italian");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "chinese":
                        ModLang.strLang = "chinese";
                        ModMain.SaveSettingsC("language", "chinese");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "croatian":
                        ModLang.strLang = "croatian";
                        ModMain.SaveSettingsC("language", "croatian");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "thai":
                        ModLang.strLang = "thai";
                        ModMain.SaveSettingsC("language", "thai");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "japanese":
                        ModLang.strLang = "japanese";
                        ModMain.SaveSettingsC("language", "japanese");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "korean":
                        ModLang.strLang = "Korean";
                        ModMain.SaveSettingsC("language", "Korean");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    case "vietnamese":
                        ModLang.strLang = "Vietnamese";
                        ModMain.SaveSettingsC("language", "Vietnamese");
                        Application.ChangeLanguage(ModLang.strLang);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
