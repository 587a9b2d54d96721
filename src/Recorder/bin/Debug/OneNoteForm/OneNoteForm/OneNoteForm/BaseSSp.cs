using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dalvatia
{
    public abstract class BaseSSp : Shape
    {
        private Point mP1;
        private Point mP2;
        private Point mp3;
        private Point mp4;
        internal ArrayList pts;
        [AccessedThroughProperty("CanParent")]
        private Canvas _CanParent;

        public abstract void AddtoParent(bool bolShowCtrl = true);

        public abstract void RemoveFromParent();

        internal virtual Canvas CanParent
        {
            get
            {
                return _CanParent;
            }
            set
            {
                _CanParent = value;
            }
        }

        public void AddPoint(Point P)
        {
            pts.Add(P);
        }

        public void SetPoint(short idx, Point p)
        {
            if (idx >= pts.Count)
            {
                pts.Add(p);
            }
            else
            {
                pts[idx] = p;
                InvalidateVisual();
            }
        }

        public Point Pt(short idx)
        {
            Point point;
            if (pts == null)
            {
                var point2 = new Point(0.0, 0.0);
                return point2;
            }

            if (idx >= pts.Count)
            {
                var obj = pts[pts.Count - 1];
                Point point1;
                if (obj == null)
                {
                    var generic = new Point();
                    point1 = generic;
                }
                else
                {
                    point1 = (Point)obj;
                }

                point = point1;
            }
            else
            {
                var obj = pts[idx];
                Point point1;
                if (obj == null)
                {
                    var generic = new Point();
                    point1 = generic;
                }
                else
                {
                    point1 = (Point)obj;
                }

                point = point1;
            }

            return point;
        }

        public short PtCount()
        {
            checked
            {
                return (short)pts.Count;
            }
        }

        public Point P1
        {
            get
            {
                return mP1;
            }
            set
            {
                mP1 = value;
                InvalidateVisual();
            }
        }

        public Point P2
        {
            get
            {
                return mP2;
            }
            set
            {
                mP2 = value;
                InvalidateVisual();
            }
        }

        public Point P3
        {
            get
            {
                return mp3;
            }
            set
            {
                mp3 = value;
                InvalidateVisual();
            }
        }

        public Point P4
        {
            get
            {
                return mp4;
            }
            set
            {
                mp4 = value;
                InvalidateVisual();
            }
        }

        public BaseSSp(ref Canvas mCanParent)
        {
            CanParent = mCanParent;
            pts = new ArrayList();
        }

        public ArrayList thePts
        {
            get
            {
                return pts;
            }
            set
            {
                pts = value;
                InvalidateVisual();
            }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                return new PathGeometry();
            }
        }
    }
}
