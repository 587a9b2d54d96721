using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Windows.Ink;
using Pscs;

using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic.MyServices;
using Microsoft.VisualBasic.MyServices.Internal;
using Dalvatia.My;

namespace Dalvatia
{
	public partial class PageNormal : Page
	{

		public System.Windows.Media.HitTestResultBehavior ResultCallback(System.Windows.Media.HitTestResult result)
		{
			System.Windows.Media.HitTestResultBehavior ret = System.Windows.Media.HitTestResultBehavior.Stop;
			System.Windows.DependencyObject inkObjs = result.VisualHit;
			if (inkObjs.GetType().IsAssignableFrom(typeof(System.Windows.Shapes.Ellipse)))
			{
				R = (System.Windows.Shapes.Shape)inkObjs;
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					ActInkCan.Children.Remove(R);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					R.Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
				ret = System.Windows.Media.HitTestResultBehavior.Stop;
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(System.Windows.Shapes.Line)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
					ActInkCan.Children.Remove((System.Windows.Shapes.Line)inkObjs);
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spLine)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spLine)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.UIElement)inkObjs);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spEllipse)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spEllipse)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.UIElement)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spEllipse)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spCircle)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spCircle)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.UIElement)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spCircle)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spCircle2)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spCircle2)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.UIElement)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spCircle2)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spCircle3)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spCircle3)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.UIElement)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spCircle3)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spCooidinate)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spCooidinate)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((spCooidinate)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spCooidinate)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spParallelogram)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spParallelogram)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.Shapes.Shape)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spParallelogram)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spRegPolygon)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spRegPolygon)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.Shapes.Shape)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spRegPolygon)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spPolyon)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spPolyon)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.Shapes.Shape)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spPolyon)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spSquare)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spSquare)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.Shapes.Shape)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spSquare)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spRectangle)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spRectangle)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.Shapes.Shape)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spRectangle)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else if (inkObjs.GetType().IsAssignableFrom(typeof(spTriangle)))
			{
				if (CuMode == ModMain.opMode.EraseStroke || CuMode == ModMain.opMode.EraseObject)
				{
					((spTriangle)inkObjs).RemoveCtrlPoint();
					ActInkCan.Children.Remove((System.Windows.Shapes.Shape)inkObjs);
				}
				else if (CuMode == ModMain.opMode.Fill)
				{
					((spTriangle)inkObjs).Fill = new System.Windows.Media.SolidColorBrush(mInkColorF);
				}
			}
			else
			{
				ret = (System.Windows.Media.HitTestResultBehavior)System.Windows.Media.HitTestFilterBehavior.Continue;
				
			}
			return ret;
		}

		#region "pm"

		private void getScreenShot()
		{
			System.Drawing.Point P = new System.Drawing.Point(Convert.ToInt32(0), Convert.ToInt32(0));
			System.Drawing.Image MapImage = new System.Drawing.Bitmap(Convert.ToInt32(Math.Round(ScrW)), Convert.ToInt32(Math.Round(ScrH)));
			System.Drawing.Graphics G = System.Drawing.Graphics.FromImage(MapImage);
			G.CopyFromScreen(P, P, My.MyProject.Computer.Screen.Bounds.Size);

			RenderTargetBitmap RenderMyScreen = new RenderTargetBitmap(Convert.ToInt32(Math.Round(ScrW)), Convert.ToInt32(Math.Round(ScrH)), 96.0, 96.0, System.Windows.Media.PixelFormats.Pbgra32);
			RenderMyScreen.Render(this);

			string fname = ModMain.APPPath + @"\cache\" + Guid.NewGuid().ToString() + ".tmp";
			PngBitmapEncoder encoder = new PngBitmapEncoder();
			encoder.Frames.Add(BitmapFrame.Create(RenderMyScreen));
			System.IO.Stream stm = File.Create(fname);

			encoder.Save(stm);
			stm.Close();

			System.Drawing.Bitmap MyImage = new System.Drawing.Bitmap(fname);
			G.DrawImage(MyImage, Convert.ToInt32(0), Convert.ToInt32(0));
			G.Dispose();

			CanScreenShot.Background = new ImageBrush(PublicCls.Bitmap2BitmapImage(((Bitmap)MapImage), "jpg"));

			CanScreenShot.Visibility = Visibility.Visible;
		}
		private System.Windows.Shapes.Rectangle GetRectange(SerRectange SerRect)
		{
			System.Windows.Shapes.Rectangle tempRect = new System.Windows.Shapes.Rectangle();
			tempRect.Width = SerRect.w;
			tempRect.Height = SerRect.h;
			tempRect.Stroke = new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)(System.Windows.Media.ColorConverter.ConvertFromString(SerRect.stk) ?? default(System.Windows.Media.Color)));
			tempRect.StrokeThickness = Convert.ToDouble(SerRect.thick);
			tempRect.Fill = new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)(System.Windows.Media.ColorConverter.ConvertFromString(SerRect.fil) ?? default(System.Windows.Media.Color)));
			tempRect.RadiusX = Convert.ToDouble(SerRect.radx);
			tempRect.RadiusY = Convert.ToDouble(SerRect.rady);
			return tempRect;
		}

		private System.Windows.Shapes.Ellipse GetEllipse(SerEllipse SerElli)
		{
			System.Windows.Shapes.Ellipse tempElli = new System.Windows.Shapes.Ellipse();
			tempElli.Width = SerElli.w;
			tempElli.Height = SerElli.h;
			tempElli.Stroke = new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)(System.Windows.Media.ColorConverter.ConvertFromString(SerElli.stk) ?? default(System.Windows.Media.Color)));
			tempElli.StrokeThickness = Convert.ToDouble(SerElli.thick);
			tempElli.Fill = new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)(System.Windows.Media.ColorConverter.ConvertFromString(SerElli.fil) ?? default(System.Windows.Media.Color)));
			return tempElli;
		}

		public InkCanImage AddInkImage(System.Windows.Media.VisualBrush brush, int iwidth, int iheigh)
		{
			InkCanImage tmpInkCan = new InkCanImage(brush, iwidth, iheigh);

			tmpInkCan.Name = "InkCanImage_" + CuPageIndex.ToString() + "_" + myDrapCan0.Children.Count.ToString();
			myDrapCan0.Children.Add(tmpInkCan);
			double TLeft = (Convert.ToDouble(ScrW) - Convert.ToDouble(tmpInkCan.WWidth)) / 2;
			double Ttop = (Convert.ToDouble(ScrH) - Convert.ToDouble(tmpInkCan.HHeight)) / 2;
			System.Windows.Controls.Canvas.SetLeft(tmpInkCan, TLeft);
			System.Windows.Controls.Canvas.SetTop(tmpInkCan, Ttop);
			Pscs.DragCanvas.SetCanBeDragged(tmpInkCan, true);
			tmpInkCan.DefaultDrawingAttributes.Color = mInkColor;

			tmpInkCan.DefaultDrawingAttributes.Width = mInkW;
			tmpInkCan.DefaultDrawingAttributes.Height = mInkH;
			tmpInkCan.PreviewMouseLeftButtonDown += inkCan_PreviewMouseLeftButtonDown;
			tmpInkCan.PreviewMouseMove += inkCan_PreviewMouseMove;
			tmpInkCan.PreviewMouseLeftButtonUp += inkCan_PreviewMouseLeftButtonUp;
			tmpInkCan.SelectionChanged += BackInkCan0_SelectionChanged;
			tmpInkCan.Strokes.StrokesChanged += Strokes_StrokesChanged;
			tmpInkCan.Tag = 1;
			ActInkCan = tmpInkCan;
			Canvas.SetZIndex(tmpInkCan, 0);
			BringToFront(ActInkCan, 1);
			SetControlCursor(ActInkCan);

			return tmpInkCan;
		}

		public InkCanImage AddInkImage(System.Windows.Media.Imaging.BitmapSource imgs)
		{
			InkCanImage tmpInkCan = new InkCanImage(imgs, "jpg");
			tmpInkCan.Name = "InkCanImage_" + CuPageIndex.ToString() + "_" + myDrapCan0.Children.Count.ToString();
			myDrapCan0.Children.Add(tmpInkCan);
			double TLeft = (Convert.ToDouble(ScrW) - Convert.ToDouble(tmpInkCan.WWidth)) / 2;
			double Ttop = (Convert.ToDouble(ScrH) - Convert.ToDouble(tmpInkCan.HHeight)) / 2;
			System.Windows.Controls.Canvas.SetLeft(tmpInkCan, TLeft);
			System.Windows.Controls.Canvas.SetTop(tmpInkCan, Ttop);
			Pscs.DragCanvas.SetCanBeDragged(tmpInkCan, true);
			tmpInkCan.DefaultDrawingAttributes.Color = mInkColor;

			tmpInkCan.DefaultDrawingAttributes.Width = mInkW;
			tmpInkCan.DefaultDrawingAttributes.Height = mInkH;
			tmpInkCan.PreviewMouseLeftButtonDown += inkCan_PreviewMouseLeftButtonDown;
			tmpInkCan.PreviewMouseMove += inkCan_PreviewMouseMove;
			tmpInkCan.PreviewMouseLeftButtonUp += inkCan_PreviewMouseLeftButtonUp;
			tmpInkCan.SelectionChanged += BackInkCan0_SelectionChanged;
			tmpInkCan.Strokes.StrokesChanged += Strokes_StrokesChanged;
			tmpInkCan.Tag = 1;
			ActInkCan = tmpInkCan;
			Canvas.SetZIndex(tmpInkCan, 0);
			BringToFront(ActInkCan, 1);
			SetControlCursor(ActInkCan);

			return tmpInkCan;
		}

		public void AddInkImage(System.Collections.ArrayList ArList)
		{
			object A;
			SerImage tmpSerImage;
			InkCanImage tmpInkCan;
			A = ArList[0];
			string S = A.GetType().Name;
			if (Operators.CompareString(S, "SerImage", true) == 0)
			{
				tmpSerImage = (SerImage)A;
				tmpInkCan = new InkCanImage(tmpSerImage.img, tmpSerImage.ImgType);
				tmpInkCan.Imgtype = tmpSerImage.ImgType;
				CP.X = tmpSerImage.lft + myDrapCan0.ActualWidth / 2;
				CP.Y = tmpSerImage.top + myDrapCan0.ActualHeight / 2;
				tmpInkCan.RenderTransformOrigin = new System.Windows.Point(0.5, 0.5);
				tmpInkCan.Name = "InkCanImage_" + CuPageIndex.ToString() + "_" + myDrapCan0.Children.Count.ToString();

				int i;
				for (i = 1; i <= ArList.Count - 1; i++)
				{
					#region "集合"
					A = ArList[i];
					string B = A.GetType().Name;
					if (Operators.CompareString(B, "String", true) == 0)
					{
						string strokes = Conversions.ToString(A);
						if (Operators.CompareString(strokes, "NoStrokes", true) != 0)
						{
							System.Windows.StrokeCollectionConverter strokeC = new System.Windows.StrokeCollectionConverter();
							tmpInkCan.Strokes = (System.Windows.Ink.StrokeCollection)strokeC.ConvertFromString(strokes);
						}
					}
					else if (Operators.CompareString(B, "SerRectange", true) == 0)
					{
						SerRectange tmpSerRect;
						tmpSerRect = (SerRectange)A;
						System.Windows.Shapes.Rectangle T;
						T = GetRectange(tmpSerRect);
						tmpInkCan.Children.Add(T);
						System.Windows.Controls.InkCanvas.SetLeft(T, tmpSerRect.Lft);
						System.Windows.Controls.InkCanvas.SetTop(T, tmpSerRect.top);
					}
					else if (Operators.CompareString(B, "SerEllipse", true) == 0)
					{
						SerEllipse tmpSerElli;
						tmpSerElli = (SerEllipse)A;
						System.Windows.Shapes.Ellipse T;
						T = GetEllipse(tmpSerElli);
						tmpInkCan.Children.Add(T);
						System.Windows.Controls.InkCanvas.SetLeft(T, tmpSerElli.Lft);
						System.Windows.Controls.InkCanvas.SetTop(T, tmpSerElli.top);
					}
					#endregion
				}
				myDrapCan0.Children.Add(tmpInkCan);
				System.Windows.Controls.Canvas.SetLeft(tmpInkCan, tmpSerImage.lft);
				System.Windows.Controls.Canvas.SetTop(tmpInkCan, tmpSerImage.top);
				Pscs.DragCanvas.SetCanBeDragged(tmpInkCan, true);
				tmpInkCan.DefaultDrawingAttributes.Color = mInkColor;

				tmpInkCan.DefaultDrawingAttributes.Width = mInkW;
				tmpInkCan.DefaultDrawingAttributes.Height = mInkH;
				tmpInkCan.PreviewMouseLeftButtonDown += inkCan_PreviewMouseLeftButtonDown;
				tmpInkCan.PreviewMouseMove += inkCan_PreviewMouseMove;
				tmpInkCan.PreviewMouseLeftButtonUp += inkCan_PreviewMouseLeftButtonUp;
				tmpInkCan.SelectionChanged += BackInkCan0_SelectionChanged;
				tmpInkCan.Strokes.StrokesChanged += Strokes_StrokesChanged;
				tmpInkCan.Tag = tmpSerImage.scxM;
				tmpInkCan.ScX = tmpSerImage.scX;
				tmpInkCan.ScY = tmpSerImage.scY;
				tmpInkCan.AngRot = tmpSerImage.AngRot;
				Canvas.SetZIndex(tmpInkCan, 0);
				BringToFront(tmpInkCan, 1);
			}
		}

		public InkCanImage AddInkImage(string FName, System.Drawing.Image Img = null)
		{
			InkCanImage tmpInkCan;
			if (Operators.CompareString(FName, "", true) != 0)
			{
				tmpInkCan = new InkCanImage(FName);
				tmpInkCan.Imgtype = FName.Substring(FName.LastIndexOf(".") + 1).ToLower();
			}
			else
			{
				tmpInkCan = new InkCanImage(Img, "jpg");
			}
			tmpInkCan.Name = "InkCanImage_" + CuPageIndex.ToString() + "_" + myDrapCan0.Children.Count.ToString();
			
			tmpInkCan.IsManipulationEnabled = false;
			myDrapCan0.Children.Add(tmpInkCan);

			double TLeft = (Convert.ToDouble(ScrW) - Convert.ToDouble(tmpInkCan.WWidth)) / 2;
			double Ttop = (Convert.ToDouble(ScrH) - Convert.ToDouble(tmpInkCan.HHeight)) / 2;
			System.Windows.Controls.Canvas.SetLeft(tmpInkCan, TLeft);
			System.Windows.Controls.Canvas.SetTop(tmpInkCan, Ttop);
			Pscs.DragCanvas.SetCanBeDragged(tmpInkCan, true);
			tmpInkCan.DefaultDrawingAttributes.Color = mInkColor;
			tmpInkCan.DefaultDrawingAttributes.IsHighlighter = MWin.IsHighlighter;

			tmpInkCan.DefaultDrawingAttributes.Width = mInkW;
			tmpInkCan.DefaultDrawingAttributes.Height = mInkH;
			tmpInkCan.PreviewMouseLeftButtonDown += inkCan_PreviewMouseLeftButtonDown;
			tmpInkCan.PreviewMouseMove += inkCan_PreviewMouseMove;
			tmpInkCan.PreviewMouseLeftButtonUp += inkCan_PreviewMouseLeftButtonUp;
			tmpInkCan.SelectionChanged += BackInkCan0_SelectionChanged;
			tmpInkCan.StrokeCollected += this.BackInkCan0_StrokeCollected;
			tmpInkCan.Strokes.StrokesChanged += Strokes_StrokesChanged;
			tmpInkCan.Tag = 1;
			tmpInkCan.FocusMe(true);
			ActInkCan = tmpInkCan;
			Canvas.SetZIndex(tmpInkCan, 0);
			BringToFront(ActInkCan, 1);
			SetControlCursor(ActInkCan);
			WinMain arrowWin = mMWin;
			System.Windows.Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Windows.Threading.DispatcherOperationCallback(delegate (Object obj)
			{
				arrowWin.btnArrow_Click(null, null);
				return null;
			}), "Arrow");
			mPreSelectedImage = tmpInkCan.Name;
			CuMode = ModMain.opMode.Arrow;

			return tmpInkCan;
		}

		#endregion

		#region "事件"

		private void MenuItem_Click(object sender, RoutedEventArgs e)
		{
			System.Windows.Controls.MenuItem MI = (System.Windows.Controls.MenuItem)sender;
			switch (MI.Tag.ToString().ToLower())
			{
				case "showtoolbar":
					TogShowToolBar(false);
					break;
				case "saveas":
					SavePicture();
					break;
			}

		}
		private void SavePicture()
		{

			string fn;



			System.Windows.Forms.SaveFileDialog F = new System.Windows.Forms.SaveFileDialog();

			F.FileName = "Ps" + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Now.Year) + "_" + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Now.Month) 
				+ "_" + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Now.Day) + "_" + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Now.Hour) 
				+ "_" + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Now.Minute);

			F.DefaultExt = ".png";
			F.AddExtension = true;
			F.Title = ModLang.RES("SaveCaption");
			F.OverwritePrompt = true;
			F.ValidateNames = true;
			F.CheckPathExists = true;
			F.CreatePrompt = false;
			F.Filter = "*.png|*.png|*.jpg|*.jpg|*.bmp|*.bmp|*.isf|*.isf";

			F.ShowDialog();
			fn = F.FileName.ToLower();
			if (Operators.CompareString(fn, "", true) != 0)
			{
				short X;
				short Y;
				X = (short)Math.Round(System.Windows.Controls.Canvas.GetLeft(ActInkCan));
				Y = (short)Math.Round(System.Windows.Controls.Canvas.GetTop(ActInkCan));

				string ft;
				ft = fn.Substring(fn.LastIndexOf(".") + 1).ToLower();

				switch (ft)
				{
					case "jpg":
						ExportImage(ActInkCan, fn, "jpg", X, Y);
						break;
					case "png":
						ExportImage(ActInkCan, fn, "png", X, Y);
						break;
					case "bmp":
						ExportImage(ActInkCan, fn, "bmp", X, Y);
						break;
					case "isf":
						if (ActInkCan != null)
							PublicCls.SaveInkFile(ActInkCan, fn);
						break;
				}
			}
		}



		private void ExportImage(System.Windows.Controls.InkCanvas Can, string fn, string imgtye, short x, short y)
		{
			System.IO.FileStream FST = new System.IO.FileStream( fn, System.IO.FileMode.Create);
			short W;

			W = (short)(Math.Round(Can.ActualWidth));
			short H;
			H = (short)(Math.Round(Can.ActualHeight));
			Can.Measure(new System.Windows.Size(Can.ActualWidth, Can.ActualHeight));
			Can.Arrange(new System.Windows.Rect(new System.Windows.Size(Can.ActualWidth, Can.ActualHeight)));

			RenderTargetBitmap bmp = new RenderTargetBitmap(W, H, 96.0, 96.0, System.Windows.Media.PixelFormats.Pbgra32);
			bmp.Render(Can);
			System.Windows.Media.Imaging.BitmapEncoder BE = default(System.Windows.Media.Imaging.BitmapEncoder);
			string strs = imgtye;
			if (Operators.CompareString(strs, "png", true) == 0)
			{
				BE = new PngBitmapEncoder();
			}
			else if (Operators.CompareString(strs, "bmp", true) == 0)
			{
				BE = new BmpBitmapEncoder();
			}
			else if (Operators.CompareString(strs, "jpg", true) == 0)
			{
				BE = new System.Windows.Media.Imaging.JpegBitmapEncoder();
			}
			else
			{
				BE = new PngBitmapEncoder();
			}

			BE.Frames.Add(BitmapFrame.Create(bmp));
			
			BE.Save(FST);
			FST.Close();
		}




		#endregion
	}
}
