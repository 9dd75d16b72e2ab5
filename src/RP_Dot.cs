using System.Drawing;

namespace RoutePro3000
{
	/// <summary>
	/// One drill hit of a drawing: its centre in machine units and the drill tool number. Selected
	/// and Highlighted are the viewer's marks for the hit.
	/// </summary>
	public class RP_Dot
	{
		public Point centerPoint;

		public int DrillToolNr;

		public bool Selected;

		public bool Highlighted;

		public RP_Dot(Point center, int tool)
		{
			this.centerPoint = center;
			this.DrillToolNr = tool;
		}

		/// <summary>
		/// The centre is stored in machine units, so it is returned as it is.
		/// </summary>
		public Point GetMashinCoordinates()
		{
			return this.centerPoint;
		}
	}
}
