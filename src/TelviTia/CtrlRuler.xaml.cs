using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dalvatia
{
    public partial class CtrlRuler : UserControl
    {
        bool bolMove = false; System.Drawing.Point op; double oL = 0; Brush mFillBrsh; double mAngRot = 0; TransformGroup tranGrp = new TransformGroup(); RotateTransform rotForm = new RotateTransform(0);

        public CtrlRuler()
        {
            this.Initialized += CtrlRuler_Initialized;
            this.InitializeComponent();
        }


        public double AngRot
        {
            get
            {
                return mAngRot;
            }
            set
            {
                mAngRot += value;
                rotForm.Angle = mAngRot;
                this.RenderTransform = tranGrp;
            }
        }
        public void SetScxValue(double totAng)
        {
            mAngRot = totAng;
            rotForm.Angle = mAngRot;
            this.RenderTransform = tranGrp;
        }
        public Brush FillBrsh
        {
            get
            {
                return mFillBrsh;
            }
            set
            {
                mFillBrsh = value;
                RectHandle.Fill = mFillBrsh;
            }
        }


        private void CtrlRuler_Initialized(object sender, EventArgs e)
        {
            DrawLine();
            SetRulerVisble();
            rotForm.CenterX = this.Width / 2;
            rotForm.CenterY = this.Height / 2;
            tranGrp.Children.Add(rotForm);
            this.RenderTransform = tranGrp;
        }
        private void DrawLine()
        {
            short txt = 0;
            double i = 0;


            do
            {
                Line myLine = new Line();
                myLine.Stroke = System.Windows.Media.Brushes.Black;
                myLine.StrokeThickness = 0.7;

                double myLen = 8;
                if (i % 5 == 0) myLen = 14;
                if (i % 10 == 0) myLen = 20;

                myLine.X1 = i;
                myLine.Y1 = 0;
                myLine.X2 = i;
                myLine.Y2 = myLen;
                this.CanParent.Children.Add(myLine);

                if (myLen == 20)
                {

                    TextBlock labNum = new TextBlock();
                    labNum.Text = txt.ToString();
                    txt = checked((short)(txt + 1));
                    this.CanParent.Children.Add(labNum);
                    Canvas.SetLeft(labNum, i < 30 ? i - 2 : i - 5);
                    Canvas.SetTop(labNum, 23);

                }

                i += 3;
            } while (i <= 1600);



        }
        private void RectHandle_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Pscs.DragCanvas.SetCanBeDragged(this, false);

        }

        private void RectHandle_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Pscs.DragCanvas.SetCanBeDragged(this, true);
        }



        private void RectHandle_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            op = System.Windows.Forms.Control.MousePosition;
            oL = this.Width;
            bolMove = true;
            RectHandle.CaptureMouse();
        }
        private void RectHandle_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            bolMove = false;
            RectHandle.ReleaseMouseCapture();
        }
        private void RectHandle_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (bolMove)
            {
                System.Drawing.Point mp = System.Windows.Forms.Control.MousePosition;
                double backValue = oL + checked(mp.X - op.X);
                if (backValue > 100 & backValue < 1510)
                {
                    this.Width = backValue;
                    rotForm.CenterX = this.Width / 2;

                }

            }

            SetRulerVisble();


        }

        private void SetRulerVisble()
        {
            foreach (UIElement retUI in this.CanParent.Children)
            {
                if (retUI is Line)
                {
                    Line myLine = (Line)retUI;
                    if (myLine.X2 > this.Width - 3) myLine.Visibility = Visibility.Collapsed; else myLine.Visibility = Visibility.Visible;
                }
                else
                {
                    if (retUI is TextBlock)
                    {
                        TextBlock myText = (TextBlock)retUI;
                        double tmpLoft = Canvas.GetLeft(retUI);
                        if (tmpLoft > this.Width - 10) myText.Visibility = Visibility.Collapsed; else myText.Visibility = Visibility.Visible;
                    }
                }
            }

        }
    }
}
