#pragma warning disable 1591

namespace Dalvatia
{
	
	/// <summary>
	/// WinMain
	/// </summary>
	public partial class WinMain : System.Windows.Window, System.Windows.Markup.IComponentConnector
	{
	
	#line default
		private void t_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			tm_SetClock();
		}
		private object clickRunUrl(object arg)
		{
			return RunUrl();
		}
		private void notifyIco_MouseClick(object sender, System.EventArgs e)
		{
			NotifyIco_Click(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(sender), (System.Windows.Forms.MouseEventArgs)e);
		}
		private object MenuItem_Click_5(object arg)
		{
			return SetClock1(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(arg));
		}
	}
}
