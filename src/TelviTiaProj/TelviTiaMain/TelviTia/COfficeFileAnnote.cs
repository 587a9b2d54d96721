using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.Word;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Input;

namespace Dalvatia
{
	public class COfficeFileAnnote
	{
		public enum EffectiveAppType
		{
			APP_NONE,
			APP_EXCEL,
			APP_WORD,
			APP_PPT
		}

		private Microsoft.Office.Interop.Word.Application mWordApp;

		private Microsoft.Office.Interop.Excel.Application mExcelApp;

		private Microsoft.Office.Interop.PowerPoint.Application mPPTApp;

		private EffectiveAppType mEffectiveAppType;

		public COfficeFileAnnote()
		{
			this.mEffectiveAppType = EffectiveAppType.APP_NONE;
			this.mWordApp = null;
			this.mExcelApp = null;
			this.mPPTApp = null;
		}

		public bool DetectOfficeFileExistedState()
		{
			this.ResetMembers();
			this.DetectExcelFileExistedState();
			this.DetectWordFileExistedState();
			this.DetectPPTFileExistedState();
			bool hasExcel = (this.mExcelApp != null);
			bool hasWord = (this.mWordApp != null);
			bool hasPPT = (this.mPPTApp != null);
			bool result;
			if (!hasExcel && !hasWord && !hasPPT)
			{
				result = false;
			}
			else
			{
				string excelCaption = "**??";
				string wordCaption = "**??";
				string pptCaption = "**??";
				bool excelMinimized = true;
				bool wordMinimized = true;
				bool pptMinimized = true;
				if (hasExcel)
				{
					XlWindowState windowState = this.mExcelApp.WindowState;
					if (windowState != XlWindowState.xlMinimized)
					{
						excelCaption = this.mExcelApp.Caption;
						excelMinimized = false;
					}
				}
				if (hasWord)
				{
					WdWindowState windowState2 = this.mWordApp.WindowState;
					if (windowState2 != WdWindowState.wdWindowStateMinimize)
					{
						wordCaption = this.mWordApp.Caption;
						wordMinimized = false;
					}
				}
				if (hasPPT)
				{
					PpWindowState windowState3 = this.mPPTApp.WindowState;
					if (windowState3 != PpWindowState.ppWindowMinimized)
					{
						pptCaption = this.mPPTApp.Caption;
						pptMinimized = false;
					}
				}
				if (excelMinimized && wordMinimized && pptMinimized)
				{
					result = false;
				}
				else if (!excelMinimized && (wordMinimized && pptMinimized))
				{
					this.mEffectiveAppType = EffectiveAppType.APP_EXCEL;
					result = true;
				}
				else if (!wordMinimized && (excelMinimized && pptMinimized))
				{
					this.mEffectiveAppType = EffectiveAppType.APP_WORD;
					result = true;
				}
				else if (!pptMinimized && (wordMinimized && excelMinimized))
				{
					this.mEffectiveAppType = EffectiveAppType.APP_PPT;
					result = true;
				}
				else
				{
					string[] capArry = new string[]
					{
						excelCaption,
						wordCaption,
						pptCaption
					};
					int topIndex = COfficeFileAnnote.GetRelativeTopWindow(capArry);
					if (topIndex < 0 || topIndex > 2)
					{
						result = false;
					}
					else
					{
						EffectiveAppType[] appTypes = new EffectiveAppType[]
						{
							EffectiveAppType.APP_EXCEL,
							EffectiveAppType.APP_WORD,
							EffectiveAppType.APP_PPT
						};
						this.mEffectiveAppType = appTypes[topIndex];
						result = true;
					}
				}
			}
			return result;
		}

		public void AddAnnote2OfficeFile(StylusPointCollection ptCollection, TelviTiaAnnotePublic.GLBAnoteColor clr, int lineWidth)
		{
			if (this.mEffectiveAppType == EffectiveAppType.APP_EXCEL)
			{
				this.AddAnnote2ExcelFile(ptCollection, clr, lineWidth);
			}
			else if (this.mEffectiveAppType == EffectiveAppType.APP_WORD)
			{
				this.AddAnnote2WordFile(ptCollection, clr, lineWidth);
			}
			else if (this.mEffectiveAppType == EffectiveAppType.APP_PPT)
			{
				this.AddAnnote2PPTFile(ptCollection, clr, lineWidth);
			}
		}

		private void ResetMembers()
		{
			this.mEffectiveAppType = EffectiveAppType.APP_NONE;
			this.mWordApp = null;
			this.mExcelApp = null;
			this.mPPTApp = null;
		}

