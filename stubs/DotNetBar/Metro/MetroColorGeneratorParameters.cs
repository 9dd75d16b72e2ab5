// Stand-in for DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters: the two
// colours a metro colour table is built from.
using System.Drawing;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
	public class MetroColorGeneratorParameters
	{
		public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
		{
			CanvasColor = canvasColor;
			BaseColor = baseColor;
		}

		internal Color CanvasColor { get; }
		internal Color BaseColor { get; }
	}
}
