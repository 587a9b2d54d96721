using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;

namespace Dalvatia
{
    public class spPolyon : BaseSp
    {
        private bool bolMoving;
        //控制点
        SpPoint Ctr1;
        SpPoint Ctr2;
        SpPoint Ctr3;
        SpPoint Ctr4;
        SpPoint Ctr5;
        public delegate void CtrlChangeBeginEventHandler(object Sender, ArrayList pts);
        private CtrlChangeBeginEventHandler CtrlChangeBeginEvent;
        public event CtrlChangeBeginEventHandler CtrlChangeBegin
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                CtrlChangeBeginEvent = (CtrlChangeBeginEventHandler)Delegate.Combine(CtrlChangeBeginEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                CtrlChangeBeginEvent = (CtrlChangeBeginEventHandler)Delegate.Remove(CtrlChangeBeginEvent, value);
            }
        }
        public delegate void CtrlChangeEndEventHandler(object Sender, ArrayList pts);
        private CtrlChangeEndEventHandler CtrlChangeEndEvent;
        public event CtrlChangeEndEventHandler CtrlChangeEnd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                CtrlChangeEndEvent = (CtrlChangeEndEventHandler)Delegate.Combine(CtrlChangeEndEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                CtrlChangeEndEvent = (CtrlChangeEndEventHandler)Delegate.Remove(CtrlChangeEndEvent, value);
            }
        }
        public spPolyon(ref InkCanvas mCanParent)
            : base(ref mCanParent)
        {//创建五个控制点
            InkCanvas can = CanParent;
            Ctr1 = new SpPoint(ref can);
            CanParent = can;
            can = CanParent;
            Ctr2 = new SpPoint(ref can);
            CanParent = can;
            can = CanParent;
            Ctr3 = new SpPoint(ref can);
            CanParent = can;
            can = CanParent;
            Ctr4 = new SpPoint(ref can);
            CanParent = can;
            can = CanParent;
            Ctr5 = new SpPoint(ref can);
            CanParent = can;
            Ctr1.Tag = "c1";
            Ctr2.Tag = "c2";
            Ctr3.Tag = "c3";
            Ctr4.Tag = "c4";
            Ctr5.Tag = "c5";
            StrokeStartLineCap = PenLineCap.Round;
            StrokeEndLineCap = PenLineCap.Round;
            //为控制点添加鼠标消息响应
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
            Ctr5.PreviewMouseLeftButtonDown += ctr_PreviewMouseLeftButtonDown;
            Ctr5.PreviewMouseMove += ctr_PreviewMouseMove;
            Ctr5.PreviewMouseLeftButtonUp += ctr_PreviewMouseLeftButtonUp;
        }
        //定义图形
        protected override Geometry DefiningGeometry
        {
            get
            {
                Geometry _Geometry = null;
                PathGeometry PG = new PathGeometry();
                if (PtCount() == 4)
                {//如4个点，画四边形
                    Point pt1 = pts[0] == null ? new Point() : (Point)pts[0];
                    Point pt2 = pts[1] == null ? new Point() : (Point)pts[1];
                    Point pt3 = pts[2] == null ? new Point() : (Point)pts[2];
                    Point pt4 = pts[3] == null ? new Point() : (Point)pts[3];
                    StreamGeometry SG = new StreamGeometry();
                    StreamGeometryContext SGC = SG.Open();
                    SGC.BeginFigure(pt1, true, true);
                    SGC.LineTo(pt2, true, false);
                    SGC.LineTo(pt3, true, false);
                    SGC.LineTo(pt4, true, false);
                    SGC.Close();
                    PG.AddGeometry(SG);
                    _Geometry = PG;
                }
                else if (PtCount() == 5)
                {//如5个点，画五边形
                    Point pt1 = pts[0] == null ? new Point() : (Point)pts[0];
                    Point pt2 = pts[1] == null ? new Point() : (Point)pts[1];
                    Point pt3 = pts[2] == null ? new Point() : (Point)pts[2];
                    Point pt4 = pts[3] == null ? new Point() : (Point)pts[3];
                    Point pt5 = pts[4] == null ? new Point() : (Point)pts[4];
                    StreamGeometry SG = new StreamGeometry();
                    StreamGeometryContext SGC = SG.Open();
                    SGC.BeginFigure(pt1, true, true);
                    SGC.LineTo(pt2, true, false);
                    SGC.LineTo(pt3, true, false);
                    SGC.LineTo(pt4, true, false);
                    SGC.LineTo(pt5, true, false);
                    SGC.Close();
                    PG.AddGeometry(SG);
                    _Geometry = PG;
                }
                return _Geometry;
            }
        }
        //          显示/隐藏控制点

        // Parameters:
        //   bolShow: 是否显示 
        //	显示控制点
        public override void ShowCtrlPoint(bool bolShow)
        {
            if (bolShow)
            {
                Ctr1.CenterPt = Pt(0);
                Ctr2.CenterPt = Pt(1);
                Ctr3.CenterPt = Pt(2);
                Ctr4.CenterPt = Pt(3);
                Ctr1.Visibility = Visibility.Visible;
                Ctr2.Visibility = Visibility.Visible;
                Ctr3.Visibility = Visibility.Visible;
                Ctr4.Visibility = Visibility.Visible;
                if (PtCount() == 5)
                {
                    Ctr5.CenterPt = Pt(4);
                    Ctr5.Visibility = Visibility.Visible;
                }
            }
            else
            {//隐藏控制点
                Ctr1.Visibility = Visibility.Hidden;
                Ctr2.Visibility = Visibility.Hidden;
                Ctr3.Visibility = Visibility.Hidden;
                Ctr4.Visibility = Visibility.Hidden;
                if (PtCount() == 5) Ctr5.Visibility = Visibility.Hidden;
            }
        }
        //  	去掉控制点
        public override void RemoveCtrlPoint()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(Ctr3);
            CanParent.Children.Remove(Ctr4);
            if (PtCount() == 5) CanParent.Children.Remove(Ctr5);
        }
        //整个图像平移

        // Parameters:
        //   x: 水平位移量
        //   y:	垂直位移量
        public override void Move(double x, double y)
        {
            for (Int16 i = 0; i <= pts.Count - 1; i++)
            {
                Point old = (Point)pts[i];
                Point pt = new Point(old.X + x, old.Y + y);
                pts[i] = pt;
            }
            InvalidateVisual();
            Ctr1.CenterPt = Pt(0);
            Ctr2.CenterPt = Pt(1);
            Ctr3.CenterPt = Pt(2);
            Ctr4.CenterPt = Pt(3);
            if (PtCount() == 5) Ctr5.CenterPt = Pt(4);
        }
        //加入Canvas
        public override void AddtoParent(bool bolShowCtrl = true)
        {
            CanParent.Children.Add(this);
            CanParent.Children.Add(Ctr1);
            CanParent.Children.Add(Ctr2);
            CanParent.Children.Add(Ctr3);
            CanParent.Children.Add(Ctr4);
            if (PtCount() == 5) CanParent.Children.Add(Ctr5);
            if (bolShowCtrl) ShowCtrlPoint(true);
        }
        //Canvas中去掉

        public override void RemoveFromParent()
        {
            CanParent.Children.Remove(Ctr1);
            CanParent.Children.Remove(Ctr2);
            CanParent.Children.Remove(Ctr3);
            CanParent.Children.Remove(Ctr4);
            if (PtCount() == 5) CanParent.Children.Remove(Ctr5);
            CanParent.Children.Remove(this);
        }
        //图形平面旋转

        // Parameters:
        //   A: 旋转角度
        public override void Rota(double A)
        {
            RotateTransform TF1 = new RotateTransform(A);
            this.RenderTransformOrigin = new Point(0.5, 0.5);
            this.RenderTransform = TF1;
            Ctr1.RenderTransform = TF1;
            Ctr2.RenderTransform = TF1;
            Ctr3.RenderTransform = TF1;
            Ctr4.RenderTransform = TF1;
            Ctr5.RenderTransform = TF1;
        }
        //响应控制点鼠标消息
        private void ctr_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bolMoving = true;
            Shape Ctr = (Shape)sender;
            Ctr.CaptureMouse();
            if (CtrlChangeBeginEvent != null) CtrlChangeBeginEvent(this, this.pts);
        }
        //鼠标移动
        private void ctr_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            SpPoint Ctr = (SpPoint)sender;
            Point pt = e.GetPosition(CanParent);
            if (bolMoving)
            {
                string tag = Ctr.Tag.ToString().ToLowerInvariant();
                switch (tag)
                {
                    case "c1":
                        SetPoint(0, pt);
                        Ctr.CenterPt = pt;
                        break;
                    case "c2":
                        SetPoint(1, pt);
                        Ctr.CenterPt = pt;
                        break;
                    case "c3":
                        SetPoint(2, pt);
                        Ctr.CenterPt = pt;
                        break;
                    case "c4":
                        SetPoint(3, pt);
                        Ctr.CenterPt = pt;
                        break;
                    case "c5":
                        SetPoint(4, pt);
                        Ctr.CenterPt = pt;
                        break;
                }
                InvalidateVisual();
            }
        }
        //鼠标左键弹起
        private void ctr_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            bolMoving = false;
            Shape Ctr = (Shape)sender;
            Ctr.ReleaseMouseCapture();
            ModMain.CuSp = this;
            ShowCtrlPoint(true);
            if (CtrlChangeEndEvent != null) CtrlChangeEndEvent(this, this.pts);
        }
    }
}
