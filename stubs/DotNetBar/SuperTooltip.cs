// Stand-in for DevComponents.DotNetBar.SuperTooltip and SuperTooltipInfo: rich tool tips for controls.
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
	public class SuperTooltip : Component
	{
	}

	public class SuperTooltipInfo
	{
	}
}
