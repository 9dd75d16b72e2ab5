// Stand-in for the skin and gradient classes of DockFloat.Docking: the colours, gradients and fonts
// of the dock panel's strips, as the forms set them (the stand-in panel draws no strips).
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DockFloat.Docking
{
	public class DockPanelSkin
	{
		public AutoHideStripSkin AutoHideStripSkin { get; set; } = new AutoHideStripSkin();
		public DockPaneStripSkin DockPaneStripSkin { get; set; } = new DockPaneStripSkin();
	}

	public class AutoHideStripSkin
	{
		public DockPanelGradient DockStripGradient { get; set; } = new DockPanelGradient();
		public TabGradient TabGradient { get; set; } = new TabGradient();
		public Font TextFont { get; set; } = SystemFonts.MenuFont;
	}

	public class DockPaneStripSkin
	{
		public DockPaneStripGradient DocumentGradient { get; set; } = new DockPaneStripGradient();
		public DockPaneStripToolWindowGradient ToolWindowGradient { get; set; } = new DockPaneStripToolWindowGradient();
		public Font TextFont { get; set; } = SystemFonts.MenuFont;
	}

	public class DockPanelGradient
	{
		public Color StartColor { get; set; } = SystemColors.Control;
		public Color EndColor { get; set; } = SystemColors.Control;
		public LinearGradientMode LinearGradientMode { get; set; }
	}

	public class TabGradient : DockPanelGradient
	{
		public Color TextColor { get; set; } = SystemColors.ControlText;
	}

	public class DockPaneStripGradient
	{
		public DockPanelGradient DockStripGradient { get; set; } = new DockPanelGradient();
		public TabGradient ActiveTabGradient { get; set; } = new TabGradient();
		public TabGradient InactiveTabGradient { get; set; } = new TabGradient();
	}

	public class DockPaneStripToolWindowGradient : DockPaneStripGradient
	{
		public TabGradient ActiveCaptionGradient { get; set; } = new TabGradient();
		public TabGradient InactiveCaptionGradient { get; set; } = new TabGradient();
	}
}
