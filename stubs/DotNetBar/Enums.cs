// Stand-in for the enums of DevComponents.DotNetBar. Those that the code casts from numbers keep the
// library's order; the others hold the members the code names.
namespace DevComponents.DotNetBar
{
	public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black, Office2007VistaGlass, Office2010Silver, Office2010Blue, Office2010Black, Windows7Blue, VisualStudio2010Blue, Office2010BlackBlue, Metro, VisualStudio2012Light, VisualStudio2012Dark, OfficeMobile2014, Office2016 }
	public enum eTooltipColor { Default, Blue, Yellow, Green, Black, BlueMist, Red, Silver, Lemon, Apple, Office2003, System, Gray, Magenta, Orange, Teal, Cyan }
	public enum eStyleBorderType { None, Solid }
	public enum eCornerType { Inherit, Square, Rounded, Diagonal }
	public enum eStyleTextAlignment { Near, Center, Far }
	public enum eDotNetBarStyle { OfficeXP, Office2000, Office2003, VS2005, Office2007, Windows7, Office2010, Metro, StyleManagerControlled, OfficeMobile2014 }
	public enum eImagePosition { Left, Right, Top, Bottom }
	public enum eItemAlignment { Near, Center, Far }
	// eShortcut numbers its keys as System.Windows.Forms.Shortcut does.
	public enum eShortcut { None = 0, F2 = 113 }
	public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
	public enum eButtonColor { Flat, Blue, Orange, Magenta, BlueWithBackground, MagentaWithBackground, OrangeWithBackground, Office2007WithBackground, BlueOrb }
	public enum eCircularProgressType { Line, Donut }
	public enum eBarType { Toolbar, MenuBar, StatusBar, DockWindow }
	public enum eLicenseStatus { Licensed, Invalid }
}
