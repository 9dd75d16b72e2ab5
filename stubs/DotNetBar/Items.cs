// Stand-in for the DevComponents.DotNetBar items that a Bar holds: BaseItem, ButtonItem, LabelItem
// (tool strip items, so a bar shows them and a button item is clickable), SubItemsCollection.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class BaseItem : ToolStripItem
	{
	}

	public class ButtonItem : BaseItem
	{
	}

	public class LabelItem : BaseItem
	{
	}

	public class SubItemsCollection
	{
	}
}