		private void DetectExcelFileExistedState()
		{
			try
			{
				this.mExcelApp = (Microsoft.Office.Interop.Excel.Application)Marshal.GetActiveObject("Excel.Application");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.mExcelApp = null;
				ProjectData.ClearProjectError();
			}
		}

		private void DetectWordFileExistedState()
		{
			try
			{
				this.mWordApp = (Microsoft.Office.Interop.Word.Application)Marshal.GetActiveObject("Word.Application");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.mWordApp = null;
				ProjectData.ClearProjectError();
			}
		}

		private void DetectPPTFileExistedState()
		{
			try
			{
				this.mPPTApp = (Microsoft.Office.Interop.PowerPoint.Application)Marshal.GetActiveObject("PowerPoint.Application");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.mPPTApp = null;
				ProjectData.ClearProjectError();
			}
		}

		private bool GetExcelFileTopLeftAndPercentage(ref int left, ref int top, ref double percentage)
		{
			percentage = 1.0;
			bool result;
			try
			{
				left = this.mExcelApp.ActiveWindow.PointsToScreenPixelsX(0);
				top = this.mExcelApp.ActiveWindow.PointsToScreenPixelsY(0);
				percentage = Conversions.ToDouble(Operators.DivideObject(this.mExcelApp.ActiveWindow.Zoom, 100.0));
				result = true;
				return result;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				left = 0;
				top = 0;
				percentage = 1.0;
				ProjectData.ClearProjectError();
			}
			result = false;
			return result;
		}

		private bool GetWordFileTopLeftAndPercentage(ref int left, ref int top, ref double percentage)
		{
			bool result;
			try
			{
				Microsoft.Office.Interop.Word.Shapes shapes = this.mWordApp.ActiveDocument.Shapes;
				object anchor = Missing.Value;
				Microsoft.Office.Interop.Word.Shape shape = shapes.AddLine(0f, 0f, 0f, 0f, ref anchor);
				int width;
				int height;
				this.mWordApp.ActiveDocument.ActiveWindow.GetPoint(out left, out top, out width, out height, shape);
				NewLateBinding.LateCall(shape, null, "Delete", new object[0], null, null, null, true);
				percentage = this.mWordApp.ActiveWindow.ActivePane.View.Zoom.Percentage / 100.0;
				result = true;
				return result;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				left = 0;
				top = 0;
				percentage = 1.0;
				ProjectData.ClearProjectError();
			}
			result = false;
			return result;
		}

		private bool GetPPTFileTopLeftAndPercentage(ref int left, ref int top, ref double percentage, ref bool isSlideFullScreen)
		{
			percentage = 1.0;
			bool result;
			try
			{
				left = this.mPPTApp.ActiveWindow.PointsToScreenPixelsX(0f);
				top = this.mPPTApp.ActiveWindow.PointsToScreenPixelsY(0f);
				percentage = (double)this.mPPTApp.ActiveWindow.View.Zoom / 100.0;
				isSlideFullScreen = false;
				result = true;
				return result;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				checked
				{
					try
					{
						left = (int)Math.Round(Math.Truncate((double)this.mPPTApp.ActivePresentation.SlideShowWindow.Left + 0.5));
						top = (int)Math.Round(Math.Truncate((double)this.mPPTApp.ActivePresentation.SlideShowWindow.Top + 0.5));
						percentage = (double)this.mPPTApp.ActivePresentation.SlideShowWindow.View.Zoom / 100.0;
						isSlideFullScreen = true;
						result = true;
						ProjectData.ClearProjectError();
						return result;
					}
					catch (Exception ex3)
					{
						ProjectData.SetProjectError(ex3);
						ProjectData.ClearProjectError();
					}
					ProjectData.ClearProjectError();
				}
			}
			result = false;
			return result;
		}

