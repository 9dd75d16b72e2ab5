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

		public PenObject(int p, int w, bool u)
		{
			this.PenNr = p;
			this.Width = w;
			this.Used = u;
		}
	}
}
