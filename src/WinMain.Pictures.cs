using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
	public partial class WinMain
	{
		// A category of the local library (the TreeViewItems that butLocalRes_click builds from Resource.xml) into the
		// picture list: StrNum holds its pictures 10 a page, Num full pages and NumMod on the last, as
		// Button_Previous_Click/Button_Next_Click page them.
		private void LocalBut_Click(object sender, RoutedEventArgs e)
		{
			e.Handled = true;
			this.ShowLocalPictures((TreeViewItem)sender);
		}

		private void LocalBut_TouchDown(object sender, TouchEventArgs e)
		{
			e.Handled = true;
			this.ShowLocalPictures((TreeViewItem)sender);
		}

		private void ShowLocalPictures(TreeViewItem category)
		{
			try
			{
				ArrayList files = new ArrayList();
				foreach (object item in category.Items)
				{
					if (item is string)
					{
						files.Add(My.MyProject.Application.Info.DirectoryPath + "\\" + Conversions.ToString(item));
					}
				}
				checked
				{
					// A full last page counts as the last (NumMod = 10): Button_Next_Click stops there.
					this.Num = (short)((files.Count - 1) / 10);
					this.NumMod = (short)(files.Count - this.Num * 10);
					this.StrNum = new string[this.Num + 1, 10];
					for (int i = 0; i < files.Count; i++)
					{
						this.StrNum[i / 10, i % 10] = Conversions.ToString(files[i]);
					}
				}
				// The first page, as '>' shows the next one.
				this.PageId.Text = Conversions.ToString(0);
				this.Button_Next_Click(null, null);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message, "Fail to display the local resource");
				ProjectData.ClearProjectError();
			}
		}
	}
}
