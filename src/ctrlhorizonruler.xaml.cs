namespace Dalvatia
{
    public partial class CtrlHorizonRuler : System.Windows.Controls.UserControl
    {
        System.Windows.Media.Brush mFillBrsh;
        double mAngRot;
        System.Windows.Media.TransformGroup tranGrp = new System.Windows.Media.TransformGroup();
        System.Windows.Media.RotateTransform rotForm = new System.Windows.Media.RotateTransform(0);

        public CtrlHorizonRuler()
        {
            this.Initialized += CtrlLevelRuler_Initialized;
            mAngRot = 0;
            InitializeComponent();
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

        public System.Windows.Media.Brush FillBrsh
        {
            get
            {
                return mFillBrsh;
            }
            set
            {
                mFillBrsh = value;
                rectange1.Fill = mFillBrsh;
            }
        }

        private void CtrlLevelRuler_Initialized(object sender, System.EventArgs e)
        {
            DrawLine();
            rotForm.CenterX = this.Width / 2;
            rotForm.CenterY = this.Height / 2;
            tranGrp.Children.Add(rotForm);
            this.RenderTransform = tranGrp;
        }

        private void DrawLine()
        {
            short nCUnt;
            nCUnt = 0;
            double i = 0;
            do
            {
                System.Windows.Shapes.Line line = new System.Windows.Shapes.Line();
                line.Stroke = System.Windows.Media.Brushes.Black;
                line.StrokeThickness = 0.7;
                double ynt = 8;
                if (i % 5 == 0)
                {
                    ynt = 14;
                }
                if (i % 10 == 0)
                {
                    ynt = 20;
                }
                line.X1 = i;
                line.Y1 = 67;
                line.X2 = i;
                line.Y2 = ynt + 67;
                CanParent.Children.Add(line);
                if (ynt == 20)
                {
                    System.Windows.Controls.TextBlock tbS = new System.Windows.Controls.TextBlock();
                    tbS.Text = nCUnt.ToString();
                    nCUnt += 1;
                    CanParent.Children.Add(tbS);
                    System.Windows.Controls.Canvas.SetLeft(tbS, i < 30 ? i - 2 : i - 5);
                    System.Windows.Controls.Canvas.SetTop(tbS, 90);
                }
                i += 3;
            } while (i <= 450);
        }
    }
}
