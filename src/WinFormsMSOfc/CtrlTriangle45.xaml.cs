using Microsoft.VisualBasic;
using System.Windows;
using Media = System.Windows.Media;
using Shapes = System.Windows.Shapes;
using Controls = System.Windows.Controls;

namespace Dalvatia
{
	public partial class CtrlTriangle45
	{

		private Media.Brush mFillBrsh;
		public double AngRot {
			set {
				mAngRot += value;
				rotForm.Angle = mAngRot;
				this.RenderTransform = tranGrp;
			}
			get { return mAngRot; }
		}
		private double mAngRot = 0;

		public void SetScxValue(double totAng)
		{
			mAngRot = totAng;
			rotForm.Angle = mAngRot;
			this.RenderTransform = tranGrp;
		}

		public Media.Brush FillBrsh {
			set
			{
				mFillBrsh = value;
				Plygon.Fill = mFillBrsh;
			}
			get { return mFillBrsh; }
		}

		Media.TransformGroup tranGrp = new Media.TransformGroup();
		Media.RotateTransform rotForm = new Media.RotateTransform(0);

		public CtrlTriangle45()
		{
			this.Loaded += CtrlTriangle45_Loaded;
			this.InitializeComponent();
		}

		private void CtrlTriangle45_Loaded(object sender, RoutedEventArgs e)
		{
			DrawLine();

			rotForm.CenterX = this.Width / 2;
			rotForm.CenterY = this.Height / 2;
			if (!tranGrp.Children.Contains(rotForm))
				tranGrp.Children.Add(rotForm);
			this.RenderTransform = tranGrp;
		}

		private void DrawLine()
		{
			CanParent.Children.Clear();
			Shapes.Line myLine;
			short mValue = 1;
			Controls.TextBlock mTXBLK;
			Media.RotateTransform trFlip;
			double mLength;
			double mWidth = this.Width;

			trFlip = new Media.RotateTransform();
			trFlip.Angle = 270;

			for (double Miur = 1; Miur <= 90; Miur++) {
				myLine = new Shapes.Line();
				myLine.Stroke = Media.Brushes.Black;
				myLine.StrokeThickness = 0.7;
				mLength = 6;
				if (Miur % 5 == 0)
					mLength = 11;
				if (Miur % 10 == 0)
					mLength = 16;
				myLine.X1 = Miur * 3;
				myLine.Y1 = mWidth;
				myLine.X2 = Miur * 3;
				myLine.Y2 = mWidth - mLength;
				CanParent.Children.Add(myLine);
				if (mLength == 16) {
					mTXBLK = new Controls.TextBlock();
					mTXBLK.Text = mValue.ToString();
					CanParent.Children.Add(mTXBLK);
					Controls.Canvas.SetLeft(mTXBLK, myLine.X2 - 3);
					Controls.Canvas.SetTop(mTXBLK, mWidth - mLength - 14);
				}

				myLine = new Shapes.Line();
				myLine.Stroke = Media.Brushes.Black;
				myLine.StrokeThickness = 0.7;
				mLength = 6;
				if (Miur % 5 == 0)
					mLength = 11;
				if (Miur % 10 == 0)
					mLength = 16;
				myLine.X1 = 0;
				myLine.Y1 = mWidth - Miur * 3;
				myLine.X2 = mLength;
				myLine.Y2 = myLine.Y1;
				CanParent.Children.Add(myLine);
				if (mLength == 16) {
					mTXBLK = new Controls.TextBlock();
					mTXBLK.Text = mValue.ToString();
					CanParent.Children.Add(mTXBLK);
					Controls.Canvas.SetLeft(mTXBLK, myLine.X2 + 2.5);
					Controls.Canvas.SetTop(mTXBLK, myLine.Y2 + 3.5);
					mValue += 1;
					mTXBLK.RenderTransform = trFlip;
				}
			};
		}
	}
}
