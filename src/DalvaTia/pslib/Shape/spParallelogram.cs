using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.VisualBasic;
using CompareMethod = Microsoft.VisualBasic.CompareMethod;
using Conversions = Microsoft.VisualBasic.CompilerServices.Conversions;
using NewLateBinding = Microsoft.VisualBasic.CompilerServices.NewLateBinding;
using Operators = Microsoft.VisualBasic.CompilerServices.Operators;
using OptionTextAttribute = Microsoft.VisualBasic.CompilerServices.OptionTextAttribute;
using ProjectData = Microsoft.VisualBasic.CompilerServices.ProjectData;
using Shape = System.Windows.Shapes.Shape;

namespace Dalvatia
{
    [OptionText]
    public class spParallelogram : BaseSp
    {
        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);
        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);

        public spParallelogram(ref InkCanvas mCanParent)
            : base(ref mCanParent)
        {
            InkCanvas argCanParent = CanParent;
            Ctr1 = new SpPoint(ref argCanParent);
            CanParent = argCanParent;
            argCanParent = CanParent;
            Ctr2 = new SpPoint(ref argCanParent);
            CanParent = argCanParent;
            argCanParent = CanParent;
            Ctr3 = new SpPoint(ref argCanParent);
            CanParent = argCanParent;
            argCanParent = CanParent;
            Ctr4 = new SpPoint(ref argCanParent);
            CanParent = argCanParent;
            StrokeStartLineCap = PenLineCap.Round;
            StrokeEndLineCap = PenLineCap.Round;
            Ctr1.Tag = "c1";
            Ctr2.Tag = "c2";
            Ctr3.Tag = "c3";
            Ctr4.Tag = "c4";
            Ctr4.Stroke = Brushes.Blue;
            Ctr4.Fill = Brushes.LightSteelBlue;
            Ctr1.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            Ctr1.PreviewMouseMove += ctr_PreviewMouseMove;
            Ctr1.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
            Ctr2.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            Ctr2.PreviewMouseMove += ctr_PreviewMouseMove;
            Ctr2.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
            Ctr3.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            Ctr3.PreviewMouseMove += ctr_PreviewMouseMove;
            Ctr3.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
            Ctr4.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            Ctr4.PreviewMouseMove += ctr_PreviewMouseMove;
            Ctr4.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
        }

        #region " Property "


        protected override Geometry DefiningGeometry
        {
            get
            {
                Point pt;
                var PG = new PathGeometry();
                switch (pts.Count - 1)
                {
                    case 0:
                        pt = Pt(0);
                        PG.AddGeometry(new LineGeometry(pt, pt));
                        break;
                    case 1:
                        pt = Pt(0);
                        Point pt2 = Pt(1);
                        PG.AddGeometry(new LineGeometry(pt, pt2));
                        break;
                    case 2:
                        Point pta1 = pts[0] == null ? new Point() : (Point)pts[0];
                        Point pta2 = pts[1] == null ? new Point() : (Point)pts[1];
                        Point pta3 = pts[2] == null ? new Point() : (Point)pts[2];
                        var ptm = new Point(pta3.X - (pta2.X - pta1.X), pta3.Y - (pta2.Y - pta1.Y));
                        var SG = new StreamGeometry();
                        StreamGeometryContext SGc = SG.Open();
                        SGc.BeginFigure(pta1, true, true);
                        SGc.LineTo(pta2, true, false);
                        SGc.LineTo(pta3, true, false);
                        SGc.LineTo(ptm, true, false);
                        SGc.Close();
                        PG.AddGeometry(SG);
                        break;
                }
                return PG;
            }
        }

        #endregion

        #region " Functions "


        public override void ShowCtrlPoint(bool bolShow)
        {
            if (bolShow)
            {
                Ctr1.CenterPt = Pt(0);
                Ctr2.CenterPt = Pt(1);
                Ctr3.CenterPt = Pt(2);
                Ctr4.CenterPt = new Point(Pt(2).X - (Pt(1).X - Pt(0).X), Pt(2).Y - (Pt(1).Y - Pt(0).Y));
                Ctr1.Visibility = Visibility.Visible;
                Ctr2.Visibility = Visibility.Visible;
                Ctr3.Visibility = Visibility.Visible;
                Ctr4.Visibility = Visibility.Visible;
            }
            else
            {
                Ctr1.Visibility = Visibility.Hidden;
                Ctr2.Visibility = Visibility.Hidden;
                Ctr3.Visibility = Visibility.Hidden;
                Ctr4.Visibility = Visibility.Hidden;
            }
        }


        public override void RemoveCtrlPoint()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(Ctr3);
            CanParent.Children.Remove(Ctr4);
        }


        public override void Move(double x, double y)
        {
            int i;
            int loopTo = pts.Count - 1;
            for (i = 0; i <= loopTo; i++)
            {
                var pt = new Point(Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[i], null, "x", new object[] { }, null, null, null), x)), Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[i], null, "y", new object[] { }, null, null, null), y)));
                pts[i] = pt;
            }
            InvalidateVisual();
            Ctr1.CenterPt = Pt(0);
            Ctr2.CenterPt = Pt(1);
            Ctr3.CenterPt = Pt(2);
            Ctr4.CenterPt = new Point(Pt(2).X - (Pt(1).X - Pt(0).X), Pt(2).Y - (Pt(1).Y - Pt(0).Y));
        }


        public override void AddtoParent(bool bolShowCtrl = true)
        {
            CanParent.Children.Add(this);
            CanParent.Children.Add(Ctr1);
            CanParent.Children.Add(Ctr2);
            CanParent.Children.Add(Ctr3);
            CanParent.Children.Add(Ctr4);
            if (bolShowCtrl)
                ShowCtrlPoint(true);
        }


        public override void RemoveFromParent()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(Ctr3);
            CanParent.Children.Remove(Ctr4);
            CanParent.Children.Remove(this);
        }


        public override void Rota(double A)
        {
            var Rt = new RotateTransform(A);
            RenderTransformOrigin = new Point(0.5d, 0.5d);
            RenderTransform = Rt;
            Ctr1.RenderTransform = Rt;
            Ctr2.RenderTransform = Rt;
            Ctr3.RenderTransform = Rt;
            Ctr4.RenderTransform = Rt;
        }

        #endregion

        #region " Event "

        private CtrlChangeBeginEventHandler CtrlChangeBeginEvent;

        private CtrlChangeEndEventHandler CtrlChangeEndEvent;

        public event CtrlChangeBeginEventHandler CtrlChangeBegin
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                CtrlChangeBeginEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                CtrlChangeBeginEvent -= value;
            }
        }

        public event CtrlChangeEndEventHandler CtrlChangeEnd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                CtrlChangeEndEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                CtrlChangeEndEvent -= value;
            }
        }

        #endregion

        #region "Mouse event for vertext"

        private bool bolMoving;

        private Point op;

        private SpPoint Ctr1;

        private SpPoint Ctr2;

        private SpPoint Ctr3;

        private SpPoint Ctr4;

        private void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bolMoving = true;
            var sp = (Shape)sender;
            sp.CaptureMouse();
            op = e.GetPosition(CanParent);
            CtrlChangeBeginEventHandler ctrlChangeBeginEvent = CtrlChangeBeginEvent;
            ctrlChangeBeginEvent?.Invoke(this, pts);
        }

        private void ctr_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            double nh, nv;
            var sp = (SpPoint)sender;
            Point np = e.GetPosition(CanParent);
            if (bolMoving)
            {
                switch (sp.Tag.ToString())
                {
                    case "c1":
                        SetPoint(0, np);
                        P4 = new Point(Pt(2).X - (Pt(1).X - Pt(0).X), Pt(2).Y - (Pt(1).Y - Pt(0).Y));
                        sp.CenterPt = Pt(0);
                        Ctr4.CenterPt = P4;
                        break;
                    case "c2":
                        SetPoint(1, np);
                        P4 = new Point(Pt(2).X - (Pt(1).X - Pt(0).X), Pt(2).Y - (Pt(1).Y - Pt(0).Y));
                        sp.CenterPt = Pt(1);
                        Ctr4.CenterPt = P4;
                        break;
                    case "c3":
                        SetPoint(2, np);
                        P4 = new Point(Pt(2).X - (Pt(1).X - Pt(0).X), Pt(2).Y - (Pt(1).Y - Pt(0).Y));
                        sp.CenterPt = Pt(2);
                        Ctr4.CenterPt = P4;
                        break;
                    case "c4":
                        nh = np.X - op.X;
                        nv = np.Y - op.Y;
                        P1 = new Point(Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[0], null, "X", new object[] { }, null, null, null), nh)), Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[0], null, "y", new object[] { }, null, null, null), nv)));
                        pts[0] = P1;
                        P2 = new Point(Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[1], null, "X", new object[] { }, null, null, null), nh)), Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[1], null, "y", new object[] { }, null, null, null), nv)));
                        pts[1] = P2;
                        P3 = new Point(Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[2], null, "X", new object[] { }, null, null, null), nh)), Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[2], null, "y", new object[] { }, null, null, null), nv)));
                        SetPoint(2, P3);
                        op = np;
                        sp.CenterPt = np;
                        Ctr1.CenterPt = P1;
                        Ctr2.CenterPt = P2;
                        Ctr3.CenterPt = P3;
                        break;
                }

                InvalidateVisual();
            }
        }

        private void ctr_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            bolMoving = false;
            var sp = (Shape)sender;
            sp.ReleaseMouseCapture();
            ModMain.CuSp = this;
            ShowCtrlPoint(true);
            CtrlChangeEndEventHandler ctrlChangeEndEvent = CtrlChangeEndEvent;
            ctrlChangeEndEvent?.Invoke(this, pts);
        }

        #endregion
    }
}
