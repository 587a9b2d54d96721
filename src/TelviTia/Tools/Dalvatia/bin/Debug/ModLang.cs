using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Dalvatia.My;

namespace Dalvatia
{
    [StandardModule]
    [OptionText]
    public sealed class ModLang
    {
        public static string strLang = "english";
        public static string strSize = "100%";
        public static string SaveDocMessage = "Saving in progress, Please wait...";
        public static string PrintDocMessage = "Printing in progress,please wait...";
        public static string OpenDocMessage = "Opening in progress, Please wait...";
        private static Hashtable hshEng;
        private static Hashtable hshChn;
        private static XmlDocument oXmlDocument;
        public static string UrlEmptyInfo = "This Text can not be  empty ,please  re-enter.....";
        public static string InternetInfo = "Internet Explorer can not display the WebPage or no related picture.....";
        public static string PromptInfo = "No Search a valid picture,re-searching....";
        public static string WaterMark1 = "The Software will not save watermark to your document";
        public static string WaterMark2 = "When Software is connected to the USBKey,The WaterMark will disappear after re-start the software";
        public static string Deletool    ="";

        public static void SetWinLang(WinMain win)
        {
            InitLang(win, strLang);
        }

        public static void SetWinLang(MixToorbar win)
        {
            InitLang(win, strLang);
        }

