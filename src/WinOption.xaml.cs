#pragma warning disable 1591

namespace Dalvatia
{
	
	/// <summary>
	/// WinOption
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	[Microsoft.VisualBasic.CompilerServices.OptionText()]
	public partial class WinOption : System.Windows.Window, System.Windows.Markup.IComponentConnector
	{
	
	#line default
	#line hidden
	
		private bool bolLoaded;
		private WinMain mMWin;
		public WinOption()
		{
			this.Loaded += WinOption_Loaded;
			bolLoaded = false;
			InitializeComponent();
		}
		public WinMain MWin
		{
			get
			{
				return mMWin;
			}
			set
			{
				mMWin = value;
			}
		}
	
	#line default
		private void WinOption_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			System.Windows.Controls.TreeViewItem ti = new System.Windows.Controls.TreeViewItem();
			ti.Header = "Page Background";
			ti.Tag = "background";
			ti.MouseUp += ti_Click;
			TreeView1.Items.Add(ti);
			ti.IsSelected = true;
			
			ti = new System.Windows.Controls.TreeViewItem();
			ti.Header = "Toolbar Opacity";
			ti.Tag = "ToolbarOpacity";
			ti.MouseUp += ti_Click;
			TreeView1.Items.Add(ti);
			
			ti = new System.Windows.Controls.TreeViewItem();
			ti.Header = "Toolbar Type";
			ti.Tag = "ToolbarType";
			ti.MouseUp += ti_Click;
			TreeView1.Items.Add(ti);
			
			Background = (System.Windows.Media.Brush)System.Windows.Application.Current.Resources["LineGBG"];
			LoadOption();
			bolLoaded = true;
			
		}
		private void ti_Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			System.Windows.Controls.TreeViewItem ti = (System.Windows.Controls.TreeViewItem)sender;
			string s = ti.Tag.ToString().ToLower();
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(s, "background", true) == 0)
			{
				Canvas1.Visibility = System.Windows.Visibility.Visible;
				Canvas2.Visibility = System.Windows.Visibility.Collapsed;
				Canvas3.Visibility = System.Windows.Visibility.Collapsed;
			}
			else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(s, "toolbaropacity", true) == 0)
			{
				Canvas1.Visibility = System.Windows.Visibility.Collapsed;
				Canvas2.Visibility = System.Windows.Visibility.Visible;
				Canvas3.Visibility = System.Windows.Visibility.Collapsed;
			}
			else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(s, "toolbartype", true) == 0)
			{
				Canvas1.Visibility = System.Windows.Visibility.Collapsed;
				Canvas2.Visibility = System.Windows.Visibility.Collapsed;
				Canvas3.Visibility = System.Windows.Visibility.Visible;
			}
		}
		private void LoadOption()
		{
			System.Windows.Controls.CheckBox chk;
			short i = 0;
			do
			{
				chk = (System.Windows.Controls.CheckBox)Canvas1.FindName("CheckBox" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(i + 1));
				chk.IsChecked = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(ModMain.sBackMode.Substring(i, 1), "1", true) == 0, true, false));
				i = System.Convert.ToInt16(unchecked(i + 1));
			}
			while (i <= 4);
			if (ModMain.isMiniToolBar == 1)
			{
				rbMini.IsChecked = true;
			}
			else
			{
				rbStd.IsChecked = true;
			}
			
			chkDisPage.IsChecked = ModMain.bolDispPageNum;
			sldOpac1.Value = Microsoft.VisualBasic.Conversion.Val(ModMain.GetSettingsA("ToolbarOpac1", "0.6"));
		}
		private void CheckBox2_Checked(object sender, System.Windows.RoutedEventArgs e)
		{
			if (!bolLoaded)
				return;
			
			System.Windows.Controls.CheckBox chk = (System.Windows.Controls.CheckBox)sender;
			
			short i = 0;
			if (System.Convert.ToBoolean(CheckBox1.IsChecked) == true)
				i = System.Convert.ToInt16(i + 1);
			if (System.Convert.ToBoolean(CheckBox2.IsChecked) == true)
				i = System.Convert.ToInt16(i + 1);
			if (System.Convert.ToBoolean(CheckBox3.IsChecked) == true)
				i = System.Convert.ToInt16(i + 1);
			if (System.Convert.ToBoolean(CheckBox4.IsChecked) == true)
				i = System.Convert.ToInt16(i + 1);
			if (System.Convert.ToBoolean(CheckBox5.IsChecked) == true)
				i = System.Convert.ToInt16(i + 1);
			System.Nullable<bool> ifInsUndo = chk.IsChecked.HasValue ? (System.Nullable<bool>)(chk.IsChecked.Value == false) : null;
			System.Nullable<bool> checkVal = i >= 2 ? false : ifInsUndo;
			if (System.Convert.ToBoolean(checkVal))
			{
				chk.IsChecked = true;
			}
			unchecked
			{
				ModMain.sBackMode = "";
				ModMain.sBackMode = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Interaction.IIf(System.Convert.ToBoolean(CheckBox1.IsChecked), 1, 0));
				ModMain.sBackMode = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(ModMain.sBackMode, Microsoft.VisualBasic.Interaction.IIf(System.Convert.ToBoolean(CheckBox2.IsChecked), 1, 0)));
				ModMain.sBackMode = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(ModMain.sBackMode, Microsoft.VisualBasic.Interaction.IIf(System.Convert.ToBoolean(CheckBox3.IsChecked), 1, 0)));
				ModMain.sBackMode = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(ModMain.sBackMode, Microsoft.VisualBasic.Interaction.IIf(System.Convert.ToBoolean(CheckBox4.IsChecked), 1, 0)));
				ModMain.sBackMode = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(ModMain.sBackMode, Microsoft.VisualBasic.Interaction.IIf(System.Convert.ToBoolean(CheckBox5.IsChecked), 1, 0)));
			}
			ModMain.SaveSettingsA("BackMode", ModMain.sBackMode);
		}
		private void sldOpac1_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
		{
			if (!bolLoaded)
				return;
			if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(sender, null, "name", new object[] {}, null, null, null), "sldOpac1", true)))
			{
				ModMain.SaveSettingsA("ToolbarOpac1", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.NewValue));
				mMWin.Opac1 = e.NewValue;
			}
			else
			{
				ModMain.SaveSettingsA("ToolbarOpac2", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.NewValue));
			}
		}
		private void chkDisPage_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			System.Windows.Controls.CheckBox chk = (System.Windows.Controls.CheckBox)sender;
			
			ModMain.bolDispPageNum = System.Convert.ToBoolean(chk.IsChecked);
			mMWin.CanPages.Visibility = ModMain.bolDispPageNum ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
			ModMain.SaveSettingsA("bolDispPageNum", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ModMain.bolDispPageNum));
		}
		private void RadioButton_Checked(object sender, System.Windows.RoutedEventArgs e)
		{
			System.Windows.Controls.RadioButton rb = (System.Windows.Controls.RadioButton)sender;
			ModMain.isMiniToolBar = System.Convert.ToInt16(System.Math.Round(Microsoft.VisualBasic.Conversion.Val(rb.Tag)));
			ModMain.SaveSettingsA("isMiniToolBar", ModMain.isMiniToolBar.ToString());
		}
	}
}
