namespace RoutePro3000
{
	/// <summary>
	/// Klasse für alle Stifte.
	/// </summary>
	public class PenObject
	{
		/// <summary>
		/// LPC-Stift Nummer
		/// </summary>
		public int PenNr;

		/// <summary>
		/// Zeichenbreite
		/// </summary>
		public int Width;

		/// <summary>
		/// mindestens 1x am Objekt benutzt
		/// </summary>
		public bool Used;

		/// <summary>
		/// Corners of the drill file's C (circle) command, set by ExcellonParser.C; reSize tells
		/// that they were set.
		/// </summary>
		public static System.Drawing.Point Size;

		public static System.Drawing.Point SizeSession;

		public static bool reSize;

		public PenObject(int p, int w, bool u)
		{
			this.PenNr = p;
			this.Width = w;
			this.Used = u;
		}
	}
}
