// Stand-in for the DevComponents.DotNetBar buttons and labels: ButtonX, LabelX.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class ButtonX : Button
	{
	}

	public class LabelX : Label
	{
	}
}
