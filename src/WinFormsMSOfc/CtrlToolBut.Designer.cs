namespace Dalvatia
{
	public partial class CtrlToolBut : System.Windows.Controls.UserControl
	{
	}
}
