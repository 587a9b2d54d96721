using System.Windows;
using System.Windows.Shapes;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;

namespace Dalvatia
{
    public class spCircle : BaseSp
    {
        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);
        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);
        public event CtrlChangeBeginEventHandler CtrlChangeBegin;
        public event CtrlChangeEndEventHandler CtrlChangeEnd;

        bool bolMoving;
        SpPoint Ctr1;
        SpPoint Ctr2;

        public spCircle(ref InkCanvas mCanParent) : base(ref mCanParent)
        {
            InkCanvas canvas = CanParent;
            Ctr1 = new SpPoint(ref canvas);
            Ctr2 = new SpPoint(ref canvas);
            CanParent = canvas;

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
                EllipseGeometry el = new EllipseGeometry();
                double r;
                r = ModMain.Dist2Point(Pt(0), Pt(1));
                el.Center = Pt(0);
                el.RadiusX = r;
                el.RadiusY = r;
                return el;
            }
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

        public override void RemoveCtrlPoint()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
        }

        public override void Move(double x, double y)
        {
            int i;
            for (i = 0; i <= (pts.Count - 1); i++)
                pts[i] = new Point((((Point)pts[i]).X + x), (((Point)pts[i]).Y + y));

            (this as UIElement).InvalidateVisual();
            Ctr1.CenterPt = Pt(0);
            Ctr2.CenterPt = Pt(1);
        }

        public override void AddtoParent(bool bolShowCtrl = true)
        {
            CanParent.Children.Add(this);
            CanParent.Children.Add(Ctr1);
            CanParent.Children.Add(Ctr2);
            if ((bolShowCtrl))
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
            RotateTransform trans = new RotateTransform(A);
            RenderTransformOrigin = new Point(0.5, 0.5);
            RenderTransform = trans;
            Ctr1.RenderTransform = trans;
            Ctr2.RenderTransform = trans;
        }

        #region  圆控制点事件


        void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bolMoving = true;
            Shape ctr = (Shape)sender;
            ctr.CaptureMouse();

            var _with3 = CtrlChangeBegin;
            if (_with3 != null)
                _with3(this, pts);
        }

        void ctr_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            SpPoint ctr = (SpPoint)sender;
            Point pos = e.GetPosition(CanParent);

            if (bolMoving == true)
            {
                string tag = ctr.Tag.ToString();
                if (Strings.StrComp(tag, "c1", Constants.vbTextCompare) == 0)
                {
                    SetPoint(0, pos);
                    ctr.CenterPt = pos;
                }
                else if (Strings.StrComp(tag, "c2", Constants.vbTextCompare) == 0)
                {
                    SetPoint(1,pos);
                    ctr.CenterPt = pos;
                }

                InvalidateVisual();
            }
        }

        void ctr_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            bolMoving = false;
            Shape ctr = (Shape)sender;
            ctr.ReleaseMouseCapture();


            ModMain.CuSp = this;
            ShowCtrlPoint(true);

            var _with4 = CtrlChangeEnd;
            if (_with4 != null)
                _with4(this, pts);
        }

        #endregion
    }
}
