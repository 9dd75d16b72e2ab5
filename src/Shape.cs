using System.Drawing;

namespace RoutePro3000
{
	/// <summary>
	/// Basisklasse aller Zeichenobjekte (Bogen, Polylinie, Freihand): Auswahl, Farben, Werkzeug,
	/// Ebene und Bearbeitungswerte, die jede Form selbst zeichnet.
	/// </summary>
	public abstract class Shape
	{
		protected int shapeIdentifier;

		protected int rotation;

		protected bool msel;

		protected bool highlighted;

		protected bool mprocessed;

		protected Color mcontourColor;

		protected Color mfillColor;

		protected int mTool;

		protected int mlayer;

		protected float mIter;

		protected float mIterOrg;

		protected float mIdepth;

		protected float mLength;

		/// <summary>
		/// Flag, ob das Objekt ausgewählt ist
		/// </summary>
		public abstract bool Sel { get; set; }

		public abstract bool Processed { get; set; }

		public abstract Color ContourColor { get; set; }

		public abstract Color FillColor { get; set; }

		public abstract int Tool { get; set; }

		public abstract int Rotation { get; set; }

		public abstract int Layer { get; set; }

		public abstract float Iter { get; set; }

		public abstract float IterOrg { get; set; }

		public abstract float Idepth { get; set; }

		public abstract float Length { get; set; }

		public abstract void Draw(Pen pen, Graphics g);

		public abstract bool Highlight(Pen pen, Graphics g, Point point);
	}
}
