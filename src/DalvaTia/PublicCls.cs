using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.IO;
using System.Windows.Media.Imaging;
using Microsoft.VisualBasic;
using Bitmap = System.Drawing.Bitmap;

namespace Dalvatia
{
	public class PublicCls
	{
		
		public static BitmapImage Bitmap2BitmapImage(Bitmap bmp, string ImgType = "jpg")
		{
			
			BitmapImage returnImage = null;
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			if ((ImgType.ToString().ToLower() == "jpg") || (ImgType.ToString().ToLower() == "jepg")) {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            else {
				if ((ImgType.ToString().ToLower() == "bmp")) {
					bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
				} else {
					if ((ImgType.ToString().ToLower() == "png")) {
						bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
						
					} else {
						if ((ImgType.ToString().ToLower() == "gif")) {
							bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
							
						} else {
							bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
							
						}
					}
				}
			}
			returnImage = new BitmapImage();
			returnImage.BeginInit();
			returnImage.StreamSource = new System.IO.MemoryStream(ms.ToArray());
			returnImage.EndInit();
			return returnImage;
		}
		
		public static Bitmap BitmapImage2Bitmap(BitmapImage bmpImg, string ImgType = "jpg")
		{
            Bitmap returnBmp;
            System.Windows.Media.Imaging.BitmapEncoder enc;
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			if ((ImgType.ToString().ToLower() == "jpg") || (ImgType.ToString().ToLower() == "jepg")) {
                enc = new JpegBitmapEncoder();
            }
            else {
				if ((ImgType.ToString().ToLower() == "bmp")) {
					enc = new BmpBitmapEncoder();
				} else {
					if ((ImgType.ToString().ToLower() == "png")) {
						enc = new PngBitmapEncoder();
					} else {
						if ((ImgType.ToString().ToLower() == "gif")) {
							enc = new GifBitmapEncoder();
						} else {
							enc = new JpegBitmapEncoder();
						}
					}
				}
			}
			enc.Frames.Add(BitmapFrame.Create(bmpImg));
			enc.Save(ms);
			returnBmp = new Bitmap(ms);
			return returnBmp;
		}
		
		public static void saveCurrentInk(InkCanvas inkc, string destination)
		{
			try {
				FileStream fs = new FileStream(destination, FileMode.Create, FileAccess.Write);
                inkc.Strokes.Save(fs);
                fs.Close();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "");
			}
			
		}
		
		public static void SaveInkFile(InkCanvas inkc, string fn)
		{
			
			//保存文件
			System.IO.FileStream fw ;
			if (string.IsNullOrEmpty(fn)) {
				System.Windows.Forms.SaveFileDialog sf = new System.Windows.Forms.SaveFileDialog();
				sf.DefaultExt = ".isf";
				sf.AddExtension = true;
				sf.Title = "Save Ink";
				sf.OverwritePrompt = true;
				sf.ValidateNames = true;
				sf.CheckPathExists = true;
				sf.CreatePrompt = false;
				sf.Filter = "Ink Files (*.isf)|*.isf|All Files (*.*)|*.*";
				sf.ShowDialog();
				fn = sf.FileName;
			}
			if (!string.IsNullOrEmpty(fn)) {
				fw = new System.IO.FileStream(fn, System.IO.FileMode.Create);
                inkc.Strokes.Save(fw);
                fw.Close();
			}
		}
		
		public static void loadCurrentInk(InkCanvas inkc, string sourceFile)
		{
			try {
				FileStream fs = new FileStream(sourceFile, FileMode.Open, FileAccess.Read);
                inkc.Strokes = new StrokeCollection(fs);
                fs.Close();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "");
			}
			
		}
		
		private static void InsertImage(InkCanvas inkc, string ImgFile)
		{
			
			System.Windows.Shapes.Rectangle newRectangle = new System.Windows.Shapes.Rectangle();
			newRectangle.Width = 150d;
			newRectangle.Height = 100d;
			string a = ImgFile;
			ImageBrush newImageBrush = new ImageBrush(new BitmapImage(new System.Uri(a, System.UriKind.Relative)));
			newRectangle.Fill = new ImageBrush(newImageBrush.ImageSource);
			newRectangle.SetValue(InkCanvas.TopProperty, inkc.ActualHeight / 2.0d);
			newRectangle.SetValue(InkCanvas.LeftProperty, inkc.ActualWidth / 2.0d);
			inkc.Children.Add(newRectangle);
		}
		
		//创建一个图形
		public static Visual CreateVisual()
		{
			
			DrawingVisual visual = new DrawingVisual();
			DrawingContext dc = visual.RenderOpen();
			
			//绘制一个矩形
			Pen pen;
			pen = new Pen(Brushes.Blue, 1d);
			DrawingContext withBlock = dc;
			withBlock.DrawRectangle(Brushes.Yellow, pen, new Rect(new Point(48d, 48d), new Size(144d, 144d)));
			
			//绘制一个椭圆 
			pen = new Pen(Brushes.Black, 1d);
			System.Windows.Media.SolidColorBrush brush = new SolidColorBrush(Color.FromArgb(128, 255, 0, 255)); //半透明的紫色填充
			withBlock = dc;
			withBlock.DrawEllipse(brush, pen, new Point(216d, 192d), 120d, 96d);
			dc.Close();
			
			return visual;
		}
		
