using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Shapes;
using Microsoft.VisualBasic;

namespace Dalvatia
{
    public partial class CtrlAngle : UserControl
    {
        private Brush mFillBrsh;
        private double mAngRot;
        private TransformGroup tranGrp;
        private RotateTransform rotForm;
        public CtrlAngle()
        {
            this.Loaded += new System.Windows.RoutedEventHandler(CtrlAngle_Loaded);
            this.SizeChanged += new SizeChangedEventHandler(CtrlAngle_SizeChanged);

            mAngRot = 0;
            
            tranGrp = new TransformGroup();
            rotForm = new RotateTransform(0);

            InitializeComponent();
        }

        public double AngRot
        {
            get
            {
                return this.mAngRot;
            }
            set
            {
                this.mAngRot += value;
                rotForm.Angle = this.mAngRot;
                this.RenderTransform = tranGrp;
            }
        }
        
        public void SetScxValue(double totAng)
        {
            this.mAngRot = totAng;
            rotForm.Angle = this.mAngRot;
            this.RenderTransform = tranGrp;
        }

        public Brush FillBrsh
        {
            get
            {
                return this.mFillBrsh;
            }
            set
            {
                this.mFillBrsh = value;
                Elli.Fill = this.mFillBrsh;
            }
        }

        private void CtrlAngle_Loaded(object sender, RoutedEventArgs e)
        {
            DrawLine();

            rotForm.CenterX = this.Width / 2;
            rotForm.CenterY = this.Height / 2;
            if (!this.tranGrp.Children.Contains(rotForm))
                this.tranGrp.Children.Add(rotForm);
            this.RenderTransform = tranGrp;
        }

        private void DrawLine()
        {
            this.CanParent.Children.Clear();
            Int16 no = 0;
            for (double i = 91, loopTo = 269; i <= loopTo; i += 1)
            {
                Line hLine = new Line();
                hLine.Stroke = System.Windows.Media.Brushes.Black;
                hLine.StrokeThickness = 0.7;
                double pm = 7;
                if (i % 5 == 0)
                    pm = 12;
                if (i % 10 == 0)
                    pm = 18;
                double ndx = this.Width / 2;
                hLine.X1 = Math.Sin((i * Math.PI) / 180) * ndx + ndx;
                hLine.Y1 = Math.Cos((i * Math.PI) / 180) * ndx + ndx;
                hLine.X2 = Math.Sin((i * Math.PI) / 180) * (ndx - pm) + ndx;
                hLine.Y2 = Math.Cos((i * Math.PI) / 180) * (ndx - pm) + ndx;
                this.CanParent.Children.Add(hLine);


                if (pm == 18)
                {
                    no += 10;
                    TextBlock tb = new TextBlock();
                    tb.Text = no.ToString();
                    this.CanParent.Children.Add(tb);
                    Canvas.SetLeft(tb, (System.Convert.ToDouble((Interaction.IIf((i <= 180), (hLine.X2 - 5), hLine.X2)))));
                    Canvas.SetTop(tb, (System.Convert.ToDouble((Interaction.IIf((i < 180), hLine.Y2, hLine.Y2 + 6)))));

                    RotateTransform rt = new RotateTransform();
                    rt.Angle = (180 - i);
                    tb.RenderTransform = rt;
                }
            }

            Line MsBLine = new Line();
            MsBLine.Stroke = System.Windows.Media.Brushes.Black;
            MsBLine.StrokeThickness = 0.7;
            MsBLine.X1 = 0;
            MsBLine.Y1 = this.Width / 2;
            MsBLine.X2 = this.Width;
            MsBLine.Y2 = this.Width / 2;
            this.CanParent.Children.Add(MsBLine);



            Line MsBLine2 = new Line();
            MsBLine2.Stroke = System.Windows.Media.Brushes.Black;
            MsBLine2.StrokeThickness = 0.7;
            MsBLine2.X1 = this.Width / 2;
            MsBLine2.Y1 = (this.Width / 2) / 4;
            MsBLine2.X2 = this.Width / 2;
            MsBLine2.Y2 = (this.Width / 2);
            this.CanParent.Children.Add(MsBLine2);

        }

        private void CtrlAngle_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            RctGeo.Rect = new Rect(0, 0, this.Width, this.Width / 2);
        
        }
    }
}
