// Stand-in for DevComponents.DotNetBar.StyleManager: the component that holds the colour style of
// the DotNetBar controls (the stand-in controls keep their own look).
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
	public class StyleManager : Component
	{
		public StyleManager(IContainer container)
		{
			container.Add(this);
		}

		public eStyle ManagerStyle { get; set; }
		public Color ManagerColorTint { get; set; }
		public MetroColorGeneratorParameters MetroColorParameters { get; set; }

		public MetroColorGeneratorParameters MetroColorGeneratorParameters
		{
			get { return MetroColorParameters; }
			set { MetroColorParameters = value; }
		}
	}
}
