using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Samples.CustomControls;


namespace Dalvatia
{
    public partial class WinMain : Window, IComponentConnector
    {
        // Methods
        
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization))]
        private void butMenu_ClickTB(object sender, RoutedEventArgs e)
        {
            try
            {
                MenuItem Item = (MenuItem)sender;
                string TagV = Conversions.ToString(Item.Tag).ToLower();
                if ((Operators.CompareString(TagV, "translucence", true) == 0))
                {
                    this.AddVisualToLB(this.NewPage(Dalvatia.ModMain.BgMode.BgTransp_semi));
                    setModeImg(Dalvatia.ModMain.BgMode.BgTransp_semi);
                }
                else if ((Operators.CompareString(TagV, "white", true) == 0))
                {
                    AddVisualToLB(NewPage(Dalvatia.ModMain.BgMode.BgWhite));
                    setModeImg(Dalvatia.ModMain.BgMode.BgWhite);
                }
                else if ((Operators.CompareString(TagV, "black", true) == 0))
                {
                    AddVisualToLB(NewPage(Dalvatia.ModMain.BgMode.BgBlack));
                    setModeImg(Dalvatia.ModMain.BgMode.BgBlack);
                }
                else if ((Operators.CompareString(TagV, "transparence", true) == 0))
                {
                    AddVisualToLB(NewPage(Dalvatia.ModMain.BgMode.BgTransp));
                    setModeImg(Dalvatia.ModMain.BgMode.BgTransp);
                }
                else if ((Operators.CompareString(TagV, "backimg", true) == 0))
                {
                    CuPage.sImportOrBackImg = "background";
                    ModMain.BgPath = "";
                    var OpenFileDlg = new Pscs.OpenFileDialogEx();
                    if (ModMain.OpenKeyB)
                        DoMenuItem("osk");
                    string sPath0 = Conversions.ToString(Operators.ConcatenateObject(My.MyProject.Application.Info.DirectoryPath, "\\Background"));
                    string multimediaAllTypes;
                    multimediaAllTypes = "*.jpg;*.bmp;*.gif;*.png|*.jpg;*.bmp;*.gif;*.png;|All Files(*.*)|*.*";
                    OpenFileDlg.InitialDirectory = sPath0;
                    OpenFileDlg.FileName = "";
                    OpenFileDlg.Filter = multimediaAllTypes;
                    OpenFileDlg.Title = ModLang.RES("OpenCaption");
                    OpenFileDlg.Multiselect = false;
                    OpenFileDlg.ShowDialog();
                    ModMain.BgPath = Conversions.ToString(OpenFileDlg.FileName);
                    if (!My.MyProject.Computer.FileSystem.FileExists(ModMain.BgPath))
                    {
                        return;
                    }
                    else
                    {
                        this.AddVisualToLB(this.NewPage(Dalvatia.ModMain.BgMode.BgImage));
                        setModeImg(Dalvatia.ModMain.BgMode.BgImage);
                    }
                }
                else if ((Operators.CompareString(TagV, "backimgs", true) == 0))
                {
                    AddVisualToLB(NewPage(Dalvatia.ModMain.BgMode.bgImageS));
                    setModeImg(Dalvatia.ModMain.BgMode.bgImageS);
                }
                else if ((Operators.CompareString(TagV, "namedcolor", true) == 0))
                {
                    inkColor = (Color)((SolidColorBrush)Item.Background).Color;
                    labColor.Background = new SolidColorBrush(inkColor);
                    StrokeCollection selStrokesColl = CuPage.ActInkCan.GetSelectedStrokes();
                    foreach (Stroke iSt in selStrokesColl)
                    {
                        iSt.DrawingAttributes.Color = inkColor;
                    }
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.Stroke = new SolidColorBrush(inkColor);
                }
                else if ((Operators.CompareString(TagV, "highlighter", true) == 0))
                {
                    IsHighlighter = Item.IsChecked;
                    inkColor = mInkColor;
                    StrokeCollection selStrokesColl = CuPage.ActInkCan.GetSelectedStrokes();
                    foreach (Stroke iSt in selStrokesColl)
                    {
                        iSt.DrawingAttributes.IsHighlighter = IsHighlighter;
                    }
                }
                else if ((Operators.CompareString(TagV, "othercolor", true) == 0))
                {
                    ColorPickerDialog clrPicker = new ColorPickerDialog();
                    clrPicker.strLang = Dalvatia.ModLang.strLang;
                    clrPicker.StartingColor = inkColor;
                    clrPicker.Owner = this;

                    if (Convert.ToBoolean(clrPicker.ShowDialog()))
                    {
                        inkColor = clrPicker.SelectedColor;
                        labColor.Background = new SolidColorBrush(inkColor);
                        StrokeCollection selStrokesColl = CuPage.ActInkCan.GetSelectedStrokes();
                        foreach (Stroke iSt in selStrokesColl)
                        {
                            iSt.DrawingAttributes.Color = inkColor;
                        }
                        if ((ModMain.CuSp != null))
                            ModMain.CuSp.Stroke = new SolidColorBrush(inkColor);
                    }
                }
                else if ((Operators.CompareString(TagV, "NamedColorF", true) == 0))
                {
                    inkColorF = (Color)((SolidColorBrush)Item.Background).Color;
                    labColorF.Background = new SolidColorBrush(inkColorF);
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.Fill = new SolidColorBrush(inkColorF);
                }
                else if ((Operators.CompareString(TagV, "NamedColorF_Tranp", true) == 0))
                {
                    inkColorF = Colors.Transparent;
                    labColorF.Background = new SolidColorBrush(inkColorF);
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.Fill = new SolidColorBrush(inkColorF);
                }
                else if ((Operators.CompareString(TagV, "OtherColorF", true) == 0))
                {
                    ColorPickerDialog clrPicker = new ColorPickerDialog();
                    clrPicker.strLang = Dalvatia.ModLang.strLang;
                    clrPicker.StartingColor = inkColorF;
                    clrPicker.Owner = this;
                    if (Convert.ToBoolean(clrPicker.ShowDialog()))
                    {
                        inkColorF = clrPicker.SelectedColor;
                        labColorF.Background = new SolidColorBrush(inkColorF);
                        if ((ModMain.CuSp != null))
                            ModMain.CuSp.Fill = new SolidColorBrush(inkColorF);
                    }
                }
                else if ((Operators.CompareString(TagV, "GeoLine", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "geoline";
                    cbMouseLeftButtonUpTB("geoline", cbShape);
                }
                else if ((Operators.CompareString(TagV, "GeoRect", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "georect";
                    cbMouseLeftButtonUpTB("georect", cbShape);
                }
                else if ((Operators.CompareString(TagV, "Square", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "square";
                    cbMouseLeftButtonUpTB("square", cbShape);
                }
                else if ((Operators.CompareString(TagV, "GeoElli", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "geoelli";
                    cbMouseLeftButtonUpTB("geoelli", cbShape);
                }
                else if ((Operators.CompareString(TagV, "Triangle", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "triangle";
                    cbMouseLeftButtonUpTB("triangle", cbShape);
                }
                else if ((Operators.CompareString(TagV, "CircleR", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "circler";
                    cbMouseLeftButtonUpTB("circler", cbShape);
                }
                else if ((Operators.CompareString(TagV, "CircleD", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "circled";
                    cbMouseLeftButtonUpTB("circled", cbShape);
                }
                else if ((Operators.CompareString(TagV, "Circle3", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "circle3";
                    cbMouseLeftButtonUpTB("circle3", cbShape);
                }
                else if ((Operators.CompareString(TagV, "Paral", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "paral";
                    cbMouseLeftButtonUpTB("paral", cbShape);
                }
                else if ((Operators.CompareString(TagV, "Polygon", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "polygon";
                    cbMouseLeftButtonUpTB("polygon", cbShape);
                }
                else if ((Operators.CompareString(TagV, "Coordinate", true) == 0))
                {
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbShape.ImageSrc = img1.Source;
                    cbShape.Tag = "coordinate";
                    cbMouseLeftButtonUpTB("coordinate", cbShape);
                }
                else if ((Operators.CompareString(TagV, "1", true) == 0 || Operators.CompareString(TagV, "2", true) == 0 || Operators.CompareString(TagV, "3", true) == 0 || Operators.CompareString(TagV, "4", true) == 0 || Operators.CompareString(TagV, "5", true) == 0 || Operators.CompareString(TagV, "6", true) == 0))
                {
                    InkW = checked((short)(Convert.ToInt32(Item.Tag) * 2));
                    
                    StrokeCollection selStrokesColl = CuPage.ActInkCan.GetSelectedStrokes();
                    foreach (Stroke iSt in selStrokesColl)
                    {
                        if (iSt.DrawingAttributes.Width == iSt.DrawingAttributes.Height)
                        {
                            iSt.DrawingAttributes.Width = InkW;
                            iSt.DrawingAttributes.Height = InkW;
                        }
                        else
                        {
                            iSt.DrawingAttributes.Width = InkW;
                            iSt.DrawingAttributes.Height = InkW / 4.0;
                        }
                    }
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.StrokeThickness = InkW;
                }
                else if ((Operators.CompareString(TagV, "EraseStroke", true) == 0))
                {
                    cbErase.Tag = "EraseStroke";
                    cbErase.ToolTip = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(cbErase.ContextMenu.Items[0]), null, "Header", new object[] { }, null, null, null));
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbErase.ImageSrc = img1.Source;
                    cbMouseLeftButtonUpTB("EraseStroke", cbErase);
                }
                else if ((Operators.CompareString(TagV, "ErasePoint", true) == 0))
                {
                    cbErase.Tag = "ErasePoint";
                    cbErase.ToolTip = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(cbErase.ContextMenu.Items[1]), null, "Header", new object[] { }, null, null, null));
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbErase.ImageSrc = img1.Source;
                    cbMouseLeftButtonUpTB("ErasePoint", cbErase);
                }
                else if ((Operators.CompareString(TagV, "EraseObject", true) == 0))
                {
                    cbErase.Tag = "EraseObject";
                    cbErase.ToolTip = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(cbErase.ContextMenu.Items[2]), null, "Header", new object[] { }, null, null, null));
                    System.Windows.Controls.Image img1 = (System.Windows.Controls.Image)Item.Icon;
                    cbErase.ImageSrc = img1.Source;
                    cbMouseLeftButtonUpTB("EraseObject", cbErase);
                }
                else if ((Operators.CompareString(TagV, "line1", true) == 0))
                {
                    DoubleCollection dubColl = new DoubleCollection();
                    dubColl.Clear();
                    dubColl.Add(1);
                    dubColl.Add(0);
                    LineStyle = dubColl;
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.StrokeDashArray = LineStyle;
                }
                else if ((Operators.CompareString(TagV, "line2", true) == 0))
                {
                    DoubleCollection dubColl = new DoubleCollection();
                    dubColl.Clear();
                    dubColl.Add(1);
                    dubColl.Add(1);
                    LineStyle = dubColl;
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.StrokeDashArray = LineStyle;
                }
                else if ((Operators.CompareString(TagV, "line3", true) == 0))
                {
                    DoubleCollection dubColl = new DoubleCollection();
                    dubColl.Clear();
                    dubColl.Add(2);
                    dubColl.Add(1);
                    LineStyle = dubColl;
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.StrokeDashArray = LineStyle;
                }
                else if ((Operators.CompareString(TagV, "line4", true) == 0))
                {
                    DoubleCollection dubColl = new DoubleCollection();
                    dubColl.Clear();
                    dubColl.Add(3);
                    dubColl.Add(1);
                    LineStyle = dubColl;
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.StrokeDashArray = LineStyle;
                }
                else if ((Operators.CompareString(TagV, "line5", true) == 0))
                {
                    DoubleCollection dubColl = new DoubleCollection();
                    dubColl.Clear();
                    dubColl.Add(3);
                    dubColl.Add(1);
                    dubColl.Add(1);
                    dubColl.Add(1);
                    LineStyle = dubColl;
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.StrokeDashArray = LineStyle;
                }
                else if ((Operators.CompareString(TagV, "line6", true) == 0))
                {
                    DoubleCollection dubColl = new DoubleCollection();
                    dubColl.Clear();
                    dubColl.Add(10);
                    dubColl.Add(1);
                    dubColl.Add(1);
                    dubColl.Add(1);
                    LineStyle = dubColl;
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.StrokeDashArray = LineStyle;
                }
                else if ((Operators.CompareString(TagV, "line7", true) == 0))
                {
                    DoubleCollection dubColl = new DoubleCollection();
                    dubColl.Clear();
                    dubColl.Add(15);
                    dubColl.Add(1);
                    dubColl.Add(1);
                    dubColl.Add(1);
                    LineStyle = dubColl;
                    if ((ModMain.CuSp != null))
                        ModMain.CuSp.StrokeDashArray = LineStyle;
                }
                else if ((Operators.CompareString(TagV, "Showfull", true) == 0))
                {
                    ShowFullScreen();
                }
                else if ((Operators.CompareString(TagV, "ShowLeft", true) == 0))
                {
                    ShowLeftScreen();
                }
                else if ((Operators.CompareString(TagV, "ShowRight", true) == 0))
                {
                    ShowRightScreen();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

        }
        

        public void FocusButton(ref CtrlButton cb)
        {
            MyFrame1.Visibility = Visibility.Visible;
            CuPage.Visibility = Visibility.Visible;
            CuPage.myDrapCan0.Visibility = Visibility.Visible;

            cbPen.IsFocus = false;
            cbPencil.IsFocus = false;
            cbzineng.IsFocus = false;
            cbShape.IsFocus = false;
            cbText.IsFocus = false;
            cbFill.IsFocus = false;
            cbSelect.IsFocus = false;
            cbArrow.IsFocus = false;
            cbZoom.IsFocus = false;
            cbErase.IsFocus = false;
            cbMove.IsFocus = false;
            cbWindows.IsFocus = false;
            cbMultiPen.IsFocus = false;

            if (cb != null)
            {
                cb.IsFocus = true;
                CuCtrlBut = cb;
                Str_Tag = Conversions.ToString(cb.Tag);
            }
            else
                CuCtrlBut = null;
        }

        
    }
}
