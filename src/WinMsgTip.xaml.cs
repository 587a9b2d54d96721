#pragma warning disable 1591

namespace Dalvatia
{
	#region "WinMsgTip"
	/// <summary>
	/// WinMsgTip
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	[Microsoft.VisualBasic.CompilerServices.OptionText()]
	public partial class WinMsgTip : System.Windows.Window, System.Windows.Markup.IComponentConnector
	{
	
	#line default
		[System.Diagnostics.DebuggerNonUserCode()]
		public WinMsgTip() : base()
		{
			InitializeComponent();
		}
		public string LabTip
		{
			set
			{
				Label1.Content = value;
			}
		}
	}
	#endregion
}
