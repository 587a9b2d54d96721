namespace Dalvatia
{
	public partial class CtrlTriangle45 : System.Windows.Controls.UserControl
	{
	}
}
