using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dalvatia
{

    public class SpPoint : System.Windows.Shapes.Shape
    {

        private System.Windows.Point mp1;
        public System.Windows.Point CenterPt
        {
            get { return this.mp1; }
            set
            {
                this.mp1 = value;
                this.InvalidateVisual();
            }
        }

        private InkCanvas CanParent;

        public SpPoint()
        {
            this.bolmoving = false;
        }

        private bool bolmoving;

        private Point op;
        public SpPoint(ref InkCanvas mCanParent)
        {
            this.bolmoving = false;
            this.Stroke = Brushes.DodgerBlue;
            this.Fill = Brushes.LightBlue;
            this.StrokeThickness = 1.4d;
        }

        protected override System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {
                PathGeometry pth = new PathGeometry();
                var outerRing = new EllipseGeometry();
                outerRing.Center = this.mp1;
                outerRing.RadiusX = 8d;
                outerRing.RadiusY = 8d;
                pth.AddGeometry(outerRing);
                var centerDot = new EllipseGeometry();
                centerDot.Center = this.mp1;
                centerDot.RadiusX = 1d;
                centerDot.RadiusY = 1d;
                pth.AddGeometry(centerDot);
                return pth;
            }
        }

    }

    public abstract class BaseSp : System.Windows.Shapes.Shape
    {

        private System.Windows.Point mP1;
        public System.Windows.Point P1
        {
            get { return this.mP1; }
            set
            {
                this.mP1 = value;
                this.InvalidateVisual();
            }
        }

        private System.Windows.Point mP2;
        public System.Windows.Point P2
        {
            get { return this.mP2; }
            set
            {
                this.mP2 = value;
                this.InvalidateVisual();
            }
        }

        private System.Windows.Point mp3;
        public System.Windows.Point P3
        {
            get { return this.mp3; }
            set
            {
                this.mp3 = value;
                this.InvalidateVisual();
            }
        }

        private System.Windows.Point mp4;
        public System.Windows.Point P4
        {
            get { return this.mp4; }
            set
            {
                this.mp4 = value;
                this.InvalidateVisual();
            }
        }

        internal System.Collections.ArrayList pts;

        private InkCanvas _CanParent;
        internal virtual InkCanvas CanParent
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._CanParent;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CanParent = value;
            }
        }

        public BaseSp(ref InkCanvas mCanParent)
        {
            this.CanParent = mCanParent;
            pts = new System.Collections.ArrayList();
        }

        public System.Collections.ArrayList thePts
        {
            get { return this.pts; }
            set
            {
                this.pts = value;
                this.InvalidateVisual();
            }
        }

        protected override System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {
                return new System.Windows.Media.PathGeometry();
            }
        }

        public void AddPoint(Point P)
        {
            this.pts.Add(P);
        }

        public void SetPoint(short idx, Point p)
        {
            if (idx >= this.pts.Count)
            {
                this.pts.Add(p);
            }
            else
            {
                this.pts[(int)idx] = p;
                this.InvalidateVisual();
            }
            this.ShowCtrlPoint(true);
        }

        public Point Pt(short idx)
        {
            if (this.pts == null || this.pts.Count == 0)
            {
                Point pz = new Point(0, 0);
                return pz;
            }
            else
            {
                object item;
                if (idx >= this.pts.Count)
                {
                    item = this.pts[this.pts.Count - 1];
                }
                else
                {
                    item = this.pts[(int)idx];
                }
                return item == null ? default(Point) : (Point)item;
            }
        }

        public short PtCount()
        {
            return checked((short)(this.pts.Count));
        }

        public abstract void ShowCtrlPoint(bool bolshow);

        public abstract void AddtoParent(bool bolShowCtrl = true);

        public abstract void RemoveFromParent();

        public abstract void Rota(double a);

        public abstract void Move(double x, double y);

        public abstract void RemoveCtrlPoint();

    }

    public class spLine : BaseSp
    {

        private CtrlChangeBeginEventHandler CtrlChangeBeginEvent;
        private CtrlChangeEndEventHandler CtrlChangeEndEvent;

        public delegate void CtrlChangeBeginEventHandler(object Sender, System.Collections.ArrayList pts);
        public event CtrlChangeBeginEventHandler CtrlChangeBegin
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.CtrlChangeBeginEvent = (CtrlChangeBeginEventHandler)System.Delegate.Combine(this.CtrlChangeBeginEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.CtrlChangeBeginEvent = (CtrlChangeBeginEventHandler)System.Delegate.Remove(this.CtrlChangeBeginEvent, value);
            }
        }
        public delegate void CtrlChangeEndEventHandler(object Sender, System.Collections.ArrayList pts);
        public event CtrlChangeEndEventHandler CtrlChangeEnd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.CtrlChangeEndEvent = (CtrlChangeEndEventHandler)System.Delegate.Combine(this.CtrlChangeEndEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.CtrlChangeEndEvent = (CtrlChangeEndEventHandler)System.Delegate.Remove(this.CtrlChangeEndEvent, value);
            }
        }

        private bool bolMoving;
        private SpPoint Ctr1;
        private SpPoint Ctr2;
        public spLine(ref InkCanvas mCanParent) : base(ref mCanParent)
        {
            InkCanvas canvas = this.CanParent;
            this.Ctr1 = new SpPoint(ref canvas);
            this.CanParent = canvas;
            canvas = this.CanParent;
            this.Ctr2 = new SpPoint(ref canvas);
            this.CanParent = canvas;
            this.Ctr1.Tag = "c1";
            this.Ctr2.Tag = "c2";
            this.StrokeStartLineCap = PenLineCap.Round;
            this.StrokeEndLineCap = PenLineCap.Round;
            this.Ctr1.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            this.Ctr1.PreviewMouseMove += ctr_PreviewMouseMove;
            this.Ctr1.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
            this.Ctr2.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            this.Ctr2.PreviewMouseMove += ctr_PreviewMouseMove;
            this.Ctr2.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
        }

        protected override System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {

                LineGeometry result = new LineGeometry();
                result.StartPoint = this.Pt(0);
                result.EndPoint = this.Pt(1);
                return result;
            }
        }

        public override void RemoveCtrlPoint()
        {
            this.CanParent.Children.Remove(this.Ctr1);
            this.CanParent.Children.Remove(this.Ctr2);
        }

        public override void RemoveFromParent()
        {
            this.CanParent.Children.Remove(this.Ctr1);
            this.CanParent.Children.Remove(this.Ctr2);
            this.CanParent.Children.Remove(this);
        }

        public override void ShowCtrlPoint(bool bolShow)
        {
            if (bolShow)
            {
                this.Ctr1.CenterPt = this.Pt(0);
                this.Ctr2.CenterPt = this.Pt(1);
                this.Ctr1.Visibility = System.Windows.Visibility.Visible;
                this.Ctr2.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.Ctr1.Visibility = System.Windows.Visibility.Collapsed;
                this.Ctr2.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        public override void Move(double x, double y)
        {
            System.Windows.Point p1;
            short i;
            for (i = 0; (short)(i) <= (short)(this.pts.Count - 1); i = (short)(i + 1))
            {
                p1 = new System.Windows.Point(((System.Windows.Point)(this.pts[i])).X + x, ((System.Windows.Point)(this.pts[i])).Y + y);
                this.pts[i] = p1;
            }
            this.ShowCtrlPoint(true);
            this.InvalidateVisual();
        }

        public override void AddtoParent(bool bolShowCtrl = true)
        {
            this.CanParent.Children.Add(this);
            this.CanParent.Children.Add(this.Ctr1);
            this.CanParent.Children.Add(this.Ctr2);
            if (bolShowCtrl)
                this.ShowCtrlPoint(true);
        }

        public override void Rota(double A)
        {
            var tr = new RotateTransform(A);
            this.RenderTransformOrigin = new Point(0.5, 0.5);
            this.RenderTransform = tr;
            this.Ctr1.RenderTransform = tr;
            this.Ctr2.RenderTransform = tr;
        }

        private void ctr_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.bolMoving = true;
            var fe = (System.Windows.Shapes.Shape)sender;
            fe.CaptureMouse();
            System.EventArgs ex = new System.EventArgs();
            if (this.CtrlChangeBeginEvent != null)
                this.CtrlChangeBeginEvent(this, this.pts);
        }

        private void ctr_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var sp = (SpPoint)sender;
            if (this.bolMoving)
            {
                if (object.Equals(sp.Tag, "c1"))
                {
                    this.pts[0] = e.GetPosition(this.CanParent);
                    sp.CenterPt = this.Pt(0);
                }
                else
                {
                    this.pts[1] = e.GetPosition(this.CanParent);
                    sp.CenterPt = this.Pt(1);
                }
                this.InvalidateVisual();
            }
        }

        private void ctr_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.bolMoving = false;
            var fe = (System.Windows.Shapes.Shape)sender;
            fe.ReleaseMouseCapture();
            ModMain.CuSp = this;
            this.ShowCtrlPoint(true);
            if (this.CtrlChangeEndEvent != null)
                this.CtrlChangeEndEvent(this, this.pts);
        }

    }

}
