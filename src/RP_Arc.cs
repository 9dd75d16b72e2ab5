using System;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	public class RP_Arc : Shape
	{
		private Point generatorList;
		private double wm;
		private double sessionSet;
		private double pathPosition;

		public RP_Arc(System.Drawing.Point center, double r, double startangle, double sweepangle, System.Drawing.Color color1, System.Drawing.Color color2, int tool)
		{
			this.generatorList = center;
			this.wm = r;
			this.sessionSet = startangle;
			this.pathPosition = sweepangle;
			this.mcontourColor = color1;
			this.mfillColor = color2;
			this.mTool = tool;
			this.shapeIdentifier = ConfigSettings.DetachCommand(35400);
			this.rotation = ConfigSettings.DetachCommand(35404);
			this.msel = ConfigSettings.DetachCommand(35408) != 0;
			this.mprocessed = ConfigSettings.DetachCommand(35412) != 0;
			this.mIter = ConfigSettings.btr(35416);
			this.mIdepth = ConfigSettings.btr(35420);
		}

		/// <summary>
		/// Flag, ob die das Objekt ausgewählt ist
		/// </summary>
		public override bool Sel
		{
			get
			{
				try
				{
					return this.msel;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.msel = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Flag, ob die das Objekt schon generiert wurde
		/// </summary>
		public override bool Processed
		{
			get
			{
				try
				{
					return this.mprocessed;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mprocessed = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		public double AccessStartAngle
		{
			get
			{
				try
				{
					return this.sessionSet;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		}

		public double AccessSweepAngle
		{
			get
			{
				try
				{
					return this.pathPosition;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		}

		/// <summary>
		/// Konturfarbe des Objekts
		/// </summary>
		public override System.Drawing.Color ContourColor
		{
			get
			{
				try
				{
					return this.mcontourColor;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mcontourColor = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Füllfarbe des Objekts
		/// </summary>
		public override System.Drawing.Color FillColor
		{
			get
			{
				try
				{
					return this.mfillColor;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mfillColor = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Tool des Objekts
		/// </summary>
		public override int Tool
		{
			get
			{
				try
				{
					return this.mTool;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mTool = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		public override int Rotation
		{
			get
			{
				try
				{
					return this.rotation;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.rotation = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		public override int Layer
		{
			get
			{
				try
				{
					return this.mlayer;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mlayer = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		public System.Drawing.Point AccessCenterPoint
		{
			get
			{
				try
				{
					return this.generatorList;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.generatorList = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		public double AccessRadius
		{
			get
			{
				try
				{
					return this.wm;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		}

		/// <summary>
		/// Nummer der Iteration am Objekt
		/// </summary>
		public override float Iter
		{
			get
			{
				try
				{
					return this.mIter;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mIter = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// alter Wert
		/// </summary>
		public override float IterOrg
		{
			get
			{
				try
				{
					return this.mIterOrg;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mIterOrg = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Offset zum Metall bei Iterationen am Objekt
		/// </summary>
		public override float Idepth
		{
			get
			{
				try
				{
					return this.mIdepth;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mIdepth = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Länge
		/// </summary>
		public override float Length
		{
			get
			{
				try
				{
					return this.mLength;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.mLength = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Zeichnet das Objekt
		/// </summary>
		public override void Draw(System.Drawing.Pen pen, System.Drawing.Graphics g)
		{
			try
			{
				if (this.highlighted)
				{
					ProjectCollection.DetachCommand(pen, LineLayout.DetachCommand());
					this.highlighted = ConfigSettings.DetachCommand(35332) != 0;
				}
				CommandHelper.DetachCommand(g, pen, VectorInvoker.DetachCommand(ref this.generatorList) - (float)this.wm, LineType.DetachCommand(ref this.generatorList) - (float)this.wm, (float)this.wm * ConfigSettings.btr(35336), (float)this.wm * ConfigSettings.btr(35340), -(float)this.sessionSet, ConfigSettings.btr(35344) + (float)this.sessionSet - (float)this.pathPosition);
			}
			catch (System.Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, pen, g);
				throw;
			}
		}

		public void Draw(System.Drawing.Pen pen, System.Drawing.Graphics g, double scale)
		{
			float sweep = default(float);
			try
			{
				if (this.highlighted)
				{
					ProjectCollection.DetachCommand(pen, LineLayout.DetachCommand());
					this.highlighted = ConfigSettings.DetachCommand(35348) != 0;
				}
				sweep = ConfigSettings.btr(35352);
				if (this.pathPosition < this.sessionSet)
				{
					sweep = ConfigSettings.btr(35356) + (float)this.sessionSet - (float)this.pathPosition;
				}
				else
				{
					sweep = (float)this.sessionSet - (float)this.pathPosition;
				}
				CommandHelper.DetachCommand(g, pen, VectorInvoker.DetachCommand(ref this.generatorList) * (float)scale - (float)this.wm * (float)scale, LineType.DetachCommand(ref this.generatorList) * (float)scale - (float)this.wm * (float)scale, (float)this.wm * ConfigSettings.btr(35360) * (float)scale, (float)this.wm * ConfigSettings.btr(35364) * (float)scale, -(float)this.sessionSet, sweep);
			}
			catch (System.Exception ex)
			{
				BitmapSet.SortXmlFile(ex, this, pen, g, scale, sweep);
				throw;
			}
		}

		public override bool Highlight(System.Drawing.Pen pen, System.Drawing.Graphics g, System.Drawing.Point point)
		{
			Point theCenter = default(Point);
			int radius = default(int);
			double distance = default(double);
			try
			{
				theCenter = BookmarkEventArgs.DetachCommand(this);
				radius = (int)PartitionSettings.DetachCommand(this);
				distance = (VectorInvoker.DetachCommand(ref point) - VectorInvoker.DetachCommand(ref theCenter)) * (VectorInvoker.DetachCommand(ref point) - VectorInvoker.DetachCommand(ref theCenter)) + (LineType.DetachCommand(ref point) - LineType.DetachCommand(ref theCenter)) * (LineType.DetachCommand(ref point) - LineType.DetachCommand(ref theCenter)) - this.wm * this.wm;
				if (distance < ConfigSettings.bts(35368))
				{
					return ConfigSettings.DetachCommand(35376) != 0;
				}
				return ConfigSettings.DetachCommand(35380) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.HideToolbox(ex, this, pen, g, point, theCenter, radius, distance);
				throw;
			}
		}

		/// <summary>
		/// Hit-Test auf den generierten Arc, des Objekt antesten
		/// </summary>
		public bool Highlight(System.Drawing.Pen pen, System.Drawing.Graphics g, System.Drawing.Point point, double scale)
		{
			Point theCenter = default(Point);
			int radius = default(int);
			double distance = default(double);
			try
			{
				theCenter = BookmarkEventArgs.DetachCommand(this);
				radius = (int)PartitionSettings.DetachCommand(this);
				distance = (VectorInvoker.DetachCommand(ref point) - VectorInvoker.DetachCommand(ref theCenter) * (float)scale) * (VectorInvoker.DetachCommand(ref point) - VectorInvoker.DetachCommand(ref theCenter) * (float)scale) + (LineType.DetachCommand(ref point) - LineType.DetachCommand(ref theCenter) * (float)scale) * (LineType.DetachCommand(ref point) - LineType.DetachCommand(ref theCenter) * (float)scale) - this.wm * this.wm * (float)scale * (float)scale;
				if (distance < ConfigSettings.bts(35384))
				{
					return ConfigSettings.DetachCommand(35392) != 0;
				}
				return ConfigSettings.DetachCommand(35396) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.Check(ex, this, pen, g, point, scale, theCenter, radius, distance);
				throw;
			}
		}
	}
}
