using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Ink;
using System.Collections;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;

namespace Dalvatia
{
    public class spRectangle : BaseSp
    {
        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);
        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);
        public event CtrlChangeBeginEventHandler CtrlChangeBegin;
        public event CtrlChangeEndEventHandler CtrlChangeEnd;

        bool bolMoving;
        SpPoint Ctr1;
        SpPoint Ctr2;
        SpPoint Ctr3;
        SpPoint Ctr4;

        public spRectangle(ref InkCanvas mCanParent) : base(ref mCanParent)
        {
            InkCanvas canvas = CanParent;
            Ctr1 = new SpPoint(ref canvas);
            Ctr2 = new SpPoint(ref canvas);
            Ctr3 = new SpPoint(ref canvas);
            Ctr4 = new SpPoint(ref canvas);
            CanParent = canvas;

            Ctr1.Tag = "c1";
            Ctr2.Tag = "c2";
            Ctr3.Tag = "c3";
            Ctr4.Tag = "c4";
            Ctr3.Stroke = Brushes.Blue;
            Ctr3.Fill = Brushes.LightBlue;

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

        protected override Geometry DefiningGeometry
        {
            get
            {
                RectangleGeometry re = new RectangleGeometry();
                re.Rect = new Rect(Pt(0), Pt(1));
                re.RadiusX = 0;
                re.RadiusY = 0;
                pts[2] = new Point(Pt(1).X, Pt(0).Y);
                pts[3] = new Point(Pt(0).X, Pt(1).Y);
                return re;
            }
        }


        public override void ShowCtrlPoint(bool bolShow)
        {

            if (bolShow == true)
            {
                Ctr1.CenterPt = Pt(0);
                Ctr2.CenterPt = Pt(1);
                Ctr3.CenterPt = new Point(Pt(1).X, Pt(0).Y);
                Ctr4.CenterPt = new Point(Pt(0).X, Pt(1).Y);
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
            for (i = 0; i <= (pts.Count - 1); i++)
                pts[i] = new Point((((Point)pts[i]).X + x), (((Point)pts[i]).Y + y));

            (this as UIElement).InvalidateVisual();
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
            if ((bolShowCtrl))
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
            RotateTransform trans = new RotateTransform(A);
            RenderTransformOrigin = new Point(0.5, 0.5);
            RenderTransform = trans;
            Ctr1.RenderTransform = trans;
            Ctr2.RenderTransform = trans;
            Ctr3.RenderTransform = trans;
            Ctr4.RenderTransform = trans;
        }

        #region   矩形控制点事件

        void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bolMoving = true;
            Shape ctr = (Shape)sender;
            ctr.CaptureMouse();

            var _with1 = CtrlChangeBegin;
            if (_with1 != null)
                _with1(this, pts);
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
                    pts[0] = pos;
                    P3 = new Point(Pt(1).X, pos.Y);
                    P4 = new Point(Pt(0).X, Pt(3).Y);
                    SetPoint(2, P3);
                    SetPoint(3, P4);
                    ctr.CenterPt = Pt(0);
                    Ctr3.CenterPt = P3;
                    Ctr4.CenterPt = P4;
                }
                else if (Strings.StrComp(tag, "c2", Constants.vbTextCompare) == 0)
                {
                    pts[1] = pos;
                    P3 = new Point(pos.X, Pt(0).Y);
                    P4 = new Point(Pt(0).X, pos.Y);
                    SetPoint(2, P3);
                    SetPoint(3, P4);
                    Ctr3.CenterPt = P3;
                    Ctr4.CenterPt = P4;
                    ctr.CenterPt = Pt(1);
                }
                else if (Strings.StrComp(tag, "c3", Constants.vbTextCompare) == 0)
                {
                    P1 = new Point(pos.X - (Pt(1).X - Pt(0).X), pos.Y);
                    P2 = new Point(pos.X, pos.Y + (Pt(1).Y - Pt(0).Y));
                    P4 = new Point(pos.X - (Pt(1).X - Pt(0).X), pos.Y + (Pt(1).Y - Pt(0).Y));
                    pts[0] = P1;
                    pts[1] = P2;
                    SetPoint(2, pos);
                    SetPoint(3, P4);
                    ctr.CenterPt = pos;
                    Ctr1.CenterPt = P1;
                    Ctr2.CenterPt = P2;
                    Ctr4.CenterPt = P4;
                }
                else if (Strings.StrComp(tag, "c4", Constants.vbTextCompare) == 0)
                {
                    P1 = new Point(pos.X, Pt(0).Y);
                    P2 = new Point(Pt(1).X, pos.Y);
                    pts[0] = P1;
                    pts[1] = P2;
                    SetPoint(3, pos);
                    ctr.CenterPt = pos;
                    Ctr1.CenterPt = P1;
                    Ctr2.CenterPt = P2;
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

            var _with2 = CtrlChangeEnd;
            if (_with2 != null)
                _with2(this, pts);
        }
        #endregion
    }
}
