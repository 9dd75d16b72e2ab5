// Stand-in for DevComponents.DotNetBar.SuperTooltip and SuperTooltipInfo: rich tool tips for
// controls, shown here as plain tool tips (the visible header, the body, the visible footer).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class SuperTooltip : Component
	{
		private readonly ToolTip toolTip = new ToolTip();
		private readonly System.Collections.Hashtable infos = new System.Collections.Hashtable();

		public string LicenseKey { get; set; }
		public int MaximumWidth { get; set; }

		public SuperTooltip()
		{
			// A custom size, where one is given, replaces the size the text needs.
			toolTip.Popup += (sender, e) =>
			{
				SuperTooltipInfo info = e.AssociatedControl == null ? null : (SuperTooltipInfo)infos[e.AssociatedControl];
				if (info != null && info.CustomSize.Width > 0 && info.CustomSize.Height > 0)
					e.ToolTipSize = info.CustomSize;
			};
		}

		public void SetSuperTooltip(IComponent component, SuperTooltipInfo info)
		{
			Control control = component as Control;
			if (control != null)
			{
				infos[control] = info;
				toolTip.SetToolTip(control, info == null ? null : info.Text);
			}
			// Items on a bar (tool strip items) show their own tool tip.
			ToolStripItem item = component as ToolStripItem;
			if (item != null)
				item.ToolTipText = info == null ? null : info.Text;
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
			HeaderVisible = headerVisible;
			FooterVisible = footerVisible;
			CustomSize = customSize;
		}

		internal string HeaderText { get; set; }
		internal string FooterText { get; set; }
		internal string BodyText { get; set; }
		internal Image BodyImage { get; set; }
		internal Image FooterImage { get; set; }
		internal eTooltipColor Color { get; set; }
		internal bool HeaderVisible { get; set; } = true;
		internal bool FooterVisible { get; set; } = true;
		internal Size CustomSize { get; set; }

		/// <summary>The plain text shown: the visible header, the body, the visible footer.</summary>
		internal string Text
		{
			get { return ((HeaderVisible ? HeaderText + "\r\n" : "") + BodyText + (FooterVisible ? "\r\n" + FooterText : "")).Trim(); }
		}
	}
}
