// Stand-in for the DevComponents.DotNetBar forms and ribbon: RibbonForm, RibbonControl, RibbonTabItem.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class RibbonForm : Form
	{
	}

	public class RibbonControl : Control
	{
	}

	public class RibbonTabItem : BaseItem
	{
	}
}
