using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RoutePro3000
{
	/// <summary>
	/// Draws the dimension arrows of the panelize window: a line from the start point with an
	/// arrow head at the end point.
	/// </summary>
	public class ArrowRenderer
	{
		private float width;
		private float theta;
		private bool fillArrowHead;
		private float bezierCurveFactor;

		/// <param name="width">Length of the head's sides</param>
		/// <param name="theta">Angle between each side and the line, in radians</param>
		/// <param name="fillArrowHead">Fill the head with the brush, else outline it with the pen</param>
		public ArrowRenderer(float width, float theta, bool fillArrowHead)
		{
			this.width = width;
			this.theta = theta;
			this.fillArrowHead = fillArrowHead;
		}

		/// <summary>
		/// How far the back of the head curves in towards the tip: 0 is a straight back, 1 reaches
		/// the tip.
		/// </summary>
		public float BezierCurveFactor
		{
			get { return bezierCurveFactor; }
			set { bezierCurveFactor = value; }
		}

		public void DrawArrow(Graphics g, Pen pen, Brush brush, PointF p1, PointF p2)
		{
			double angle = Math.Atan2(p2.Y - p1.Y, p2.X - p1.X);
			PointF left = new PointF(p2.X - width * (float)Math.Cos(angle - theta), p2.Y - width * (float)Math.Sin(angle - theta));
			PointF right = new PointF(p2.X - width * (float)Math.Cos(angle + theta), p2.Y - width * (float)Math.Sin(angle + theta));
			PointF back = new PointF((left.X + right.X) / 2, (left.Y + right.Y) / 2);
			PointF control = new PointF(back.X + (p2.X - back.X) * bezierCurveFactor, back.Y + (p2.Y - back.Y) * bezierCurveFactor);

			g.DrawLine(pen, p1, control);
			using (GraphicsPath head = new GraphicsPath())
			{
				head.AddLine(p2, left);
				head.AddBezier(left, control, control, right);
				head.AddLine(right, p2);
				if (fillArrowHead)
				{
					g.FillPath(brush, head);
				}
				else
				{
					g.DrawPath(pen, head);
				}
			}
		}
	}
}
