using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	public class RP_Polyline : Shape
	{
		private ArrayList generatorList;

		public RP_Polyline(System.Drawing.Color color, int tool)
		{
			this.generatorList = new ArrayList();
			this.mcontourColor = color;
			this.mTool = tool;
			this.mIter = ConfigSettings.btr(35324);
			this.mIdepth = ConfigSettings.btr(35328);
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
			RP_Line theLine = null;
			IEnumerator enumerator = default(IEnumerator);
			IDisposable disposable = null;
			try
			{
				if (this.highlighted)
				{
					ProjectCollection.DetachCommand(pen, LineLayout.DetachCommand());
					this.highlighted = ConfigSettings.DetachCommand(35300) != 0;
				}
				enumerator = SolutionQueue.DetachCommand(this.generatorList);
				try
				{
					while (SelectionStack.DetachCommand(enumerator))
					{
						theLine = (RP_Line)WindowFactory.DetachCommand(enumerator);
						DatabaseSerializer.DetachCommand(theLine, pen, g);
					}
				}
				finally
				{
					disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						DomainSet.DetachCommand(disposable);
					}
				}
			}
			catch (System.Exception ex)
			{
				BitmapSet.TestPage(ex, this, pen, g, theLine, enumerator, disposable);
				throw;
			}
		}

		public void Draw(System.Drawing.Pen pen, System.Drawing.Graphics g, double scale)
		{
			RP_Line theLine = null;
			IEnumerator enumerator = default(IEnumerator);
			IDisposable disposable = null;
			try
			{
				if (this.highlighted)
				{
					ProjectCollection.DetachCommand(pen, LineLayout.DetachCommand());
					this.highlighted = ConfigSettings.DetachCommand(35304) != 0;
				}
				enumerator = SolutionQueue.DetachCommand(this.generatorList);
				try
				{
					while (SelectionStack.DetachCommand(enumerator))
					{
						theLine = (RP_Line)WindowFactory.DetachCommand(enumerator);
						FileCollection.DetachCommand(theLine, pen, g, scale);
					}
				}
				finally
				{
					disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						DomainSet.DetachCommand(disposable);
					}
				}
			}
			catch (System.Exception ex)
			{
				BitmapSet.HideToolbox(ex, this, pen, g, scale, theLine, enumerator, disposable);
				throw;
			}
		}

		public override bool Highlight(System.Drawing.Pen pen, System.Drawing.Graphics g, System.Drawing.Point point)
		{
			RP_Line theLine = null;
			bool result = default(bool);
			IEnumerator enumerator = default(IEnumerator);
			IDisposable disposable = null;
			try
			{
				enumerator = SolutionQueue.DetachCommand(this.generatorList);
				try
				{
					while (SelectionStack.DetachCommand(enumerator))
					{
						theLine = (RP_Line)WindowFactory.DetachCommand(enumerator);
						if (ToolbarAttribute.DetachCommand(theLine, pen, g, point))
						{
							result = ConfigSettings.DetachCommand(35308) != 0;
							return result;
						}
					}
				}
				finally
				{
					disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						DomainSet.DetachCommand(disposable);
					}
				}
				return ConfigSettings.DetachCommand(35312) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.Check(ex, this, pen, g, point, theLine, result, enumerator, disposable);
				throw;
			}
		}

		public bool Highlight(System.Drawing.Pen pen, System.Drawing.Graphics g, System.Drawing.Point point, double scale)
		{
			RP_Line theLine = null;
			bool result = default(bool);
			IEnumerator enumerator = default(IEnumerator);
			IDisposable disposable = null;
			try
			{
				enumerator = SolutionQueue.DetachCommand(this.generatorList);
				try
				{
					while (SelectionStack.DetachCommand(enumerator))
					{
						theLine = (RP_Line)WindowFactory.DetachCommand(enumerator);
						if (EditorEventArgs.DetachCommand(theLine, pen, g, point, scale))
						{
							result = ConfigSettings.DetachCommand(35316) != 0;
							return result;
						}
					}
				}
				finally
				{
					disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						DomainSet.DetachCommand(disposable);
					}
				}
				return ConfigSettings.DetachCommand(35320) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, pen, g, point, scale, theLine, result, enumerator, disposable);
				throw;
			}
		}

		public void AppendLine(RP_Line theLine)
		{
			try
			{
				int index = DriveHelper.DetachCommand(this.generatorList, theLine);
			}
			catch (System.Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, theLine);
				throw;
			}
		}
	}
}
