using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Dalvatia
{
	public partial class WinReg : System.Windows.Window
	{
		private bool RegStateOk;

		public WinReg()
		{
			Loaded += this.WinReg_Loaded;
			RegStateOk = false;
			InitializeComponent();
		}

		private void WinReg_Loaded(object sender, RoutedEventArgs e)
		{
			Title = ModLang.RES("RegWinTitle");
			txtMcode.Text = ModMain.Cup;
			txtRegNo.Text = ModMain.RegNo;

			if (Operators.CompareString(ModMain.RegNo, "", true) == 0)
			{
				LabRegTip.Text = ModLang.RES("RegTipNot");
				LabRegTip.Foreground = Brushes.Red;
				ButExit.Visibility = Visibility.Visible;
				txtRegNo.IsReadOnly = false;
			}
			else
			{
				LabRegTip.Text = ModLang.RES("RegTip");
				LabRegTip.Foreground = Brushes.Green;
				RegStateOk = true;

				txtRegNo.IsReadOnly = true;
				txtRegNo.Background = new SolidColorBrush(Color.FromArgb((byte)255, (byte)240, (byte)240, (byte)240));


				ButExit.Visibility = Visibility.Collapsed;
				Title = Title + " (Registered)";
			}

			LabMcode.Content = ModLang.RES("MachineCode");
			LabRegNo.Content = ModLang.RES("RegNo");
			ButReg.Content = ModLang.RES("OK");

			if (Operators.CompareString(ButExit.Content.ToString(), ModLang.RES("Cancel"), true) == 0)
			{
				LabRegTip.Text = "Evaluate version is expired already.";
				LabRegTip.Foreground = Brushes.Red;
				LabRegTip.Visibility = Visibility.Visible;
				LabRegTip.HorizontalAlignment = HorizontalAlignment.Center;
				LabRegTip.FontSize = 18d;
			}
			else if (Operators.CompareString(ButExit.Content.ToString(), ModLang.RES("Exit"), true) == 0)
			{
			}
			else
			{
				ButExit.Content = ModLang.RES("Try");
			}

			Background = (Brush)Application.Current.Resources["LineGBG"];
		}

		private void ButExit_Click(object sender, RoutedEventArgs e)
		{
			Hide();
		}
	}
}
