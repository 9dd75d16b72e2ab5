using System;
using System.Drawing;

namespace RoutePro3000
{
	/// <summary>
	/// One straight segment of a drawing, in machine units: start and end point, the layer it
	/// belongs to and the pen (colour index) it was drawn with. Selected and Highlighted are the
	/// viewer's marks for the segment.
	/// </summary>
	public class RP_Line
	{
		public Point LineStart;

		public Point LineEnd;

		public int LayerIndex;

		public int ColorIndex;

		public bool Selected;

		public bool Highlighted;

		public RP_Line(Point start, Point end, int layer, int color)
		{
			this.LineStart = start;
			this.LineEnd = end;
			this.LayerIndex = layer;
			this.ColorIndex = color;
		}

		/// <summary>
		/// Zeichnet die Linie
		/// </summary>
		public void Draw(Pen pen, Graphics g)
		{
			g.DrawLine(pen, this.LineStart, this.LineEnd);
		}

		public void Draw(Pen pen, Graphics g, double scale)
		{
			g.DrawLine(pen, (float)(this.LineStart.X * scale), (float)(this.LineStart.Y * scale), (float)(this.LineEnd.X * scale), (float)(this.LineEnd.Y * scale));
		}

		/// <summary>
		/// Draws the line with the pen and marks it highlighted when point lies on it, within half
		/// the pen width (at least one unit).
		/// </summary>
		public bool Highlight(Pen pen, Graphics g, Point point)
		{
			return this.Highlight(pen, g, point, 1.0);
		}

		public bool Highlight(Pen pen, Graphics g, Point point, double scale)
		{
			double x1 = this.LineStart.X * scale, y1 = this.LineStart.Y * scale;
			double x2 = this.LineEnd.X * scale, y2 = this.LineEnd.Y * scale;
			double dx = x2 - x1, dy = y2 - y1;
			double lengthSquared = dx * dx + dy * dy;
			double t = lengthSquared == 0 ? 0 : ((point.X - x1) * dx + (point.Y - y1) * dy) / lengthSquared;
			t = Math.Max(0, Math.Min(1, t));
			double distX = point.X - (x1 + t * dx), distY = point.Y - (y1 + t * dy);
			if (Math.Sqrt(distX * distX + distY * distY) > Math.Max(1.0, pen.Width / 2))
			{
				return false;
			}
			this.Highlighted = true;
			g.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
			return true;
		}
	}
}