		private bool AddAnnote2ExcelFile(StylusPointCollection ptCollection, TelviTiaAnnotePublic.GLBAnoteColor clr, int lineWidth)
		{
			bool result;
			if (ptCollection == null)
			{
				result = false;
			}
			else if (ptCollection.Count <= 0)
			{
				result = false;
			}
			else
			{
				int left = 0;
				int top = 0;
				double percentage = 1.0;
				bool found = false;
				found = this.GetExcelFileTopLeftAndPercentage(ref left, ref top, ref percentage);
				if (!found)
				{
					result = false;
				}
				else
				{
					float x = 0f;
					float y = 0f;
					bool started = false;
					Microsoft.Office.Interop.Excel.FreeformBuilder freeformBuilder = null;
					checked
					{
						try
						{
							using (IEnumerator<StylusPoint> enumerator = ptCollection.GetEnumerator())
							{
								while (enumerator.MoveNext())
								{
									StylusPoint current = enumerator.Current;
									x = (float)((current.X - left) * 0.75 / percentage);
									y = (float)((current.Y - top) * 0.75 / percentage);
									if (started)
									{
										freeformBuilder.AddNodes(Microsoft.Office.Core.MsoSegmentType.msoSegmentCurve, Microsoft.Office.Core.MsoEditingType.msoEditingCorner, x, y, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
									}
									else
									{
										object shapes = NewLateBinding.LateGet(this.mExcelApp.ActiveSheet, null, "Shapes", new object[0], null, null, null);
										string methodName = "BuildFreeform";
										object[] args = new object[]
										{
											Microsoft.Office.Core.MsoEditingType.msoEditingCorner,
											x,
											y
										};
										bool[] copyBack = new bool[]
										{
											false,
											true,
											true
										};
										object builder = NewLateBinding.LateGet(shapes, null, methodName, args, null, null, copyBack);
										if (copyBack[1])
										{
											x = (float)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(float));
										}
										if (copyBack[2])
										{
											y = (float)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[2]), typeof(float));
										}
										freeformBuilder = (Microsoft.Office.Interop.Excel.FreeformBuilder)builder;
										if (ptCollection.Count == 1)
										{
											x = (float)((double)x + 1.0);
											y = (float)((double)y + 1.0);
											freeformBuilder.AddNodes(Microsoft.Office.Core.MsoSegmentType.msoSegmentCurve, Microsoft.Office.Core.MsoEditingType.msoEditingCorner, x, y, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
										}
										started = true;
									}
								}
							}
							if (freeformBuilder != null)
							{
								Microsoft.Office.Interop.Excel.Shape shape = freeformBuilder.ConvertToShape();
								shape.Line.Weight = (float)((double)lineWidth * percentage);
								shape.Line.ForeColor.RGB = Information.RGB((int)clr.R, (int)clr.G, (int)clr.B);
								shape.Line.Transparency = (float)(1.0 - (double)clr.A / 255.0);
							}
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							result = false;
							ProjectData.ClearProjectError();
							return result;
						}
						result = true;
					}
				}
			}
			return result;
		}

		private bool AddAnnote2WordFile(StylusPointCollection ptCollection, TelviTiaAnnotePublic.GLBAnoteColor clr, int lineWidth)
		{
			bool result;
			if (ptCollection == null)
			{
				result = false;
			}
			else if (ptCollection.Count <= 0)
			{
				result = false;
			}
			else
			{
				int left = 0;
				int top = 0;
				double percentage = 1.0;
				bool found = false;
				found = this.GetWordFileTopLeftAndPercentage(ref left, ref top, ref percentage);
				if (!found)
				{
					result = false;
				}
				else
				{
					float x = 0f;
					float y = 0f;
					bool started = false;
					Microsoft.Office.Interop.Word.FreeformBuilder freeformBuilder = null;
					checked
					{
						try
						{
							using (IEnumerator<StylusPoint> enumerator = ptCollection.GetEnumerator())
							{
								while (enumerator.MoveNext())
								{
									StylusPoint current = enumerator.Current;
									x = (float)((double)(current.X - left) * 0.75 / percentage);
									y = (float)((double)(current.Y - top) * 0.75 / percentage);
									if (started)
									{
										freeformBuilder.AddNodes(Microsoft.Office.Core.MsoSegmentType.msoSegmentCurve, Microsoft.Office.Core.MsoEditingType.msoEditingCorner, x, y, 0f, 0f, 0f, 0f);
									}
									else
									{
										freeformBuilder = this.mWordApp.ActiveDocument.Shapes.BuildFreeform(Microsoft.Office.Core.MsoEditingType.msoEditingCorner, x, y);
										started = true;
										if (ptCollection.Count == 1)
										{
											x = (float)((double)x + 1.0);
											y = (float)((double)y + 1.0);
											freeformBuilder.AddNodes(Microsoft.Office.Core.MsoSegmentType.msoSegmentCurve, Microsoft.Office.Core.MsoEditingType.msoEditingCorner, x, y, 0f, 0f, 0f, 0f);
										}
									}
								}
							}
							if (freeformBuilder != null)
							{
								object anchor = Missing.Value;
								Microsoft.Office.Interop.Word.Shape shape = freeformBuilder.ConvertToShape(ref anchor);
								shape.Line.Weight = (float)((double)lineWidth * percentage);
								shape.Line.ForeColor.RGB = Information.RGB((int)clr.R, (int)clr.G, (int)clr.B);
								shape.Line.Transparency = (float)(1.0 - (double)clr.A / 255.0);
							}
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							result = false;
							ProjectData.ClearProjectError();
							return result;
						}
						result = true;
					}
				}
			}
			return result;
		}

