// Stand-in for DevComponents.DotNetBar.SuperTooltip and SuperTooltipInfo: rich tool tips for
// controls, shown here as plain tool tips (header, then body).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class SuperTooltip : Component
	{
		private readonly ToolTip toolTip = new ToolTip();

		public string LicenseKey { get; set; }
		public int MaximumWidth { get; set; }

		public void SetSuperTooltip(IComponent component, SuperTooltipInfo info)
		{
			Control control = component as Control;
			if (control != null)
				toolTip.SetToolTip(control, info == null ? null : (info.HeaderText + "\r\n" + info.BodyText).Trim());
			// Items on a bar (tool strip items) show their own tool tip.
			ToolStripItem item = component as ToolStripItem;
			if (item != null)
				item.ToolTipText = info == null ? null : (info.HeaderText + "\r\n" + info.BodyText).Trim();
		}
	}

	public class SuperTooltipInfo
	{
		public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
		{
			HeaderText = headerText;
			FooterText = footerText;
			BodyText = bodyText;
			BodyImage = bodyImage;
			FooterImage = footerImage;
			Color = color;
		}

		public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color,
			bool headerVisible, bool footerVisible, Size customSize)
			: this(headerText, footerText, bodyText, bodyImage, footerImage, color)
		{
		}

		public string HeaderText { get; set; }
		public string FooterText { get; set; }
		public string BodyText { get; set; }
		public Image BodyImage { get; set; }
		public Image FooterImage { get; set; }
		public eTooltipColor Color { get; set; }
	}
}
