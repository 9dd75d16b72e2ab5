// Stand-in for DevComponents.DotNetBar.Bar: a tool bar (a ToolStrip) that shows its items.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class Bar : ToolStrip
	{
		public Bar()
		{
			Items = new SubItemsCollection(this);
		}

		public new SubItemsCollection Items { get; }
	}
}
