using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Dalvatia
{
    public class SspRectangle : BaseSSp
    {
        private bool bolMoving;
        private Point Ctr1;
        private Point Ctr2;
        private Point Ctr3;
        private Point Ctr4;

        public event CtrlChangeBeginEventHandler CtrlChangeBegin;

        public event CtrlChangeEndEventHandler CtrlChangeEnd;

        public SspRectangle(ref Canvas mCanParent)
            : base(ref mCanParent)
        {
            Ctr1 = default(Point);
            Ctr2 = default(Point);
            Ctr3 = default(Point);
            Ctr4 = default(Point);
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                var rectangleGeometry = new RectangleGeometry();
                rectangleGeometry.Rect = new Rect(Pt(0), Pt(1));
                rectangleGeometry.RadiusX = 0.0;
                rectangleGeometry.RadiusY = 0.0;
                var pts1 = pts;
                var index1 = 2;
                var point1 = Pt(1);
                var x1 = point1.X;
                var point2 = Pt(0);
                var y1 = point2.Y;
                var point3 = new Point(x1, y1);
                pts1[index1] = point3;
                var pts2 = pts;
                var index2 = 3;
                point3 = Pt(0);
                var x2 = point3.X;
                point2 = Pt(1);
                var y2 = point2.Y;
                var point4 = new Point(x2, y2);
                pts2[index2] = point4;
                return rectangleGeometry;
            }
        }

        public override void AddtoParent(bool bolShowCtrl = true)
        {
            CanParent.Children.Add(this);
        }

        public override void RemoveFromParent()
        {
            CanParent.Children.Remove(this);
        }

        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);

        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);
    }
}
