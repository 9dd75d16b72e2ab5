// Stand-in for the skin and gradient classes of DockFloat.Docking that the forms build to colour
// the dock panel's strips. Their colours are set through the proxy helpers.
namespace DockFloat.Docking
{
	public class DockPanelSkin
	{
	}

	public class AutoHideStripSkin
	{
	}

	public class DockPaneStripSkin
	{
	}

	public class DockPanelGradient
	{
	}

	public class TabGradient : DockPanelGradient
	{
	}

	public class DockPaneStripGradient
	{
	}

	public class DockPaneStripToolWindowGradient : DockPaneStripGradient
	{
	}
}
