// Stand-in for DevComponents.DotNetBar.ButtonX (a button with a colour table and style) and LabelX.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class ButtonX : Button
	{
		public eButtonColor ColorTable { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public bool Checked { get; set; }
		public string Tooltip { get; set; }
	}

	public class LabelX : Label
	{
	}
}