		private bool AddAnnote2PPTFile(StylusPointCollection ptCollection, TelviTiaAnnotePublic.GLBAnoteColor clr, int lineWidth)
		{
			if (ptCollection == null)
			{
				return false;
			}
			if (ptCollection.Count <= 0)
			{
				return false;
			}
			int left = 0;
			int top = 0;
			double percentage = 1.0;
			bool isSlideFullScreen = false;
			bool found = false;
			found = this.GetPPTFileTopLeftAndPercentage(ref left, ref top, ref percentage, ref isSlideFullScreen);
			checked
			{
				bool result;
				if (!found)
				{
					result = false;
				}
				else
				{
					float x = 0f;
					float y = 0f;
					bool started = false;
					try
					{
						Microsoft.Office.Interop.PowerPoint.FreeformBuilder freeformBuilder = null;
						using (IEnumerator<StylusPoint> enumerator = ptCollection.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								StylusPoint current = enumerator.Current;
								x = (float)((double)(current.X - left) * 0.75 / percentage);
								y = (float)((double)(current.Y - top) * 0.75 / percentage);
								if (started)
								{
									freeformBuilder.AddNodes(Microsoft.Office.Core.MsoSegmentType.msoSegmentCurve, Microsoft.Office.Core.MsoEditingType.msoEditingCorner, x, y, 0f, 0f, 0f, 0f);
								}
								else
								{
									if (isSlideFullScreen)
									{
										freeformBuilder = this.mPPTApp.ActivePresentation.SlideShowWindow.View.Slide.Shapes.BuildFreeform(Microsoft.Office.Core.MsoEditingType.msoEditingCorner, x, y);
									}
									else
									{
										object shapes = NewLateBinding.LateGet(this.mPPTApp.ActiveWindow.View.Slide, null, "Shapes", new object[0], null, null, null);
										string methodName = "BuildFreeform";
										object[] args = new object[]
										{
											Microsoft.Office.Core.MsoEditingType.msoEditingCorner,
											x,
											y
										};
										bool[] copyBack = new bool[]
										{
											false,
											true,
											true
										};
										object builder = NewLateBinding.LateGet(shapes, null, methodName, args, null, null, copyBack);
										if (copyBack[1])
										{
											x = (float)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(float));
										}
										if (copyBack[2])
										{
											y = (float)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[2]), typeof(float));
										}
										freeformBuilder = (Microsoft.Office.Interop.PowerPoint.FreeformBuilder)builder;
									}
									if (ptCollection.Count == 1)
									{
										x = (float)((double)x + 1.0);
										y = (float)((double)y + 1.0);
										freeformBuilder.AddNodes(Microsoft.Office.Core.MsoSegmentType.msoSegmentCurve, Microsoft.Office.Core.MsoEditingType.msoEditingCorner, x, y, 0f, 0f, 0f, 0f);
									}
									started = true;
								}
							}
						}
						if (freeformBuilder != null)
						{
							Microsoft.Office.Interop.PowerPoint.Shape shape = freeformBuilder.ConvertToShape();
							shape.Line.Weight = (float)((double)lineWidth * percentage);
							shape.Line.ForeColor.RGB = Information.RGB((int)clr.R, (int)clr.G, (int)clr.B);
							shape.Line.Transparency = (float)(1.0 - (double)clr.A / 255.0);
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					result = true;
				}
				return result;
			}
		}

		private static int GetRelativeTopWindow(string[] capArry)
		{
			checked
			{
				int result;
				if (capArry == null)
				{
					result = -1;
				}
				else if (capArry.Length == 0)
				{
					result = -1;
				}
				else
				{
					int foundIndex = -1;
					IntPtr topWindow = TelviTiaAnnotePublic.GetTopWindow(IntPtr.Zero);
					StringBuilder stringBuilder = new StringBuilder(256);
					while (topWindow != IntPtr.Zero)
					{
						TelviTiaAnnotePublic.GetWindowText(topWindow, stringBuilder, 255);
						int index = -1;
						bool matched = false;
						string[] captions = capArry;
						for (int i = 0; i < captions.Length; i++)
						{
							string caption = captions[i];
							index++;
							if (stringBuilder.ToString().IndexOf(caption) != -1)
							{
								matched = true;
								break;
							}
						}
						if (matched)
						{
							foundIndex = index;
							break;
						}
						topWindow = TelviTiaAnnotePublic.GetWindow(topWindow, 2);
					}
					result = foundIndex;
				}
				return result;
			}
		}
	}
}
