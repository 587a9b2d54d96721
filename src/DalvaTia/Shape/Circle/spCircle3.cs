#pragma warning disable 1591
namespace Dalvatia
{
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

    [Microsoft.VisualBasic.CompilerServices.OptionText()]
    public class spCircle3 : BaseSp
    {
        private bool bolMoving;
        private SpPoint Ctr1;
        private SpPoint Ctr2;
        private SpPoint Ctr3;
        public new event CtrlChangeBeginEventHandler CtrlChangeBegin
        {
            add
            {
                CtrlChangeBeginEvent = (CtrlChangeBeginEventHandler)System.Delegate.Combine(CtrlChangeBeginEvent, value);
            }
            remove
            {
                CtrlChangeBeginEvent = (CtrlChangeBeginEventHandler)System.Delegate.Remove(CtrlChangeBeginEvent, value);
            }
        }
        private CtrlChangeBeginEventHandler CtrlChangeBeginEvent;
        public new event CtrlChangeEndEventHandler CtrlChangeEnd
        {
            add
            {
                CtrlChangeEndEvent = (CtrlChangeEndEventHandler)System.Delegate.Combine(CtrlChangeEndEvent, value);
            }
            remove
            {
                CtrlChangeEndEvent = (CtrlChangeEndEventHandler)System.Delegate.Remove(CtrlChangeEndEvent, value);
            }
        }
        private CtrlChangeEndEventHandler CtrlChangeEndEvent;
        public spCircle3(ref System.Windows.Controls.InkCanvas mCanParent)
            : base(ref mCanParent)
        {
            {
                var withBlock1 = CanParent;
                Ctr1 = new SpPoint(ref withBlock1);
                CanParent = withBlock1;
                withBlock1 = CanParent;
                Ctr2 = new SpPoint(ref withBlock1);
                CanParent = withBlock1;
                withBlock1 = CanParent;
                Ctr3 = new SpPoint(ref withBlock1);
                CanParent = withBlock1;
                Ctr1.Tag = "c1";
                Ctr2.Tag = "c2";
                Ctr3.Tag = "c3";
                Ctr1.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
                Ctr1.PreviewMouseMove += ctr_PreviewMouseMove;
                Ctr1.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
                Ctr2.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
                Ctr2.PreviewMouseMove += ctr_PreviewMouseMove;
                Ctr2.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
                Ctr3.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
                Ctr3.PreviewMouseMove += ctr_PreviewMouseMove;
                Ctr3.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
            }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                switch (pts.Count - 1)
                {
                    case 0:
                        {
                            LineGeometry Geo = new LineGeometry();
                            Geo.StartPoint = Pt(0);
                            Geo.EndPoint = Pt(0);
                            return Geo;
                        }

                    case 1:
                        {
                            LineGeometry Geo = new LineGeometry();
                            Geo.StartPoint = Pt(0);
                            Geo.EndPoint = Pt(1);
                            return Geo;
                        }

                    default:
                        {
                            EllipseGeometry Geo = new EllipseGeometry();
                            var P3 = Circle3p_Cp(Pt(0), Pt(1), Pt(2));
                            var r = ModMain.Dist2Point(Pt(0), P3);
                            Geo.Center = P3;
                            Geo.RadiusX = r;
                            Geo.RadiusY = r;
                            return Geo;
                        }
                }
            }
        }

