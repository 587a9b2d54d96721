using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Dalvatia.My;

namespace Dalvatia
{
	public partial class WinMain : Window, System.Windows.Markup.IComponentConnector
	{
		public void ShowPage(short iPage, bool bolAniPrevPage = false)
		{
			if (!(iPage < 0 | iPage > unchecked(checked(this.ArrPages.Count - 1))))
			{
				this.tbPages.Text = Conversions.ToString(iPage + 1) + "/" + Conversions.ToString(this.ArrPages.Count);
				this.CuPage = (PageNormal)this.ArrPages[(int)iPage];
				this.MyFrame1.Content = this.CuPage;
				if (this.CuMode != this.CuPage.CuMode)
				{
					this.CuPage.SetOpMode(this.CuMode);
				}
				this.CuPageIndex = iPage;
			}
		}

		public void ShowFirstPage()
		{
			this.CuPageIndex = 0;
			this.LBPageShot.SelectedIndex = (int)this.CuPageIndex;
		}

		public void ShowPrevPage()
		{
			short CuPageIndex = unchecked(checked((short)(this.CuPageIndex - 1)));
			if (!(CuPageIndex < 0))
			{
				this.ShowPage(CuPageIndex, true);
				// the thumbnail list's selection follows the page shown (as in ShowFirstPage): the page bar acts on it
				this.LBPageShot.SelectedIndex = (int)CuPageIndex;
			}
		}

		public void ShowLastPage()
		{
			short num = checked((short)this.ArrPages.Count);
			this.ShowPage(unchecked(checked((short)(num - 1))), false);
			this.LBPageShot.SelectedIndex = (int)this.CuPageIndex;
		}

		public void ShowNextPage()
		{
			short CuPageIndex = checked((short)(this.CuPageIndex + 1));
			if (!(CuPageIndex > unchecked(checked(this.ArrPages.Count - 1))))
			{
				this.ShowPage(CuPageIndex, true);
				this.LBPageShot.SelectedIndex = (int)CuPageIndex;
			}
		}

		public void NewDocument()
		{
			this.ClearLBPageShot();
			this.CuFileNm = "";
			this.ArrPages = new ArrayList();
			this.AddNewPage(ModMain.BgMode.BgWhite, 0);
			this.CuPageIndex = 0;
			this.setModeImg(ModMain.BgMode.BgWhite);
			this.AddVisualToLB(this.CuPage);
			this.UpdatePageIndex(this.CuPageIndex);
			if (ModMain.isMiniToolBar == 1)
			{
				NewLateBinding.LateCall(NewLateBinding.LateGet(this.MiniBar, (Type)null, "ThumbWin", new object[0], (string[])null, null, null), (Type)null, "ClearLBPageShot", new object[0], (string[])null, null, null, true);
				object thumbWin = NewLateBinding.LateGet(this.MiniBar, (Type)null, "ThumbWin", new object[0], (string[])null, null, null);
				object[] args = new object[1] { this.CuPage };
				bool[] copyBack = new bool[1] { true };
				NewLateBinding.LateCall(thumbWin, (Type)null, "AddVisualToLB", args, (string[])null, null, copyBack, true);
				if (copyBack[0])
				{
					this.CuPage = (PageNormal)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(PageNormal));
				}
			}
			ModMain.bolEdited = false;
		}

