using System;
using Microsoft.VisualBasic;
using System.Windows;
using Media = System.Windows.Media;
using Shapes = System.Windows.Shapes;
using Controls = System.Windows.Controls;

namespace Dalvatia
{
	public partial class CtrlTriangle30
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

		public CtrlTriangle30()
		{
			this.Loaded += CtrlTriangle30_Loaded;
			this.InitializeComponent();
		}

		private void CtrlTriangle30_Loaded(object sender, RoutedEventArgs e)
		{
			double mHite;
			double mWidth;
			Media.PointCollection pC;

			mHite = this.Height;
			mWidth = mHite * Math.Sqrt(3);
			this.Width = mWidth;

			pC = new Media.PointCollection();
			pC.Add(new Point(0, 0));
			pC.Add(new Point(0, mHite));
			pC.Add(new Point(mWidth, 0));
			Plygon.Points = pC;

			DrawLine();

			rotForm.CenterX = this.Width / 2;
			rotForm.CenterY = this.Height / 2;
			if (!tranGrp.Children.Contains(rotForm))
				tranGrp.Children.Add(rotForm);
			this.RenderTransform = tranGrp;
		}

		private void DrawLine()
		{
			Shapes.Line myLine;
			double mWidth;
			double mHite;
			short mValue = 1;
			double mPlan = 1;
			double Miur;
			double mLength;
			Controls.TextBlock mTXBLK;
			Media.RotateTransform trFlip;
			CanParent.Children.Clear();
			mWidth = this.Width;
			mHite = this.Height;
			trFlip = new Media.RotateTransform();
			trFlip.Angle = 270;
			for (Miur = mPlan; Miur <= (mWidth / 3 - 20); Miur++) {
				myLine = new Shapes.Line();
				myLine.Stroke = Media.Brushes.Black;
				myLine.StrokeThickness = 0.7;
				mLength = 6;
				if (Miur % 5 == 0)
					mLength = 11;
				if (Miur % 10 == 0)
					mLength = 16;
				myLine.X1 = Miur * 3;
				myLine.Y1 = 0;
				myLine.X2 = Miur * 3;
				myLine.Y2 = mLength;
				CanParent.Children.Add(myLine);
				if (mLength == 16) {
					mTXBLK = new Controls.TextBlock();
					mTXBLK.Text = mValue.ToString();
					CanParent.Children.Add(mTXBLK);
					Controls.Canvas.SetLeft(mTXBLK, myLine.X2 - 3);
					Controls.Canvas.SetTop(mTXBLK, mLength + 1);
					mValue += 1;
				}
			};
			mValue = 1;
			for (Miur = mPlan; Miur <= (mHite / 3 - 10); Miur++) {
				myLine = new Shapes.Line();
				myLine.Stroke = Media.Brushes.Black;
				myLine.StrokeThickness = 0.7;
				mLength = 6;
				if (Miur % 5 == 0)
					mLength = 11;
				if (Miur % 10 == 0)
					mLength = 16;
				myLine.X1 = 0;
				myLine.Y1 = Miur * 3;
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
