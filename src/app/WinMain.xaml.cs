using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Windows.Ink;
using System.Windows.Threading;

namespace Dalvatia
{
    public partial class WinMain
    {

        /// <summary>
        /// Occurs when the left mouse button is released over this element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public void cbMouseLeftButtonUp(string cbTag, CtrlButton cb = null)
        {
            try
            {
                if (CuPage != null)
                    CuPage.bolDrawing = false;

                var _with4 = this;
                string CaseExpr = cbTag.ToLower();
                if (CaseExpr == ("pageshot".ToLower())) /* Case pageshot */
                {
                }
                else if (CaseExpr == ("right".ToLower())) /* Case Right */
                {
                    CurToorBarIdx = 1;
                    _with4.P1.FlowDirection = FlowDirection.RightToLeft;
                    _with4.P11.FlowDirection = FlowDirection.LeftToRight;
                    cbNavigation.Tag = "Left";
                    cbNavigation.ToolTip = ModLang.RES("Left");
                    System.Windows.Controls.Image ix = (System.Windows.Controls.Image)this.Resources["ImgsLeft"];
                    cbNavigation.ImageSrc = ix.Source;
                    MainTB.Visibility = System.Windows.Visibility.Visible;
                    MenuItem mi = (MenuItem)cbcolor.ContextMenu.Items[15];
                    mi.IsChecked = IsHighlighter;
                    labColor.Background = new SolidColorBrush(inkColor);
                    labColorF.Background = new SolidColorBrush(inkColorF);
                    initToolMenu();
                    cbShape.ImageSrc = (ImageSource)NewLateBinding.LateGet(NewLateBinding.LateGet(cbShape.ContextMenu.Items[ShapeIdx], null, "Icon", new object[0], null, null, null), null, "Source", new object[0], null, null, null);
                    if (IsShowPageIdx)
                        miShowIdx.IsChecked = true;
                    else
                        miShowIdx.IsChecked = false;
                    this.setModeImg(CuPage.CuBgMode);
                    SetFocusButton(ref Str_Tag);
                }
                else if (CaseExpr == ("left".ToLower())) /* Case left */
                {
                    CurToorBarIdx = 0;
                    _with4.P1.FlowDirection = FlowDirection.LeftToRight;
                    _with4.P11.FlowDirection = FlowDirection.RightToLeft;
                    cbNavigation.Tag = "Right";
                    cbNavigation.ToolTip = ModLang.RES("Right");
                    System.Windows.Controls.Image ix = (System.Windows.Controls.Image)this.Resources["ImgsRight"];
                    cbNavigation.ImageSrc = ix.Source;
                    MainTB.Visibility = System.Windows.Visibility.Visible;
                    MenuItem mi = (MenuItem)cbcolor.ContextMenu.Items[15];
                    mi.IsChecked = IsHighlighter;
                    labColor.Background = new SolidColorBrush(inkColor);
                    labColorF.Background = new SolidColorBrush(inkColorF);
                    initToolMenu();
                    cbShape.ImageSrc = (ImageSource)NewLateBinding.LateGet(NewLateBinding.LateGet(cbShape.ContextMenu.Items[ShapeIdx], null, "Icon", new object[0], null, null, null), null, "Source", new object[0], null, null, null);
                    if (IsShowPageIdx)
                        miShowIdx.IsChecked = true;
                    else
                        miShowIdx.IsChecked = false;
                    this.setModeImg(CuPage.CuBgMode);
                    this.SetFocusButton(ref Str_Tag);
                }
                else if (CaseExpr == ("up".ToLower())) /* Case up */
                {
                    CurToorBarIdx = 2;
                    MainTB.Visibility = System.Windows.Visibility.Hidden;
                    initToolMenu();
                }
                else if (CaseExpr == ("windows".ToLower())) /* Case windows */
                {
                    try
                    {
                        CanExit.Visibility = System.Windows.Visibility.Collapsed;
                        if (this.MixTBWin == null)
                        {
                            this.MixTBWin = new MixToorbar();
                            ModLang.SetWinLang(MixTBWin);
                            MixTBWin.MainWin = this;
                            MixTB = MixTBWin;
                            MixTBWin.Show();
                        }

                        MixTBWin.SliderInkW.Value = InkW;
                        MixTBWin.labColor.Background = new SolidColorBrush(inkColor);
                        MixTBWin.Visibility = System.Windows.Visibility.Visible;
                        MixTBWin.Topmost = true;
                        this.Visibility = System.Windows.Visibility.Collapsed;
                        MainTB.Visibility = System.Windows.Visibility.Collapsed;
                        if (ModMain.DetectMinToolbar)
                            MixTBWin.MixToorbar_StartDetect();
                    }
                    catch (Exception ex)
                    {
                        Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                    }
                }
                else if (CaseExpr == ("fill".ToLower())) /* Case Fill */
                {
                    this.SetOpMode(ModMain.opMode.Fill);
                }
                else if (CaseExpr == ("newdoc".ToLower())) /* Case NewDoc */
                {
                    DoMenuItem(cbTag);
                }
                else if (CaseExpr == ("open".ToLower())) /* Case Open */
                {
                    DoMenuItem(cbTag);
                }
                else if (CaseExpr == ("save".ToLower())) /* Case Save */
                {
                    DoMenuItem(cbTag);
                }
                else if ((CaseExpr == ("print".ToLower())) | (CaseExpr == ("printall".ToLower()))) /* Case Print, PrintAll */
                {
                    DoMenuItem(cbTag);
                }
                else if (CaseExpr == ("exit".ToLower())) /* Case Exit */
                {
                    DoMenuItem(cbTag);
                }
                else if (CaseExpr == ("spotlight".ToLower())) /* Case Spotlight */
                {
                    DoMenuItem(cbTag);
                    return;
                }
                else if (CaseExpr == ("magnifier".ToLower())) /* Case Magnifier */
                {
                    DoMenuItem(cbTag);
                    return;
                }
                else if (CaseExpr == ("kbpad".ToLower())) /* Case KBPad */
                {
                    DoMenuItem("osk");
                    return;
                }
                else if (CaseExpr == ("pointer".ToLower())) /* Case Pointer */
                {
                    this.SetOpMode(ModMain.opMode.BlackPointer);
                }
                else if (CaseExpr == ("geo".ToLower())) /* Case geo */
                {
                }
                else if (CaseExpr == ("geoline".ToLower())) /* Case geoline */
                {
                    this.SetOpMode(ModMain.opMode.ShpLine);
                    // Menu item status reflect it
                    this.ShapeIdx = 0;
                }
                else if (CaseExpr == ("geoelli".ToLower())) /* Case geoElli */
                {
                    this.SetOpMode(ModMain.opMode.ShpEllipse);
                    // Menu item status reflect it
                    this.ShapeIdx = 3;
                }
                else if (CaseExpr == ("georect".ToLower())) /* Case geoRect */
                {
                    this.SetOpMode(ModMain.opMode.ShpRectangle);
                    // Menu item status reflect it
                    this.ShapeIdx = 1;
                }
                else if (CaseExpr == ("square".ToLower())) /* Case square */
                {
                    this.SetOpMode(ModMain.opMode.ShpSquare);
                    // Menu item status reflect it
                    this.ShapeIdx = 2;
                }
                else if (CaseExpr == ("circler".ToLower())) /* Case circleR */
                {
                    this.SetOpMode(ModMain.opMode.ShpCircle);
                    // Menu item status reflect it
                    this.ShapeIdx = 5;
                }
                else if (CaseExpr == ("circled".ToLower())) /* Case circleD */
                {
                    this.SetOpMode(ModMain.opMode.ShpCircle2);
                    // Menu item status reflect it
                    this.ShapeIdx = 6;
                }
                else if (CaseExpr == ("circle3".ToLower())) /* Case circle3 */
                {
                    this.SetOpMode(ModMain.opMode.ShpCircle3);
                    // Menu item status reflect it
                    this.ShapeIdx = 7;
                }
                else if (CaseExpr == ("triangle".ToLower())) /* Case triangle */
                {
                    this.SetOpMode(ModMain.opMode.ShpTriangle);
                    // Menu item status reflect it
                    this.ShapeIdx = 4;
                }
                else if (CaseExpr == ("polygon".ToLower())) /* Case polygon */
                {
                    this.SetOpMode(ModMain.opMode.ShpRegPolygon);
                    // Menu item status reflect it
                    this.ShapeIdx = 9;
                }

                else if (CaseExpr == ("coordinate".ToLower())) /* Case coordinate */
                {
                    this.SetOpMode(ModMain.opMode.ShpCoordinate);
                    // Menu item status reflect it
                    this.ShapeIdx = 10;
                }
                else if (CaseExpr == ("paral".ToLower())) /* Case paral */
                {
                    this.SetOpMode(ModMain.opMode.ShpParallelogram);
                    this.ShapeIdx = 8;
                }
                else if (CaseExpr == ("screenshot".ToLower())) /* Case screenshot */
                {
                    this.DoScreenShot();
                }
                else if (CaseExpr == ("new".ToLower())) /* Case New */
                {
                    if (CuPage == null)
                    {
                        string bgAll = ModLang.SysRES("StartP");
                        if (bgAll == "2")
                            AddVisualToLB(NewPage(ModMain.BgMode.BgBlack));
                        else if (bgAll == "3")
                            AddVisualToLB(NewPage(ModMain.BgMode.bgImageS));
                        else if (bgAll == "4")
                        {
                            ModMain.BgPath = ModLang.SysRES("FilePath");
                            AddVisualToLB(NewPage(ModMain.BgMode.BgImage));
                        }
                        else
                            AddVisualToLB(NewPage(ModMain.BgMode.BgWhite));
                    }
                    else
                    {
                        if (CuPage.CuBgMode == ModMain.BgMode.BgImage)
                        {
                            CuPage.sImportOrBackImg = "background";
                            if (!My.MyProject.Computer.FileSystem.FileExists(ModMain.BgPath))
                            {
                                Pscs.OpenFileDialogEx fd = new Pscs.OpenFileDialogEx();
                                var _with12 = fd;
                                string appPath = My.MyProject.Application.Info.DirectoryPath + "\\Background";
                                string imgFilter = "*.jpg;*.bmp;*.gif;*.png|*.jpg;*.bmp;*.gif;*.png;|All Files(*.*)|*.*";
                                _with12.InitialDirectory = appPath;
                                _with12.FileName = "";
                                _with12.Filter = imgFilter;
                                _with12.Title = ModLang.RES("OpenCaption");
                                _with12.Multiselect = false;
                                _with12.ShowDialog();
                                ModMain.BgPath = fd.FileName;
                            }

                            if (!My.MyProject.Computer.FileSystem.FileExists(ModMain.BgPath))
                                return;
                        }

                        AddVisualToLB(NewPage(CuPage.CuBgMode));
                    }
                }
                else if (CaseExpr == ("clear".ToLower())) /* Case Clear */
                {
                    CuPage.ClearPage();
                }
                else if (CaseExpr == ("import".ToLower())) /* Case import */
                {
                    ImportFile("");
                }
                else if (CaseExpr == ("mode".ToLower())) /* Case mode */
                {
                }
                else if (CaseExpr == ("modewhite".ToLower()))  /* Case modeWhite */
                {
                    CuPage.myDrapCan0.Visibility = Visibility.Visible;
                    this.ChangeBackMode(ModMain.BgMode.BgWhite);
                }
                else if (CaseExpr == ("modeblack".ToLower())) /* Case modeBlack */
                {
                    CuPage.myDrapCan0.Visibility = Visibility.Visible;
                    this.ChangeBackMode(ModMain.BgMode.BgBlack);
                }
                else if (CaseExpr == ("modeimg".ToLower())) /* Case modeImg */
                {
                    CuPage.setBackPicture("");
                }
                else if (CaseExpr == ("modetranpr_semi".ToLower())) /* Case modeTranpr_semi */
                {
                    CuPage.myDrapCan0.Visibility = Visibility.Visible;
                    this.ChangeBackMode(ModMain.BgMode.BgTransp_semi);
                }
                else if (CaseExpr == ("modetranpr".ToLower())) /* Case modeTranpr */
                {
                    CuPage.myDrapCan0.Visibility = Visibility.Visible;
                    this.ChangeBackMode(ModMain.BgMode.BgTransp);
                }
                else if (CaseExpr == ("colorblack".ToLower())) /* Case colorBlack */
                {
                    inkColor = Colors.Black;
                }
                else if (CaseExpr == ("colorwhite".ToLower())) /* Case colorWhite */
                {
                    inkColor = Colors.White;
                }
                else if (CaseExpr == ("colorblue".ToLower())) /* Case colorBlue */
                {
                    inkColor = Colors.Blue;
                }
                else if (CaseExpr == ("colorred".ToLower())) /* Case colorRed */
                {
                    inkColor = Colors.Red;
                }
                else if (CaseExpr == ("colorgreen".ToLower())) /* Case colorGreen */
                {
                    inkColor = Colors.Green;
                }
                else if (CaseExpr == ("coloryellow".ToLower())) /* Case colorYellow */
                {
                    inkColor = Colors.Yellow;
                }
                else if (CaseExpr == ("prev".ToLower())) /* Case Prev */
                {
                    ShowPrevPage();
                    setModeImg(CuPage.CuBgMode);
                    SetCtrlBEnable();
                }
                else if (CaseExpr == ("next".ToLower())) /* Case Next */
                {
                    ShowNextPage();
                    setModeImg(CuPage.CuBgMode);
                    SetCtrlBEnable();
                }
                else if (CaseExpr == ("undo".ToLower())) /* Case Undo */
                {
                    CuPage.Undo();
                }
                else if (CaseExpr == ("redo".ToLower())) /* Case Redo */
                {
                    CuPage.Redo();
                }
                else if (CaseExpr == ("playback".ToLower())) /* Case playback */
                {
                    return;
                }
                else if (CaseExpr == ("cut".ToLower())) /* Case Cut */
                {
                    switch (ModMain.isWhat(CuPage.ActInkCan))
                    {
                        case ModMain.WorkMode.DrawingMode:
                        case ModMain.WorkMode.VedioView:
                            {
                                if (ModMain.CuSp != null)
                                {
                                    System.Windows.Clipboard.Clear();
                                    CopyCutShp = ModMain.CuSp;
                                    CopyCutShp.RemoveCtrlPoint();
                                    CuPage.BackInkCan0.Children.Remove(ModMain.CuSp);
                                }
                                else
                                {
                                    if (CuPage.ActInkCan.GetSelectedStrokes().Count > 0)
                                    {
                                        System.Windows.Clipboard.Clear();
                                        CuPage.ActInkCan.CutSelection();
                                        CopyCutShp = null;
                                    }

                                    if (CuPage.ActInkCan.GetSelectedElements().Count > 0)
                                    {
                                        System.Windows.Clipboard.Clear();
                                        this.SelectedUies = new UIElement[CuPage.ActInkCan.GetSelectedElements().Count + 1];
                                        CuPage.ActInkCan.GetSelectedElements().CopyTo(this.SelectedUies, 0);

                                        short i;
                                        var loopTo4 = (short)(this.SelectedUies.GetLength(0) - 1);
                                        for (i = 0; i <= loopTo4; i++)
                                        {
                                            UIElement ie = this.SelectedUies[i];
                                            CuPage.ActInkCan.Children.Remove(ie);
                                        }

                                        CopyCutShp = null;
                                    }
                                }

                                break;
                            }

                    }
                }
                else if (CaseExpr == ("copy".ToLower())) /* Case Copy */
                {
                    switch (ModMain.isWhat(CuPage.ActInkCan))
                    {
                        case ModMain.WorkMode.DrawingMode:
                        case ModMain.WorkMode.VedioView:
                            {
                                if (ModMain.CuSp != null)
                                {
                                    System.Windows.Clipboard.Clear();
                                    CopyCutShp = ModMain.CuSp;
                                }
                                else
                                {
                                    if (CuPage.ActInkCan.GetSelectedStrokes().Count > 0)
                                    {
                                        System.Windows.Clipboard.Clear();
                                        CuPage.ActInkCan.CopySelection();
                                        CopyCutShp = null;
                                    }

                                    if (CuPage.ActInkCan.GetSelectedElements().Count > 0)
                                    {
                                        System.Windows.Clipboard.Clear();
                                        this.SelectedUies = new UIElement[CuPage.ActInkCan.GetSelectedElements().Count + 1];
                                        CuPage.ActInkCan.GetSelectedElements().CopyTo(this.SelectedUies, 0);
                                        CopyCutShp = null;
                                    }
                                }

                                break;
                            }
                    }
                }
                else if (CaseExpr == ("paste".ToLower())) /* Case Paste */
                {
                    switch (ModMain.isWhat(CuPage.ActInkCan))
                    {
                        case ModMain.WorkMode.DrawingMode:
                        case ModMain.WorkMode.VedioView:
                        case ModMain.WorkMode.CamView:
                            {
                                if (System.Windows.Clipboard.ContainsImage())
                                {
                                    System.Windows.Media.Imaging.BitmapSource bmpsource;
                                    bmpsource = System.Windows.Clipboard.GetImage();
                                    CuPage.AddInkImage(bmpsource);
                                }
                                else
                                {
                                    //'===== For Paste Shapes =====
                                    if (CopyCutShp != null)
                                    {
                                        string strType1;
                                        strType1 = CopyCutShp.GetType().Name;
                                        if (Operators.CompareString(strType1, "spLine", true) == 0)
                                        {
                                            spLine speLine;
                                            speLine = (spLine)CopyCutShp;
                                            Point p1, p2;
                                            p1 = speLine.Pt(0);
                                            p2 = speLine.Pt(1);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            spLine spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spLine(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.Stroke = speLine.Stroke;
                                            spePc.StrokeThickness = speLine.StrokeThickness;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spRectangle", true) == 0)
                                        {
                                            spRectangle speRec;
                                            speRec = (spRectangle)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = speRec.Pt(0);
                                            p2 = speRec.Pt(1);
                                            p3 = speRec.Pt(2);
                                            p4 = speRec.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spRectangle spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spRectangle(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = speRec.Stroke;
                                            spePc.StrokeThickness = speRec.StrokeThickness;
                                            spePc.Fill = speRec.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spEllipse", true) == 0)
                                        {
                                            spEllipse speElli;
                                            speElli = (spEllipse)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = speElli.Pt(0);
                                            p2 = speElli.Pt(1);
                                            p3 = speElli.Pt(2);
                                            p4 = speElli.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spEllipse spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spEllipse(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = speElli.Stroke;
                                            spePc.StrokeThickness = speElli.StrokeThickness;
                                            spePc.Fill = speElli.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spCircle", true) == 0)
                                        {
                                            spCircle speCir;
                                            speCir = (spCircle)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = speCir.Pt(0);
                                            p2 = speCir.Pt(1);
                                            p3 = speCir.Pt(2);
                                            p4 = speCir.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spCircle spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spCircle(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = speCir.Stroke;
                                            spePc.StrokeThickness = speCir.StrokeThickness;
                                            spePc.Fill = speCir.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spCircle2", true) == 0)
                                        {
                                            spCircle2 speCir;
                                            speCir = (spCircle2)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = speCir.Pt(0);
                                            p2 = speCir.Pt(1);
                                            p3 = speCir.Pt(2);
                                            p4 = speCir.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spCircle2 spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spCircle2(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = speCir.Stroke;
                                            spePc.StrokeThickness = speCir.StrokeThickness;
                                            spePc.Fill = speCir.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spCircle3", true) == 0)
                                        {
                                            spCircle3 speCir;
                                            speCir = (spCircle3)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = speCir.Pt(0);
                                            p2 = speCir.Pt(1);
                                            p3 = speCir.Pt(2);
                                            p4 = speCir.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spCircle3 spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spCircle3(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = speCir.Stroke;
                                            spePc.StrokeThickness = speCir.StrokeThickness;
                                            spePc.Fill = speCir.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spSquare", true) == 0)
                                        {
                                            spSquare speSq;
                                            speSq = (spSquare)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = speSq.Pt(0);
                                            p2 = speSq.Pt(1);
                                            p3 = speSq.Pt(2);
                                            p4 = speSq.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spSquare spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spSquare(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = speSq.Stroke;
                                            spePc.StrokeThickness = speSq.StrokeThickness;
                                            spePc.Fill = speSq.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spTriangle", true) == 0)
                                        {
                                            spTriangle speTri;
                                            speTri = (spTriangle)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = speTri.Pt(0);
                                            p2 = speTri.Pt(1);
                                            p3 = speTri.Pt(2);
                                            p4 = speTri.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spTriangle spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spTriangle(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = speTri.Stroke;
                                            spePc.StrokeThickness = speTri.StrokeThickness;
                                            spePc.Fill = speTri.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spRegPolygon", true) == 0)
                                        {
                                            spRegPolygon spePoly;
                                            spePoly = (spRegPolygon)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = spePoly.Pt(0);
                                            p2 = spePoly.Pt(1);
                                            p3 = spePoly.Pt(2);
                                            p4 = spePoly.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spRegPolygon spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spRegPolygon(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = spePoly.Stroke;
                                            spePc.StrokeThickness = spePoly.StrokeThickness;
                                            spePc.Fill = spePoly.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spParallelogram", true) == 0)
                                        {
                                            spParallelogram spePara;
                                            spePara = (spParallelogram)CopyCutShp;
                                            Point p1, p2;
                                            Point p3;
                                            p1 = spePara.Pt(0);
                                            p2 = spePara.Pt(1);
                                            p3 = spePara.Pt(2);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            spParallelogram spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spParallelogram(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.Stroke = spePara.Stroke;
                                            spePc.StrokeThickness = spePara.StrokeThickness;
                                            spePc.Fill = spePara.Fill;
                                            CuPage.AddspObject(spePc);
                                        }
                                        else if (Operators.CompareString(strType1, "spCooidinate", true) == 0)
                                        {
                                            spCooidinate spePara;
                                            spePara = (spCooidinate)CopyCutShp;
                                            Point p1, p2;
                                            Point p3, p4;
                                            p1 = spePara.Pt(0);
                                            p2 = spePara.Pt(1);
                                            p3 = spePara.Pt(2);
                                            p4 = spePara.Pt(3);
                                            p1.X = p1.X + 5.0d;
                                            p1.Y = p1.Y + 5.0d;
                                            p2.X = p2.X + 5.0d;
                                            p2.Y = p2.Y + 5.0d;
                                            p3.X = p3.X + 5.0d;
                                            p3.Y = p3.Y + 5.0d;
                                            p4.X = p4.X + 5.0d;
                                            p4.Y = p4.Y + 5.0d;
                                            spCooidinate spePc;
                                            InkCanvas backCan = CuPage.BackInkCan0;
                                            spePc = new spCooidinate(ref backCan);
                                            CuPage.BackInkCan0 = backCan;
                                            spePc.AddPoint(p1);
                                            spePc.AddPoint(p2);
                                            spePc.AddPoint(p3);
                                            spePc.AddPoint(p4);
                                            spePc.Stroke = spePara.Stroke;
                                            spePc.StrokeThickness = spePara.StrokeThickness;
                                            CuPage.AddspObject(spePc);
                                        }
                                    }
                                    //SELECTED ELEMENT
                                    else
                                    {
                                        if (CuPage.ActInkCan.CanPaste())
                                        {
                                            CuPage.ActInkCan.Paste(new Point(CuPage.ActInkCan.ActualWidth / 2, CuPage.ActInkCan.ActualHeight / 2));
                                        }

                                        if (SelectedUies != null)
                                        {
                                            if (SelectedUies.Length > 0)
                                            {
                                                short i;
                                                var loopTo5 = (short)(this.SelectedUies.Length - 2);
                                                for (i = 0; i <= loopTo5; i++)
                                                {

                                                    System.Windows.Shapes.Shape obj = SelectedUies.GetValue(i) as System.Windows.Shapes.Shape;
                                                    if (obj == null) continue;
                                                    if (obj.GetType().Name.IndexOf("Rectangle") >= 0)
                                                    {
                                                        System.Windows.Shapes.Rectangle newRect = new System.Windows.Shapes.Rectangle();
                                                        newRect.Width = obj.Width;
                                                        newRect.Height = obj.Height;
                                                        newRect.Stroke = obj.Stroke;
                                                        newRect.StrokeThickness = obj.StrokeThickness;
                                                        newRect.Fill = obj.Fill;
                                                        CuPage.ActInkCan.Children.Add(newRect);
                                                        InkCanvas.SetLeft(newRect, 1.0d);
                                                        InkCanvas.SetTop(newRect, 1.0d);
                                                    }
                                                    else if (obj.GetType().Name.IndexOf("Ellipse") >= 0)
                                                    {
                                                        System.Windows.Shapes.Ellipse newElli = new System.Windows.Shapes.Ellipse();
                                                        newElli.Width = obj.Width;
                                                        newElli.Height = obj.Height;
                                                        newElli.Stroke = obj.Stroke;
                                                        newElli.StrokeThickness = obj.StrokeThickness;
                                                        newElli.Fill = obj.Fill;
                                                        CuPage.ActInkCan.Children.Add(newElli);
                                                        InkCanvas.SetLeft(newElli, 1.0d);
                                                        InkCanvas.SetTop(newElli, 1.0d);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                break;
                            }
                    }
                }
                else if (CaseExpr == ("delete".ToLower())) /* Case Delete */
                {
                    bool delFlag = false;

                    if (!delFlag)
                    {
                        for (short i = 1, loopTo6 = (short)(CuPage.myDrapCan0.Children.Count - 1); i <= loopTo6; i++)
                        {
                            object obj = CuPage.myDrapCan0.Children[i];
                            if (Operators.CompareString(obj.GetType().Name, "CtrlTextBox", true) == 0)
                            {
                                if (((CtrlTextBox)obj).bolFocus)
                                {
                                    CuPage.myDrapCan0.Children.Remove((UIElement)obj);
                                    delFlag = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (CuPage.CurTool != null)
                    {
                        CuPage.myDrapCan0.Children.Remove(CuPage.CurTool);
                        delFlag = true;
                        CuPage.CurTool = null;
                        CuPage.ActInkCan = CuPage.BackInkCan0;
                    }

                    ModMain.WorkMode workMode = ModMain.isWhat(CuPage.ActInkCan);
                    switch (workMode)
                    {

                        case ModMain.WorkMode.DrawingMode:
                        case ModMain.WorkMode.VedioView:
                        case ModMain.WorkMode.CamView:
                            {
                                if (ModMain.CuSp != null)
                                {
                                    delFlag = true;
                                    ModMain.CuSp.RemoveCtrlPoint();
                                    CuPage.BackInkCan0.Children.Remove(ModMain.CuSp);
                                    ModMain.CuSp = null;
                                    CuPage.ActInkCan = CuPage.BackInkCan0;
                                }

                                if (CuPage.ActInkCan.GetSelectedStrokes().Count > 0)
                                {
                                    delFlag = true;
                                    foreach (Stroke stk in CuPage.ActInkCan.GetSelectedStrokes())
                                    {
                                        CuPage.ActInkCan.Strokes.Remove(stk);
                                    }
                                }

                                if (CuPage.ActInkCan.GetSelectedElements().Count > 0)
                                {
                                    delFlag = true;
                                    for (short i = (short)(CuPage.ActInkCan.GetSelectedElements().Count - 1); i >= 0; i += -1)
                                    {
                                        UIElement ie = CuPage.ActInkCan.GetSelectedElements()[i];
                                        CuPage.ActInkCan.Children.Remove(ie);
                                    }
                                }

                                break;
                            }
                    }

                    if (!delFlag)
                    {
                        switch (workMode)
                        {
                            case ModMain.WorkMode.VedioView:
                                {
                                    CuPage.myDrapCan0.Children.Remove(CuPage.ActInkCan);
                                    delFlag = true;
                                    CuPage.ActInkCan = CuPage.BackInkCan0;
                                    break;
                                }

                            case ModMain.WorkMode.CamView:
                                {
                                    InkCanVideo WebCam = (InkCanVideo)CuPage.ActInkCan;
                                    WebCam.CloseVedio();
                                    CuPage.myDrapCan0.Children.Remove(CuPage.ActInkCan);
                                    CuPage.ActInkCan = CuPage.BackInkCan0;
                                    delFlag = true;
                                    break;
                                }
                        }
                    }

                    if (!delFlag)
                    {
                        if (CuPage.CuNewSound != null)
                        {
                            CuPage.CuNewSound.CloseVedio();
                            CuPage.myDrapCan0.Children.Remove(CuPage.CuNewSound);
                            CuPage.CuNewSound = null;
                            CuPage.ActInkCan = CuPage.BackInkCan0;
                            delFlag = true;
                        }
                    }
                }
                else if (CaseExpr == ("arrow".ToLower())) /* Case Arrow */
                {
                    this.SetOpMode(ModMain.opMode.Arrow);
                }
                else if (CaseExpr == ("move".ToLower())) /* Case Move */
                {
                    this.SetOpMode(ModMain.opMode.Move);
                }
                else if (CaseExpr == ("selection".ToLower())) /* Case Selection */
                {
                    this.SetOpMode(ModMain.opMode.Selection);
                }
                else if (CaseExpr == ("pencil".ToLower()))  /* Case Pencil */
                {
                    this.SetOpMode(ModMain.opMode.Pencil);
                }
                else if (CaseExpr == ("pen".ToLower())) /* Case Pen */
                {
                    this.SetOpMode(ModMain.opMode.Pen);
                }
                else if (CaseExpr == ("multipen".ToLower())) /* Case multipen */
                {
                    this.SetOpMode(ModMain.opMode.multipen);
                }
                else if (CaseExpr == ("zineng".ToLower())) /* Case zineng */
                {
                    System.Diagnostics.Debug.WriteLine("33333333");
                    this.SetOpMode(ModMain.opMode.zineng);
                }
                else if (CaseExpr == ("penhl".ToLower())) /* Case penhl */
                {
                    IsHighlighter = true;
                    this.SetOpMode(ModMain.opMode.PenHL);
                }
                else if (CaseExpr == ("intelpen".ToLower())) /* Case IntelPen */
                {
                    this.SetOpMode(ModMain.opMode.IntelPen);
                }
                else if (CaseExpr == ("line".ToLower())) /* Case Line */
                {
                    this.SetOpMode(ModMain.opMode.Line);
                }
                else if (CaseExpr == ("curl".ToLower())) /* Case Curl */
                {
                    this.SetOpMode(ModMain.opMode.Bezier);
                }
                else if (CaseExpr == ("rect".ToLower())) /* Case Rect */
                {
                    this.SetOpMode(ModMain.opMode.Rect);
                }
                else if (CaseExpr == ("elli".ToLower())) /* Case Elli */
                {
                    this.SetOpMode(ModMain.opMode.Ellipse);
                }
                else if (CaseExpr == ("erasepoint".ToLower())) /* Case ErasePoint */
                {
                    this.SetOpMode(ModMain.opMode.ErasePoint);
                    this.EraseIdx = 1; // Menu item status reflect it
                }
                else if (CaseExpr == ("erasestroke".ToLower())) /* Case EraseStroke */
                {
                    this.SetOpMode(ModMain.opMode.EraseStroke);
                    this.EraseIdx = 0; // Menu item status reflect it
                }
                else if (CaseExpr == ("eraseobject".ToLower())) /* Case EraseObject */
                {
                    this.SetOpMode(ModMain.opMode.EraseObject);
                    this.EraseIdx = 2; // Menu item status reflect it
                }
                else if (CaseExpr == ("textbox".ToLower())) /* Case TextBox */
                {
                    this.SetOpMode(ModMain.opMode.Text);
                }
                else if (CaseExpr == ("scxzoom".ToLower())) /* Case scxzoom */
                {
                    this.SetOpMode(ModMain.opMode.Rotate);
                }
                else if (CaseExpr == ("rotation".ToLower())) /* Case Rotation */
                {
                    this.SetOpMode(ModMain.opMode.Rotation);
                }
                else if (CaseExpr == ("zoom".ToLower())) /* Case Zoom */
                {
                    this.SetOpMode(ModMain.opMode.Zoom);
                }

                // Do Pending Items
                if (CuMode == ModMain.opMode.Magnifier | CuMode == ModMain.opMode.Spotlight)
                    this.SetOpMode(ModMain.opMode.Arrow);
                if (CaseExpr == ("pen".ToLower()) | CaseExpr == ("pencil".ToLower()) | CaseExpr == ("penhl".ToLower()) | CaseExpr == ("elli".ToLower()) | CaseExpr == ("rect".ToLower()) | CaseExpr == ("curl".ToLower()) | CaseExpr == ("erasepoint".ToLower()) | CaseExpr == ("erasestroke".ToLower()) | CaseExpr == ("line".ToLower()) | CaseExpr == ("selection".ToLower()))
                {
                    MyFrame1.Visibility = Visibility.Visible;
                    if (CuPage.CuBgMode == ModMain.BgMode.BgTransp)
                        this.ChangeBackMode(ModMain.BgMode.BgTransp_semi);
                }

                if (ModMain.CuSp != null)
                {
                    if (Operators.CompareString(cbTag.ToLower(), "arrow", true) != 0)
                    {
                        ModMain.CuSp.ShowCtrlPoint(false);
                        ModMain.CuSp = null;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
