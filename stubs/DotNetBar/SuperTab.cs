// Stand-in for the DevComponents.DotNetBar super tab control: SuperTabControl, SuperTabItem (a tab,
// one of its items) and SuperTabControlPanel (the panel a tab shows).
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class SuperTabControl : Control
	{
	}

	public class SuperTabItem : ButtonItem
	{
	}

	public class SuperTabControlPanel : Panel
	{
	}
}
