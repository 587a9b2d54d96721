#pragma warning disable 1591
namespace Dalvatia
{
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

    [Microsoft.VisualBasic.CompilerServices.OptionText()]
    public class spCircle2 : BaseSp
    {
        private bool bolMoving;
        private SpPoint Ctr1;
        private SpPoint Ctr2;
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
        public spCircle2(ref System.Windows.Controls.InkCanvas mCanParent)
            : base(ref mCanParent)
        {
            {
                var withBlock1 = CanParent;
                Ctr1 = new SpPoint(ref withBlock1);
                CanParent = withBlock1;
                withBlock1 = CanParent;
                Ctr2 = new SpPoint(ref withBlock1);
                CanParent = withBlock1;
                Ctr1.Tag = "c1";
                Ctr2.Tag = "c2";
                Ctr1.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
                Ctr1.PreviewMouseMove += ctr_PreviewMouseMove;
                Ctr1.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
                Ctr2.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
                Ctr2.PreviewMouseMove += ctr_PreviewMouseMove;
                Ctr2.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
            }
        }

        protected override System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {
                System.Windows.Media.EllipseGeometry geo = new System.Windows.Media.EllipseGeometry();
                double r = ModMain.Dist2Point(Pt(0), Pt(1)) / 2d;
                short cx;
                short cy;
                cx = (short)System.Math.Round((Pt(1).X + Pt(0).X) / 2d);
                cy = (short)System.Math.Round((Pt(1).Y + Pt(0).Y) / 2d);
                var withBlock = geo;
                withBlock.Center = new Point(cx, cy);
                withBlock.RadiusX = r;
                withBlock.RadiusY = r;
                return geo;
            }
        }

        public override void RemoveCtrlPoint()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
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
                Ctr1.Visibility = Visibility.Collapsed;
                Ctr2.Visibility = Visibility.Collapsed;
            }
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
            RotateTransform RT = new RotateTransform(A);
            this.RenderTransformOrigin = new Point(0.5, 0.5);
            this.RenderTransform = RT;
            Ctr1.RenderTransform = RT;
            Ctr2.RenderTransform = RT;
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
