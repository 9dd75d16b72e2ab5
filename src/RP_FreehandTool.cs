using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	public class RP_FreehandTool : Shape
	{
		private ArrayList generatorList;

		public RP_FreehandTool(ArrayList points, System.Drawing.Color color, int tool)
		{
			this.mcontourColor = color;
			this.mTool = tool;
			this.shapeIdentifier = ConfigSettings.DetachCommand(35276);
			this.rotation = ConfigSettings.DetachCommand(35280);
			this.generatorList = points;
			this.msel = ConfigSettings.DetachCommand(35284) != 0;
			this.mprocessed = ConfigSettings.DetachCommand(35288) != 0;
			this.mIter = ConfigSettings.btr(35292);
			this.mIdepth = ConfigSettings.btr(35296);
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
			}
			catch (System.Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, pen, g);
				throw;
			}
		}

		public override bool Highlight(System.Drawing.Pen pen, System.Drawing.Graphics g, System.Drawing.Point point)
		{
			try
			{
				return ConfigSettings.DetachCommand(35272) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, this, pen, g, point);
				throw;
			}
		}
	}
}