		public void ImportFile(string fn = "")
		{
			string text = null;
			this.CuPage.sImportOrBackImg = "import";
			System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
			if (Operators.CompareString(fn, "", true) == 0)
			{
				if (ModMain.OpenKeyB)
				{
					this.DoMenuItem("osk");
				}
				string filter = "All Support Files|*.jpeg;*.jpg;*.bmp;*.gif;*.png;*.wmv;*.avi;*.asf;*.mpg;*.rmvb;*.dat;*.swf;*.mpeg;*.mp3;*.wma;*.wav;*.mid;|Image Files(*.jpeg;*.jpg;*.bmp;*.gif;*.png;)|*.jpeg;*.jpg;*.bmp;*.gif;*.png;|Video Files(*.wmv;*.avi;*.asf; *.rmvb; *.dat; *.swf;*.mpg;)|*.wmv;*.avi;*.asf; *.rmvb; *.dat; *.swf;*.mpg;|Audio Files(*.mpeg;*.mp3; *.wma;*.wav;*.mid)|*.mpeg;*.mp3; *.wma;*.wav;*.mid|All Files(*.*)|*.*";
				openFileDialog.InitialDirectory = this.MPath;
				((System.Windows.Forms.FileDialog)openFileDialog).FileName = "";
				((System.Windows.Forms.FileDialog)openFileDialog).Filter = filter;
				((System.Windows.Forms.FileDialog)openFileDialog).Title = ModLang.RES("ImportCaption");
				openFileDialog.Multiselect = true;
				if (((System.Windows.Forms.FileDialog)openFileDialog).ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					text = ((System.Windows.Forms.FileDialog)openFileDialog).FileName;
					this.MPath = ((System.Windows.Forms.FileDialog)openFileDialog).FileName.Substring(0, checked(((System.Windows.Forms.FileDialog)openFileDialog).FileName.LastIndexOf("\\") + 1));
				}
			}
			else
			{
				text = fn;
			}
			if (!MyProject.Computer.FileSystem.FileExists(text))
			{
				return;
			}
			try
			{
				Array fileNames = Operators.CompareString(fn, "", true) == 0 ? ((System.Windows.Forms.FileDialog)openFileDialog).FileNames : new string[1] { text };
				short index = 0;
				short lastIndex = checked((short)unchecked(fileNames.Length - 1));
				while (index <= lastIndex)
				{
					text = Conversions.ToString(NewLateBinding.LateIndexGet(fileNames, new object[1] { index }, null));
					if (!MyProject.Computer.FileSystem.FileExists(text))
					{
						return;
					}
					string ext = text.Substring(checked(text.LastIndexOf(".") + 1)).ToLower();
					if (Operators.CompareString(ext, "jpeg", true) == 0 || Operators.CompareString(ext, "bmp", true) == 0 || Operators.CompareString(ext, "png", true) == 0 || Operators.CompareString(ext, "jpg", true) == 0 || Operators.CompareString(ext, "gif", true) == 0)
					{
						InkCanImage inkCanImage = this.AddInkImage(text, null);
						inkCanImage.DefaultDrawingAttributes.FitToCurve = this.CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
						inkCanImage.DefaultDrawingAttributes.IgnorePressure = this.CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
						double left = Canvas.GetLeft((UIElement)inkCanImage);
						double top = Canvas.GetTop((UIElement)inkCanImage);
						inkCanImage.OrigLeft = this.CuPage.BeginOP.X + left;
						inkCanImage.OrigTop = this.CuPage.BeginOP.Y + top;
						Canvas.SetLeft((UIElement)inkCanImage, inkCanImage.OrigLeft);
						Canvas.SetTop((UIElement)inkCanImage, inkCanImage.OrigTop);
						this.CuPage.NewCmdCls.RecImgCan(this.CuPage.myDrapCan0, inkCanImage, this.CuPage.BeginOP.X + left, this.CuPage.BeginOP.Y + top);
					}
					else if (Operators.CompareString(ext, "wmv", true) == 0 || Operators.CompareString(ext, "avi", true) == 0 || Operators.CompareString(ext, "asf", true) == 0 || Operators.CompareString(ext, "mpg", true) == 0 || Operators.CompareString(ext, "rmvb", true) == 0 || Operators.CompareString(ext, "dat", true) == 0 || Operators.CompareString(ext, "mpeg", true) == 0 || Operators.CompareString(ext, "mp3", true) == 0 || Operators.CompareString(ext, "wma", true) == 0 || Operators.CompareString(ext, "wav", true) == 0 || Operators.CompareString(ext, "mid", true) == 0)
					{
						PlayerElment inkEle = this.AddInkVideoPlayer(text);
						inkEle.InkCanvas1.DefaultDrawingAttributes.FitToCurve = this.CuPage.BackInkCan0.DefaultDrawingAttributes.FitToCurve;
						inkEle.InkCanvas1.DefaultDrawingAttributes.IgnorePressure = this.CuPage.BackInkCan0.DefaultDrawingAttributes.IgnorePressure;
						double left2 = Canvas.GetLeft((UIElement)inkEle);
						double top2 = Canvas.GetTop((UIElement)inkEle);
						Canvas.SetLeft((UIElement)inkEle, this.CuPage.BeginOP.X + left2);
						Canvas.SetTop((UIElement)inkEle, this.CuPage.BeginOP.Y + top2);
					}
					else if (Operators.CompareString(ext, "swf", true) == 0)
					{
						CtrlFlash inkFlash = this.AddInkFlash(text);
						double left3 = Canvas.GetLeft((UIElement)inkFlash);
						double top3 = Canvas.GetTop((UIElement)inkFlash);
						Canvas.SetLeft((UIElement)inkFlash, this.CuPage.BeginOP.X + left3);
						Canvas.SetTop((UIElement)inkFlash, this.CuPage.BeginOP.Y + top3);
					}
					else if (Operators.CompareString(ext, "xaml", true) == 0)
					{
						try
						{
							Stream stream = File.OpenRead(text);
							object xamlObject = RuntimeHelpers.GetObjectValue(System.Windows.Markup.XamlReader.Load(stream));
							string xamlName = "Xaml_" + Conversions.ToString(DateAndTime.Now.Day) + Conversions.ToString(DateAndTime.Now.Hour) + Conversions.ToString(DateAndTime.Now.Minute) + Conversions.ToString(DateAndTime.Now.Second);
							NewLateBinding.LateSet(xamlObject, (Type)null, "name", new object[1] { xamlName }, (string[])null, (Type[])null);
							stream.Close();
							System.Windows.MessageBox.Show(xamlObject.GetType().Name, OemInfo.AppTitle);
							this.CuPage.myDrapCan0.Children.Add((UIElement)xamlObject);
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							System.Windows.MessageBox.Show(ex.ToString().Replace("Dalvatia", OemInfo.AppTitle), OemInfo.AppTitle);
							ProjectData.ClearProjectError();
						}
					}
					else
					{
						if (Operators.CompareString(ext, "xps", true) != 0)
						{
							return;
						}
						CtrlXps ctrlXps = new CtrlXps();
						ctrlXps.XpsFile = text;
						ctrlXps.LoadXps();
						ctrlXps.ParentPag = this.CuPage;
						this.CuPage.myDrapCan0.Children.Add((UIElement)ctrlXps);
					}
					index = checked((short)unchecked(index + 1));
				}
				ModMain.bolEdited = true;
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				System.Windows.MessageBox.Show(ex3.ToString().Replace("Dalvatia", OemInfo.AppTitle), OemInfo.AppTitle);
				ProjectData.ClearProjectError();
			}
		}

