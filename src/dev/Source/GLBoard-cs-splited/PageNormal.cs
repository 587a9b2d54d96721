#pragma warning disable 1591

namespace Dalvatia
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class PageNormal : Page, IComponentConnector
    {
        private void SurveyTool_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if ((e.LeftButton != MouseButtonState.Pressed))
            {
                return;
            }

            var pos = Mouse.GetPosition((IInputElement)this.CurTool);
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (!(this.op_pre == new Point(0.0, 0.0)))
                {
                    int dist = (int)Math.Round(Math.Max(Math.Abs(pos.X - this.op_pre.X), Math.Abs(pos.Y - this.op_pre.Y)));
                    if (dist < 4)
                    {
                        return;
                    }
                }

                this.op_pre = pos;
            }

            switch (CuMode)
            {
                case ModMain.opMode.Arrow:
                {
                    break;
                }

                case ModMain.opMode.Move:
                {
                    if (e.LeftButton != MouseButtonState.Pressed)
                    {
                        bolDrawing = false;
                    }

                    if (!bolDrawing)
                    {
                        break;
                    }

                    pos = Mouse.GetPosition((IInputElement)this.myDrapCan0);
                    if (pos == op)
                    {
                        break;
                    }

                    if (pos.X > op.X)
                    {
                        var offsetLeft = Canvas.GetLeft(myDrapCan0);
                        if (pos.X - op.X + offsetLeft > 0.0)
                        {
                            this.myDrapCan0.Width = this.myDrapCan0.Width + pos.X - op.X + offsetLeft;
                            this.BackInkCan0.Width = this.myDrapCan0.Width;
                            Canvas.SetLeft(this.myDrapCan0, 0d);
                            Canvas.SetLeft(this.BackInkCan0, 0d);
                            foreach (var stroke in BackInkCan0.Strokes)
                            {
                                var newPoints = new StylusPointCollection();
                                newPoints.Clear();
                                foreach (var stylusPoint in stroke.StylusPoints)
                                {
                                    var movedPoint = stylusPoint;
                                    movedPoint.X = movedPoint.X + pos.X - op.X + offsetLeft;
                                    newPoints.Add(movedPoint);
                                }

                                stroke.StylusPoints = newPoints;
                            }

                            foreach (var child in BackInkCan0.Children)
                            {
                                if (Operators.CompareString(child.GetType().Name, "SpPoint", true) != 0 && child is BaseSp)
                                {
                                    var shape = (BaseSp)child;
                                    short id;
                                    var loopTo = checked((short)(shape.pts.Count - 1));
                                    for (id = 0; id <= loopTo; id++)
                                    {
                                        var newPoint = new Point(Conversions.ToDouble(Operators.AddObject(Operators.SubtractObject(Operators.AddObject(NewLateBinding.LateGet(shape.pts[id], null, "x", new object[0], null, null, null), pos.X), op.X), offsetLeft)), Conversions.ToDouble(NewLateBinding.LateGet(shape.pts[id], null, "y", new object[0], null, null, null)));
                                        shape.pts[id] = newPoint;
                                    }

                                    shape.ShowCtrlPoint(true);
                                    shape.InvalidateVisual();
                                }
                            }

                            foreach (UIElement element in myDrapCan0.Children)
                            {
                                string value = element.GetType().Name;
                                if (Operators.CompareString(value, "InkCanvas", true) == 0)
                                {
                                    continue;
                                }

                                if (Operators.CompareString(value, "InkCanImage", true) == 0 | Operators.CompareString(value, "InkCanVideo", true) == 0)
                                {
                                    Canvas.SetLeft(element, Canvas.GetLeft(element) + pos.X - op.X + offsetLeft);
                                }
                                else
                                {
                                    Canvas.SetLeft(element, Canvas.GetLeft(element) + pos.X - op.X + offsetLeft);
                                }
                            }

                            op.X = pos.X + offsetLeft;
                        }
                        else
                        {
                            Canvas.SetLeft(this.myDrapCan0, Canvas.GetLeft(this.myDrapCan0) + pos.X - op.X);
                            Canvas.SetLeft(this.BackInkCan0, 0d);
                        }
                    }
                    else
                    {
                        double overflowRight = this.myDrapCan0.Width - System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width + Canvas.GetLeft(this.myDrapCan0);
                        if (op.X - pos.X - overflowRight > 0.0)
                        {
                            this.myDrapCan0.Width = this.myDrapCan0.Width + op.X - pos.X - overflowRight;
                            this.BackInkCan0.Width = this.myDrapCan0.Width;
                            Canvas.SetLeft(this.myDrapCan0, Canvas.GetLeft(this.myDrapCan0) - (op.X - pos.X));
                            Canvas.SetLeft(this.BackInkCan0, 0d);
                        }
                        else
                        {
                            Canvas.SetLeft(myDrapCan0, Canvas.GetLeft(myDrapCan0) - (op.X - pos.X));
                            Canvas.SetLeft(BackInkCan0, 0d);
                        }
                    }

                    if (pos.Y > op.Y)
                    {
                        var offsetTop = Canvas.GetTop(myDrapCan0);
                        if (pos.Y - op.Y + offsetTop > 0.0)
                        {
                            this.myDrapCan0.Height = this.myDrapCan0.Height + pos.Y - op.Y + offsetTop;
                            this.BackInkCan0.Height = this.myDrapCan0.Height;
                            Canvas.SetTop(this.myDrapCan0, 0d);
                            Canvas.SetTop(this.BackInkCan0, 0d);
                            foreach (var stroke in BackInkCan0.Strokes)
                            {
                                var newPoints = new StylusPointCollection();
                                newPoints.Clear();
                                foreach (var stylusPoint in stroke.StylusPoints)
                                {
                                    var movedPoint = stylusPoint;
                                    movedPoint.Y = movedPoint.Y + pos.Y - op.Y + offsetTop;
                                    newPoints.Add(movedPoint);
                                }

                                stroke.StylusPoints = newPoints;
                            }

                            foreach (UIElement child in BackInkCan0.Children)
                            {
                                Canvas.SetTop(child, Canvas.GetTop(child) + pos.Y - op.Y + offsetTop);
                            }

                            foreach (var child in BackInkCan0.Children)
                            {
                                string value = child.GetType().Name;
                                if (Operators.CompareString(value, "SpPoint", true) != 0 && child is BaseSp)
                                {
                                    var shape = (BaseSp)child;
                                    short id;
                                    var loopTo1 = checked((short)(shape.pts.Count - 1));
                                    for (id = 0; id <= loopTo1; id++)
                                    {
                                        var newPoint = new Point(Conversions.ToDouble(NewLateBinding.LateGet(shape.pts[id], null, "x", new object[0], null, null, null)), Conversions.ToDouble(Operators.AddObject(Operators.SubtractObject(Operators.AddObject(NewLateBinding.LateGet(shape.pts[id], null, "y", new object[0], null, null, null), pos.Y), op.Y), offsetTop)));
                                        shape.pts[id] = newPoint;
                                    }

                                    shape.ShowCtrlPoint(true);
                                    shape.InvalidateVisual();
                                }
                            }

                            foreach (UIElement element in myDrapCan0.Children)
                            {
                                string value = element.GetType().Name;
                                if (Operators.CompareString(value, "InkCanvas", true) == 0)
                                {
                                    continue;
                                }

                                if (Operators.CompareString(value, "InkCanImage", true) == 0 | Operators.CompareString(value, "InkCanVideo", true) == 0)
                                {
                                    Canvas.SetTop(element, Canvas.GetTop(element) + pos.Y - op.Y + offsetTop);
                                }
                                else
                                {
                                    Canvas.SetTop(element, Canvas.GetTop(element) + pos.Y - op.Y + offsetTop);
                                }
                            }

                            op.Y = pos.Y + offsetTop;
                        }
                        else
                        {
                            Canvas.SetTop(this.myDrapCan0, Canvas.GetTop(this.myDrapCan0) + pos.Y - op.Y);
                            Canvas.SetTop(this.BackInkCan0, 0d);
                        }
                    }
                    else
                    {
                        double overflowBottom = this.myDrapCan0.Height - System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height + Canvas.GetTop(this.myDrapCan0);

                        if (op.Y - pos.Y - overflowBottom > 0.0)
                        {
                            this.myDrapCan0.Height = this.myDrapCan0.Height + op.Y - pos.Y - overflowBottom;
                            this.BackInkCan0.Height = this.myDrapCan0.Height;
                            Canvas.SetTop(this.myDrapCan0, Canvas.GetTop(this.myDrapCan0) - (op.Y - pos.Y));
                            Canvas.SetTop(this.BackInkCan0, 0d);
                        }
                        else
                        {
                            Canvas.SetTop(this.myDrapCan0, Canvas.GetTop(this.myDrapCan0) - (op.Y - pos.Y));
                            Canvas.SetTop(this.BackInkCan0, 0d);
                        }
                    }

                    break;
                }

                case ModMain.opMode.Rotate:
                {
                    pos = Mouse.GetPosition((IInputElement)this.myDrapCan0);
                    pos.X += 7d;
                    pos.Y += 7d;
                    if (this.bolDrawing)
                    {
                        var toDegrees = mRadiansToDegrees;
                        double prevAngle = Math.Atan2(op.Y - CP.Y, op.X - CP.X) * toDegrees;
                        double currAngle = Math.Atan2(pos.Y - CP.Y, pos.X - CP.X) * toDegrees;
                        this.nAngRot = currAngle - prevAngle;
                        Interaction.CallByName(CurTool, "AngRot", CallType.Let, nAngRot);
                        op = pos;
                    }

                    break;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void CaptureScreen()
        {
            var PngImg = checked(new RenderTargetBitmap((int)Math.Round(ScrW), (int)Math.Round(ScrH), 96d, 96d, PixelFormats.Pbgra32));
            PngImg.Render(this);
            BitmapEncoder encoder;
            string sFile = My.MyProject.Application.Info.DirectoryPath + "\\cache\\" + Guid.NewGuid().ToString() + ".tmp";
            encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(PngImg));
            var stream = File.Create(sFile);
            encoder.Save(stream);
            stream.Close();
            img = new System.Drawing.Bitmap(sFile);
        }

        private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(img, 0, 0);
        }

        internal void InsertLink()
        {
            var fm = new Link();
            fm.WMain = MWin;
            if (ModMain.OpenKeyB)
                mMWin.DoMenuItem("osk");
            if (fm.ShowDialog() == true)
            {
                var ctrLeftLink = new CtrlLink();
                ctrLeftLink.WMain = MWin;
                if (fm.TabControl1.SelectedIndex == 0)
                {
                    if (fm.TBLinkName.Text.Trim() == "")
                        ctrLeftLink.TitleText = fm.TBLineAdr.Text;
                    else
                        ctrLeftLink.TitleText = fm.TBLinkName.Text.Trim();
                    ctrLeftLink.LinkFile = fm.TBLineAdr.Text;
                    ctrLeftLink.LinkType = "Line";
                }
                else if (fm.TabControl1.SelectedIndex == 1)
                {
                    if (fm.TBLinkName.Text.Trim() == "")
                        ctrLeftLink.TitleText = fm.TBFilePath.Text.Trim().Remove(0, fm.TBFilePath.Text.Trim().LastIndexOf(@"\") + 1);
                    else
                        ctrLeftLink.TitleText = fm.TBLinkName.Text.Trim();
                    ctrLeftLink.LinkFile = fm.TBFilePath.Text.Trim();
                    ctrLeftLink.LinkType = "File";

                }
                else
                {
                    if (fm.TBLinkName.Text.Trim() == "" )
                        ctrLeftLink.TitleText = ModLang.RES("PageLink") + " " + fm.ListBox1.SelectedItem.ToString();
                    else
                        ctrLeftLink.TitleText = fm.TBLinkName.Text.Trim();
                    ctrLeftLink.LinkFile = Conversions.ToString(((PageNormal)MWin.ArrPages[fm.ListBox1.SelectedIndex]).Number);
                    ctrLeftLink.LinkType = "Page";
                }

                myDrapCan0.Children.Add(ctrLeftLink);
                var nLeft = checked((int)Math.Round((SystemParameters.PrimaryScreenWidth - ctrLeftLink.ActualWidth) / 2d));
                var nTop = checked((int)Math.Round((SystemParameters.PrimaryScreenHeight - ctrLeftLink.ActualHeight) / 2d));
                Canvas.SetLeft(ctrLeftLink, nLeft);
                Canvas.SetTop(ctrLeftLink, nTop);
                Panel.SetZIndex(ctrLeftLink, 2000);
                BringToFront(ctrLeftLink, 3);
            }
        }

        public CtrlTextBox GetCtrlTextBox(SerTextbox SerCtrtb)
        {
            var ctrLeftTB = new CtrlTextBox();
            ctrLeftTB.TB1.Text = SerCtrtb.txt;
            ctrLeftTB.Width = SerCtrtb.tWidth;
            ctrLeftTB.Height = SerCtrtb.tHeight;
            ctrLeftTB.TB1.FontSize = SerCtrtb.fSize;
            var foreColor = ColorConverter.ConvertFromString(SerCtrtb.fcolor);
            ctrLeftTB.TB1.Foreground = new SolidColorBrush(foreColor == null ? default(Color) : (Color)foreColor);
            var backColor = ColorConverter.ConvertFromString(SerCtrtb.bcolor);
            ctrLeftTB.TB1.Background = new SolidColorBrush(backColor == null ? default(Color) : (Color)backColor);
            if (Operators.CompareString(SerCtrtb.strokes, "NoStrokes", true) != 0)
            {
                var sc = new StrokeCollectionConverter();
                ctrLeftTB.Ink.Strokes = (StrokeCollection)sc.ConvertFromString(SerCtrtb.strokes);
            }
            ctrLeftTB.PreviewMouseMove += Ctb_PreviewMouseMove;
            ctrLeftTB.PreviewMouseLeftButtonDown += Ctb_PreviewMouseLeftButtonDown;
            ctrLeftTB.PreviewMouseLeftButtonUp += Ctb_PreviewMouseLeftButtonUp;
            ctrLeftTB.GotFocus += Ctb_GotFocus;
            ctrLeftTB.LostFocus += Ctb_LostFocus;
            return ctrLeftTB;
        }

        private void PageNormal_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void PageNormal_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var ex2 = ex;
                MessageBox.Show(ex2.ToString());
                ProjectData.ClearProjectError();
            }
        }

        private void ObjectManipulationStarting()
        {
            if (!ActInkCan.GetType().Name.Equals("InkCanImage") & !ActInkCan.GetType().Name.Equals("InkCanVideo"))
            {
                mCanManObject = false;
                return;
            }

            ActInkCan.RenderTransformOrigin = new Point(0.5, 0.5);
            bolDrawing = true;
            Point curPos;
            curPos =  Mouse.GetPosition(myDrapCan0);
            mLastScaleLength = Math.Sqrt(Math.Pow(curPos.Y - CP.Y, 2) + Math.Pow(curPos.X - CP.X, 2));
            mLastAngRot = Math.Atan2(curPos.Y - CP.Y, curPos.X - CP.X) * mRadiansToDegrees;
            mCanManObject = true;
            ((InkCanBase)ActInkCan).ApplyTransFormGroupRender();
            ActInkCan.CaptureMouse();
        }

        private void ObjectDoManipulation()
        {
            if (!mCanManObject)
                return;
            Point curPos;
            curPos = Mouse.GetPosition(myDrapCan0);
            var currAngRot = Math.Atan2(curPos.Y - CP.Y, curPos.X - CP.X) * mRadiansToDegrees;
            var newScaleLength = Math.Sqrt(Math.Pow(curPos.Y - CP.Y, 2) + Math.Pow(curPos.X - CP.X, 2));
            var incAng = currAngRot - mLastAngRot;
            var scaleRatio = newScaleLength / mLastScaleLength;
            ((InkCanBase)ActInkCan).AngRot = incAng;
            ((InkCanBase)ActInkCan).ScX = scaleRatio;
            ((InkCanBase)ActInkCan).ScY = scaleRatio;
            mLastAngRot = currAngRot;
            mLastScaleLength = newScaleLength;
        }

        private void ObjectManipulationCompleted()
        {
            mCanManObject = false;
        }

        internal virtual PageNormal Page1
        {
            get => _Page1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var tmp = new RoutedEventHandler(Page1_Loaded);
                if (_Page1 != null)
                    _Page1.Loaded -= tmp;
                _Page1 = value;
                if (_Page1 != null)
                    _Page1.Loaded += tmp;
            }
        }

        internal virtual Grid myGrid0
        {
            get => _myGrid0;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _myGrid0 = value;
        }

        internal virtual Pscs.DragCanvas myDrapCan0
        {
            get => _myDrapCan0;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _myDrapCan0 = value;
        }
    }
}
