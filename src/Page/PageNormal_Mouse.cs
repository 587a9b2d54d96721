using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dalvatia
{
    public partial class PageNormal
    {
        // points a geometric shape takes before it is finished (2: press and release; 3: one more click)
        private short mShpPtsNeeded;
        // the mode in which the shape being drawn was started
        private ModMain.opMode mShpMode;
        // where a text box stood when the button went down on it
        private Point mCtbStartPos;

        #region "inkCanvas: the pen and mouse on a page"

        /// <summary>
        /// Starts what the current tool makes: geometric shapes, simple rectangles and ellipses, a text box,
        /// a fill or erase by hit test, panning, turning and scaling a picture, the spotlight and magnifier.
        /// inkCan_PreviewMouseMove (ucplay3.xaml.cs) sizes it, inkCan_PreviewMouseLeftButtonUp finishes it.
        /// </summary>
        private void inkCan_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ActInkCan = (InkCanvas)sender;
            ModMain.opMode m = CuMode;
            // each press is an erasing gesture of its own for the undo recorder (RecInk)
            intEraseCount++;

            if (m == ModMain.opMode.Text)
            {
                op = e.GetPosition(BackInkCan0);
                CuTextBox = new CtrlTextBox();
                CuTextBox.inkColor = mInkColor;
                CuTextBox.inkW = mInkW;
                CuTextBox.PreviewMouseMove += Ctb_PreviewMouseMove;
                CuTextBox.PreviewMouseLeftButtonDown += Ctb_PreviewMouseLeftButtonDown;
                CuTextBox.PreviewMouseLeftButtonUp += Ctb_PreviewMouseLeftButtonUp;
                CuTextBox.GotFocus += Ctb_GotFocus;
                CuTextBox.LostFocus += Ctb_LostFocus;
                myDrapCan0.Children.Add(CuTextBox);
                Canvas.SetLeft(CuTextBox, op.X);
                Canvas.SetTop(CuTextBox, op.Y);
                CuTextBox.Wwidth = 0d;
                CuTextBox.Hhight = 0d;
                Panel.SetZIndex(CuTextBox, 1000);
                BringToFront(CuTextBox, 2);
                ActCtrltb = CuTextBox;
                bolDrawing = true;
                ActInkCan.CaptureMouse();
                e.Handled = true;
            }
            else if (IsShpMode(m))
            {
                Point p = e.GetPosition(BackInkCan0);
                p.X = p.X + 11;
                p.Y = p.Y + 3;
                if (bolDrawing && SpCls != null && mShpMode == m)
                {
                    // a shape of three points: this click places its next point
                    SpCls.SetPoint((short)(SpCls.PtCount() - 1), p);
                    BackInkCan0.CaptureMouse();
                    e.Handled = true;
                    return;
                }
                Shp_HideCtr();
                SpCls = NewShp(m);
                mShpMode = m;
                SpCls.AddPoint(p);
                SpCls.AddPoint(p);
                if (SpCls is spRectangle || SpCls is spEllipse || SpCls is spSquare)
                {
                    SpCls.AddPoint(p);
                    SpCls.AddPoint(p);
                }
                SpCls.Stroke = new SolidColorBrush(mInkColor);
                SpCls.StrokeThickness = mInkW;
                if (LineStyle != null)
                    SpCls.StrokeDashArray = LineStyle;
                AddspObject(SpCls);
                ModMain.CuSp = SpCls;
                bolDrawing = true;
                BackInkCan0.CaptureMouse();
                e.Handled = true;
            }
            else if (m == ModMain.opMode.Rect || m == ModMain.opMode.Ellipse)
            {
                op = Mouse.GetPosition(ActInkCan);
                op.X = op.X + 7d;
                op.Y = op.Y + 7d;
                Shape shp;
                if (m == ModMain.opMode.Ellipse)
                    shp = new Ellipse();
                else
                    shp = new System.Windows.Shapes.Rectangle();
                shp.Stroke = new SolidColorBrush(mInkColor);
                shp.StrokeThickness = mInkW;
                if (LineStyle != null)
                    shp.StrokeDashArray = LineStyle;
                shp.Width = 0d;
                shp.Height = 0d;
                ActInkCan.Children.Add(shp);
                InkCanvas.SetLeft(shp, op.X);
                InkCanvas.SetTop(shp, op.Y);
                CuShape = shp;
                bolDrawing = true;
                ActInkCan.CaptureMouse();
                e.Handled = true;
            }
            else if (m == ModMain.opMode.Fill || m == ModMain.opMode.EraseObject || m == ModMain.opMode.EraseStroke)
            {
                VisualTreeHelper.HitTest(ActInkCan, FilterCallback, ResultCallback, new PointHitTestParameters(e.GetPosition(ActInkCan)));
                ModMain.bolEdited = true;
            }
            else if (m == ModMain.opMode.Move)
            {
                op = Mouse.GetPosition(myDrapCan0);
                bolDrawing = true;
                ActInkCan.CaptureMouse();
            }
            else if (m == ModMain.opMode.Rotate)
            {
                if (ActInkCan == BackInkCan0)
                    HideShpCtrl(e);
                else
                {
                    CP = new Point(Canvas.GetLeft(ActInkCan) + ActInkCan.ActualWidth / 2.0, Canvas.GetTop(ActInkCan) + ActInkCan.ActualHeight / 2.0);
                    ObjectManipulationStarting();
                }
            }
            else if (m == ModMain.opMode.Spotlight || m == ModMain.opMode.PointSpot || m == ModMain.opMode.Magnifier)
            {
                MoveOverMainUi(e.GetPosition(CanScreenShot));
            }
            else if (m == ModMain.opMode.Arrow || m == ModMain.opMode.BlackPointer)
            {
                HideShpCtrl(e);
                SelectImage(ActInkCan as InkCanBase);
            }
        }

        /// <summary>
        /// Finishes what the button-down started, records the new object with the undo recorder and marks the
        /// document edited.
        /// </summary>
        private void inkCan_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ModMain.opMode m = CuMode;

            if (m == ModMain.opMode.Text)
            {
                if (!bolDrawing || CuTextBox == null)
                    return;
                bolDrawing = false;
                ActInkCan.ReleaseMouseCapture();
                if (CuTextBox.Wwidth <= 10d && CuTextBox.Hhight <= 20d)
                    CuTextBox.SetWH(200d, 40d);
                CuTextBox.CurMode = "text";
                CuTextBox.TB1.Focus();
                NewCmdCls.RecImgCan(myDrapCan0, CuTextBox, Canvas.GetLeft(CuTextBox), Canvas.GetTop(CuTextBox));
                ModMain.bolEdited = true;
                e.Handled = true;
            }
            else if (IsShpMode(m))
            {
                if (!bolDrawing || SpCls == null)
                    return;
                BackInkCan0.ReleaseMouseCapture();
                Point p = e.GetPosition(BackInkCan0);
                p.X = p.X + 11;
                p.Y = p.Y + 3;
                SpCls.SetPoint((short)(mShpPtsNeeded == 2 ? 1 : SpCls.PtCount() - 1), p);
                if (SpCls.PtCount() < mShpPtsNeeded)
                {
                    // a side is drawn: the next point follows the mouse (its move case) until the next click
                    if (SpCls.Pt((short)(SpCls.PtCount() - 2)) != p)
                    {
                        SpCls.AddPoint(p);
                        SpCls.InvalidateVisual();
                    }
                    e.Handled = true;
                    return;
                }
                bolDrawing = false;
                if (SpCls.Pt(0) == SpCls.Pt(1))
                {
                    // a click without a drag draws nothing
                    SpCls.RemoveFromParent();
                    ModMain.CuSp = null;
                    SpCls = null;
                    return;
                }
                SpCls.ShowCtrlPoint(true);
                NewCmdCls.RecImgCan(BackInkCan0, SpCls, 0d, 0d);
                ModMain.bolEdited = true;
                e.Handled = true;
            }
            else if (m == ModMain.opMode.Rect || m == ModMain.opMode.Ellipse)
            {
                if (!bolDrawing || CuShape == null)
                    return;
                bolDrawing = false;
                ActInkCan.ReleaseMouseCapture();
                Point nowOP = Mouse.GetPosition(ActInkCan);
                nowOP.X = nowOP.X + 7d;
                nowOP.Y = nowOP.Y + 7d;
                InkCanvas.SetLeft(CuShape, Math.Min(nowOP.X, op.X));
                InkCanvas.SetTop(CuShape, Math.Min(nowOP.Y, op.Y));
                CuShape.Width = Math.Abs(nowOP.X - op.X);
                CuShape.Height = Math.Abs(nowOP.Y - op.Y);
                if (CuShape.Width == 0d || CuShape.Height == 0d)
                {
                    ActInkCan.Children.Remove(CuShape);
                    CuShape = null;
                    return;
                }
                NewCmdCls.RecImgCan(ActInkCan, CuShape, InkCanvas.GetLeft(CuShape), InkCanvas.GetTop(CuShape));
                ModMain.bolEdited = true;
                e.Handled = true;
            }
            else if (m == ModMain.opMode.Move)
            {
                bolDrawing = false;
                ActInkCan.ReleaseMouseCapture();
            }
            else if (m == ModMain.opMode.Rotate)
            {
                if (!mCanManObject)
                    return;
                bolDrawing = false;
                ActInkCan.ReleaseMouseCapture();
                ObjectManipulationCompleted();
                ModMain.bolEdited = true;
            }
        }

        private bool IsShpMode(ModMain.opMode m)
        {
            return m == ModMain.opMode.ShpLine || m == ModMain.opMode.Line
                || m == ModMain.opMode.ShpRectangle || m == ModMain.opMode.ShpSquare
                || m == ModMain.opMode.ShpEllipse || m == ModMain.opMode.ShpCircle || m == ModMain.opMode.ShpCircle2
                || m == ModMain.opMode.ShpRegPolygon || m == ModMain.opMode.ShpCoordinate
                || m == ModMain.opMode.ShpTriangle || m == ModMain.opMode.ShpCircle3 || m == ModMain.opMode.ShpParallelogram;
        }

        /// <summary>The shape that the mode (toolbar tag and ShapeIdx) chooses, on BackInkCan0, its control-point edits recorded.</summary>
        private BaseSp NewShp(ModMain.opMode m)
        {
            InkCanvas can = BackInkCan0;
            mShpPtsNeeded = 2;
            if (m == ModMain.opMode.ShpRectangle)
            {
                spRectangle s = new spRectangle(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            if (m == ModMain.opMode.ShpSquare)
            {
                spSquare s = new spSquare(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            if (m == ModMain.opMode.ShpEllipse)
            {
                spEllipse s = new spEllipse(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            if (m == ModMain.opMode.ShpCircle)
            {
                spCircle s = new spCircle(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            if (m == ModMain.opMode.ShpCircle2)
            {
                spCircle2 s = new spCircle2(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            if (m == ModMain.opMode.ShpRegPolygon)
            {
                spRegPolygon s = new spRegPolygon(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            if (m == ModMain.opMode.ShpCoordinate)
            {
                spCooidinate s = new spCooidinate(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            mShpPtsNeeded = 3;
            if (m == ModMain.opMode.ShpTriangle)
            {
                spTriangle s = new spTriangle(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            if (m == ModMain.opMode.ShpCircle3)
            {
                spCircle3 s = new spCircle3(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            if (m == ModMain.opMode.ShpParallelogram)
            {
                spParallelogram s = new spParallelogram(ref can);
                s.CtrlChangeBegin += Shp_CtrlChangeBegin;
                s.CtrlChangeEnd += Shp_CtrlChangeEnd;
                return s;
            }
            mShpPtsNeeded = 2;
            spLine l = new spLine(ref can);
            l.CtrlChangeBegin += Shp_CtrlChangeBegin;
            l.CtrlChangeEnd += Shp_CtrlChangeEnd;
            return l;
        }

        /// <summary>A click on the page beside the shapes hides the control points of the current one.</summary>
        private void HideShpCtrl(MouseButtonEventArgs e)
        {
            if (e.OriginalSource is BaseSp || e.OriginalSource is SpPoint)
                return;
            Shp_HideCtr();
            ModMain.CuSp = null;
        }

        /// <summary>The picture clicked becomes the selected one (mPreSelectedImage); a click on the page leaves none selected.</summary>
        private void SelectImage(InkCanBase img)
        {
            foreach (UIElement child in myDrapCan0.Children)
            {
                InkCanBase pre = child as InkCanBase;
                if (pre != null && pre != img && pre.Name == mPreSelectedImage)
                    pre.FocusMe(false);
            }
            if (img == null)
                mPreSelectedImage = "";
            else
            {
                img.FocusMe(true);
                mPreSelectedImage = img.Name;
            }
        }

        // The page's editing modes take no gestures (no InkAndGesture): nothing to recognise.
        private void BackInkCan0_Gesture(object sender, InkCanvasGestureEventArgs e)
        {
        }

        #endregion

        #region "Rulers, set squares, protractor"

        /// <summary>Starts moving the page (Move) or turning the tool (Rotate); SurveyTool_PreviewMouseMove does it.</summary>
        private void SurveyTool_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FrameworkElement tool = (FrameworkElement)sender;
            CurTool = tool;
            op_pre = new Point(0, 0);
            if (CuMode == ModMain.opMode.Move)
            {
                op = Mouse.GetPosition(myDrapCan0);
                bolDrawing = true;
                tool.CaptureMouse();
            }
            else if (CuMode == ModMain.opMode.Rotate)
            {
                CP = new Point(Canvas.GetLeft(tool) + tool.ActualWidth / 2.0, Canvas.GetTop(tool) + tool.ActualHeight / 2.0);
                op = Mouse.GetPosition(myDrapCan0);
                op.X = op.X + 7d;
                op.Y = op.Y + 7d;
                bolDrawing = true;
                tool.CaptureMouse();
            }
        }

        private void SurveyTool_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            op_pre = new Point(0, 0);
            if (bolDrawing)
            {
                bolDrawing = false;
                ((UIElement)sender).ReleaseMouseCapture();
            }
        }

        #endregion

        #region "Text box"

        /// <summary>Makes the text box the active one before it is dragged (Ctb_PreviewMouseMove).</summary>
        private void Ctb_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CtrlTextBox ctb = (CtrlTextBox)sender;
            ActCtrltb = ctb;
            op_pre = new Point(0, 0);
            mCtbStartPos = new Point(Canvas.GetLeft(ctb), Canvas.GetTop(ctb));
            BringToFront(ctb, 2);
        }

        private void Ctb_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            CtrlTextBox ctb = (CtrlTextBox)sender;
            op_pre = new Point(0, 0);
            if (mCtbStartPos != new Point(Canvas.GetLeft(ctb), Canvas.GetTop(ctb)))
                ModMain.bolEdited = true;
        }

        #endregion
    }
}
