// Stand-in for the DevComponents.DotNetBar buttons: ButtonX (a button with a colour table and style).
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class ButtonX : Button
	{
		public eButtonColor ColorTable { get; set; }
		public eDotNetBarStyle Style { get; set; }
	}

	public class LabelX : Label
	{
	}
}
