#region "Imports"

using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

#endregion

namespace Dalvatia
{
	public class ListBoxExItem : ListBoxItem
	{
		public ListBoxExItem()
		{
		}

		private Selector ParentSelector
		{
			get { return (Selector)ItemsControl.ItemsControlFromItemContainer(this); }
			set { }
		}

		protected override void OnTouchDown(TouchEventArgs e)
		{
			base.OnTouchDown(e);
			ListBoxSelect parent = (ListBoxSelect)ParentSelector;
			if (parent != null)
			{
				int index = parent.ItemContainerGenerator.IndexFromContainer(this);
				if (index != parent.SelectedIndex)
					parent.SelectedIndex = index;
			}
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonDown(e);
		}
	}
}
