using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Pscs;
using UCFlash;
using Application = System.Windows.Application;
using Button = System.Windows.Controls.Button;
using Cursor = System.Windows.Input.Cursor;
using DataFormats= System.Windows.Forms.DataFormats;
using Font = System.Drawing.Font;
using Image = System.Windows.Controls.Image;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Keys = System.Windows.Forms.Keys;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using MouseEventHandler = System.Windows.Input.MouseEventHandler;
using Point = System.Windows.Point;
using TextBox = System.Windows.Controls.TextBox;
using MessageBox = System.Windows.MessageBox;
using Pen = System.Drawing.Pen;

namespace Dalvatia
{
	public partial class PageNormal : Page, System.Windows.Markup.IComponentConnector
	{
		public void Print()
		{
			try
			{
				System.Windows.Forms.PrintDialog printDialog;
				PrintDocument printDocument = new PrintDocument();
				
				printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocument1_PrintPage);
				//Initializes a new instance of the System.Windows.Forms.PrintPreviewDialog class.
				PrintPreviewDialog printPrvDlg = new PrintPreviewDialog();
				//A System.Drawing.Printing.PrintDocument that contains
				//data to be displayed in an instance of the System.Windows.Forms.PrintPreviewDialog class.

				printPrvDlg.Document = printDocument;   //here the document to print is paired with printPrvDlg
				printDocument.DefaultPageSettings.Landscape = true;
				printPrvDlg.PrintPreviewControl.Dock = DockStyle.Fill;
				printDialog = new System.Windows.Forms.PrintDialog();
				
				System.Windows.Forms.DialogResult result = printDialog.ShowDialog();
				
				
				if (result == System.Windows.Forms.DialogResult.OK)
				{
					printDocument.PrinterSettings = printDialog.PrinterSettings;
					CaptureScreen();
					printDocument.Print();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				Interaction.MsgBox(ex2.Message, MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		public void Printshow()
		{
			try
			{
				PrintDocument printDocument = new PrintDocument();
				//Initializes a new instance of the System.Windows.Forms.PrintPreviewDialog class.
				PrintPreviewDialog printPrvDlg = new PrintPreviewDialog();

				printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocument1_PrintPage);
				
				//A System.Drawing.Printing.PrintDocument that contains
				//data to be displayed in an instance of the System.Windows.Forms.PrintPreviewDialog class.

				printPrvDlg.Document = printDocument;   //here the document to print is paired with printPrvDlg
				printDocument.DefaultPageSettings.Landscape = true;
				CaptureScreen();
				printPrvDlg.PrintPreviewControl.Zoom = 1.0;
				printPrvDlg.WindowState = FormWindowState.Maximized;
                printPrvDlg.ShowDialog();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				Interaction.MsgBox(ex2.Message, MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		public void ClearPage()
		{
			checked
			{
				switch (ModMain.isWhat(this.ActInkCan))
				{
					case D3Ink.isContainer.Normal:
						{
							this.ActInkCan.Children.RemoveRange(0, this.ActInkCan.Children.Count);
							this.ActInkCan.Strokes.Clear();
							break;
						}
					case D3Ink.isContainer.Shape:
						{
							foreach (object current in new ArrayList(this.ActInkCan.Children))
							{
								if (Operators.CompareString(current.GetType().Name, "InkStrokeLine", true) == 0 ||

                                    Operators.CompareString(current.GetType().Name, "InkStrokeRect", true) == 0)
									this.ActInkCan.Children.Remove((UIElement)current);
								}
							this.ActInkCan.Strokes.Clear();
							break;
						}
					case D3Ink.isContainer.Dynamic:
						{
							this.ActInkCan.Children.RemoveRange(2, this.ActInkCan.Children.Count - 2);
							this.ActInkCan.Strokes.Clear();
							break;
						}
					default:
						{
							return;
						}
				}
				this.hasEdited = true;
			}
		}

		public void Redo()
		{
			this.NewCmdCls.Redo();
		}

		public void Undo()
		{
			this.NewCmdCls.Undo();
		}

		public void playback()
		{
			this.NewCmdCls.Playback();
		}

		private void OnMoveOverMainUI(object sender, MouseEventArgs e)
		{
            Point p;
			checked
			{
				switch (this.CuMode)
				{
					case ModMain.opMode.PointSpot:
					case ModMain.opMode.Magnifier:
					{
						if (e.LeftButton == MouseButtonState.Pressed)
						{
							 p = e.MouseDevice.GetPosition(this.CanScreenShot);
							this.MoveOverMainUi(p);
						}
						break;
					}
				}
			}
		}
    
		private void MoveOverMainUi(Point p)
		{
		if (this.CuMode == ModMain.opMode.Magnifier)
			{
				setSpotLightVisual(p, this.magnifierEllipse.Width, MWin.SldZoom.Value);
			}
			else
			{
				setSpotLightVisual(p, this.magnifierEllipse.Width, 1);
			}

			Canvas.SetLeft(this.magnifierCanvas, p.X - this.magnifierEllipse.Width / 2.0);
			Canvas.SetTop(this.magnifierCanvas, p.Y - this.magnifierEllipse.Height / 2.0);
		}

		public void OnMoveSpotLight(Point p)
		{
			this.PossageSpotLigth = true;
			this.PossagePt = p;
		}

		private void setSpotLightVisual(Point pos, double W, double zoomTimes)
		{
			VisualBrush visualBrush = (VisualBrush)this.magnifierEllipse.Fill;
			double num = W / zoomTimes;


            visualBrush.Visual = this.CanScreenShot;
			Rect viewbox = new Rect(0.0, 0.0, num, num);
			double num2 = viewbox.Width / 2.0;
			double num3 = viewbox.Height / 2.0;
			viewbox.X = pos.X - num2;
			viewbox.Y = pos.Y - num3;
			visualBrush.Viewbox = viewbox;
		}

		internal void ChangeSpotSize(double NewW, short zoomTimes)
		{

            this.magnifierEllipse.Width = NewW;
			
			this.magnifierEllipse.Height = NewW;
			double value = Canvas.GetLeft(this.magnifierCanvas);
			double value2 = Canvas.GetTop(this.magnifierCanvas);
			Point p = new Point(value + magnifierEllipse.Width / 2.0, value2 + magnifierEllipse.Width / 2.0);
			MoveOverMainUi(new Point(p.X, p.Y));
		}

		internal void ChangeSpotLight(double lightVal)
		{
			lightVal -= 1.0;
			this.CanMask.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(checked((byte)Math.Round(lightVal * 51.0)), 0, 0, 0));
		}

		internal void TogSpotMask(bool bolMask)
		{
			if (bolMask)
			{
                //使用蒙版
				this.CanMask.Visibility = Visibility.Visible;
			}
			else
			{
				//不使用蒙版
				this.CanMask.Visibility = Visibility.Collapsed;
			}
		}

		public void AddSurveyTool(string ToolStyle)
		{
			string text = ToolStyle;
			if (Operators.CompareString(text, "tri45", true) == 0)
			{
				CtrlTriangle45 ctrlTriangle = new CtrlTriangle45();
				this.myDrapCan0.Children.Add(ctrlTriangle);
				CtrlTriangle45 tool45 = ctrlTriangle;
				Point point = new Point();
				point.X = 0;
				point.Y = 0;
				tool45.RenderTransformOrigin = point;
				Canvas.SetLeft(ctrlTriangle, 0.0 - Canvas.GetLeft(this.myDrapCan0));
				Canvas.SetTop(ctrlTriangle, 0.0 - Canvas.GetTop(this.myDrapCan0));
				this.CurTool = ctrlTriangle;
				ctrlTriangle.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonDown);
				ctrlTriangle.PreviewMouseMove += new MouseEventHandler(this.SurveyTool_PreviewMouseMove);
				ctrlTriangle.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonUp);
			}
			else
			{
				if (Operators.CompareString(text, "tri30", true) == 0)
				{
					CtrlTriangle30 ctrlTriangle2 = new CtrlTriangle30();
					this.myDrapCan0.Children.Add(ctrlTriangle2);
					CtrlTriangle30 tool30 = ctrlTriangle2;
					Point point = new Point();
					point.X = 0;
					point.Y = 0;
					tool30.RenderTransformOrigin = point;

					Canvas.SetLeft(ctrlTriangle2, 0.0 - Canvas.GetLeft(this.myDrapCan0));
					Canvas.SetTop(ctrlTriangle2, 0.0 - Canvas.GetTop(this.myDrapCan0));
					this.CurTool = ctrlTriangle2;
					ctrlTriangle2.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonDown);
					ctrlTriangle2.PreviewMouseMove += new MouseEventHandler(this.SurveyTool_PreviewMouseMove);
					ctrlTriangle2.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonUp);
				}
				else
				{
					if (Operators.CompareString(text, "angle", true) == 0)
					{
						CtrlAngle ctrlAngle = new CtrlAngle();
						this.myDrapCan0.Children.Add(ctrlAngle);
						CtrlAngle angleTool = ctrlAngle;
						Point point = new Point();
						point.X = 0;
						point.Y = 0;
						angleTool.RenderTransformOrigin = point;

						Canvas.SetLeft(ctrlAngle, 0.0 - Canvas.GetLeft(this.myDrapCan0));
						Canvas.SetTop(ctrlAngle, 0.0 - Canvas.GetTop(this.myDrapCan0));
						this.CurTool = ctrlAngle;
						ctrlAngle.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonDown);
						ctrlAngle.PreviewMouseMove += new MouseEventHandler(this.SurveyTool_PreviewMouseMove);
						ctrlAngle.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonUp);
					}
					else
					{
						if (Operators.CompareString(text, "ruler", true) == 0)
						{
							CtrlRuler ctrlRuler = new CtrlRuler();
							this.myDrapCan0.Children.Add(ctrlRuler);
							CtrlRuler rulerTool = ctrlRuler;
							Point point = new Point();
							point.X = -0.5;
							point.Y = -0.5;
							rulerTool.RenderTransformOrigin = point;

							Canvas.SetLeft(ctrlRuler, 0.0 - Canvas.GetLeft(this.myDrapCan0));
							Canvas.SetTop(ctrlRuler, 0.0 - Canvas.GetTop(this.myDrapCan0));
							this.CurTool = ctrlRuler;
							ctrlRuler.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonDown);
							ctrlRuler.PreviewMouseMove += new MouseEventHandler(this.SurveyTool_PreviewMouseMove);
							ctrlRuler.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonUp);
						}
						else
						{
							if (Operators.CompareString(text, "levelruler", true) == 0)
							{
								CtrlHorizonRuler ctrlHorizonRuler = new CtrlHorizonRuler();
								this.myDrapCan0.Children.Add(ctrlHorizonRuler);
								CtrlHorizonRuler levelTool = ctrlHorizonRuler;
								Point point = new Point();
								point.X = 0;
								point.Y = 0;
								levelTool.RenderTransformOrigin = point;

								Canvas.SetLeft(ctrlHorizonRuler, 0.0 - Canvas.GetLeft(this.myDrapCan0));
								Canvas.SetTop(ctrlHorizonRuler, 0.0 - Canvas.GetTop(this.myDrapCan0));
								this.CurTool = ctrlHorizonRuler;
								ctrlHorizonRuler.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonDown);
								ctrlHorizonRuler.PreviewMouseMove += new MouseEventHandler(this.SurveyTool_PreviewMouseMove);
								ctrlHorizonRuler.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(this.SurveyTool_PreviewMouseLeftButtonUp);
							}
						}
					}
				}
			}
			// the tool is dragged on the page (the page's DragCanvas moves only children marked so), as SetOpMode says
			Pscs.DragCanvas.SetCanBeDragged(this.CurTool, this.CuMode != ModMain.opMode.Move && this.CuMode != ModMain.opMode.Rotate);
		}
	}
}
