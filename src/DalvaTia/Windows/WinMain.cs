using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Imaging;

namespace Dalvatia
{
	public partial class WinMain : Window
	{
		private void MixTB_windows()
		{
			this.Visibility = Visibility.Hidden;
			if (CuPage!=null) CuPage.IsAnnotating = false;
		}
		private void MixTB_Annotate()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			AddVisualToLB(NewPage(ModMain.BgMode.bgImageS));
			if (CuPage!=null) CuPage.IsAnnotating = true;
			setModeImg(ModMain.BgMode.bgImageS);
			MixTBWin.Topmost = true;
			MixTB.Topmost = true;
		}
		
		private void MixTB_Close()
		{
			if (CuPage!=null) CuPage.IsAnnotating = false;
			EndMe();
		}
		
		private void TixTB_Back()
		{
			if (CuPage!=null) CuPage.IsAnnotating = false;
			this.Visibility = Visibility.Visible;
			MainTB.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			MixTBWin.Visibility = Visibility.Hidden;
		}
		
		private void TixTB_White()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			Topmost = false;
			MixTBWin.Visibility = Visibility.Visible;
			MixTBWin.Topmost = true;
			AddVisualToLB(NewPage(ModMain.BgMode.BgWhite));
			setModeImg(ModMain.BgMode.BgWhite);
		}
		
		private void TixTB_Black()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			Topmost = false;
			MixTBWin.Visibility = Visibility.Visible;
			MixTBWin.Topmost = true;
			AddVisualToLB(NewPage(ModMain.BgMode.BgBlack));
			setModeImg(ModMain.BgMode.BgBlack);
		}
		
		private void TixTB_PrePage()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			Topmost = false;
			cbMouseLeftButtonUpTB(this.cbPrev.Tag.ToString().ToLower(), this.cbPrev);
		}
		
		private void TixTB_NextPage()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			Topmost = false;
			cbMouseLeftButtonUpTB(this.cbNext.Tag.ToString().ToLower(), this.cbNext);
		}
		
		private void TixTB_Erase()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			Topmost = false;
			this.cbErase.Tag = "EraseStroke";
			cbMouseLeftButtonUpTB("EraseStroke", this.cbErase);
		}
		
		private void TixTB_import()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			Topmost = false;
			cbMouseLeftButtonUpTB(this.cbImport.Tag.ToString().ToLower(), this.cbImport);
		}
		
		private void TixTB_Pencil()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			Topmost = false;
			MixTBWin.Visibility = Visibility.Visible;
			MixTBWin.Topmost = true;
			MixTB.Topmost = true;
			cbMouseLeftButtonUpTB(this.cbPencil.Tag.ToString().ToLower(), this.cbPencil);
		}
		
		private void TixTB_Pen()
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			Topmost = false;
		}
		
		private void TixTB_ReAnnotate()
		{
			if (CuPage!=null) CuPage.IsAnnotating = true;
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			DoMenuItem("ImageSBackMode");
			MixTBWin.Topmost = true;
			MixTB.Topmost = true;
		}
		
		private void TixTB_ModPenW(int PenW)
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			InkW = System.Convert.ToInt16(PenW);
			foreach (Stroke Stk in CuPage.ActInkCan.GetSelectedStrokes())
			{
				if (Stk.DrawingAttributes.Width == Stk.DrawingAttributes.Height)
				{
					Stk.DrawingAttributes.Width = InkW;
					Stk.DrawingAttributes.Height = InkW;
				}
				else
				{
					Stk.DrawingAttributes.Width = InkW;
					Stk.DrawingAttributes.Height = InkW / 4.0;
				}
			}
			if (ModMain.CuSp!=null) ModMain.CuSp.StrokeThickness = InkW;
		}

		private void TixTB_ChangeColor(Color oColor)
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			inkColor = oColor;
			this.labColor.Background = new SolidColorBrush(inkColor);
		}
		private void TixTB_HighLight(bool isHL)
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			IsHighlighter = isHL;
			inkColor = mInkColor;
			((MenuItem)this.cbcolor.ContextMenu.Items[this.cbcolor.ContextMenu.Items.Count - 1]).IsChecked = isHL;
		}
		
		private void TixTB_RunTool(string ToolSign)
		{
			this.Visibility = Visibility.Visible;
			this.MyFrame1.Visibility = Visibility.Visible;
			DoMenuItem(ToolSign);
		}

		private void ScrPage_Scr(Page1 oPage)
		{
			System.Windows.Forms.Application.DoEvents();
			System.Drawing.Image TmpImgg;
			Pscs.ScreenCapture ScrC = new Pscs.ScreenCapture();
			TmpImgg = ScrC.CaptureScreen();
			ImageBrush TMpImgB = new ImageBrush(PublicCls.Bitmap2BitmapImage((System.Drawing.Bitmap) TmpImgg, "png"));
			TMpImgB.Stretch = Stretch.Fill;
			oPage.Canv1.Background = TMpImgB;
		}
		
		private void ScrPage_Hide()
		{
			MyFrame3.Visibility = Visibility.Hidden;
		}
		
		private void ScrPage_GetVB(System.Drawing.Bitmap bitmap)
		{
			BitmapSource TmpBitmapSource = GetBitmapSourceFromBitmap(bitmap);
			InkCanImage ii = CuPage.AddInkImage(TmpBitmapSource);
			ii.DefaultDrawingAttributes.FitToCurve = CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
			ii.DefaultDrawingAttributes.IgnorePressure = CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
			double dleft = Canvas.GetLeft(ii);
			double dTop = Canvas.GetTop(ii);
			Canvas.SetLeft(ii, CuPage.BeginOP.X + dleft);
			Canvas.SetTop(ii, CuPage.BeginOP.Y + dTop);
			CuPage.NewCmdCls.RecImgCan(CuPage.myDrapCan0, ii, CuPage.BeginOP.X + dleft, CuPage.BeginOP.Y + dTop);
			MyFrame3.Visibility = Visibility.Hidden;
		}
		
		private void SetWordProc()
		{
			IntPtr WindowPtr = new System.Windows.Interop.WindowInteropHelper(this).Handle;
			if (WindowPtr != IntPtr.Zero)
			{
				m_source = System.Windows.Interop.HwndSource.FromHwnd(WindowPtr);
				m_source.AddHook(new System.Windows.Interop.HwndSourceHook(MessageHookHandler));
			}
		}
	}
}
