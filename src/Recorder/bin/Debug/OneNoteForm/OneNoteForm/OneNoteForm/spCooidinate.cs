using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dalvatia
{
    public class spCooidinate : BaseSp
    {
        private bool bolMoving;
        private SpPoint Ctr1;
        private SpPoint Ctr2;

        public event CtrlChangeBeginEventHandler CtrlChangeBegin;

        public event CtrlChangeEndEventHandler CtrlChangeEnd;

        public spCooidinate(ref InkCanvas mCanParent)
            : base(ref mCanParent)
        {
            var spCooidinate = this;
            var mCanParent1 = CanParent;
            var spPoint = new SpPoint(ref mCanParent1);
            CanParent = mCanParent1;
            spCooidinate.Ctr1 = spPoint;
            var spCooidinate1 = this;
            var mCanParent2 = CanParent;
            var spPoint1 = new SpPoint(ref mCanParent2);
            CanParent = mCanParent2;
            spCooidinate1.Ctr2 = spPoint1;
            Ctr1.Tag = "c1";
            Ctr2.Tag = "c2";
            Ctr1.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            Ctr1.PreviewMouseMove += ctr_PreviewMouseMove;
            Ctr1.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
            Ctr2.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            Ctr2.PreviewMouseMove += ctr_PreviewMouseMove;
            Ctr2.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                var pathGeometry = new PathGeometry();
                var lineGeometry1 = new LineGeometry();
                var lineGeometry2 = new LineGeometry();
                var lineGeometry3 = new LineGeometry();
                var lineGeometry4 = new LineGeometry();
                var lineGeometry5 = new LineGeometry();
                var lineGeometry6 = new LineGeometry();
                object obj = pts[0];
                Point point;
                if (obj == null)
                {
                    var generic = new Point();
                    point = generic;
                }
                else
                {
                    point = (Point)obj;
                }

                var point2 = point;
                obj = pts[1];
                Point point3;
                if (obj == null)
                {
                    var generic = new Point();
                    point3 = generic;
                }
                else
                {
                    point3 = (Point)obj;
                }

                var point4 = point3;
                lineGeometry1.StartPoint = new Point(point2.X - Math.Abs(point2.X - point4.X), point2.Y);
                lineGeometry1.EndPoint = new Point(point2.X + Math.Abs(point2.X - point4.X), point2.Y);
                lineGeometry2.StartPoint = new Point(point2.X, point2.Y - Math.Abs(point2.Y - point4.Y));
                lineGeometry2.EndPoint = new Point(point2.X, point2.Y + Math.Abs(point2.Y - point4.Y));
                lineGeometry3.StartPoint = lineGeometry2.StartPoint;
                lineGeometry3.EndPoint = new Point(lineGeometry2.StartPoint.X - 5.0, lineGeometry2.StartPoint.Y + 7.0);
                lineGeometry4.StartPoint = lineGeometry2.StartPoint;
                lineGeometry4.EndPoint = new Point(lineGeometry2.StartPoint.X + 5.0, lineGeometry2.StartPoint.Y + 7.0);
                lineGeometry5.StartPoint = lineGeometry1.EndPoint;
                lineGeometry5.EndPoint = new Point(lineGeometry1.EndPoint.X - 7.0, lineGeometry1.EndPoint.Y - 5.0);
                lineGeometry6.StartPoint = lineGeometry1.EndPoint;
                lineGeometry6.EndPoint = new Point(lineGeometry1.EndPoint.X - 7.0, lineGeometry1.EndPoint.Y + 5.0);
                pathGeometry.AddGeometry(lineGeometry1);
                pathGeometry.AddGeometry(lineGeometry2);
                pathGeometry.AddGeometry(lineGeometry3);
                pathGeometry.AddGeometry(lineGeometry4);
                pathGeometry.AddGeometry(lineGeometry5);
                pathGeometry.AddGeometry(lineGeometry6);
                return pathGeometry;
            }
        }

        public override void ShowCtrlPoint(bool bolShow)
        {
            if (bolShow)
            {
                Ctr1.CenterPt = Pt(0);
                Ctr2.CenterPt = Pt(1);
                Ctr1.Visibility = Visibility.Visible;
                Ctr2.Visibility = Visibility.Visible;
            }
            else
            {
                Ctr1.Visibility = Visibility.Hidden;
                Ctr2.Visibility = Visibility.Hidden;
            }
        }

        public override void RemoveCtrlPoint()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
        }

        public override void Move(double x, double y)
        {
            const int num = 0;
            short index1;
            var index2 = (short)(pts.Count - 1);
            for (index1 = num; index1 <= index2; ++index1)
            {
                var point =
                    new Point(
                        Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(
                            Microsoft.VisualBasic.CompilerServices.Operators.AddObject(
                                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(
                                    pts[index1], null, "x", new object[0], null, null, null), x)),
                        Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(
                            Microsoft.VisualBasic.CompilerServices.Operators.AddObject(
                                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(
                                    pts[index1], null, "y", new object[0], null, null, null), y)));
                pts[index1] = point;
            }

            InvalidateVisual();
            Ctr1.CenterPt = Pt(0);
            Ctr2.CenterPt = Pt(1);
        }

        public override void AddtoParent(bool bolShowCtrl = true)
        {
            CanParent.Children.Add(this);
            CanParent.Children.Add(Ctr1);
            CanParent.Children.Add(Ctr2);
            if (bolShowCtrl)
                ShowCtrlPoint(true);
        }

        public override void RemoveFromParent()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(this);
        }

        public override void Rota(double A)
        {
            var rotateTransform = new RotateTransform(A);
            RenderTransformOrigin = new Point(0.5, 0.5);
            RenderTransform = rotateTransform;
            Ctr1.RenderTransform = rotateTransform;
            Ctr2.RenderTransform = rotateTransform;
        }

        private void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bolMoving = true;
            ((Shape)sender).CaptureMouse();
            var ctrlChangeBeginEvent = CtrlChangeBegin;
            if (ctrlChangeBeginEvent == null)
                return;
            ctrlChangeBeginEvent(this, pts);
        }

        private void ctr_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var spPoint = (SpPoint)sender;
            var position = e.GetPosition(CanParent);
            if (!bolMoving)
                return;
            var tag = spPoint.Tag.ToString();
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(tag, "c1", true) == 0)
            {
                var point =
                    new Point(
                        position.X - Pt(0).X + Pt(1).X,
                        position.Y - Pt(0).Y + Pt(1).Y);
                pts[0] = position;
                SetPoint(1, point);
                spPoint.CenterPt = position;
                Ctr2.CenterPt = point;
            }
            else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(tag, "c2", true) == 0)
            {
                SetPoint(1, position);
                spPoint.CenterPt = position;
            }

            InvalidateVisual();
        }

        private void ctr_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            bolMoving = false;
            ((Shape)sender).ReleaseMouseCapture();
            ModMain.CuSp = this;
            ShowCtrlPoint(true);
            var ctrlChangeEndEvent = CtrlChangeEnd;
            if (ctrlChangeEndEvent == null)
                return;
            ctrlChangeEndEvent(this, pts);
        }

        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);

        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);
    }
}