        private static XmlNodeList GetLanguageNodes()
        {
            if (oXmlDocument == null)
            {
                oXmlDocument = new XmlDocument();
                oXmlDocument.XmlResolver = null;
                oXmlDocument.Load(MyProject.Application.Info.DirectoryPath + @"\Lang.xml");
            }
            return oXmlDocument.SelectSingleNode("Language").ChildNodes;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void InitLang(NewUser win, string Lang)
        {
            try
            {
                XmlNodeList childNodes = GetLanguageNodes();
                foreach (XmlNode current in childNodes)
                {
                    XmlElement element = (XmlElement) current;
                    if (Operators.CompareString(element.GetAttribute("Lang").ToLower(), Lang, true) != 0)
                    {
                        continue;
                    }
                    NewUser user = win;
                    user.Lb_UserN.Content = element["UserName"].InnerText;
                    user.Bt_OK.Content = element["OK"].InnerText;
                    user.Bt_Cancel.Content = element["Cancel"].InnerText;
                    user.Exp_SelectTool.Header = element["SelectTool"].InnerText;
                    user.ChB1.Content = element["NewPage"].InnerText;
                    user.ChB2.Content = element["Prev"].InnerText;
                    user.ChB3.Content = element["Next"].InnerText;
                    user.ChB4.Content = element["Pencil"].InnerText;
                    user.ChB5.Content = element["Pen"].InnerText;
                    user.ChB6.Content = element["SmartPen"].InnerText;
                    user.ChB7.Content = element["Geo"].InnerText;
                    user.ChB8.Content = element["Picture"].InnerText;
                    user.ChB9.Content = element["Text"].InnerText;
                    user.ChB10.Content = element["Fill"].InnerText;
                    user.ChB11.Content = element["Select"].InnerText;
                    user.ChB12.Content = element["Arrow"].InnerText;
                    user.ChB13.Content = element["RotScx"].InnerText;
                    user.ChB14.Content = element["PenColor"].InnerText;
                    user.ChB15.Content = element["FillColor"].InnerText;
                    user.ChB16.Content = element["InkW"].InnerText;
                    user.ChB17.Content = element["Erase"].InnerText;
                    user.ChB18.Content = element["Undo"].InnerText;
                    user.ChB19.Content = element["Redo"].InnerText;
                    user.ChB20.Content = element["Move"].InnerText;
                    user.ChB21.Content = element["Windows"].InnerText;
                    user.ChB22.Content = element["MultiPen"].InnerText;
                    user = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private static void InitLang(WinMain win, string Lang)
        {
            try
            {
                XmlNodeList childNodes = GetLanguageNodes();
                foreach (XmlNode current in childNodes)
                {
                    XmlElement element = (XmlElement) current;
                    if (Operators.CompareString(element.GetAttribute("Lang").ToLower(), Lang, true) != 0)
                    {
                        continue;
                    }
                    WinMain main = win;
                    main.cbNew.ToolTip = element["NewPage"].InnerText;
                    main.cbPrev.ToolTip = element["Prev"].InnerText;
                    main.cbNext.ToolTip = element["Next"].InnerText;
                    main.cbPencil.ToolTip = element["Pencil"].InnerText;
                    main.cbPen.ToolTip = element["Pen"].InnerText;
                    main.cbzineng.ToolTip = element["SmartPen"].InnerText;
                    main.cbShape.ToolTip = element["Geo"].InnerText;
                    main.cbImport.ToolTip = element["Picture"].InnerText;
                    main.cbText.ToolTip = element["Text"].InnerText;
                    main.cbFill.ToolTip = element["Fill"].InnerText;
                    main.cbSelect.ToolTip = element["Select"].InnerText;
                    main.cbArrow.ToolTip = element["Arrow"].InnerText;
                    main.cbZoom.ToolTip = element["RotScx"].InnerText;
                    main.cbcolor.ToolTip = element["PenColor"].InnerText;
                    main.cbcolorF.ToolTip = element["FillColor"].InnerText;
                    main.cbPWidth.ToolTip = element["InkW"].InnerText;
                    main.cbErase.ToolTip = element["EraseStroke"].InnerText;
                    main.cbUndo.ToolTip = element["Undo"].InnerText;
                    main.cbRedo.ToolTip = element["Redo"].InnerText;
                    main.cbMove.ToolTip = element["Move"].InnerText;
                    main.cbWindows.ToolTip = element["Windows"].InnerText;
                    main.cbMultiPen.ToolTip = element["MultiPen"].InnerText;
                    if (win.P1.FlowDirection == FlowDirection.LeftToRight)
                    {
                        main.cbNavigation.ToolTip = element["Right"].InnerText;
                    }
                    else
                    {
                        main.cbNavigation.ToolTip = element["Left"].InnerText;
                    }
                    main.cbup.ToolTip = element["PageUp"].InnerText;
                    main.cbdown.ToolTip = element["PageDown"].InnerText;
                    main.cbfirst.ToolTip = element["PageFirst"].InnerText;
                    main.cblast.ToolTip = element["PageLast"].InnerText;
                    main.cbdel.ToolTip = element["PageDel"].InnerText;
                    main.cbhide.ToolTip = element["PageListHite"].InnerText;
                    NewLateBinding.LateSetComplex(main.cbNew.ContextMenu.Items[0], null, "Header", new object[] { element["NewWhiteBg"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbNew.ContextMenu.Items[1], null, "Header", new object[] { element["NewBlackBg"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbNew.ContextMenu.Items[2], null, "Header", new object[] { element["NewImgBg"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbNew.ContextMenu.Items[3], null, "Header", new object[] { element["NewDesktopbg"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbErase.ContextMenu.Items[0], null, "Header", new object[] { element["EraseStroke"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbErase.ContextMenu.Items[1], null, "Header", new object[] { element["ErasePoint"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbErase.ContextMenu.Items[2], null, "Header", new object[] { element["ErasePic"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[0], null, "Header", new object[] { element["GeoLine"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[1], null, "Header", new object[] { element["GeoRect"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[2], null, "Header", new object[] { element["GeoSquare"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[3], null, "Header", new object[] { element["GeoElli"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[4], null, "Header", new object[] { element["GeoTriangle"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[5], null, "Header", new object[] { element["GeoCircleR"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[6], null, "Header", new object[] { element["GeoCircleD"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[7], null, "Header", new object[] { element["GeoCircle3"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[8], null, "Header", new object[] { element["GeoParal"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[9], null, "Header", new object[] { element["GeoPentangle"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[10], null, "Header", new object[] { element["GeoCoord"].InnerText }, null, null, false, true);
                    NewLateBinding.LateSetComplex(main.cbShape.ContextMenu.Items[11], null, "Header", new object[] { element["LineStyle"].InnerText }, null, null, false, true);
                    main.labColor.ToolTip = element["PenColor"].InnerText;
                    main.labColorF.ToolTip = element["FillColor"].InnerText;
                    main.grpSize.Header = element["Size"].InnerText;
                    main.tbStart.Text = element["Start"].InnerText;
                    main.miFile.Header = element["File"].InnerText;
                    main.miNew.Header = element["NewDoc"].InnerText;
                    main.miOpen.Header = element["OpenDoc"].InnerText;
                    main.miSave.Header = element["SaveDoc"].InnerText;
                    main.miSaveAs.Header = element["SaveAs"].InnerText;
                    main.miExport.Header = element["Export"].InnerText;
                    main.miPrintPre.Header = element["PrintPre"].InnerText;
                    main.miPrintAll.Header = element["Print"].InnerText;
                    main.miIsRepair.Header = element["IsRepair"].InnerText;
                    main.miRepair.Header = element["Repair"].InnerText;
                    main.miUnRepair.Header = element["UnRepair"].InnerText;
                    main.miScreemCut.Header = element["Screenshots"].InnerText;
                    main.miBackMode.Header = element["BgMode"].InnerText;
                    main.miBackWhite.Header = element["WhiteBackground"].InnerText;
                    main.miBackBlack.Header = element["BlackBackground"].InnerText;
                    main.miBackImage.Header = element["ImgBackground"].InnerText;
                    main.miBackImageS.Header = element["Desktopbackground"].InnerText;
                    main.miOtherColor.Header = element["OtherBackground"].InnerText;
                    main.miinsertlink.Header = element["Insertlink"].InnerText;
                    main.miCut.Header = element["Cut"].InnerText;
                    main.miCopy.Header = element["Copy"].InnerText;
                    main.miPaste.Header = element["Paste"].InnerText;
                    main.miDelete.Header = element["Delete"].InnerText;
                    main.miUserManage.Header = element["UserManage"].InnerText;
                    main.miNewUser.Header = element["AddUser"].InnerText;
                    main.miDeaultUser.Header = element["DefaultUser"].InnerText;
                    main.miTool.Header = element["Tool"].InnerText;
                    main.miSetup.Header = element["Setup"].InnerText;
                    main.miAngle.Header = element["Protractor"].InnerText;
                    main.miTri45.Header = element["Triangle"].InnerText;
                    main.miTri30.Header = element["Triangle30"].InnerText;
                    main.miRuler.Header = element["Ruler"].InnerText;
                    main.miLevelRuler.Header = element["LevelRuler"].InnerText;
                    main.miClock.Header    =  element["Clock"].InnerText;
                    main.miVideo.Header = element["MediaPlayer"].InnerText;
                    main.miVideoCap.Header = element["VideoCaptrue"].InnerText;
                    main.miMask.Header = element["Mask"].InnerText;
                    main.miMagnifier.Header = element["Magn"].InnerText;
                    main.miSpotlight.Header = element["Spotlight"].InnerText;
                    main.miosk.Header = element["KeyBoard"].InnerText;
                    main.micalc.Header = element["Calc"].InnerText;
                    if (Operators.CompareString(Lang, "chinese", true) != 0)
                    {
                        main.miOnlineResources.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        main.miOnlineResources.Visibility = Visibility.Visible;
                    }
                    main.miRecond.Header = element["Recording"].InnerText;
                    main.mitooladmin.Header = element["ExternalTool"].InnerText;
                    main.miSelectAll.Header = element["SelectAll"].InnerText;
                    main.miClear.Header = element["Clear"].InnerText;
                    main.miShowIdx.Header = element["PageList"].InnerText;
                    main.mippt.Header = element["PPTFun"].InnerText;
                    main.miPlayback.Header = element["Playback"].InnerText;
                    main.miAbout.Header = element["About"].InnerText;
                    main.miOnlineResources.Header = element["Online"].InnerText;
                    main.mipep.Header = element["pep"].InnerText;
                    main.mice100.Header = element["ce100"].InnerText;
                    main.miExit.Header = element["Exit"].InnerText;
                    main.TBPageList.Text = element["PageList"].InnerText;
                    if (main.oVideoCaptrue != null)
                    {
                        if (Operators.ConditionalCompareObjectEqual(RuntimeHelpers.GetObjectValue(main.oVideoCaptrue.Tag), "Show", true))
                        {
                            main.oVideoCaptrue.bn_start.Content = element["Show"].InnerText;
                        }
                        else
                        {
                            main.oVideoCaptrue.bn_start.Content = element["Pause"].InnerText;
                        }
                        main.oVideoCaptrue.bn_stop.Content = element["Stop"].InnerText;
                        main.oVideoCaptrue.bn_cap.Content = element["Captrue"].InnerText;
                    }
                    if (main.MixTBWin != null)
                    {
                        main.MixTBWin.miTool.Header = element["Tool"].InnerText;
                        main.MixTBWin.miMagnifier.Header = element["Magn"].InnerText;
                        main.MixTBWin.miMask.Header = element["Mask"].InnerText;
                        main.MixTBWin.miSpotlight.Header = element["Spotlight"].InnerText;
                        main.MixTBWin.miScreemCut.Header = element["Screenshots"].InnerText;
                    }
                    main.RadioButton1.Content = element["TimeCounting"].InnerText;
                    main.RadioButton2.Content = element["CountingDown"].InnerText;
                    if (Operators.ConditionalCompareObjectEqual(main.ButBegin.Tag, "begin", true))
                    {
                        main.ButBegin.Content = element["Start"].InnerText;
                    }
                    else
                    {
                        main.ButBegin.Content = element["Stop"].InnerText;
                    }
                    main.ButClose.Content = element["Close"].InnerText;
                    main.tbMinu.Text = element["Minutes"].InnerText;
                    SaveDocMessage = element["SaveDocMessage"].InnerText;
                    PrintDocMessage = element["PrintDocMessage"].InnerText;
                    OpenDocMessage = element["OpenDocMessage"].InnerText;
                    main.TBPicturePageList.Text = element["PictureRes"].InnerText;
                    UrlEmptyInfo = element["URLEmptyInfo"].InnerText;
                    InternetInfo = element["InternetInfo"].InnerText;
                    PromptInfo = element["PromptInfo"].InnerText;
                    WaterMark1 = element["WaterMarkInfo1"].InnerText;
                    WaterMark2 = element["WaterMarkInfo2"].InnerText;
                    main.cbLocalRes.Content = element["LocalRes"].InnerText;
                    main.TBKeyOk.Content = element["Search"].InnerText;
                    main.b_pro.Content = element["PreviousPage"].InnerText;
                    main.b_next.Content = element["NextPage"].InnerText;
                    Deletool = element["Deletool"].InnerText;
                    main = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private static void InitLang(MixToorbar win, string Lang)
        {
            try
            {
                XmlNodeList childNodes = GetLanguageNodes();
                foreach (XmlNode current in childNodes)
                {
                    XmlElement element = (XmlElement) current;
                    if (Operators.CompareString(element.GetAttribute("Lang").ToLower(), Lang, true) == 0)
                    {
                        win.miTool.Header = element["Tool"].InnerText;
                        win.miMagnifier.Header = element["Magn"].InnerText;
                        win.miMask.Header = element["Mask"].InnerText;
                        win.miSpotlight.Header = element["Spotlight"].InnerText;
                        win.miScreemCut.Header = element["Screenshots"].InnerText;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void InitLang(setup win, string Lang)
        {
            try
            {
                XmlNodeList childNodes = GetLanguageNodes();
                foreach (XmlNode current in childNodes)
                {
                    XmlElement element = (XmlElement) current;
                    if (Operators.CompareString(element.GetAttribute("Lang").ToLower(), Lang, true) != 0)
                    {
                        continue;
                    }
                    setup setup2 = win;
                    setup2.Title = element["Setup"].InnerText;
                    setup2.TabI_SS.Header = element["StartupSet"].InnerText;
                    setup2.TabI_PS.Header = element["PageSetup"].InnerText;
                    setup2.TabI_ISS.Header = element["ImgSearchSetup"].InnerText;
                    setup2.GB_Pen.Header = element["BrushSetup"].InnerText;
                    setup2.GB_Page.Header = element["PageBackground"].InnerText;
                    setup2.LB_PenT.Content = element["PenType"].InnerText;
                    setup2.LB_PenW.Content = element["PenWidth"].InnerText;
                    setup2.LB_PenC.Content = element["PenColor"].InnerText;
                    setup2.LB_Page.Content = element["StartPage"].InnerText;
                    setup2.LB_Pic.Content = element["FilePath"].InnerText;
                    setup2.GB_StrokeRP.Header = element["IsRepair"].InnerText;
                    setup2.GB_Lang.Header = element["SelLang"].InnerText;
                    setup2.GB_Other.Header = element["OtherSetup"].InnerText;
                    setup2.RBRepair.Content = element["Repair"].InnerText;
                    setup2.RBUnRepair.Content = element["UnRepair"].InnerText;
                    setup2.RBEN.Content = element["English"].InnerText;
                    setup2.RBRussian.Content = element["Russian"].InnerText;
                    setup2.RBSpanish.Content = element["Spanish"].InnerText;
                    setup2.RBItalian.Content = element["Italian"].InnerText;
                    setup2.RBGerman.Content = element["German"].InnerText;
                    setup2.RBFrench.Content = element["French"].InnerText;
                    setup2.RBPortuguese.Content = element["Portuguese"].InnerText;
                    setup2.RBCN.Content = element["SChinese"].InnerText;
                    setup2.RBTaiWan.Content = element["TChinese"].InnerText;
                    setup2.CB_KeyB.Content = element["OpenKeyBoard"].InnerText;
                    setup2.CB_KeyD.Content = element["DeMinToolBar"].InnerText;
                    setup2.ChangeSize.Header = element["ChangeSize"].InnerText;
                    setup2.Bt_ok.Content = element["OK"].InnerText;
                    setup2.Bt_cancal.Content = element["Cancel"].InnerText;
                    setup2.CB_PenT.Items.Clear();
                    setup2.CB_PenT.Items.Add(element["Pen"].InnerText);
                    setup2.CB_PenT.Items.Add(element["Pencil"].InnerText);
                    setup2.CB_Page.Items.Clear();
                    setup2.CB_Page.Items.Add(element["WhiteBackground"].InnerText);
                    setup2.CB_Page.Items.Add(element["BlackBackground"].InnerText);
                    setup2.CB_Page.Items.Add(element["Desktopbackground"].InnerText);
                    setup2.CB_Page.Items.Add(element["ImgBackground"].InnerText);
                    setup2.GB_ImgSizeType.Header = element["ImgSizeType"].InnerText;
                    setup2.RBSmall.Content = element["SmallSizeImg"].InnerText;
                    setup2.RBMedium.Content = element["MediumSizeImg"].InnerText;
                    setup2.RBLarge.Content = element["LargeSizeImg"].InnerText;
                    setup2.GB_ImgDownloadMode.Header = element["ImgDownloadMode"].InnerText;
                    setup2.RBSync.Content = element["SyncMode"].InnerText;
                    setup2.RBAsync.Content = element["AsyncMode"].InnerText;
                    setup2.Bt_ClearCookies.Content = element["ClearCookies"].InnerText;
                    setup2 = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void InitLang(Link win, string Lang)
        {
            try
            {
                XmlNodeList childNodes = GetLanguageNodes();
                foreach (XmlNode current in childNodes)
                {
                    XmlElement element = (XmlElement) current;
                    if (Operators.CompareString(element.GetAttribute("Lang").ToLower(), Lang, true) != 0)
                    {
                        continue;
                    }
                    Link link = win;
                    link.Title = element["Insertlink"].InnerText;
                    link.TabI_Web.Header = element["Webpage"].InnerText;
                    link.TabI_Disk.Header = element["Diskfile"].InnerText;
                    link.TabI_File.Header = element["DocPage"].InnerText;
                    link.lblWeb.Content = element["EnterURL"].InnerText;
                    link.lblHintURL.Content = element["HintURL"].InnerText;
                    link.lblFilepath.Content = element["SelectFilepath"].InnerText;
                    link.btnBrowse.Content = element["Browse"].InnerText;
                    link.lblHintBrowse.Content = element["HintBrowse"].InnerText;
                    link.lblSelectpage.Content = element["Selectpage"].InnerText;
                    link.lblPreviewpage.Content = element["Previewpage"].InnerText;
                    link.lblLinkName.Content = element["LinkName"].InnerText;
                    link.Button2.Content = element["OK"].InnerText;
                    link.Button3.Content = element["Cancel"].InnerText;
                    link = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        internal static string RES(string resKey)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(MyProject.Application.Info.DirectoryPath + @"\Lang.xml");
                XmlNodeList childNodes = document.SelectSingleNode("Language").ChildNodes;
                foreach (XmlNode current in childNodes)
                {
                    XmlElement element = (XmlElement) current;
                    if (Operators.CompareString(element.GetAttribute("Lang").ToLower(), strLang, true) == 0)
                    {
                        return element[resKey].InnerText;
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static Hashtable GetSystemSet()
        {
            Hashtable hashtable2 = null;
            try
            {
                Hashtable hashtable1 = new Hashtable();
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                if (!MyProject.Computer.FileSystem.FileExists(MyProject.Application.Info.DirectoryPath + @"\Setup.xml"))
                {
                    hashtable1.Clear();
                    hashtable1.Add("Language", "");
                    hashtable1.Add("RepairStroke", 1);
                    hashtable1.Add("KeyBoard", 1);
                    hashtable1.Add("PenW", "1");
                    hashtable1.Add("PenC", "Red");
                    hashtable1.Add("PenT", "1");
                    hashtable1.Add("StartP", "1");
                    hashtable1.Add("FilePath", "");
                    hashtable1.Add("DeMinToolBar", "0");
                    hashtable1.Add("ChangeSize", "100%");
                    return hashtable1;
                }
                document.Load(MyProject.Application.Info.DirectoryPath + @"\Setup.xml");
                XmlNode node = document.SelectSingleNode("Setup");
                XmlElement element = (XmlElement) node;
                ModMain.RepairS = Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(element["RepairStroke"].InnerText, "1", true) == 0, true, false));
                ModMain.OpenKeyB = Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(element["KeyBoard"].InnerText, "1", true) == 0, true, false));
                ModMain.DetectMinToolbar = Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(element["DeMinToolBar"].InnerText, "1", true) == 0, true, false));
                strSize = element["ChangeSize"].InnerText;
                ModMain.strChangeSize = strSize;
                hashtable1.Add("Language", element["Language"].InnerText);
                hashtable1.Add("RepairStroke", ModMain.RepairS);
                hashtable1.Add("KeyBoard", ModMain.OpenKeyB);
                hashtable1.Add("PenW", element["PenW"].InnerText);
                hashtable1.Add("PenC", element["PenC"].InnerText);
                hashtable1.Add("PenT", element["PenT"].InnerText);
                hashtable1.Add("StartP", element["StartP"].InnerText);
                hashtable1.Add("FilePath", element["FilePath"].InnerText);
                hashtable1.Add("DeMinToolBar", element["DeMinToolBar"].InnerText);
                hashtable1.Add("ChangeSize", strSize);
                return hashtable1;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return hashtable2;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void SaveSystemSet(string Lang, bool IsRepair, bool IsOpenKeyBoard, string PenW, string PenC, string PenT, string StartP, string FilePath, bool IsDeMinToolBar, string strChange_Size)
        {
            try
            {
                string root = MyProject.Application.Info.DirectoryPath + @"\Setup.xml";
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                XmlElement element;
                if (!MyProject.Computer.FileSystem.FileExists(root))
                {
                    XmlNode newChild = document.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                    document.AppendChild(newChild);
                    element = document.CreateElement("", "Setup", "");
                    document.AppendChild(element);
                    XmlElement element2 = document.CreateElement("Language");
                    element2.InnerText = strLang;
                    XmlElement element3 = document.CreateElement("RepairStroke");
                    element3.InnerText = Conversions.ToString(Interaction.IIf(ModMain.RepairS, "1", "2"));
                    XmlElement element4 = document.CreateElement("KeyBoard");
                    element4.InnerText = Conversions.ToString(Interaction.IIf(ModMain.OpenKeyB, "1", "2"));
                    XmlElement element5 = document.CreateElement("PenW");
                    element5.InnerText = PenW;
                    XmlElement element6 = document.CreateElement("PenC");
                    element6.InnerText = PenC;
                    XmlElement element7 = document.CreateElement("PenT");
                    element7.InnerText = PenT;
                    XmlElement element8 = document.CreateElement("StartP");
                    element8.InnerText = StartP;
                    XmlElement element9 = document.CreateElement("FilePath");
                    element9.InnerText = FilePath;
                    XmlElement element10 = document.CreateElement("DeMinToolBar");
                    element10.InnerText = Conversions.ToString(Interaction.IIf(ModMain.DetectMinToolbar, "1", "2"));
                    XmlElement element11 = document.CreateElement("ChangeSize");
                    element11.InnerText = strChange_Size;
                    element.AppendChild(element2);
                    element.AppendChild(element3);
                    element.AppendChild(element4);
                    element.AppendChild(element5);
                    element.AppendChild(element6);
                    element.AppendChild(element7);
                    element.AppendChild(element8);
                    element.AppendChild(element9);
                    element.AppendChild(element10);
                    element.AppendChild(element11);
                    document.Save(root);
                    return;
                }
                document.Load(root);
                XmlNode oNode = document.SelectSingleNode("Setup");
                element = (XmlElement) oNode;
                XmlElement oldChild = (XmlElement) element.ChildNodes.Item(0);
                oldChild.InnerText = strLang;
                XmlElement element13 = (XmlElement) element.ChildNodes.Item(1);
                element13.InnerText = Conversions.ToString(Interaction.IIf(ModMain.RepairS, "1", "2"));
                XmlElement element14 = (XmlElement) element.ChildNodes.Item(2);
                element14.InnerText = Conversions.ToString(Interaction.IIf(ModMain.OpenKeyB, "1", "2"));
                XmlElement element15 = (XmlElement) element.ChildNodes.Item(3);
                element15.InnerText = PenW;
                XmlElement element16 = (XmlElement) element.ChildNodes.Item(4);
                element16.InnerText = PenC;
                XmlElement element17 = (XmlElement) element.ChildNodes.Item(5);
                element17.InnerText = PenT;
                XmlElement element18 = (XmlElement) element.ChildNodes.Item(6);
                element18.InnerText = StartP;
                XmlElement element19 = (XmlElement) element.ChildNodes.Item(7);
                element19.InnerText = FilePath;
                XmlElement element20 = (XmlElement) element.ChildNodes.Item(8);
                element20.InnerText = Conversions.ToString(Interaction.IIf(ModMain.DetectMinToolbar, "1", "2"));
                XmlElement element21 = (XmlElement) element.ChildNodes.Item(9);
                element21.InnerText = strChange_Size;
                document.Save(root);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        internal static string SysRES(string resKey)
        {
            string str;
            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(MyProject.Application.Info.DirectoryPath + @"\Setup.xml");
                XmlNode node = document.SelectSingleNode("Setup");
                XmlElement element = (XmlElement) node;
                str = element[resKey].InnerText;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                str = "";
                ProjectData.ClearProjectError();
            }
            return str;
        }
    }
}
