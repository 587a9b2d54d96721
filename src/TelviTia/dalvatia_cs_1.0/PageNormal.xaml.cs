#pragma warning disable 1591

namespace Dalvatia
{
    #region "Using directives"
    using System;
    using System.Data.Services.Client;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Pscs;
    using Color = System.Windows.Media.Color;
    using File = Microsoft.VisualBasic.FileIO.FileSystem;
    #endregion
    public partial class PageNormal
    {
        public void SetControlCursor()
        {
            switch (CuMode)
            {
                case ModMain.opMode.arFreeHand:
                {
                    InkCanvas inkCan;
                    if (MWin.HardwareNotFound)
                    {
                        if (((Panel)myDrapCan0).Children.Count - 1 == 0)
                        {
                            inkCan = (InkCanvas)((Panel)myDrapCan0).Children[0];
                        }
                        else
                        {
                            inkCan = (InkCanvas)((Panel)myDrapCan0).Children[1];
                        }
                    }
                    else
                    {
                        inkCan = (InkCanvas)((Panel)myDrapCan0).Children[0];
                    }

                    inkCan.EditingMode = InkCanvasEditingMode.None;
                    inkCan.Cursor = Cursors.Arrow;
                    short i;
                    var loopTo = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (i = 1; i <= loopTo; i++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[i];
                        string eleName = OneUI.GetType().Name;
                        if (Operators.CompareString(eleName, "InkCanvas", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Hand)}, null, null);
                        }
                        else if (Operators.CompareString(eleName, "InkCanImage", true) == 0 || Operators.CompareString(eleName, "InkCanVideo", true) == 0)
                            {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, true);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Hand)}, null, null);
                        }
                        else if (Operators.CompareString(eleName, "CtrlTextBox", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, true);
                            ((CtrlTextBox)OneUI).CurMode = "arrow";
                        }
                        else if (Operators.CompareString(eleName, "CtrlTextBox", true) == 0 || Operators.CompareString(eleName, "CtrlMp3", true) == 0 || Operators.CompareString(eleName, "CTRLMP3New", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, true);
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Hand)}, null, null);
                        }
                        else if (Operators.CompareString(eleName, "PlayerElment", true) == 0)
                                {
                            if (ActMP is object)
                            {
                                if (ActMP.isMax)
                                    Pscs.DragCanvas.SetCanBeDragged((UIElement)ActMP, false);
                                else
                                    Pscs.DragCanvas.SetCanBeDragged((UIElement)ActMP, true);
                            }

                            ((PlayerElment)OneUI).CurMode = "arrow";
                        }
                        else if (Operators.CompareString(eleName, "CtrlFlash", true) == 0)
                                {
                            if (ActFlash is object)
                            {
                                if (ActFlash.isMax)
                                    Pscs.DragCanvas.SetCanBeDragged((UIElement)ActFlash, false);
                                else
                                    Pscs.DragCanvas.SetCanBeDragged((UIElement)ActFlash, true);
                            }
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arMove:
                {
                    short o;
                    var loopTo1 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (o = 0; o <= loopTo1; o++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[o];
                        string eleName = OneUI.GetType().Name;
                        if (Operators.CompareString(eleName, "InkCanvas", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.MoveObj)}, null, null);
                        }
                        else if (Operators.CompareString(eleName, "CtrlTextBox", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((CtrlTextBox)OneUI).CurMode = "move";
                        }
                        else if (Operators.CompareString(eleName, "CtrlTextBox", true) == 0 || Operators.CompareString(eleName, "CtrlMp3", true) == 0 || Operators.CompareString(eleName, "InkCanImage", true) == 0 || Operators.CompareString(eleName, "InkCanVideo", true) == 0 || Operators.CompareString(eleName, "CTRLMP3New", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.MoveObj)}, null, null);
                        }
                        else if (Operators.CompareString(eleName, "PlayerElment", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((PlayerElment)OneUI).CurMode = "arrow";
                        }
                        else if (Operators.CompareString(eleName, "CtrlFlash", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.MoveObj)}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arZoom:
                {
                    short p;
                    var loopTo2 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (p = 0; p <= loopTo2; p++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[p];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.Select;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Selection)}, null, null);
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "PlayerElment", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((PlayerElment)OneUI).CurMode = "select";
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlFlash", true) == 0)
                                Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlTextBox", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((CtrlTextBox)OneUI).CurMode = "select";
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arPen:
                case ModMain.opMode.IntelPen:
                case ModMain.opMode.zineng:
                case ModMain.opMode.multipen:
                {
                    short o;
                    var loopTo3 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (o = 0; o <= loopTo3; o++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[o];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.Ink;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Pen)}, null, null);
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "PlayerElment", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((PlayerElment)OneUI).CurMode = "pen";
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlFlash", true) == 0)
                                Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlTextBox", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((CtrlTextBox)OneUI).CurMode = "pen";
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    if (mMWin.oCtrlCanVideo is object)
                        mMWin.oCtrlCanVideo.CurMode = "pen";
                    break;
                }

                case ModMain.opMode.arText:
                {
                    short s;
                    var loopTo4 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (s = 0; s <= loopTo4; s++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[s];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.Ink;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Pencil)}, null, null);
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "PlayerElment", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((PlayerElment)OneUI).CurMode = "pen";
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlFlash", true) == 0)
                                Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlTextBox", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((CtrlTextBox)OneUI).CurMode = "pen";
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    if (mMWin.oCtrlCanVideo is object)
                        mMWin.oCtrlCanVideo.CurMode = "pen";
                    break;
                }

                case ModMain.opMode.arHighLighter:
                {
                    short v;
                    var loopTo5 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (v = 0; v <= loopTo5; v++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[v];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.Ink;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.PenHL)}, null, null);
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "PlayerElment", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((PlayerElment)OneUI).CurMode = "pen";
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlFlash", true) == 0)
                                Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlTextBox", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((CtrlTextBox)OneUI).CurMode = "pen";
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arScreenCut:
                {
                    break;
                }

                case ModMain.opMode.arCurve:
                {
                    short w;
                    var loopTo6 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (w = 0; w <= loopTo6; w++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[w];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Curve)}, null, null);
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arEllipse:
                {
                    short x;
                    var loopTo7 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (x = 0; x <= loopTo7; x++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[x];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Ellipse)}, null, null);
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arLine:
                {
                    short y;
                    var loopTo8 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (y = 0; y <= loopTo8; y++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[y];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Line)}, null, null);
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arRect:
                {
                    short aa;
                    var loopTo9 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (aa = 0; aa <= loopTo9; aa++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[aa];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.Rect)}, null, null);
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.EraseByPoint:
                {
                    short ap;
                    var loopTo10 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (ap = 0; ap <= loopTo10; ap++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[ap];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.EraseByPoint;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.ErasePoint)}, null, null);
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "PlayerElment", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((PlayerElment)OneUI).CurMode = "EraseByPoint";
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlFlash", true) == 0)
                                Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlTextBox", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((CtrlTextBox)OneUI).CurMode = "earsepoint";
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.EraseByStroke:
                {
                    short aq;
                    var loopTo11 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (aq = 0; aq <= loopTo11; aq++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[aq];
                        if (OneUI.GetType().Name.IndexOf("Ink") >= 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.EraseByStroke;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke)}, null, null);
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "PlayerElment", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((PlayerElment)OneUI).CurMode = "EraseByStroke";
                        }
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlFlash", true) == 0)
                                Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                        else if (Operators.CompareString(OneUI.GetType().Name, "CtrlTextBox", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((CtrlTextBox)OneUI).CurMode = "earsestroke";
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    if (mMWin.oCtrlCanVideo is object)
                        mMWin.oCtrlCanVideo.CurMode = "earsestroke";
                    break;
                }

                case ModMain.opMode.ArEarseAll:
                {
                    short ar;
                    var loopTo12 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (ar = 1; ar <= loopTo12; ar++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[ar];
                        string eleName = OneUI.GetType().Name;
                        if (Operators.CompareString(eleName, "InkCanvas", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke)}, null, null);
                        }
                        else if (Operators.CompareString(eleName, "InkCanImage", true) == 0 || Operators.CompareString(eleName, "InkCanVideo", true) == 0)
                            {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke)}, null, null);
                        }
                        else if (Operators.CompareString(eleName, "CtrlTextBox", true) == 0 || Operators.CompareString(eleName, "CtrlMp3", true) == 0 || Operators.CompareString(eleName, "CTRLMP3New", true) == 0)
                                {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke)}, null, null);
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke)}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.ArFill:
                {
                    BackInkCan0.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Fill);
                    short ats;
                    var loopTo13 = checked(BackInkCan0.Children.Count - 1);
                    for (ats = 0; ats <= loopTo13; ats++)
                    {
                        var OneUI = BackInkCan0.Children[ats];
                        if (OneUI.GetType().Name.IndexOf("sp") == 0)
                        {
                            var tbr = (SolidColorBrush)((BaseSp)OneUI).Fill;

                            if (tbr is null)
                                ((BaseSp)OneUI).Fill = new SolidColorBrush(Color.FromArgb(3, 10, 9, 8));
                            else
                            {
                                var cor = tbr.Color;
                                if (cor == Colors.Transparent)
                                    ((BaseSp)OneUI).Fill = new SolidColorBrush(Color.FromArgb(3, 10, 9, 8));
                            }
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arSel:
                case ModMain.opMode.arCtrlSljs:
                case ModMain.opMode.arScaleRotate:
                {
                    short av;
                    var loopTo14 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (av = 0; av <= loopTo14; av++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[av];
                        if (Operators.CompareString(OneUI.GetType().Name, "InkCanImage", true) == 0 | Operators.CompareString(OneUI.GetType().Name, "InkCanVideo", true) == 0)
                        {
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {ModMain.GetPsCursor(ModMain.PsCursor.ScxZoom)}, null, null);
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arPointer:
                {
                    short aw;
                    var loopTo16 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (aw = 0; aw <= loopTo16; aw++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[aw];
                        if (Operators.CompareString(OneUI.GetType().Name, "InkCanImage", true) == 0 | Operators.CompareString(OneUI.GetType().Name, "InkCanVideo", true) == 0)
                        {
                            ((InkCanvas)OneUI).EditingMode = InkCanvasEditingMode.None;
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                        else
                        {
                            NewLateBinding.LateSet(OneUI, null, "cursor", new object[] {Cursors.Arrow}, null, null);
                        }
                    }

                    break;
                }

                case ModMain.opMode.arSuoLvT:
                {
                    short ax;
                    var loopTo15 = checked(((Panel)myDrapCan0).Children.Count - 1);
                    for (ax = 0; ax <= loopTo15; ax++)
                    {
                        var OneUI = ((Panel)myDrapCan0).Children[ax];
                        if (Operators.CompareString(OneUI.GetType().Name, "CtrlTextBox", true) == 0)
                        {
                            Pscs.DragCanvas.SetCanBeDragged((UIElement)OneUI, false);
                            ((CtrlTextBox)OneUI).CurMode = "text";
                        }
                    }

                    break;
                }
            }
        }
    }
}
