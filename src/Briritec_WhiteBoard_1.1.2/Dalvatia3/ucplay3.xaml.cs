using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.VisualBasic.CompilerServices;
namespace Dalvatia
{
    public partial class PageNormal
    {
        private void inkCan_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            Point nowOP = Mouse.GetPosition(ActInkCan);
            if (CuMode != ModMain.opMode.Pencil)
                Debug.WriteLine("CuMode");
            switch (CuMode)
            {

                case ModMain.opMode.Text:
                    try
                    {
                        if (bolDrawing)
                        {
                            nowOP = e.GetPosition(BackInkCan0);
                            nowOP.X = nowOP.X + 0;
                            nowOP.Y = nowOP.Y - 3;
                            CuTextBox.Wwidth = nowOP.X - op.X;
                            CuTextBox.Hhight = nowOP.Y - op.Y;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "TextMove");
                    }

                    break;
                case ModMain.opMode.Pencil:
                    if (ActInkCan.EditingMode == InkCanvasEditingMode.Ink)
                    { }
                    else
                    {
                        Debug.WriteLine("22222.....");
                    }
                    break;
                case ModMain.opMode.InkRect:
                    if (bolDrawing)
                    {

                        nowOP = e.GetPosition(BackInkCan0);
                        nowOP.X = nowOP.X + 11;
                        nowOP.Y = nowOP.Y + 3;
                        SpCls.SetPoint(1, nowOP);
                    }
                    break;
                case ModMain.opMode.InkEllipse:
                    if (bolDrawing)
                    {
                        nowOP = e.GetPosition(BackInkCan0);
                        nowOP.X = nowOP.X + 11;
                        nowOP.Y = nowOP.Y + 3;
                        SpCls.SetPoint(1, nowOP);
                    }
                    break;
                case ModMain.opMode.Line:
                case ModMain.opMode.UpLine:

                    if (bolDrawing)
                    {

                        nowOP = e.GetPosition(BackInkCan0);
                        nowOP.X = nowOP.X + 11;
                        nowOP.Y = nowOP.Y + 3;
                        SpCls.SetPoint(1, nowOP);
                    }
                    break;
                case ModMain.opMode.ZLine:
                case ModMain.opMode.Zonline:
                    if (bolDrawing)
                    {
                        nowOP = e.GetPosition(BackInkCan0);
                        nowOP.X = nowOP.X + 11;
                        nowOP.Y = nowOP.Y + 3;
                        SpCls.SetPoint((short)(SpCls.PtCount()-1), nowOP);
                    }
                    break;
                case ModMain.opMode.ArrowDown:
                    if (bolDrawing)
                    {
                        nowOP = e.GetPosition(BackInkCan0);
                        nowOP.X = nowOP.X + 11;
                        nowOP.Y = nowOP.Y + 3;
                        SpCls.SetPoint(1, nowOP);
                    }
                    break;
                case ModMain.opMode.InkRadius:
                case ModMain.opMode.InkPolygon:
                case ModMain.opMode.DoubleArrowDown:
                    if (bolDrawing)
                    {
                        nowOP = e.GetPosition(BackInkCan0);
                        nowOP.X = nowOP.X + 11;
                        nowOP.Y = nowOP.Y + 3;
                        if (!(SpCls is null))
                            SpCls.SetPoint(1, nowOP);
                    }
                    break;
                case ModMain.opMode.DoubleArrowLineDown:
                    if (bolDrawing)
                    {
                        nowOP = e.GetPosition(BackInkCan0);
                        nowOP.X = nowOP.X + 11;
                        nowOP.Y = nowOP.Y + 3;
                        SpCls.SetPoint((short)(SpCls.PtCount() - 1), nowOP);
                    }
                    break;
                case ModMain.opMode.MoveVas:
                    if (bolDrawing)
                    {
                        nowOP = Mouse.GetPosition(myDrapCan0);
                        if (nowOP == op)
                            return;
                        double deltaY = nowOP.Y - op.Y;
                    }
                    break;
                case ModMain.opMode.Drag:
                    if (e.LeftButton != MouseButtonState.Pressed)
                        bolDrawing = false;
                    if (bolDrawing)
                    {
                        nowOP = Mouse.GetPosition(myDrapCan0);
                        if (nowOP == op)
                            return;

                        // ドラッグ キャンバスを移動
                        if (nowOP.X > op.X)          // x 方向が正
                        {
                            double currentCVSleft = Canvas.GetLeft(myDrapCan0);
                            double d = nowOP.X - op.X + currentCVSleft;
                            if (d > 0)
                            {
                                myDrapCan0.Width = myDrapCan0.Width + nowOP.X - op.X + currentCVSleft;
                                BackInkCan0.Width = myDrapCan0.Width;
                                Canvas.SetLeft(myDrapCan0, 0.0);
                                Canvas.SetLeft(BackInkCan0, 0.0);
                                BeginOP.X = 0.0;
                                foreach (Stroke st in BackInkCan0.Strokes)
                                {
                                    StylusPointCollection points = new StylusPointCollection();
                                    points.Clear();
                                    foreach (StylusPoint sp in st.StylusPoints)
                                    {
                                        StylusPoint p = sp;
                                        p.X = p.X + nowOP.X - op.X + currentCVSleft;
                                        points.Add(p);
                                    }

                                    st.StylusPoints = points;
                                }

                                foreach (object itm in BackInkCan0.Children)
                                {
                                    string tmpName = itm.GetType().Name;
                                    if (string.Compare(tmpName, "SpPoint", true) == 0 || !(itm is BaseSp))
                                        continue;
                                    for (int i = 0, loopTo = ((BaseSp)itm).pts.Count - 1; i <= loopTo; i++)
                                        ((BaseSp)itm).pts[i] = new Point(((Point)((BaseSp)itm).pts[i]).X + nowOP.X - op.X + currentCVSleft, ((Point)((BaseSp)itm).pts[i]).Y);
                                    ((BaseSp)itm).InvalidateVisual();
                                }

                                foreach (object itm in myDrapCan0.Children)
                                {
                                    string tmpName = itm.GetType().Name;
                                    if (string.Compare(tmpName, "InkCanvas", true) == 0)
                                        continue;
                                    if (string.Compare(tmpName, "InkCanImage", true) != 0 && string.Compare(tmpName, "InkCanVideo", true) != 0)
                                    {
                                        Canvas.SetLeft((UIElement)itm, Canvas.GetLeft((UIElement)itm) + nowOP.X - op.X + currentCVSleft);
                                    }
                                    else
                                    {
                                        Canvas.SetLeft((UIElement)itm, Canvas.GetLeft((UIElement)itm) + nowOP.X - op.X + currentCVSleft);
                                    }
                                }

                                op.X = nowOP.X + currentCVSleft;
                            }
                            else
                            {
                                Canvas.SetLeft(myDrapCan0, Canvas.GetLeft(myDrapCan0) + nowOP.X - op.X);
                                Canvas.SetLeft(BackInkCan0, 0.0);
                                BeginOP.X = Math.Abs(Canvas.GetLeft(myDrapCan0) + nowOP.X - op.X);
                            }
                        }
                        else
                        {
                            double cvWidth = myDrapCan0.Width;
                            var T = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                            double aa = cvWidth - T.Width + Canvas.GetLeft(myDrapCan0);
                            if (op.X - nowOP.X - aa > 0)
                            {
                                myDrapCan0.Width = myDrapCan0.Width + op.X - nowOP.X - aa;
                                BackInkCan0.Width = myDrapCan0.Width;
                                Canvas.SetLeft(myDrapCan0, Canvas.GetLeft(myDrapCan0) - (op.X - nowOP.X));
                                Canvas.SetLeft(BackInkCan0, 0.0);
                                BeginOP.X = Math.Abs(Canvas.GetLeft(myDrapCan0) - (op.X - nowOP.X));
                            }
                            else
                            {
                                Canvas.SetLeft(myDrapCan0, Canvas.GetLeft(myDrapCan0) - (op.X - nowOP.X));
                                Canvas.SetLeft(BackInkCan0, 0.0);
                                BeginOP.X = Math.Abs(Canvas.GetLeft(myDrapCan0) - (op.X - nowOP.X));
                            }
                        }

                        if (nowOP.Y > op.Y) // 測是 y 方向
                        {
                            double currentCVStop = Canvas.GetTop(myDrapCan0);
                            double d = nowOP.Y - op.Y + currentCVStop;
                            if (d > 0)
                            {
                                myDrapCan0.Height = myDrapCan0.Height + nowOP.Y - op.Y + currentCVStop;
                                BackInkCan0.Height = myDrapCan0.Height;
                                Canvas.SetTop(myDrapCan0, 0.0);
                                Canvas.SetTop(BackInkCan0, 0.0);
                                BeginOP.Y = 0.0;
                                foreach (Stroke st in BackInkCan0.Strokes)
                                {
                                    StylusPointCollection points = new StylusPointCollection();
                                    points.Clear();
                                    foreach (StylusPoint sp in st.StylusPoints)
                                    {
                                        StylusPoint p = sp;
                                        p.Y = p.Y + nowOP.Y - op.Y + currentCVStop;
                                        points.Add(p);
                                    }

                                    st.StylusPoints = points;
                                }

                                foreach (object itm in BackInkCan0.Children)
                                    Canvas.SetTop((UIElement)itm, Canvas.GetTop((UIElement)itm) + nowOP.Y - op.Y + currentCVStop);

                                foreach (object itm in BackInkCan0.Children)
                                {
                                    string tmpName = itm.GetType().Name;
                                    if (string.Compare(tmpName, "SpPoint", true) == 0 || !(itm is BaseSp))
                                        continue;
                                    for (int i = 0, loopTo1 = ((BaseSp)itm).pts.Count - 1; i <= loopTo1; i++)
                                        ((BaseSp)itm).pts[i] = new Point(((Point)((BaseSp)itm).pts[i]).X, ((Point)((BaseSp)itm).pts[i]).Y + nowOP.Y - op.Y + currentCVStop);
                                    ((BaseSp)itm).InvalidateVisual();
                                }

                                foreach (object itm in myDrapCan0.Children)
                                {
                                    string tmpName = itm.GetType().Name;
                                    if (string.Compare(tmpName, "InkCanvas", true) == 0)
                                        continue;
                                    if (string.Compare(tmpName, "InkCanImage", true) != 0 && string.Compare(tmpName, "InkCanVideo", true) != 0)
                                        Canvas.SetTop((UIElement)itm, Canvas.GetTop((UIElement)itm) + nowOP.Y - op.Y + currentCVStop);
                                    else
                                    {
                                        Canvas.SetTop((UIElement)itm, Canvas.GetTop((UIElement)itm) + nowOP.Y - op.Y + currentCVStop);
                                    }
                                }

                                op.Y = nowOP.Y + currentCVStop;
                            }
                            else
                            {
                                Canvas.SetTop(myDrapCan0, Canvas.GetTop(myDrapCan0) + nowOP.Y - op.Y);
                                Canvas.SetTop(BackInkCan0, 0.0);
                                BeginOP.Y = Math.Abs(Canvas.GetTop(myDrapCan0) + nowOP.Y - op.Y);
                            }
                        }
                        else
                        {
                            double cvHegith = myDrapCan0.Height;
                            var T = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                            double aa = cvHegith - T.Height + Canvas.GetTop(myDrapCan0);
                            if (op.Y - nowOP.Y - aa > 0)
                            {
                                myDrapCan0.Height = myDrapCan0.Height + op.Y - nowOP.Y - aa;
                                BackInkCan0.Height = myDrapCan0.Height;
                                Canvas.SetTop(myDrapCan0, Canvas.GetTop(myDrapCan0) - (op.Y - nowOP.Y));
                                Canvas.SetTop(BackInkCan0, 0.0);
                                BeginOP.Y = Math.Abs(Canvas.GetTop(myDrapCan0) - (op.Y - nowOP.Y));
                            }
                            else
                            {
                                Canvas.SetTop(myDrapCan0, Canvas.GetTop(myDrapCan0) - (op.Y - nowOP.Y));
                                Canvas.SetTop(BackInkCan0, 0.0);
                                BeginOP.Y = Math.Abs(Canvas.GetTop(myDrapCan0) - (op.Y - nowOP.Y));
                            }
                        }
                    }

                    break;
                case ModMain.opMode.EraseStroke:
                    nowOP.X = nowOP.X + 7d;
                    nowOP.Y = nowOP.Y + 7d;
                    if (nowOP == op)
                        break;
                    if (bolDrawing)
                    {
                        if (string.Compare(CuStroke.GetType().Name, "InkStrokeLine", true) == 0)
                            ((InkStrokeLine)CuStroke).Update(op, nowOP);
                    }
                    break;
                case ModMain.opMode.Fill:
                    nowOP.X = nowOP.X + 7d;
                    nowOP.Y = nowOP.Y + 6d;
                    if (nowOP == op)
                        break;
                    if (CuStroke is null)
                        break;
                    if (bolDrawing)
                    {
                        var p = CuStroke.StylusPoints;
                        short ei = (short)(p.Count - 1);
                        p[ei] = new StylusPoint(nowOP.X, nowOP.Y);
                        CuStroke.StylusPoints = p;
                    }

                    break;
                case ModMain.opMode.InkLine:
                    nowOP.X = nowOP.X + 7d;
                    nowOP.Y = nowOP.Y + 7d;
                    if (nowOP == op)
                        break;
                    if (CuStroke is null)
                        break;
                    if (bolDrawing)
                    {
                        var oneP = CuStroke.StylusPoints;
                        var p1 = oneP[0];
                        var p2 = new StylusPoint(nowOP.X, nowOP.Y); // (nowOP.X, nowOP.Y)
                        try
                        {
                            ((InkStrokeRect)CuStroke).Update(p1, p2);
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    break;
                case ModMain.opMode.Rectangle:
                case ModMain.opMode.Ellipse:
                    nowOP.X = nowOP.X + 7d;
                    nowOP.Y = nowOP.Y + 7d;
                    if (nowOP == op)
                        break;
                    if (CuShape is null)
                        break;
                    if (bolDrawing)
                    {
                        if (nowOP.X < op.X)
                            InkCanvas.SetLeft(CuShape, nowOP.X);
                        if (nowOP.Y < op.Y)
                            InkCanvas.SetTop(CuShape, nowOP.Y);
                        CuShape.Width = Math.Abs(nowOP.X - op.X);
                        CuShape.Height = Math.Abs(nowOP.Y - op.Y);
                    }

                    break;
                case ModMain.opMode.EraseObject:
                    if (e.LeftButton == MouseButtonState.Pressed)
                        VisualTreeHelper.HitTest(ActInkCan, FilterCallback, ResultCallback, new PointHitTestParameters(Mouse.GetPosition(ActInkCan)));

                    break;
                case ModMain.opMode.Rotate:
                case ModMain.opMode.Graphic:
                case ModMain.opMode.Movie:
                case ModMain.opMode.Flash:
                    if (bolDrawing)
                    {
                        string CuName = ActInkCan.GetType().Name;
                        if (string.Compare(CuName, "InkCanImage", true) == 0 || string.Compare(CuName, "InkCanVideo", true) == 0)
                            ObjectDoManipulation();
                    }

                    break;
            }
        }

        private void inkCan_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (string.Compare(sender.GetType().Name, "InkCanImage", true) == 0)
            {
                var A = (InkCanImage)sender;
                NewLateBinding.LateSetComplex(A.ContextMenu.Items[0], null, "ischecked", new object[] { false }, null, null, false, true);
            }
            else
            { }
        }

