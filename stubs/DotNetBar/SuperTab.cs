// Stand-in for the DevComponents.DotNetBar super tab control: SuperTabControl (a tab control),
// SuperTabItem (one of its tab pages), SuperTabControlPanel (a panel on a page).
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class SuperTabControl : TabControl
	{
	}

	public class SuperTabItem : TabPage
	{
	}

	public class SuperTabControlPanel : Panel
	{
	}
}