        private Point
     Circle3p_Cp(Point p1, Point p2, Point p3)
        {
            double k12;
            double k13;
            int x1 = (int)Math.Round(p1.X);
            int y1 = (int)Math.Round(p1.Y);
            int x2 = (int)Math.Round(p2.X);
            int y2 = (int)Math.Round(p2.Y);
            int x3 = (int)Math.Round(p3.X);
            int y3 = (int)Math.Round(p3.Y);
            int xo12 = (int)(Math.Round((Math.Min(x1, x2) + (Math.Max(x1, x2) - Math.Min(x1, x2)) / 2.0)));
            int yo12 = (int)(Math.Round((Math.Min(y1, y2) + (Math.Max(y1, y2) - Math.Min(y1, y2)) / 2.0)));
            int xo13 = (int)(Math.Round((Math.Min(x3, x2) + (Math.Max(x3, x2) - Math.Min(x3, x2)) / 2.0)));
            int yo13 = (int)(Math.Round((Math.Min(y3, y2) + (Math.Max(y3, y2) - Math.Min(y3, y2)) / 2.0)));
            double b12;
            double b13;
            double xx;
            double yy;
            Point ret = new Point();
            if (y2 == yo12)
                y2 += 1;
            if (y3 == yo13)
                y3 += 1;
            if ((y2 != yo12) & (y3 != yo13))
            {
                k12 = (xo12 - x2) / (double)(y2 - yo12);
                k13 = (xo13 - x3) / (double)(y3 - yo13);
                b12 = (xo12 * x2 + yo12 * y2 - Math.Pow(yo12, 2) - Math.Pow(xo12, 2)) / (y2 - yo12);
                b13 = (xo13 * x3 + yo13 * y3 - Math.Pow(yo13, 2) - Math.Pow(xo13, 2)) / (y3 - yo13);
                if (k12 == k13)
                {
                    return ret;
                }
                else
                {
                    xx = (b13 - b12) / (k12 - k13);
                    yy = k12 * xx + b12;
                    ret = new Point(xx, yy);
                    return ret;
                }
            }

            return ret;
        }

        public override void ShowCtrlPoint(bool bolShow)
        {
            if (bolShow)
            {
                Ctr1.CenterPt = Pt(0);
                Ctr2.CenterPt = Pt(1);
                Ctr3.CenterPt = Pt(2);
                Ctr1.Visibility = Visibility.Visible;
                Ctr2.Visibility = Visibility.Visible;
                Ctr3.Visibility = Visibility.Visible;
            }
            else
            {
                Ctr1.Visibility = Visibility.Collapsed;
                Ctr2.Visibility = Visibility.Collapsed;
                Ctr3.Visibility = Visibility.Collapsed;
            }
        }

        public override void RemoveCtrlPoint()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(Ctr3);
        }

        public override void Move(double x, double y)
        {
            int i = 0;
            Point Pp;
            short loopTo = (short)(pts.Count - 1);
            for (i = 0; i <= loopTo; i++)
            {
                Pp = new Point(Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[i], null, "x", new object[0], null, null, null), x)), Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[i], null, "y", new object[0], null, null, null), y)));
                pts[i] = Pp;
            }

            InvalidateVisual();
            Ctr1.CenterPt = Pt(0);
            Ctr2.CenterPt = Pt(1);
            Ctr3.CenterPt = Pt(2);
        }

        public override void AddtoParent(bool bolShowCtrl = true)
        {
            CanParent.Children.Add(this);
            CanParent.Children.Add(Ctr1);
            CanParent.Children.Add(Ctr2);
            CanParent.Children.Add(Ctr3);
            if (bolShowCtrl)
                ShowCtrlPoint(true);
        }

        public override void RemoveFromParent()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(Ctr3);
            CanParent.Children.Remove(this);
        }

        public override void Rota(double A)
        {
            RotateTransform RT = new RotateTransform(A);
            this.RenderTransformOrigin = new Point(0.5, 0.5);
            this.RenderTransform = RT;
            Ctr1.RenderTransform = RT;
            Ctr2.RenderTransform = RT;
            Ctr3.RenderTransform = RT;
        }

        private void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bolMoving = true;
            var ctr = (Shape)sender;
            ctr.CaptureMouse();
            var ev = CtrlChangeBeginEvent;
            if (ev != null)
                ev(this, pts);
        }

        private void ctr_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var ctr = (SpPoint)sender;
            var Pos = e.GetPosition(CanParent);
            if (bolMoving)
            {
                string argName = ctr.Tag.ToString();
                if (Operators.CompareString(argName, "c1", true) == 0)
                {
                    SetPoint(0, Pos);
                    ctr.CenterPt = Pos;
                }
                else if (Operators.CompareString(argName, "c2", true) == 0)
                {
                    SetPoint(1, Pos);
                    ctr.CenterPt = Pos;
                }
                else if (Operators.CompareString(argName, "c3", true) == 0)
                {
                    SetPoint(2, Pos);
                    ctr.CenterPt = Pos;
                }

                InvalidateVisual();
            }
        }

        private void ctr_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            bolMoving = false;
            var ctr = (Shape)sender;
            ctr.ReleaseMouseCapture();
            ModMain.CuSp = this;
            ShowCtrlPoint(true);
            var ev = CtrlChangeEndEvent;
            if (ev != null)
                ev(this, pts);
        }

        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);

        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);
    }
}
