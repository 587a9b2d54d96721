using Microsoft.VisualBasic.CompilerServices;
using Dalvatia.My;
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Media;

namespace Dalvatia
{
	public partial class CompPic : Window
	{
		public CompPic()
		{
			this.Initialized += new EventHandler(this.CompPic_Initialized);
			this.InitializeComponent();
		}

		private void CompPic_Initialized(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Controls.Image picture = new System.Windows.Controls.Image();
				System.Drawing.Image image = new Bitmap(MyProject.Application.Info.DirectoryPath + "\\StartPic.bmp", true);
				MemoryStream memoryStream = new MemoryStream();
				ImageSourceConverter imageSourceConverter = new ImageSourceConverter();
				image.Save(memoryStream, ImageFormat.Png);
				memoryStream.Position = 0;
				this.Height = (double)image.Height;
				this.Width = (double)image.Width;
				picture.Source = (ImageSource)imageSourceConverter.ConvertFrom(memoryStream);
				this.oGrid.Children.Add(picture);
				base.WindowStartupLocation = WindowStartupLocation.CenterScreen;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
	}
}
