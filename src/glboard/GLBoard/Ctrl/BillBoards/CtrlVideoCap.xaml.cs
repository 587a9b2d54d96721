using System;

using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.VisualBasic;
using Pscs;
using UCVideoCapture;
namespace Dalvatia
{
	public partial class CtrlVideoCap : UserControl
	{
		public CtrlVideoCap()
		{
			this.Loaded += new RoutedEventHandler(CtrlVideoCap_Loaded);
			bolMove = false;
			isMax = false;
			InitializeComponent();
		}


		private Point op;
		public bool bolMove;
		public bool isMax;
		public event CapScrShotEventHandler CapScrShot;

		public delegate void CapScrShotEventHandler();

		private void ResizeGrip1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			op = e.MouseDevice.GetPosition(null);
			bolMove = true;
			ResizeGrip1.CaptureMouse();
		}

		private void ResizeGrip1_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			if (bolMove)
			{
				Point pMove = e.MouseDevice.GetPosition(null);
				double w = this.Width + (pMove.X - op.X);
				double h = this.Height + (pMove.Y - op.Y);
				this.Width = Convert.ToDouble(Interaction.IIf(w < 100, 100, w));
				this.Height = Convert.ToDouble(Interaction.IIf(h < 20, 20, h));
				spTitle.Width = this.Width;
				tbTitle.Width = this.Width - 100;
				op = pMove;
			}
		}

		private void ResizeGrip1_PreviewMouseUp(object sender, MouseButtonEventArgs e)
		{

			bolMove = false;
			ResizeGrip1.ReleaseMouseCapture();
		}

		private void butClose_MouseEnter(object sender, MouseEventArgs e)
		{
			DragCanvas.SetCanBeDragged(this, false);
		}

		private void butClose_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			UCVC.CloseInterfaces();
			this.Visibility = Visibility.Collapsed;
			bn_start.Content = ModLang.RES("Show");
			bn_start.Tag = "show";
		}
		private void butMax_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{

			if (isMax == true)
			{
				ToWinNormal();
				isMax = false;
				butMax.Content = 1;
			}
			else
			{
				ToWinMax();
				isMax = true;
				butMax.Content = 2;
			}
		}

		public void ToWinMax()
		{
			try
			{

				Canvas.SetLeft(this, 0);
				Canvas.SetTop(this, 0);
				DragCanvas.SetCanBeDragged(this, false);
				this.Width = SystemParameters.PrimaryScreenWidth;
				this.Height = SystemParameters.PrimaryScreenHeight - 36;
				ResizeGrip1.Visibility = Visibility.Hidden;
				spTitle.Width = this.Width;
				tbTitle.Width = this.Width - 100;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "ToWinMax");
			}
		}

		public void ToWinNormal()
		{
			// 窗口大小，400x300， 位于屏幕正中央
			try
			{
				this.Width = 400;
				this.Height = 300;
				spTitle.Width = this.Width;
				tbTitle.Width = this.Width - 100;

				ResizeGrip1.Visibility = Visibility.Visible;

				Canvas.SetLeft(this, (SystemParameters.PrimaryScreenWidth - this.Width) / 2);
				Canvas.SetTop(this, (SystemParameters.PrimaryScreenHeight - this.Height) / 2);
				DragCanvas.SetCanBeDragged(this, true);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "ToWinMax");
			}
		}
		private void tbTitle_MouseEnter(object sender, MouseEventArgs e)
		{
			if (isMax == false)
			{
				DragCanvas parentCanvas = (DragCanvas)this.Parent;
				parentCanvas.AllowDragging = true;
				DragCanvas.SetCanBeDragged(this, true);
			}
			else
			{
				DragCanvas parentCanvas = (DragCanvas)this.Parent;
				parentCanvas.AllowDragging = true;
				DragCanvas.SetCanBeDragged(this, false);
			}
		}
		private void butScr_Click(object sender, RoutedEventArgs e)
		{
		}
		private void bn_cap_Click(object sender, RoutedEventArgs e)
		{
			// 抓拍
			var handler = CapScrShot;
			if (handler != null)
				handler();
		}

		private void bn_start_Click(object sender, RoutedEventArgs e)
		{
			
			try
			{
				Button bnStart = (Button)sender;
				if (string.Equals(bnStart.Tag as string, "show", StringComparison.OrdinalIgnoreCase))
				{
					if (UCVC.ExistCaptureDevice())
					{
						UCVC.CaptureVideo();
						bnStart.Tag = "pause";
						bnStart.Content = ModLang.RES("Pause");
					}
					else
					{
						MessageBox.Show(ModLang.RES("NoVideoDevice"), "GLBoard");
					}

				}
				else if (string.Equals(bnStart.Tag as string, "pause", StringComparison.OrdinalIgnoreCase))
				{
					UCVC.CaptureVideoPause();
					bnStart.Tag = "continue";
					bnStart.Content = ModLang.RES("Show");
				}
				else
				{
					UCVC.CaptureVideoContinue();
					bnStart.Tag = "pause";
					bnStart.Content = ModLang.RES("Pause");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "bn_start_Click");
			}
			// 显示 暂停 继续
		}

		private void bn_stop_Click(object sender, RoutedEventArgs e)
		{
			// 停止
			try
			{
				if (UCVC.currentState == UserControl1.PlayState.Running || UCVC.currentState == UserControl1.PlayState.Paused)
				{
					UCVC.CaptureVideoStop();
					bn_start.Tag = "show";
					bn_start.Content = ModLang.RES("Show");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "bn_stop_Click");
			}



		}

		private void CtrlVideoCap_Loaded(object sender, RoutedEventArgs e)
		{
			bn_start.Content = ModLang.RES("Show");
			bn_stop.Content = ModLang.RES("Stop");
			bn_cap.Content = ModLang.RES("Captrue");
		}
	}
}
