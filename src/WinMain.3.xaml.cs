#pragma warning disable
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Dalvatia
{
	public partial class WinMain : Window, System.Windows.Markup.IComponentConnector
	{

		private void ChkMask_Checked(object sender, RoutedEventArgs e)
		{
			CuPage.TogSpotMask(true);

		}

		private void ChkMask_unChecked(object sender, RoutedEventArgs e)
		{
			CuPage.TogSpotMask(false);
		}

		private void butExit_Click(object sender, RoutedEventArgs e)
		{
			Button bu;
			Image img;
			double gtop;
			Image img2;
			double gtop2;
			try

			{
				bu = (Button)sender;
				string str = bu.Tag.ToString().ToLower();
				if (Operators.CompareString(str, "close", true) == 0)
				{
					CanExit.Visibility = System.Windows.Visibility.Collapsed;
					cbMouseLeftButtonUp("pencil", null);
					switch (CurToorBarIdx)
					{
						case 0:
						case 1:
							CtrlButton argcb = cbPencil;
							FocusButton(ref argcb);
							cbPencil = argcb;
							if (!object.ReferenceEquals(MixTBWin, null))
							{
								if (MixTBWin.Visibility != System.Windows.Visibility.Visible)
									MainTB.Visibility = System.Windows.Visibility.Visible;
							}

							break;
						case 2:
							break;
				}
				}
				else if (Operators.CompareString(str, "up", true) == 0)
				{
					CanExit.Height = 155.0D;
					borExit.Height = 155.0D;
					gtop = Canvas.GetTop(CanExit);
					Canvas.SetTop(CanExit, gtop - 100.0D);

					grpSize.Visibility = System.Windows.Visibility.Visible;
					grpZoom.Visibility = System.Windows.Visibility.Visible;

					butExp.Tag = "down";
					img = (Image)this.FindResource("ImgsDown2");
					this.ImgExp.Source = img.Source;
				}
				else if (Operators.CompareString(str, "down", true) == 0)
				{
					CanExit.Height = 55.0D;
					borExit.Height = 55.0D;
					gtop2 = Canvas.GetTop(CanExit);
					Canvas.SetTop(CanExit, gtop2 + 100.0D);

					grpSize.Visibility = System.Windows.Visibility.Collapsed;
					grpZoom.Visibility = System.Windows.Visibility.Collapsed;

					butExp.Tag = "up";
					img2 = (Image)this.FindResource("ImgsUp2");
					this.ImgExp.Source = img2.Source;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				var ex2 = ex;
				ProjectData.ClearProjectError();
			}
		}

		internal void SetSldZoom_function(string func)
		{

			Image img;
			double gtop;
			string str = func.ToLower(); //light,zoom,spotlight,magnifier
			if (Operators.CompareString(str, "spotlight", true) == 0)
			{
				grpZoom.Header = ModLang.RES("Brightness");
				SldZoom.Tag = "light";
				SldZoom.Value = 5;
				CuPage.ChangeSpotLight(5);
				CuPage.ChangeSpotSize(SldSize.Value * 100.0D, 1);
			}
			else if (Operators.CompareString(str, "magnifier", true) == 0)
			{
				grpZoom.Header = ModLang.RES("ZoomOutIn");
				SldZoom.Tag = "zoom";
				SldZoom.Value = 3;
				CuPage.ChangeSpotLight(1);
			}

			// the panel opens up only when it is folded ("up"): each call from the menu would lift it again
			if (Operators.ConditionalCompareObjectEqual(butExp.Tag, "up", true))
			{
			CanExit.Height = 155.0D;
			borExit.Height = 155.0D;
			gtop = Canvas.GetTop(CanExit);
			Canvas.SetTop(CanExit, gtop - 100.0D);

			grpSize.Visibility = System.Windows.Visibility.Visible;
			grpZoom.Visibility = System.Windows.Visibility.Visible;

			butExp.Tag = "down";
			img = (Image)this.FindResource("ImgsDown2");
			this.ImgExp.Source = img.Source;
			}

		}

		private void sld_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			Slider sld;
			string str;
			if (CuMode == ModMain.opMode.Spotlight | CuMode == ModMain.opMode.Magnifier)
			{
				sld = (Slider)sender;
				str = sld.Tag.ToString();
				if (Operators.CompareString(str, "size", true) == 0)
				{
					bool argcri = Operators.ConditionalCompareObjectEqual(SldZoom.Tag, "zoom", true);
					if (System.Convert.ToBoolean(argcri))

						CuPage.ChangeSpotSize(SldSize.Value * 100.0D, checked((short)System.Math.Round(SldZoom.Value)));
					else
					{
						CuPage.ChangeSpotSize(SldSize.Value * 100.0D, 1);
					}
				}
				else if (Operators.CompareString(str, "zoom", true) == 0)
				{

					CuPage.ChangeSpotSize(SldSize.Value * 100.0D, checked((short)System.Math.Round(SldZoom.Value)));
				}
				else if (Operators.CompareString(str, "light", true) == 0)
				{

					CuPage.ChangeSpotLight(SldZoom.Value);
				}
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public void initToolMenu()
		{
			MenuItem mi = default;
			try
			{
				switch (CurToorBarIdx)
				{
					case 0:
					case 1:
						mi = this.miTool;
						break;
					case 2:
						break;
				}

				int i;
				for (i = mi.Items.Count - 1; i >= 0; i +=-1)
				{
					string stg = Conversions.ToString(NewLateBinding.LateGet(mi.Items[i], null, "Tag", new object[] {
}, null, null, null));
					if (stg != null)
					{
						if (stg.ToLower().Contains("."))
							mi.Items.RemoveAt(i);
					}

				}

				string path = Dalvatia.My.MyProject.Application.Info.DirectoryPath + @"\tool.txt";

				ReadTool(path);

				foreach (object ob in strAList)
				{
					if (My.MyProject.Computer.FileSystem.FileExists(Conversions.ToString(ob)))
					{
						string name = Conversions.ToString(ob).Substring(Conversions.ToString(ob).LastIndexOf(@"\") + 1);
						if (Operators.CompareString(name.Substring(name.LastIndexOf(".") + 1).ToLower(), "exe", true) == 0)
						{
							string iconName = name.Remove(name.Length - 4);
							if (My.MyProject.Computer.FileSystem.FileExists(Dalvatia.My.MyProject.Application.Info.DirectoryPath + @"\Icon" + @"\" + iconName + ".ico"))
							{

								MenuItem tmi = new MenuItem();
								tmi.Header = name;
								tmi.Tag = name;
								Image img = new System.Windows.Controls.Image();
								img.Width = 20;
								img.Source = new BitmapImage(new Uri(Dalvatia.My.MyProject.Application.Info.DirectoryPath + @"\Icon" + @"\" + iconName + ".ico"));
								tmi.Icon = img;
								tmi.Click += toolbutMenu_Click;
								tmi.ContextMenu = getToolMenu(name);

								mi.Items.Add(tmi);
							}
						}
						else
						{
							MenuItem tmi = new MenuItem();
							tmi.Header = name;
							tmi.Tag = name;
							tmi.Click += toolbutMenu_Click;
							tmi.ContextMenu = getToolMenu(name);

							mi.Items.Add(tmi);
						}

					}

				}
			}
			catch (Exception exception1)
			{
				ProjectData.SetProjectError(exception1);
				var exception2 = exception1;
				ProjectData.ClearProjectError();
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public void Mn_Click()
		{

			System.Windows.Forms.OpenFileDialog od = new System.Windows.Forms.OpenFileDialog();
			od.FileName = "";
			od.Filter = "All Files|*.*";
			od.Title = "Please Select";
			od.Multiselect = true;

			if (od.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if (Operators.CompareString(od.FileName.Substring(od.FileName.LastIndexOf(".") + 1), "exe", true) == 0)
				{
					IntPtr intPtr = new IntPtr(0);
					IntPtr intPtr2 = new IntPtr(0);
					var iconCount = ExtractIconEx(od.FileName, -1, ref intPtr, ref intPtr2, 1);


					string f = Dalvatia.My.MyProject.Application.Info.DirectoryPath;
					var str = od.FileName;
					var str2 = str.Substring(str.LastIndexOf(@"\") + 1);
					string iconName = str2.Remove(str2.Length - 4);

					ExtractIconEx(od.FileName, 0, ref intPtr, ref intPtr2, 1);
					myicon = System.Drawing.Icon.FromHandle(intPtr);

					if (!My.MyProject.Computer.FileSystem.FileExists(f + @"\Icon" + @"\" + iconName + ".ico") | !strAList.Contains(str))
					{
						if (!My.MyProject.Computer.FileSystem.FileExists(f + @"\Icon" + @"\" + iconName + ".ico") == true)
						{
							System.IO.DirectoryInfo di = new DirectoryInfo(f + @"\Icon");
							if (!di.Exists)
								di.Create();

							FileStream ss = new FileStream(f + @"\Icon" + @"\" + iconName + ".ico", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
							myicon.Save(ss);
							ss.Close();
						}

						if (!strAList.Contains(str))
							strAList.Add(str);

						WriteTool(Dalvatia.My.MyProject.Application.Info.DirectoryPath + @"\tool.txt");


						if (My.MyProject.Computer.FileSystem.FileExists(f + @"\Icon" + @"\" + iconName + ".ico") == true)
						{

							MenuItem mi = new MenuItem();
							mi.Header = str2;
							mi.Tag = str2;

							Image img = new System.Windows.Controls.Image();
							img.Width = 20;
							img.Source = new BitmapImage(new Uri(f + @"\Icon" + @"\" + iconName + ".ico"));
							mi.Icon = img;
							mi.Click += toolbutMenu_Click;
							mi.ContextMenu = getToolMenu(str2);
							switch (CurToorBarIdx)
							{
								case 0:
								case 1:
									miTool.Items.Add(mi);
									break;
								case 2:
									break;
							}

						}
					}
				}
				else
				{
					if (!strAList.Contains(od.FileName))
						strAList.Add(od.FileName);
					WriteTool(Dalvatia.My.MyProject.Application.Info.DirectoryPath + @"\tool.txt");


					MenuItem mi = new MenuItem();
					mi.Header = od.FileName.Substring(od.FileName.LastIndexOf(@"\") + 1);
					mi.Tag = od.FileName.Substring(od.FileName.LastIndexOf(@"\") + 1);
					mi.Click += toolbutMenu_Click;
					mi.ContextMenu = getToolMenu(od.FileName.Substring(od.FileName.LastIndexOf(@"\") + 1));
					switch (CurToorBarIdx)
					{
						case 0:
						case 1:
							miTool.Items.Add(mi);
							break;
						case 2:
							break;
					}

				}
			}

		}

		public void ReadTool(string str_path)
		{

			string StrLine;
			if (!System.IO.File.Exists(str_path))
			{
				return;
			}
			else
			{

				StreamReader objReader = new StreamReader(str_path, System.Text.Encoding.Unicode);
				StrLine = objReader.ReadToEnd();
				string[] tempstr = StrLine.Split('\r');
				strAList.Clear();

				foreach (string str in tempstr)
				{
					if (Operators.CompareString(str.Trim(), "", true) != 0)
						strAList.Add(str.Trim());
				}


				objReader.Close();
			}

		}

		public void WriteTool(string str_path)
		{
			StreamWriter objStreamWriter = new StreamWriter(str_path, false, System.Text.Encoding.Unicode);

			foreach (object obj in strAList)
			{
				objStreamWriter.WriteLine(obj);
			}


			objStreamWriter.Close();

		}

		public ContextMenu getToolMenu(string tag)
		{
			ContextMenu cm = new ContextMenu();
			MenuItem smi = new MenuItem();
			smi.Tag = tag;
			smi.Header = ModLang.Deletool;
			smi.Click += butMenu_Click;

			cm.Items.Add(smi);
			return cm;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public void butMenu_Click(object sender, RoutedEventArgs e)
		{

			MenuItem mi = default;
			MenuItem bu = (MenuItem)sender;
			string str = bu.Tag.ToString();

			foreach (object ob in strAList)
			{
				bool argbln = Conversions.ToBoolean(NewLateBinding.LateGet(ob, null, "EndsWith", new object[] {
@"\" + str}, null, null, new bool[] {
true}));
				if (argbln)
				{

					strAList.Remove(ob);

					switch (CurToorBarIdx)
					{
						case 0:
						case 1:
							mi = this.miTool;
							break;
						case 2:
							break;
					}

					foreach (object ob2 in mi.Items)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(ob2, null, "Tag", new object[] {
}, null, null, null), str, true)))
						{
							mi.Items.Remove(ob2);
							WriteTool(Dalvatia.My.MyProject.Application.Info.DirectoryPath + @"\tool.txt");
							return;
						}
					}
				}

			}

		}

		public void toolbutMenu_Click(object sender, RoutedEventArgs e)
		{


			MenuItem bu = (MenuItem)sender;
			string str = bu.Tag.ToString();

			foreach (object ob in strAList)
			{
				bool argbln = Conversions.ToBoolean(NewLateBinding.LateGet(ob, null, "EndsWith", new object[] {
@"\" + str}, null, null, new bool[] {
true}));
				if (argbln)
				{
					Topmost = false;
					System.Diagnostics.Process p = new System.Diagnostics.Process();
					p.StartInfo.FileName = Conversions.ToString(ob);
					p.Start();
				}

			}
		}

		public void ShowPlaybackToolbar(bool bolShow)
		{
			if (bolShow)
			{
				Canvas.SetLeft(this.CanPlaybackToolbar, (ScrW - 134) / 2);
				Canvas.SetBottom(this.CanPlaybackToolbar, 30);
				SldPlaySpeed.Value = Conversion.Val(ModMain.GetSettingsC("PlaybackSpeed", "0.5"));
				CanPlaybackToolbar.Visibility = System.Windows.Visibility.Visible;
				CuPage.NewCmdCls.PlaybackSpeed = SldPlaySpeed.Value * 1000;
				CuPage.NewCmdCls.bolPlay = true;
			}
			else
			{
				CanPlaybackToolbar.Visibility = System.Windows.Visibility.Hidden;
				CuPage.NewCmdCls.Pause();
			}


		}

		public void SetToPlay()
		{

			CuPage.NewCmdCls.Pause();
			butPlayPause.Tag = "Play";
			Image img = (Image)this.FindResource("ImgsPlay");
			this.ImgPlayPause.Source = img.Source;
		}

		private void butPlayPause_Click(object sender, RoutedEventArgs e)
		{

			Button bu = (Button)sender;
			string str = bu.Name;

			if (Operators.CompareString(str, "butGofirst", true) == 0)
			{
				CuPage.NewCmdCls.Pause();

				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(10);
				CuPage.NewCmdCls.GoFirst();
				SetToPlay();
			}
			else if (Operators.CompareString(str, "butPlayPause", true) == 0)
			{
				if (Operators.CompareString(bu.Tag.ToString().ToLower(), "play", true) == 0)
				{
					bu.Tag = "pause";
					Image img = (Image)this.FindResource("ImgsPause");
					this.ImgPlayPause.Source = img.Source;
					CuPage.NewCmdCls.bolPlay = true;
					CuPage.NewCmdCls.Play();
				}
				else
				{
					bu.Tag = "Play";
					Image img = (Image)this.FindResource("ImgsPlay");
					this.ImgPlayPause.Source = img.Source;
					CuPage.NewCmdCls.Pause();
				}

			}
			else if (Operators.CompareString(str, "butPlayClose", true) == 0)
			{

				CuPage.NewCmdCls.Pause();
				this.ShowPlaybackToolbar(false);
			}

		}

		private void butPlayPause_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
		{
			Pscs.DragCanvas.SetCanBeDragged(this.CanPlaybackToolbar, false);
		}

		private void butPlayClose_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
		{
			Pscs.DragCanvas.SetCanBeDragged(this.CanPlaybackToolbar, true);
		}

		private void SldPlaySpeed_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (CuPage == null)
			{

			}
			else if (CuPage.NewCmdCls == null)
				return;
			else
			{
				ModMain.SaveSettingsC("PlaybackSpeed", Conversions.ToString(e.NewValue));

				CuPage.NewCmdCls.PlaybackSpeed = e.NewValue * 1000;
			}

		}

		private void GetInitOption()
		{

			ModMain.sBackMode = ModMain.GetSettingsA("BackMode", "");
			string str = ModMain.GetSettingsA("bolDispPageNum", "True");
			ModMain.bolDispPageNum = System.Convert.ToBoolean(Interaction.IIf(Operators.CompareString(str, "True", true) == 0, true, false));
			ModMain.isMiniToolBar = Conversions.ToShort(ModMain.GetSettingsA("isMiniToolBar", "0"));

			if (Operators.CompareString(ModMain.sBackMode, "", true) == 0)
				ModMain.sBackMode = "11010";
		}
	}

}