		public void ImportFile0(string fn = "")
		{
			string text;
			System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
			if (Operators.CompareString(fn, "", true) == 0)
			{
				string filter = "All Support Files|*.jpg;*.bmp;*.gif;*.png;*.wmv;*.avi;*.asf;*.mpg;*.mp3;*.wma;*.wav;*.mid;*.isf|Image Files(*.jpg;*.bmp;*.gif;*.png)|*.jpg;*.bmp;*.gif;*.png;|Video Files(*.wmv;*.avi;*.asf;*.mpg)|*.wmv;*.avi;*.asf;*.mpg|Audio Files(*.mp3;*.wma;*.wav;*.mid)|*.mp3;*.wma;*.wav;*.mid|Ink Serialized Format(*.isf)|*.isf;|All Files(*.*)|*.*";
				((System.Windows.Forms.FileDialog)openFileDialog).FileName = "";
				((System.Windows.Forms.FileDialog)openFileDialog).Filter = filter;
				((System.Windows.Forms.FileDialog)openFileDialog).Title = ModLang.RES("ImportCaption");
				openFileDialog.Multiselect = true;
				((System.Windows.Forms.FileDialog)openFileDialog).ShowDialog();
				text = ((System.Windows.Forms.FileDialog)openFileDialog).FileName;
			}
			else
			{
				text = fn;
			}
			if (!MyProject.Computer.FileSystem.FileExists(text))
			{
				return;
			}
			try
			{
				Array fileNames = Operators.CompareString(fn, "", true) == 0 ? ((System.Windows.Forms.FileDialog)openFileDialog).FileNames : new string[1] { text };
				short lastIndex = checked((short)unchecked(fileNames.Length - 1));
				for (short index = 0; index <= lastIndex; index = checked((short)unchecked(index + 1)))
				{
					text = Conversions.ToString(NewLateBinding.LateIndexGet(fileNames, new object[1] { index }, null));
					if (!MyProject.Computer.FileSystem.FileExists(text))
					{
						return;
					}
					string ext = text.Substring(checked(text.LastIndexOf(".") + 1)).ToLower();
					if (Operators.CompareString(ext, "gif", true) == 0)
					{
						this.AddInkImage(text, null);
					}
					else if (Operators.CompareString(ext, "jpeg", true) == 0 || Operators.CompareString(ext, "bmp", true) == 0 || Operators.CompareString(ext, "png", true) == 0 || Operators.CompareString(ext, "jpg", true) == 0 || Operators.CompareString(ext, "wmf", true) == 0)
					{
						this.AddInkImage(text, null);
					}
					else if (Operators.CompareString(ext, "wmv", true) == 0 || Operators.CompareString(ext, "avi", true) == 0 || Operators.CompareString(ext, "asf", true) == 0 || Operators.CompareString(ext, "mpg", true) == 0)
					{
						this.AddInkVideo(text);
					}
					else if (Operators.CompareString(ext, "mp3", true) == 0 || Operators.CompareString(ext, "wma", true) == 0 || Operators.CompareString(ext, "wav", true) == 0 || Operators.CompareString(ext, "mid", true) == 0)
					{
						this.AddSound(text, 200.0, 200.0);
					}
					else if (Operators.CompareString(ext, "pts", true) == 0)
					{
						this.OpenFile(text);
					}
					else if (Operators.CompareString(ext, "isf", true) == 0)
					{
						this.LoadInkFile(text, this.CuPage.ActInkCan, false);
					}
					else if (Operators.CompareString(ext, "xaml", true) == 0)
					{
						try
						{
							Stream stream = File.OpenRead(text);
							object xamlObject = RuntimeHelpers.GetObjectValue(System.Windows.Markup.XamlReader.Load(stream));
							string xamlName = "Xaml_" + Conversions.ToString(DateAndTime.Now.Day) + Conversions.ToString(DateAndTime.Now.Hour) + Conversions.ToString(DateAndTime.Now.Minute) + Conversions.ToString(DateAndTime.Now.Second);
							NewLateBinding.LateSet(xamlObject, (Type)null, "name", new object[1] { xamlName }, (string[])null, (Type[])null);
							stream.Close();
							System.Windows.MessageBox.Show(xamlObject.GetType().Name, OemInfo.AppTitle);
							this.CuPage.myDrapCan0.Children.Add((UIElement)xamlObject);
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							System.Windows.MessageBox.Show(ex.ToString().Replace("Dalvatia", OemInfo.AppTitle), OemInfo.AppTitle);
							ProjectData.ClearProjectError();
						}
					}
					else if (Operators.CompareString(ext, "xps", true) != 0)
					{
						return;
					}
				}
				ModMain.bolEdited = true;
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				System.Windows.MessageBox.Show(ex3.ToString().Replace("Dalvatia", OemInfo.AppTitle), Conversions.ToString(Interaction.IIf(Operators.CompareString(ModLang.strLang, "chinese", true) == 0, "打开文件出错", "Occur a error when open the file.")));
				ProjectData.ClearProjectError();
			}
		}
	}
}
