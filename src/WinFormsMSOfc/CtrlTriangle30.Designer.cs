namespace Dalvatia
{
	public partial class CtrlTriangle30 : System.Windows.Controls.UserControl
	{
	}
}
