using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.VisualBasic;

namespace Dalvatia
{
	[Microsoft.VisualBasic.CompilerServices.OptionText()]
	public class spRegPolygon : BaseSp
	{
		private bool bolMoving = false;
		private Int16 numSides;
		private SpPoint Ctr1;
		private SpPoint Ctr2;
        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);
        private CtrlChangeBeginEventHandler CtrlChangeBeginEvent;
        public event CtrlChangeBeginEventHandler CtrlChangeBegin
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

        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);
        private CtrlChangeEndEventHandler CtrlChangeEndEvent;
        public event CtrlChangeEndEventHandler CtrlChangeEnd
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

        public short SidesNum
        {
            get
            {
                return numSides;
            }
            set
            {
                numSides = value;
                InvalidateVisual();
            }
        }

        public spRegPolygon(ref InkCanvas mCanParent) : base(ref mCanParent)
		{
			numSides = 5;
			InkCanvas parent = CanParent;
			Ctr1 = new SpPoint(ref parent);
			CanParent = parent;
			parent = CanParent;
			Ctr2 = new SpPoint(ref parent);
			CanParent = parent;
			Ctr1.Tag = "c1";
			Ctr2.Tag = "c2";
			StrokeStartLineCap = PenLineCap.Round;
			StrokeEndLineCap = PenLineCap.Round;
			Ctr1.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonDown);
			Ctr1.PreviewMouseMove += new MouseEventHandler(this.ctr_PreviewMouseMove);
			Ctr1.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonUp);
			Ctr2.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonDown);
			Ctr2.PreviewMouseMove += new MouseEventHandler(this.ctr_PreviewMouseMove);
			Ctr2.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonUp);
		}

        protected override System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {
                var PaPg = new PathGeometry();
                PaPg.AddGeometry(GeoPoly(Pt(0), Pt(1)));
                return PaPg;
            }
        }

        private Geometry GeoPoly(Point p1, Point p2)
		{
            var pStart = default(System.Windows.Point);
            pStart = p1;
            double d = ModMain.Dist2Point(p1, p2);
            var Aa = new StreamGeometry();
            StreamGeometryContext Gc = Aa.Open();
            double rad = 0;
            try
            {
                System.Windows.Point P = p2;
                rad = System.Math.Asin((p2.Y - pStart.Y) / d);
                double Theta = rad;
                if (p2.X < pStart.X)
                    P.X = pStart.X - d * System.Math.Cos(Theta);
                else
                {
                    P.X = pStart.X + d * System.Math.Cos(Theta);
                }
                P.Y = pStart.Y + d * System.Math.Sin(Theta);
                Gc.BeginFigure(P, true, true);
                Int16 i = 0;
                double dStep = 2 * System.Math.PI / System.Math.Max(numSides, (short)3);
                while ((i < numSides))
                {
                    if (p2.X < pStart.X)
                        P.X = pStart.X - d * System.Math.Cos(Theta);
                    else
                    {
                        P.X = pStart.X + d * System.Math.Cos(Theta);
                    }
                    P.Y = pStart.Y + d * System.Math.Sin(Theta);
                    Gc.LineTo(P, true, false);
                    i += 1;
                    Theta += dStep;
                }
            }
            finally
            {
                Gc.Close();
            }
            return Aa;
		}

        public override void ShowCtrlPoint(bool bolShow)
		{
			if (bolShow)
			{
				Ctr1.CenterPt = Pt(0);
				Ctr2.CenterPt = Pt(1);
				Ctr1.Visibility = System.Windows.Visibility.Visible;
				Ctr2.Visibility = System.Windows.Visibility.Visible;
			}
			else
			{
				Ctr1.Visibility = System.Windows.Visibility.Hidden;
				Ctr2.Visibility = System.Windows.Visibility.Hidden;
			}
		}

        public override void RemoveCtrlPoint()
		{
			CanParent.Children.Remove(Ctr1);
			CanParent.Children.Remove(Ctr2);
		}

        public override void Move(double x, double y)
		{
			{
				int loopTo = System.Convert.ToInt32(pts.Count - 1);
				for (int i = 0; i <= loopTo; i++)
				{
					var src = (System.Windows.Point)pts[i]; pts[i] = new System.Windows.Point(src.X + x, src.Y + y);
				}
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
			var oTrans = new RotateTransform(A);
			RenderTransformOrigin = new Point(0.5, 0.5);
			this.RenderTransform = oTrans;
			Ctr1.RenderTransform = oTrans;
			Ctr2.RenderTransform = oTrans;
		}

        private void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			bolMoving = true;
			var oV = (Shape)sender;
			oV.CaptureMouse();
            if (CtrlChangeBeginEvent != null)
                CtrlChangeBeginEvent(this, pts);
		}

        private void ctr_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			var oV = (SpPoint)sender;
            Point p = e.GetPosition(CanParent);
			if (bolMoving)
			{
                string str = oV.Tag.ToString();
                if ( string.Compare(str,"c1",true)==0)
                {
                    SetPoint(0,p);
                    oV.CenterPt = p;
                } 
                else if (string.Compare(str,"c2",true)==0)
                {
                    SetPoint(1, p);
                    oV.CenterPt = p;
                }
                InvalidateVisual();
			}
		}

        private void ctr_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			bolMoving = false;
			var oV = (Shape)sender;
			oV.ReleaseMouseCapture();
			ModMain.CuSp = this;
			ShowCtrlPoint(true);
            if (CtrlChangeEndEvent != null)
                CtrlChangeEndEvent(this, pts);
		}
	}
}
