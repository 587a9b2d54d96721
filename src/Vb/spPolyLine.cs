using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Dalvatia;

namespace Dalvatia
{
    [OptionText()]      public class spPolyLine: BaseSp
    {
        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);
        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);

        private bool bolMoving;
        private SpPoint Ctr1;
        private SpPoint Ctr2;

        public event CtrlChangeBeginEventHandler CtrlChangeBegin;
        public event CtrlChangeEndEventHandler CtrlChangeEnd;
        
        public spPolyLine(ref InkCanvas mCanParent): base(ref mCanParent)
        {

            InkCanvas argmCanParent = CanParent;
            Ctr1 = new SpPoint(ref argmCanParent);

            CanParent = argmCanParent;
            InkCanvas argmCanParent1 = CanParent;
            Ctr2 = new SpPoint(ref argmCanParent1);

            CanParent = argmCanParent1;
            Ctr1.Tag = "c1";
            Ctr2.Tag = "c2";

            Ctr1.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(ctr_PreviewMouseLeftButtonDown);
            Ctr1.PreviewMouseMove += new MouseEventHandler(ctr_PreviewMouseMove);
            Ctr1.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(ctr_PreviewMouseLeftButtonUp);

            Ctr2.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(ctr_PreviewMouseLeftButtonDown);
            Ctr2.PreviewMouseMove += new MouseEventHandler(ctr_PreviewMouseMove);
            Ctr2.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(ctr_PreviewMouseLeftButtonUp);

        }

        
        protected override Geometry DefiningGeometry
        {
            get
            {
                LineGeometry geo = new LineGeometry();
                
                geo.StartPoint = Pt(0);
                geo.EndPoint = Pt(1);

                return geo;
            }
        }

        public override void RemoveCtrlPoint()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
        }

        public override void RemoveFromParent()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(this);
        }
        public override void ShowCtrlPoint(bool bolShow)
        {
            if (bolShow == true)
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
        public override void Move(double x, double y)
        {
            short i = 0;
            
            for (var iU = (pts.Count - 1); iU >= i; iU += -1)
                pts[(int)iU] = new Point(Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[(int)iU], null, "x", new object[]{}, null, null, null), x)), Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[(int)iU], null, "y", new object[]{}, null, null, null), y)));

            ShowCtrlPoint(true);
            InvalidateVisual();

        }
        public override void AddtoParent(bool bolShowCtrl = true)
        {

            CanParent.Children.Add(this);
            CanParent.Children.Add(Ctr1);
            CanParent.Children.Add(Ctr2);

            if (bolShowCtrl)
                ShowCtrlPoint(true);

        }
        public override void Rota(double A)
        {
            var rt = new RotateTransform(A);

            this.RenderTransformOrigin = new Point(0.5, 0.5);
            this.RenderTransform = rt;
            Ctr1.RenderTransform = rt;
            Ctr2.RenderTransform = rt;

        }

        void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bolMoving = true;
            var ctr = (Shape)sender;
            ctr.CaptureMouse();

            if (CtrlChangeBegin != null)
                CtrlChangeBegin(this, pts);
        }
        void ctr_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var ctr = (SpPoint)sender;

            if (bolMoving == true)
            {
                //----點1
                if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "c1", true))
                {
                    pts[0] = e.GetPosition(CanParent);
                    ctr.CenterPt = Pt(0);
                }
                else
                {
                    pts[1] = e.GetPosition(CanParent);
                    ctr.CenterPt = Pt(1);
                }

                InvalidateVisual();

            }
        }
        void ctr_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            bolMoving = false;
            var ctr = (Shape)sender;
            ctr.ReleaseMouseCapture();

            ModMain.CuSp = this;
            
            ShowCtrlPoint(true);



            if (CtrlChangeEnd != null)
                CtrlChangeEnd(this, pts);

        }

    }

    [OptionText()]      public class spSquare: BaseSp
    {
        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);
        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);

        private bool bolMoving;
        private SpPoint Ctr1;
        private SpPoint Ctr2;
        private SpPoint Ctr3;
        private SpPoint Ctr4;

        public event CtrlChangeBeginEventHandler CtrlChangeBegin;
        public event CtrlChangeEndEventHandler CtrlChangeEnd;

        public spSquare(ref InkCanvas mCanParent): base(ref mCanParent)
        {


            InkCanvas argmCanParent = CanParent;
            Ctr1 = new SpPoint(ref argmCanParent);

            CanParent = argmCanParent;
            InkCanvas argmCanParent1 = CanParent;
            Ctr2 = new SpPoint(ref argmCanParent1);

            CanParent = argmCanParent1;
            InkCanvas argmCanParent2 = CanParent;
            Ctr3 = new SpPoint(ref argmCanParent2);

            CanParent = argmCanParent2;
            InkCanvas argmCanParent3 = CanParent;
            Ctr4 = new SpPoint(ref argmCanParent3);
            
            CanParent = argmCanParent3;
            Ctr1.Tag = "c1";
            Ctr2.Tag = "c2";

            Ctr1.Stroke = Brushes.Blue;
            Ctr1.Fill = Brushes.LightBlue;
            this.StrokeStartLineCap = PenLineCap.Round;
            this.StrokeEndLineCap = PenLineCap.Round;
            
            Ctr1.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(ctr_PreviewMouseLeftButtonDown);
            Ctr1.PreviewMouseMove += new MouseEventHandler(ctr_PreviewMouseMove);
            Ctr1.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(ctr_PreviewMouseLeftButtonUp);

            Ctr2.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(ctr_PreviewMouseLeftButtonDown);
            Ctr2.PreviewMouseMove += new MouseEventHandler(ctr_PreviewMouseMove);
            Ctr2.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(ctr_PreviewMouseLeftButtonUp);

        }


        protected override Geometry DefiningGeometry
        {
            get
            {
                double sim;
                Point pt;



                RectangleGeometry geo = new RectangleGeometry();



                sim = Math.Abs(Pt(1).X - Pt(0).X);

                if (Pt(1).Y > Pt(0).Y)
                    pt = new Point(Pt(1).X, Pt(0).Y + sim);
                else
                    pt = new Point(Pt(1).X, Pt(0).Y - sim);



                var rect = new Rect(Pt(0), pt);
                geo.Rect = rect;
                geo.RadiusX = 0.0;
                geo.RadiusY = 0.0;



                pts[2] = new Point(pt.X, Pt(0).Y);
                pts[3] = new Point(Pt(0).X, pt.Y);

                return geo;
            }
        }

        public override void ShowCtrlPoint(bool bolShow)
        {

            double sim;
            Point pt;


            if (bolShow == true)
            {
                Ctr1.CenterPt = Pt(0);

                sim = Math.Abs(Pt(1).X - Pt(0).X);


                if (Pt(1).Y > Pt(0).Y)
                    pt = new Point(Pt(1).X, Pt(0).Y + sim);
                else
                    pt = new Point(Pt(1).X, Pt(0).Y - sim);


                Ctr2.CenterPt = pt;
                Ctr3.CenterPt = new Point(pt.X, Pt(0).Y);
                Ctr4.CenterPt = new Point(Pt(0).X, pt.Y);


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
            CanParent.Children.Remove(Ctr3);
            CanParent.Children.Remove(Ctr4);
        }

        public override void RemoveFromParent()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(Ctr3);
            CanParent.Children.Remove(Ctr4);
            CanParent.Children.Remove(this);
        }

        public override void Move(double x, double y)
        {
            short i = 0;

            for (var iU = (pts.Count - 1); iU >= i; iU += -1)
                pts[(int)iU] = new Point(Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[(int)iU], null, "x", new object[]{}, null, null, null), x)), Conversions.ToDouble(Operators.AddObject(NewLateBinding.LateGet(pts[(int)iU], null, "y", new object[]{}, null, null, null), y)));

            InvalidateVisual();

            double sim;
            Point pt;

            sim = Math.Abs(Pt(1).X - Pt(0).X);


            if (Pt(1).Y > Pt(0).Y)
                pt = new Point(Pt(1).X, Pt(0).Y + sim);
            else
                pt = new Point(Pt(1).X, Pt(0).Y - sim);

            Ctr1.CenterPt = Pt(0);
            Ctr2.CenterPt = pt;

        }
        public override void AddtoParent(bool bolShowCtrl = true)
        {

            CanParent.Children.Add(this);
            CanParent.Children.Add(Ctr1);
            CanParent.Children.Add(Ctr2);

            if (bolShowCtrl)
                ShowCtrlPoint(true);

        }
        public override void Rota(double A)
        {
            var rt = new RotateTransform(A);

            this.RenderTransformOrigin = new Point(0.5, 0.5);
            this.RenderTransform = rt;
            Ctr1.RenderTransform = rt;
            Ctr2.RenderTransform = rt;
            Ctr3.RenderTransform = rt;

        }

        void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bolMoving = true;
            var ctr = (Shape)sender;
            ctr.CaptureMouse();

            if (CtrlChangeBegin != null)
                CtrlChangeBegin(this, pts);
        }

        void ctr_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var ctr = (SpPoint)sender;
            Point em = e.GetPosition(CanParent);

            double sim;
            Point pt;



            if (bolMoving == true)
            {

                string t1 = ctr.Tag.ToString();

                // //拉 線1
                if (Operators.CompareString(t1, "c1", true) == 0)
                {
                    pts[1] = new Point(em.X + Pt(1).X - Pt(0).X, Pt(1).Y);
                    pts[0] = em;

                    sim = Math.Abs(Pt(1).X - Pt(0).X);
                    if (Pt(1).Y > Pt(0).Y)
                        pt = new Point(Pt(1).X, Pt(0).Y + sim);
                    else
                        pt = new Point(Pt(1).X, Pt(0).Y - sim);


                    pts[1] = pt;

                    Ctr1.CenterPt = Pt(0);
                    Ctr2.CenterPt = pt;

                    // //拉 線2
                }
                else if (Operators.CompareString(t1, "c2", true) == 0)
                {
                    pts[1] = em;

                    sim = Math.Abs(Pt(1).X - Pt(0).X);

                    if (Pt(1).Y > Pt(0).Y)
                        pt = new Point(Pt(1).X, Pt(0).Y + sim);
                    else
                        pt = new Point(Pt(1).X, Pt(0).Y - sim);

                    pts[1] = pt;

                    Ctr1.CenterPt = Pt(0);
                    Ctr2.CenterPt = pt;
                }


                InvalidateVisual();

            }
        }
        void ctr_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            bolMoving = false;
            var ctr = (Shape)sender;
            ctr.ReleaseMouseCapture();

            ModMain.CuSp = this;

            ShowCtrlPoint(true);


            if (CtrlChangeEnd != null)
                CtrlChangeEnd(this, pts);
        }

    }

}
