// Stand-in for DevComponents.DotNetBar.StyleManager: the component that holds the colour style.
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
	public class StyleManager : Component
	{
		public StyleManager(IContainer container)
		{
			container.Add(this);
		}
	}
}
