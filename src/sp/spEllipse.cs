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
	public class spEllipse : BaseSp
	{
		private bool bolMoving = false;

        private SpPoint Ctr1;
		private SpPoint Ctr2;
		private SpPoint Ctr3;
		private SpPoint Ctr4;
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

        public spEllipse(ref InkCanvas mCanParent) : base(ref mCanParent)
		{
			InkCanvas parent = CanParent;
			Ctr1 = new SpPoint(ref parent);
			CanParent = parent;
			parent = CanParent;
			Ctr2 = new SpPoint(ref parent);
			CanParent = parent;
			parent = CanParent;
			Ctr3 = new SpPoint(ref parent);
			CanParent = parent;
			parent = CanParent;
			Ctr4 = new SpPoint(ref parent);
			CanParent = parent;
			Ctr1.Tag = "c1";
			Ctr2.Tag = "c2";
			Ctr3.Tag = "c3";
			Ctr4.Tag = "c4";
			Ctr3.Stroke = System.Windows.Media.Brushes.Blue;
			Ctr3.Fill = System.Windows.Media.Brushes.LightBlue;
			Ctr1.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonDown);
			Ctr1.PreviewMouseMove += new MouseEventHandler(this.ctr_PreviewMouseMove);
			Ctr1.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonUp);
			Ctr2.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonDown);
			Ctr2.PreviewMouseMove += new MouseEventHandler(this.ctr_PreviewMouseMove);
			Ctr2.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonUp);
			Ctr3.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonDown);
			Ctr3.PreviewMouseMove += new MouseEventHandler(this.ctr_PreviewMouseMove);
			Ctr3.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonUp);
			Ctr4.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonDown);
			Ctr4.PreviewMouseMove += new MouseEventHandler(this.ctr_PreviewMouseMove);
			Ctr4.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.ctr_PreviewMouseLeftButtonUp);
		}

        protected override System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {
                var geo = new EllipseGeometry();
                Point StartPoint;
                Point EndPoint;
                StartPoint = Pt(0);
                EndPoint = Pt(1);
                pts[2] = new Point(Pt(1).X, Pt(0).Y);
                pts[3] = new Point(Pt(0).X, Pt(1).Y);
                geo.Center = new Point((StartPoint.X + EndPoint.X) / 2, (StartPoint.Y + EndPoint.Y) / 2);
                geo.RadiusX = System.Math.Abs(StartPoint.X - EndPoint.X) / 2;
                geo.RadiusY = System.Math.Abs(StartPoint.Y - EndPoint.Y) / 2;
                return geo;
            }
        }

        public override void RemoveCtrlPoint()
		{
			CanParent.Children.Remove(Ctr1);
			CanParent.Children.Remove(Ctr2);
			CanParent.Children.Remove(Ctr3);
			CanParent.Children.Remove(Ctr4);
		}

        public override void ShowCtrlPoint(bool bolShow)
		{
			if (bolShow)
			{
				Ctr1.CenterPt = Pt(0);
				Ctr2.CenterPt = Pt(1);
				Ctr3.CenterPt = new Point(Pt(1).X, Pt(0).Y);
				Ctr4.CenterPt = new Point(Pt(0).X, Pt(1).Y);
				Ctr1.Visibility = System.Windows.Visibility.Visible;
				Ctr2.Visibility = System.Windows.Visibility.Visible;
				Ctr3.Visibility = System.Windows.Visibility.Visible;
				Ctr4.Visibility = System.Windows.Visibility.Visible;
			}
			else
			{
				Ctr1.Visibility = System.Windows.Visibility.Hidden;
				Ctr2.Visibility = System.Windows.Visibility.Hidden;
				Ctr3.Visibility = System.Windows.Visibility.Hidden;
				Ctr4.Visibility = System.Windows.Visibility.Hidden;
			}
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
			Ctr3.CenterPt = Pt(2);
			Ctr4.CenterPt = Pt(3);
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
			var oTrans = new RotateTransform(A);
			RenderTransformOrigin = new Point(0.5, 0.5);
			this.RenderTransform = oTrans;
			Ctr1.RenderTransform = oTrans;
			Ctr2.RenderTransform = oTrans;
			Ctr3.RenderTransform = oTrans;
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
                if (string.Compare(str , "c1",true)==0)
                {
                    pts[0] = p;
                    P3 = new Point(Pt(1).X, p.Y);
                    P4 = new Point(Pt(0).X, Pt(3).Y);
                    SetPoint(2, P3);
                    SetPoint(3, P4);
                    oV.CenterPt = Pt(0);
                    Ctr3.CenterPt = P3;
                    Ctr4.CenterPt = P4;
                } 
                else if (string.Compare(str,"c2",true)==0)
                {
                    pts[1] = p;
                    P3 = new Point(p.X, Pt(0).Y);
                    P4 = new Point(Pt(0).X, p.Y);
                    SetPoint(2, P3);
                    SetPoint(3, P4);
                    Ctr3.CenterPt = P3;
                    Ctr4.CenterPt = P4;
                    oV.CenterPt = Pt(1);
                }
                else if (string.Compare(str,"c3",true)==0)
                {
                    P1 = new Point(p.X - (Pt(1).X - Pt(0).X), p.Y);
                    P2 = new Point(p.X, p.Y + (Pt(1).Y - Pt(0).Y));
                    P4 = new Point(p.X - (Pt(1).X - Pt(0).X), p.Y + (Pt(1).Y - Pt(0).Y));
                    pts[0] = P1;
                    pts[1] = P2;
                    SetPoint(2, p);
                    SetPoint(3, P4);
                    oV.CenterPt = p;
                    Ctr1.CenterPt = P1;
                    Ctr2.CenterPt = P2;
                    Ctr4.CenterPt = P4;
                }
                else if (string.Compare(str,"c4",true)==0)
                {
                    P1 = new Point(p.X, Pt(0).Y);
                    P2 = new Point(Pt(1).X, p.Y);
                    pts[0] = P1;
                    pts[1] = P2;
                    SetPoint(3, p);
                    oV.CenterPt = p;
                    Ctr1.CenterPt = P1;
                    Ctr2.CenterPt = P2;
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