        /// <summary>
        /// 只有在指標、旋轉和移動的時候才做事
        /// </summary>
        #region 物件區 for BaseSp
        public void Shp_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (CuMode == ModMain.opMode.BlackPointer || CuMode == ModMain.opMode.Rotate || CuMode == ModMain.opMode.Arrow)
            {
                bolMoving = true;
                var Shp = (BaseSp)sender;
                ModMain.CuSp = Shp;
                Shp.CaptureMouse();
                op = e.GetPosition(BackInkCan0);
                Shp_HideCtr();
                ModMain.CuSp.ShowCtrlPoint(true);
            }
        }
        public void Shp_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var Shp = (BaseSp)sender;
            if (bolMoving)
            {
                Point nowOP = e.GetPosition(BackInkCan0);
                double deltaX = nowOP.X - op.X;
                double deltaY = nowOP.Y - op.Y;
                Shp.Move(deltaX, deltaY);
                op = nowOP;
            }
        }
        public void Shp_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (bolMoving)
            {
                BaseSp Shp;
                bolMoving = false;
                Shp = (BaseSp)sender;
                Shp.ReleaseMouseCapture();
                ModMain.CuSp = Shp;
                if (!(ModMain.CuSp is null))
                    ModMain.CuSp.ShowCtrlPoint(true);
            }
        }
        public void Shp_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
        public void Shp_CtrlChangeBegin(object Sender, ArrayList pts)
        {
            oPts = (ArrayList)pts.Clone();
        }
        public void Shp_CtrlChangeEnd(object Sender, ArrayList pts)
        {
            if (oPts is null)
                return;
            if (!(oPts.Count == pts.Count))
                return;
            NewCmdCls.RecShpAdj((BaseSp)Sender, oPts, (ArrayList)pts.Clone());
        }
        private void Shp_HideCtr() // 隱藏所有子物件內的控制點
        {
            string Ta;
            string Tb;
            var loopTo = BackInkCan0.Children.Count - 1;
            for (int i = 0; i <= loopTo; i++)
            {
                var X = BackInkCan0.Children[i];
                Ta = X.GetType().Name.ToLower();
                if (string.Compare(Ta, "sppoint", true) == 0)
                    continue;
                Tb = Ta.Substring(0, 2);
                if (string.Compare(Tb, "sp", true) == 0)
                {
                    ((BaseSp)X).ShowCtrlPoint(false);
                }
            }
        }
        public void AddspObject(BaseSp Shp)
        {
            Shp.AddtoParent(false);
            Shp.PreviewMouseLeftButtonDown += Shp_PreviewMouseLeftButtonDown;
            Shp.PreviewMouseMove += Shp_PreviewMouseMove;
            Shp.PreviewMouseLeftButtonUp += Shp_PreviewMouseLeftButtonUp;
        }
        #endregion


        private void TogShowToolBar(bool bolShow = false)
        {
        }

        private void BackInkCan0_SelectionChanged(object sender, EventArgs e)
        {
            var SelectedStrokes = BackInkCan0.GetSelectedStrokes();
            BackInkCan0.Select(SelectedStrokes, null);
        }

        private void Strokes_StrokesChanged(object sender, StrokeCollectionChangedEventArgs e)
        {
            var NewStr = new StrokeCollection(e.Added);
            var DelStr = new StrokeCollection(e.Removed);
            NewCmdCls.RecInk(ActInkCan, NewStr, DelStr, (short)ActInkCan.EditingMode, intEraseCount);
        }
        public void MyInkCanvas_SelectionMovingOrResizing(object sender, InkCanvasSelectionEditingEventArgs e)
        {
            InkCanvas TC;
            Rect NeR = e.NewRectangle;
            Rect OlR = e.OldRectangle;
            TC = ActInkCan;
            NewCmdCls.RecInkMR(TC, TC.GetSelectedStrokes(), OlR, NeR);
        }

        public System.Windows.Media.HitTestFilterBehavior FilterCallback(DependencyObject target)
        {
            if (target.GetType().IsAssignableFrom(typeof(Ellipse)))
            {
                R = (Shape)target;
                if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
                    ActInkCan.Children.Remove(R);
                else if (CuMode == ModMain.opMode.Fill)
                    R.Fill = new SolidColorBrush(mInkColorF);
                return System.Windows.Media.HitTestFilterBehavior.Stop;
            }
            else
                return System.Windows.Media.HitTestFilterBehavior.Continue;
        }
    }
}