		public static void VisualToXps(Visual v, string fileName)
		{
			System.IO.Packaging.Package package = System.IO.Packaging.Package.Open(fileName, FileMode.Create);
			if (true) {
				System.Windows.Xps.Packaging.XpsDocument document = new System.Windows.Xps.Packaging.XpsDocument(package);
				if (true) {
					System.Windows.Xps.XpsDocumentWriter writer = System.Windows.Xps.Packaging.XpsDocument.CreateXpsDocumentWriter(document);
					writer.Write(v);
				}
				document.Close();
			}
			package.Close();
		}
		
		public static void VisualToXps(ArrayList ArrPag, string fileName)
		{
			
			if ((System.IO.File.Exists(fileName))) {
				System.IO.File.Delete(fileName);
			}
			
			System.Windows.Xps.Packaging.XpsDocument doc = new System.Windows.Xps.Packaging.XpsDocument(fileName, FileAccess.ReadWrite);
            System.Windows.Xps.VisualsToXpsDocument writer = (System.Windows.Xps.VisualsToXpsDocument)(System.Windows.Xps.Packaging.XpsDocument.CreateXpsDocumentWriter(doc).CreateVisualsCollator());

            writer.BeginBatchWrite();
            int PagCount = ArrPag.Count - 1;
			for (int i = 0; i <= PagCount; i++) {
				PageNormal xPage;
				xPage = (PageNormal)ArrPag[i];
                writer.Write((Visual)ArrPag[i]);
            }
			writer.EndBatchWrite();
			doc.Close();
        }
    }

    [Serializable()]
	public class SeLine
	{
		public Point p1;
		public Point p2;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeRectangle
	{
		public Point p1;
		public Point p2;
		public Point p3;
		public Point p4;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeEllipse
	{
		public Point p1;
		public Point p2;
		public Point p3;
		public Point p4;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeSquare
	{
		public Point p1;
		public Point p2;
		public Point p3;
		public Point p4;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeCircle
	{
		public Point p1;
		public Point p2;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeCircle2
	{
		public Point p1;
		public Point p2;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeCircle3
	{
		public Point p1;
		public Point p2;
		public Point p3;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeTriangle
	{
		public Point p1;
		public Point p2;
		public Point p3;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeRegPolygon
	{
		public Point p1;
		public Point p2;
		public double radx;
		public double rady;
		public double thick;
		public double SildeNums;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SePolyon
	{
		public Point p1;
		public Point p2;
		public Point P3;
		public Point P4;
		public Point P5;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeParallelogram
	{
		public Point p1;
		public Point p2;
		public Point p3;
		public Point p4;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SeCooidinate
	{
		public Point p1;
		public Point p2;
		public double radx;
		public double rady;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SerRectange
	{
		public double w;
		public double h;
		
		public double Lft;
		public double top;
		
		public double radx;
		public double rady;
		public double thick;
		
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SerEllipse
	{
		public double w;
		public double h;
		public double Lft;
		public double top;
		public double thick;
		public string fil;
		public string stk;
		public string dashArray;
	}
	
	[Serializable()]
	public class SerImage
	{
		public System.Drawing.Image img;
		public string ImgType;
		public double lft;
        public double top;
		public double scxM;
		public double scX;
		public double scY;
		public double AngRot;
	}
	
	[Serializable()]
	public class SerTextbox
	{
		public string txt;
		public string strokes;
		public double lft;
		public double top;
		public double tHeight;
		public double tWidth;
		public double fSize;
		
		public string fcolor;
        public string bcolor;
    }
	
	[Serializable()]
	public class SerLink
	{
		public string LinkNaem;
		public string LinkFile;
		
		public string LinkType;
		public double lft;
		public double top;
		public double tHeight;
		public double tWidth;
		public double fSize;
		public string fcolor;
	}
	
	[Serializable()]
	public class SerMp3
	{
		public string LinkFile;
		public double lft;
        public double top;
		public byte[] data;
	}
	
	[Serializable()]
	public class SerNewMp3
	{
		public string LinkFile;
		public double lft;
        public double top;
        public byte[] data;
	}
	
	[Serializable()]
	public class SerVideo
	{
		public string LinkFile;
		public double lft;
		public double top;
		public double tHeight;
		public double tWidth;
		public byte[] data;
	}
	
	[Serializable()]
	public class SerFlash
	{
		public string LinkFile;
		public double lft;
		public double top;
		public double tHeight;
		public double tWidth;
		public byte[] data;
	}
}
