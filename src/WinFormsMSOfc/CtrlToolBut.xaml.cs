using Microsoft.VisualBasic;
using System.Windows;
using Media = System.Windows.Media;
using Input = System.Windows.Input;

namespace Dalvatia
{
	public partial class CtrlToolBut
	{

		private Media.ImageSource mImage;
		public Media.ImageSource ImageSrc
		{
			get { return mImage; }
			set
			{
				mImage = value;
				Img1.Source = mImage;
			}
		}

		private bool mIsFocus;

		private string mText;
		public string Text
		{
			get { return mText; }
			set
			{
				mText = value;
				Tb1.Text = mText;
			}
		}

		private Media.Brush brshTran;
		private Media.Brush brshEnter;
		private Media.Brush brshUp;
		private Media.Brush brshDown;

		public bool IsFocus
		{
			set
			{
				mIsFocus = value;
				if (mIsFocus) {
					myGrid1.Background = Media.Brushes.LightBlue;
				} else {
					myGrid1.Background = brshTran;
				}
			}
			get { return mIsFocus; }
		}

		public CtrlToolBut()
		{
			MouseEnter += new Input.MouseEventHandler(CtrlButton_MouseEnter);
			MouseLeave += new Input.MouseEventHandler(CtrlButton_MouseLeave);
			PreviewMouseLeftButtonDown += new Input.MouseButtonEventHandler(CtrlButton_PreviewMouseLeftButtonDown);
			PreviewMouseLeftButtonUp += new Input.MouseButtonEventHandler(CtrlButton_PreviewMouseLeftButtonUp);
			this.mIsFocus = false;
			this.mText = "Untitled";

			this.brshTran = Media.Brushes.White;
			this.brshEnter = new Media.LinearGradientBrush(Media.Colors.White, Media.Colors.SkyBlue, 45);
			this.brshUp = new Media.LinearGradientBrush(Media.Colors.White, Media.Color.FromArgb(200, 255, 130, 20), 45);
			this.brshDown = new Media.LinearGradientBrush(Media.Colors.White, Media.Color.FromArgb(100, 255, 0, 0), 45);

			this.InitializeComponent();
		}

		private void CtrlButton_MouseEnter(object sender, Input.MouseEventArgs e)
		{
			myGrid1.Background = Media.Brushes.LightBlue;
		}

		private void CtrlButton_MouseLeave(object sender, Input.MouseEventArgs e)
		{
			if (mIsFocus) {
				myGrid1.Background = brshDown;
			} else {
				myGrid1.Background = brshTran;
			}
		}

		private void CtrlButton_PreviewMouseLeftButtonDown(object sender, Input.MouseButtonEventArgs e)
		{
			myGrid1.Background = Media.Brushes.LightBlue;
		}

		private void CtrlButton_PreviewMouseLeftButtonUp(object sender, Input.MouseButtonEventArgs e)
		{
			if (mIsFocus) {
				myGrid1.Background = brshDown;
			} else {
				myGrid1.Background = brshTran;
			}
		}
	}
}
