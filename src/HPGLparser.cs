/*
 * Turns a plotter command file into line segments for the current layer. ParseHPGLFile resets the
 * shared static state and reads the file through GetLineFromHPGLfile. It splits each line into
 * commands and passes each one to Helpers.FindHPGLCommand. The public handlers named after plotter
 * commands (PU, PD, PA, PR, AA, AR, CI, PW, SP and others) read and change the pen flag, plot
 * mode, current position, scale and pen number left by the command before. Drawing handlers add an
 * RP_Line to Globals.Data_Array and then a DrawingObject holding the index Add returned to
 * Globals.Data_objectIdentifier, with Y negated in every stored point. SetRouteTools later
 * regroups those objects by the rows of the layer's tool grid.
 */
using System;

using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace RoutePro3000
{
	/// <summary>
	/// Interprets plotter commands one at a time and appends RP_Line segments, DrawingObject
	/// entries and PenObject records to the lists of Globals.CurrentLayer. All parser state is static,
	/// so only one file can be parsed at a time and every command works on the pen state left by
	/// the one before.
	/// </summary>
	public class HPGLparser
	{

        /// <summary>
        /// Picks between the two width formulas in PW. This starting value comes from
        /// configuration, but ParseHPGLFile overwrites it with its mode argument before any command
        /// is handled.
        /// </summary>
        private static bool RoundWidth = ConfigSettings.DetachCommand(97860) != 0;     //mode: round or flat end line
        
        /// <summary>
        /// Assigned by PD, PU, IN and ParseHPGLFile. handleVectors adds lines only while it is true
        /// and otherwise only moves; AA and AR add nothing while it is false; CI does not read it.
        /// </summary>
        private static bool penDown;
        /// <summary>
        /// Assigned by PA, PR, IN and ParseHPGLFile. When true, handleVectors and PU add each
        /// scaled pair to CurrentPosition instead of jumping to it; AR treats its centre as
        /// relative whatever this flag says, and AA as absolute.
        /// </summary>
        private static bool plotRelative;
        /// <summary>
        /// CurrentPosition follows every drawn point, including each segment end of an arc or
        /// circle; after a circle it is back at the centre. KeepCurrentPosition changes only in
        /// ParseHPGLFile, PU and the vector commands, so after an arc it still holds the point
        /// where the arc started.
        /// </summary>
        private static Point CurrentPosition;
        /// <summary>
        /// CI takes its centre from here, so a circle is centred on the last point reached by a
        /// move or vector command, not on where a preceding arc ended.
        /// </summary>
        private static Point KeepCurrentPosition;
        /// <summary>
        /// Filled once in the static constructor and used by every handler's Split. Split keeps
        /// empty entries, so doubled separators give empty strings, and Convert.ToInt32 throws
        /// FormatException on an empty string.
        /// </summary>
        private static char[] charsToSplit;   //comma & semi-colon

        /// <summary>
        /// Scale from file units to drawing units, applied as Convert.ToInt32(value *
        /// RESOLUTION_HPGL). Example: with 0.5, a coordinate of 401 gives 200.5, which
        /// Convert.ToInt32 rounds half to even, giving 200. HR and ParseHPGLFile replace it, and
        /// the value carries over from one command to the next.
        /// </summary>
        public static float RESOLUTION_HPGL = ConfigSettings.btr(97884);
        /// <summary>
        /// Pen number stored in every new RP_Line; AA, AR and CI draw nothing while it is 0. PW and
        /// SP set it from the command text, while IN, ParseHPGLFile and the fallback paths of SP
        /// assign it from configuration.
        /// </summary>
        public static int CurrentPen = ConfigSettings.DetachCommand(97888);
        
        //*** laser or router
        public static bool LaserType = ConfigSettings.DetachCommand(97892) != 0;
		/// <summary>
		/// StartAngle, EndAngle, Angle, AngleParm and ArcRadius are shared working values of AA and
		/// AR; because they are static and public, they still hold the figures of the last arc
		/// after the call returns.
		/// </summary>
		public static float StartAngle;
		public static float EndAngle;
		public static float Angle;
		public static float AngleParm;
		public static float AngleChord;
        public static float ArcRadius;
		/// <summary>
		/// ValueX and ValueY hold the centre of the arc or circle being drawn, in drawing units.
		/// </summary>
		public static float ValueX;
		public static float ValueY;
		public static float TextHeight;
		public static float TextWidth;
		/// <summary>
		/// Angle step between chord end points, set by AA, AR and CI.
		/// </summary>
		public static float AngleInc;
		/// <summary>
		/// Radius used by CI, already multiplied by RESOLUTION_HPGL.
		/// </summary>
		public static float CircleRadius;
		public static float P1x;
		public static float P1y;
		public static float P2x;
		public static float P2Y;
		public static float IPx;
		public static float IPy;
		/// <summary>
		/// AA and AR store the current point's offset from the centre in x1 and y1; x4 and y4
		/// receive each computed chord end point in AA, AR and CI.
		/// </summary>
		public static float x1;
		public static float y1;
		public static float x2;
		public static float y2;
		public static float x3;
		public static float y3;
		public static float x4;
		public static float y4;
		/// <summary>
		/// Chord count used by AA and AR to size each arc step and by CI as its loop bound. When
		/// computing a new value throws, the empty catch leaves the previous value in place.
		/// </summary>
		public static int NrOfSegments;
		/// <summary>
		/// Number of steps AA and AR divide the current arc's span into.
		/// </summary>
		public static int Count;

		public static int DM;

		/// <summary>
		/// Set by ParseHPGLFile before opening the file and set to null after closing it.
		/// </summary>
		public static FileInfo theSourceFile;
		/// <summary>
		/// ParseHPGLFile uses it first for each line read and then for each reply of
		/// Helpers.FindHPGLCommand.
		/// </summary>
		public static string HPGLcmdLine;
		/// <summary>
		/// Pieces of the last line read, split on the file's command separator.
		/// </summary>
		public static string[] SplitName;

		/// <summary>
		/// All members are static, so an instance carries no state of its own.
		/// </summary>
		public HPGLparser()
		{

		}

		/// <summary>
		/// Runs before the first use of any static member, so charsToSplit is ready before any
		/// handler splits its parameters.
		/// </summary>
		static HPGLparser()
		{
			charsToSplit = new char[ConfigSettings.DetachCommand(97864)];
			charsToSplit[ConfigSettings.DetachCommand(97868)] = (char)ConfigSettings.DetachCommand(97872);
			charsToSplit[ConfigSettings.DetachCommand(97876)] = (char)ConfigSettings.DetachCommand(97880);
		}

		 #region HPGL functions
		
		/// <summary>
		/// Handles the coordinate list of PA, PD and PR. For each x entry and its y entry it adds a
		/// line from CurrentPosition when penDown is true, then moves both CurrentPosition and
		/// KeepCurrentPosition to the new point. Example, absolute mode, RESOLUTION_HPGL 1, current
		/// point (0,0), x text 10, y text 20: the line (0,0)-(10,-20) is added and the current
		/// point becomes (10,20). A y index past the end of the array throws
		/// IndexOutOfRangeException, which is reported and rethrown.
		/// </summary>
		public static bool handleVectors(string s)  //in case of straight lines between 2 points
		{
            int i = 0, PenFound = 0, PenFoundAbs = 0, plx = 0, ply = 0, p2x = 0, p2y = 0;
			string cleanString = null;
			string[] SplitWord = null;

			try
			{
				cleanString = s.Substring(ConfigSettings.DetachCommand(96952), s.Length - ConfigSettings.DetachCommand(96956)).Trim();     // start behind command eg. PU
				// Split keeps empty entries, so a trailing separator leaves an empty last entry
				// that fails integer parsing if it is read.
				SplitWord = cleanString.Split(charsToSplit);

				// With too few entries nothing moves and a configured result is returned; PA, PD
				// and PR build a reply from s when the result is false.
				if (SplitWord.Length > ConfigSettings.DetachCommand(96960))
				{
					for (i = ConfigSettings.DetachCommand(96964); i < SplitWord.Length; i += ConfigSettings.DetachCommand(96992))
					{
						if (plotRelative)	//p1x and p1y are relative to current position!
						{
							if (penDown)
							{
                                // The end point is the rounded scaled offset plus the current
                                // point, and both points get negated Y while CurrentPosition keeps
                                // the positive value. PenFound is the index returned by Add, which
                                // the DrawingObject stores to point back at this line.
                                PenFound = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Line(new Point(CurrentPosition.X, -CurrentPosition.Y), new Point(Convert.ToInt32(Convert.ToInt32(SplitWord[i]) * RESOLUTION_HPGL) + CurrentPosition.X, -(Convert.ToInt32(Convert.ToInt32(SplitWord[i + ConfigSettings.DetachCommand(96968)]) * RESOLUTION_HPGL) + CurrentPosition.Y)), Globals.CurrentLayer, CurrentPen));
                                Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(ConfigSettings.DetachCommand(96972), PenFound));
							}
							// Both positions move even with the pen up, so the next vector starts,
							// and the next circle is centred, at this point.
							KeepCurrentPosition.X = (CurrentPosition.X = plx = Convert.ToInt32(Convert.ToInt32(SplitWord[i]) * RESOLUTION_HPGL) 
															+ CurrentPosition.X);
							KeepCurrentPosition.Y = (CurrentPosition.Y = ply = Convert.ToInt32(Convert.ToInt32(SplitWord[i + ConfigSettings.DetachCommand(96976)]) * RESOLUTION_HPGL) 
															+ CurrentPosition.Y);
						}
						else			//p1x and p1y are absolute coordinates (default)
						{
							if (penDown)
							{
                                // Same as the relative branch, except that the scaled pair itself
                                // is the end point.
                                PenFoundAbs = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Line(new Point(CurrentPosition.X, -CurrentPosition.Y), new Point(Convert.ToInt32(Convert.ToInt32(SplitWord[i]) * RESOLUTION_HPGL), -Convert.ToInt32(Convert.ToInt32(SplitWord[i + ConfigSettings.DetachCommand(96980)]) * RESOLUTION_HPGL)), Globals.CurrentLayer, CurrentPen));
                                Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(ConfigSettings.DetachCommand(96984), PenFoundAbs));
							}
							KeepCurrentPosition.X = (CurrentPosition.X = p2x = Convert.ToInt32(Convert.ToInt32(SplitWord[i]) * RESOLUTION_HPGL));
							KeepCurrentPosition.Y = (CurrentPosition.Y = p2y = Convert.ToInt32(Convert.ToInt32(SplitWord[i + ConfigSettings.DetachCommand(96988)]) * RESOLUTION_HPGL));
						} //if plotRelative
					} //for i
				}
				else
				{
					return ConfigSettings.DetachCommand(96996) != 0;
				}

				return ConfigSettings.DetachCommand(97000) != 0;
			}
			catch (Exception ex)
			{
				// The locals go to BitmapSet.ListWindow, then throw; rethrows with the original
				// stack trace, so the caller still receives the failure.
				BitmapSet.ListWindow(ex, s, cleanString, SplitWord, i, PenFound, PenFoundAbs, plx, ply, p2x, p2y);
                throw;
			}
		}//handleVectors
		
		// handle arcs
		public static string AA(string s)
		{
			// AA draws an arc around an absolute centre taken straight from the first two scaled
			// parameters. The radius comes from the offset of CurrentPosition to that centre, and
			// the arc sweeps from the current point's angle by AngleParm times a configured
			// factor. Nothing is drawn unless penDown is true and CurrentPen is not 0, yet the
			// same reply is returned either way.
			CultureInfo culture = null;
			string cleanString = null;
			string[] SplitWord = null;
			int i = 0, PenFound = 0;

			try
			{

				// A fixed en-US culture makes the angle parameter parse with a dot as decimal
				// separator whatever the machine's regional settings are.
				culture = CultureInfo.CreateSpecificCulture("en-US");

                if (penDown)
                {

                    if (CurrentPen != 0)
                    {
                        cleanString = s.Substring(ConfigSettings.DetachCommand(97004), s.Length - ConfigSettings.DetachCommand(97008)).Trim();     // start behind command eg. PU
                        SplitWord = cleanString.Split(charsToSplit);

                        if (SplitWord.Length > ConfigSettings.DetachCommand(97012))
                        {
                            // The centre entries must be integer text; only the angle entry on the
                            // line after is parsed as a float and may carry decimals.
                            ValueX = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97016)]) * RESOLUTION_HPGL);
                            ValueY = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97020)]) * RESOLUTION_HPGL);
                            AngleParm = Convert.ToSingle(SplitWord[ConfigSettings.DetachCommand(97024)], culture);

                            if (AngleParm == ConfigSettings.btr(97028))
                            {
                                AngleParm = ConfigSettings.btr(97032);
                            }

                            // Distance between ValueX and ValueY in current Position
                            x1 = (CurrentPosition.X - ValueX);          // deltaX in HPGL datapoints
                            y1 = (CurrentPosition.Y - ValueY);          // deltaY in HPGL datapoints
                            // Both deltas go through Math.Pow with configured exponents, and the
                            // square root of their sum becomes ArcRadius.
                            ArcRadius = (float)Math.Sqrt((Math.Pow(x1, ConfigSettings.bts(97036))) + (Math.Pow(y1, ConfigSettings.bts(97044))));
                            Count = ConfigSettings.DetachCommand(97052);
                            // calculate number of segments to use for this circle

                            try
                            {
                                // When the command has an extra entry, NrOfSegments is a
                                // configured constant divided by that integer. Otherwise the small
                                // or large segment box on the main form is used, chosen by
                                // comparing ArcRadius with a configured threshold. Non-numeric
                                // text throws FormatException, and the empty catch then keeps the
                                // NrOfSegments of the previous arc or circle.
                                if (SplitWord.Length > ConfigSettings.DetachCommand(97056))
                                {
                                    NrOfSegments = (int)(ConfigSettings.btr(97060) / Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97064)]));
                                }
                                else
                                {
                                    if (Math.Abs(ArcRadius) < ConfigSettings.btr(97068))
                                    {
                                        NrOfSegments = int.Parse(Main.MainForm.CBhpglSegmentsSmall_4602.Text);
                                    }
                                    else
                                    {
                                        NrOfSegments = int.Parse(Main.MainForm.CBhpglSegmentsBig_4603.Text);
                                    }
                                }
                            }
                            catch (Exception) 
                            {
                                //no test
                            }

                            // StartAngle is the direction from the centre to the current point.
                            // Math.Atan only returns values between -pi/2 and pi/2, so its result,
                            // compared with a configured value, and the side of ValueX the point
                            // lies on pick a configured offset to add. When x1 equals the compared
                            // constant, Atan is skipped and a fixed configured angle is used,
                            // chosen by whether the point is above the centre.
                            if (x1 != ConfigSettings.btr(97072))             //zero
                            {
                                StartAngle = (float)(Math.Atan(y1 / x1));
                                if (StartAngle > ConfigSettings.btr(97076)) 
                                {
                                    // gradient > 0 ( 0~90 / 180~ 270 )
                                    if (CurrentPosition.X < ValueX)
                                    {	// 2. quadrant -- 0~90
                                        StartAngle = StartAngle + ConfigSettings.btr(97080);
                                    }
                                }		//tang 
                                else if (CurrentPosition.X > ValueX)
                                {	// gradient <= 0 ( 90~180 / 270~ 360 )
                                    // 4. quadrant-- 90~180
                                    StartAngle = StartAngle + ConfigSettings.btr(97084);
                                }
                                else
                                {	// 3. quadrant -- 180~270
                                    StartAngle = StartAngle + ConfigSettings.btr(97088);
                                }
                            }
                                else if (CurrentPosition.Y > ValueY)
                                {								//  x is zero
                                    StartAngle = ConfigSettings.btr(97092);		// vertical line
                                }
                                else
                                {
                                    StartAngle = ConfigSettings.btr(97096);	// vertical line
                                }

                            // Both sweep directions are handled: the branch below always takes the
                            // span as a positive difference.
                            EndAngle = StartAngle + (AngleParm * ConfigSettings.btr(97100));

                            Angle = StartAngle;
                            // Count is the span divided by one step, which is a configured
                            // constant over NrOfSegments, truncated by the int cast. Example: with
                            // that constant C and NrOfSegments 8, the step is C/8, so a span of
                            // C/2 gives Count 4.
                            if (EndAngle < StartAngle)
                            {
                                Count = (int)((StartAngle - EndAngle) / (ConfigSettings.bts(97104) / NrOfSegments));
                            }
                            else
                            {
                                Count = (int)((EndAngle - StartAngle) / (ConfigSettings.bts(97112) / NrOfSegments));
                            }

                            // Below a configured threshold, Count is replaced by a configured
                            // value before AngleInc divides by it.
                            if (Count < ConfigSettings.DetachCommand(97120))
                            {
                                Count = ConfigSettings.DetachCommand(97124);
                            }

                            // AngleInc spreads the span, widened by a configured term, evenly over
                            // Count steps.
                            AngleInc = (float)((EndAngle - StartAngle + ConfigSettings.bts(97128)) / Count);

                            x4 = (ValueX + ArcRadius * (float)(Math.Cos(Angle)));
                            y4 = (ValueY + ArcRadius * (float)(Math.Sin(Angle)));

                            // Each pass adds a chord from CurrentPosition to the point at Angle
                            // and then makes that point current, so consecutive chords join end to
                            // end; the loop runs from a configured start up to Count plus a
                            // configured value.
                            for (i = ConfigSettings.DetachCommand(97140); i < (Count + ConfigSettings.DetachCommand(97152)); i += ConfigSettings.DetachCommand(97148))
                            {
                                x4 = (ValueX + ArcRadius * (float)(Math.Cos(Angle)));
                                y4 = (ValueY + ArcRadius * (float)(Math.Sin(Angle)));
                                // Arc points are rounded with Convert.ToInt32, and their Y is
                                // negated like the vector lines.
                                PenFound = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Line(new Point(CurrentPosition.X, -CurrentPosition.Y), new Point(Convert.ToInt32(x4), -Convert.ToInt32(y4)), Globals.CurrentLayer, CurrentPen));
                                Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(ConfigSettings.DetachCommand(97144), PenFound));
                                Angle = (Angle + AngleInc);		// each time add up AngleInc

                                // After the loop CurrentPosition is the last chord end, which the
                                // next vector or arc starts from.
                                CurrentPosition.X = Convert.ToInt32(x4);
                                CurrentPosition.Y = Convert.ToInt32(y4);

                            } //for:i
                        } //if ArcParm > 0 
                    } //if:CurrentPen
                }//if
                // The reply is the same whether or not anything was drawn, including when there
                // were too few parameters.
                return StreamInvoker.DetachCommand(144723);		// command successful
            }
			catch (Exception ex)
			{
				// The locals go to BitmapSet.TestPage before the exception is rethrown.
				BitmapSet.TestPage(ex, s, culture, cleanString, SplitWord, i, PenFound);
				throw;
			}
		}//AA command 

		//handle arcs
		public static string AR(string s)
		{
			// AR works like AA but with a relative centre: the first two scaled parameters are
			// added to CurrentPosition. Example, RESOLUTION_HPGL 1, current point (100,50), centre
			// entries 20 and 0: the centre is (120,50), so x1 is -20 and y1 is 0.
			CultureInfo culture = null;
			string cleanString = null;
			string[] SplitWord = null;
			int i = 0, PenFound = 0;

			try
			{

				// Same en-US parsing rule as AA, so the angle text needs a dot decimal separator.
				culture = CultureInfo.CreateSpecificCulture("en-US");

                if (penDown)
                {
                    if (CurrentPen != 0)
                    {
                        cleanString = s.Substring(ConfigSettings.DetachCommand(97156), s.Length - ConfigSettings.DetachCommand(97160)).Trim();     // start behind command eg. PU
                        SplitWord = cleanString.Split(charsToSplit);

                        if (SplitWord.Length > ConfigSettings.DetachCommand(97164))
                        {
                            // Because the offset is added to CurrentPosition, the same parameters
                            // give a different arc after every move.
                            ValueX = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97168)]) * RESOLUTION_HPGL) + CurrentPosition.X;
                            ValueY = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97172)]) * RESOLUTION_HPGL) + CurrentPosition.Y;
                            AngleParm = Convert.ToSingle(SplitWord[ConfigSettings.DetachCommand(97176)], culture);

                            if (AngleParm == ConfigSettings.btr(97180))
                            {
                                AngleParm = ConfigSettings.btr(97184);
                            }

                            // Distance between ValueX and ValueY in current Position
                            x1 = (CurrentPosition.X - ValueX);          // deltaX in HPGL datapoints
                            y1 = (CurrentPosition.Y - ValueY);          // deltaY in HPGL datapoints
                            ArcRadius = (float)Math.Sqrt((Math.Pow(x1, ConfigSettings.bts(97188))) + (Math.Pow(y1, ConfigSettings.bts(97196))));
                            Count = ConfigSettings.DetachCommand(97204);

                            //
                            // calculate number of segments to use for this circle
                            // try : in case of circle drawn by hand with no segment parameter
                            //
                            try
                            {
                                // Same segment rule as AA, including keeping the old NrOfSegments
                                // when parsing fails.
                                if (SplitWord.Length > ConfigSettings.DetachCommand(97208))
                                {
                                    NrOfSegments = (int)(ConfigSettings.btr(97212) / Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97216)]));
                                }
                                else
                                {
                                    if (Math.Abs(ArcRadius) < ConfigSettings.btr(97220))
                                    {
                                        NrOfSegments = int.Parse(Main.MainForm.CBhpglSegmentsSmall_4602.Text);
                                    }
                                    else
                                    {
                                        NrOfSegments = int.Parse(Main.MainForm.CBhpglSegmentsBig_4603.Text);
                                    }
                                }
                            }
                            catch (Exception) 
                            {
                                //no test
                            }

                            // Same quadrant selection as AA, based on the offsets from the
                            // relative centre.
                            if (x1 != ConfigSettings.btr(97224))             //zero
                            {
                                StartAngle = (float)(Math.Atan(y1 / x1));
                                if (StartAngle > ConfigSettings.btr(97228)) 
                                {
                                    // gradient > 0 ( 0~90 / 180~ 270 )
                                    if (CurrentPosition.X < ValueX)
                                    {	// 2. quadrant -- 0~90
                                        StartAngle = StartAngle + ConfigSettings.btr(97232);
                                    }
                                }		//tang 
                                else if (CurrentPosition.X > ValueX)
                                {	// gradient <= 0 ( 90~180 / 270~ 360 )
                                    // 4. quadrant-- 90~180
                                    StartAngle = StartAngle + ConfigSettings.btr(97236);
                                }
                                else
                                {	// 3. quadrant -- 180~270
                                    StartAngle = StartAngle + ConfigSettings.btr(97240);
                                }
                            }
                                else if (CurrentPosition.Y > ValueY)
                                {								//  x is zero
                                    StartAngle = ConfigSettings.btr(97244);		// vertical line
                                }
                                else
                                {
                                    StartAngle = ConfigSettings.btr(97248);	// vertical line
                                }

                            EndAngle = StartAngle + (AngleParm * ConfigSettings.btr(97252));

                            Angle = StartAngle;
                            if (EndAngle < StartAngle)
                            {
                                // Same Count rule as AA; see the example there.
                                Count = (int)((StartAngle - EndAngle) / (ConfigSettings.bts(97256) / NrOfSegments));
                            }
                            else
                            {
                                Count = (int)((EndAngle - StartAngle) / (ConfigSettings.bts(97264) / NrOfSegments));
                            }

                            if (Count < ConfigSettings.DetachCommand(97272))
                            {
                                Count = ConfigSettings.DetachCommand(97276);
                            }

                            AngleInc = (float)((EndAngle - StartAngle + ConfigSettings.bts(97280)) / Count);

                            x4 = (ValueX + ArcRadius * (float)(Math.Cos(Angle)));
                            y4 = (ValueY + ArcRadius * (float)(Math.Sin(Angle)));

                            // Same chord loop as AA, with the same configured addend on the upper
                            // bound.
                            for (i = ConfigSettings.DetachCommand(97292); i < (Count + ConfigSettings.DetachCommand(97152)); i += ConfigSettings.DetachCommand(97300))
                            {

                                x4 = (ValueX + ArcRadius * (float)(Math.Cos(Angle)));
                                y4 = (ValueY + ArcRadius * (float)(Math.Sin(Angle)));
                                PenFound = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Line(new Point(CurrentPosition.X, -CurrentPosition.Y), new Point(Convert.ToInt32(x4), -Convert.ToInt32(y4)), Globals.CurrentLayer, CurrentPen));
                                Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(ConfigSettings.DetachCommand(97296), PenFound));
                                Angle = (Angle + AngleInc);

                                CurrentPosition.X = Convert.ToInt32(x4);
                                CurrentPosition.Y = Convert.ToInt32(y4);
                            } //for
                        }// if arcParm > 0
                    } //if currentpen <> 0
                } // if penDown
                // The same reply is returned when penDown or CurrentPen stops the drawing.
                return StreamInvoker.DetachCommand(144744);		// command successful
            }
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s, culture, cleanString, SplitWord, i, PenFound);
				throw;
			}
		}//AR command 

		//handle circles
        public static string CI(string s)
		{
			// CI draws a circle of chords around KeepCurrentPosition whenever CurrentPen is not 0;
			// it does not check penDown.
			string cleanString = null;
			string[] SplitWord = null;
			int i = 0, PenFound = 0;

			try
			{
                if (CurrentPen != 0)
                {

                    cleanString = s.Substring(ConfigSettings.DetachCommand(97308), s.Length - ConfigSettings.DetachCommand(97312)).Trim();     // start behind command eg. PU

                    SplitWord = cleanString.Split(charsToSplit);

                    // The radius is the first entry times RESOLUTION_HPGL, kept as a float without
                    // rounding. Non-integer radius text throws here, outside the inner try, and is
                    // reported and rethrown.
                    CircleRadius = (float)(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97316)]) * RESOLUTION_HPGL);
                    //
                    // calculate number of segments to use for this circle
                    // try : in case of circle drawn by hand with no segment parameter
                    //
                    try
                    {
                        if (SplitWord.Length > ConfigSettings.DetachCommand(97320))
                        {
                            NrOfSegments = (int)(ConfigSettings.btr(97324) / Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97328)]));
                        }
                        else
                        {
                            // Unlike AA and AR, the threshold is compared with the radius in file
                            // units, found by dividing the scale back out. Example: radius text
                            // 300 with RESOLUTION_HPGL 0.5 gives CircleRadius 150, and 300 is
                            // compared.
                            if (CircleRadius / RESOLUTION_HPGL < ConfigSettings.btr(97332))
                            {
                                NrOfSegments = int.Parse(Main.MainForm.CBhpglSegmentsSmall_4602.Text);
                            }
                            else
                            {
                                NrOfSegments = int.Parse(Main.MainForm.CBhpglSegmentsBig_4603.Text);
                            }
                        }
                    }
                    catch (Exception) 
                    {
                        //no test
                    }

                    //
                    //  start of circle code
                    //
                    Angle = ConfigSettings.btr(97336);
                    // A configured angle is divided by NrOfSegments; after a parsing failure the
                    // NrOfSegments of the previous command is used.
                    AngleInc = ConfigSettings.btr(97340) / NrOfSegments;

                    // The centre is KeepCurrentPosition, not CurrentPosition, so a circle right
                    // after an arc is centred where the arc began.
                    ValueX = (float)(KeepCurrentPosition.X);       //export 
                    ValueY = (float)(KeepCurrentPosition.Y);

                    // The first point is placed without drawing and uses an (int) cast, which
                    // truncates toward zero, while the chord ends below are rounded by
                    // Convert.ToInt32.
                    CurrentPosition.X = (int)(ValueX + CircleRadius * (float)(Math.Cos(Angle)));
                    CurrentPosition.Y = (int)(ValueY + CircleRadius * (float)(Math.Sin(Angle)));
					
                    // Angle is advanced before each point is computed, so each chord runs from the
                    // previous point to the next step.
                    for (i = ConfigSettings.DetachCommand(97344); i < NrOfSegments; i += ConfigSettings.DetachCommand(97352))
                    {
                        Angle += AngleInc;
                        x4 = (ValueX + CircleRadius * (float)Math.Cos(Angle));
                        y4 = (ValueY + CircleRadius * (float)Math.Sin(Angle));

                        PenFound = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Line(new Point(CurrentPosition.X, -CurrentPosition.Y), new Point(Convert.ToInt32(x4), -Convert.ToInt32(y4)), Globals.CurrentLayer, CurrentPen));
                        Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(ConfigSettings.DetachCommand(97348), PenFound));

                        CurrentPosition.X = Convert.ToInt32(x4);
                        CurrentPosition.Y = Convert.ToInt32(y4);
                    } 
                    // The pen goes back to the centre after the circle.
                    CurrentPosition = KeepCurrentPosition;
                } //if CurrentPen	
                // The reply is the same when CurrentPen is 0 and nothing is drawn.
                return StreamInvoker.DetachCommand(144765); // command successful
            }
			catch (Exception ex)
			{
				// The locals go to BitmapSet.SortXmlFile before the exception is rethrown.
				BitmapSet.SortXmlFile(ex, s, cleanString, SplitWord, i, PenFound);
				throw;
			}
		}//CI  

		//handle clip
		public static string CP(string s)
		{
            //This command clips and moves the origin depending on the value passed in.
            // CP x-distance, y-distance[; 

			string cleanString = null;
			// Only an exact, configured count of entries is accepted. The scaled values go into
			// PluginCollection.bfq and PluginCollection.sessionSet with Y negated as in the drawn
			// lines, and PluginCollection.generatorList is set from configuration. Example: with
			// RESOLUTION_HPGL 2, an x entry of 10 and a y entry of 5 give X 20 and Y -10.
			string[] SplitWord = null;

			try
			{
				cleanString = s.Substring(ConfigSettings.DetachCommand(97356), s.Length - ConfigSettings.DetachCommand(97360)).Trim();
				SplitWord = cleanString.Split(charsToSplit);

				if (SplitWord.Length == ConfigSettings.DetachCommand(97364))
				{
                    PluginCollection.bfq.X = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97368)]) * RESOLUTION_HPGL);
					PluginCollection.bfq.Y = -Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97372)]) * RESOLUTION_HPGL);
					PluginCollection.sessionSet.X = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97376)]) * RESOLUTION_HPGL);
					PluginCollection.sessionSet.Y = -Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97380)]) * RESOLUTION_HPGL);
                    PluginCollection.generatorList = ConfigSettings.DetachCommand(97384) != 0;
				}
				else
				{
					// Any other count returns this text with s appended instead of throwing.
					return string.Concat("** Invalid numbers of input parameters with " , s);
				}
				return StreamInvoker.DetachCommand(144851);
			}
			catch (Exception ex)
			{
				// The locals go to BitmapSet.SplitDisk before the exception is rethrown.
				BitmapSet.SplitDisk(ex, s, cleanString, SplitWord);
				throw;
			}
		}//CP command

		// handle more percentage
		public static string HR(string s)
		{
            //This command changes the resolution of the input coordinates based on the value passed in. 
            // HR resolution constant;

			string cleanString = null;
			// HR replaces RESOLUTION_HPGL for every following coordinate in the file, scaling its
			// integer argument by a configured factor; ParseHPGLFile sets it again when the next
			// file starts.
			float tempFloat = 0;

			try
			{
				cleanString = s.Substring(ConfigSettings.DetachCommand(97388), s.Length - ConfigSettings.DetachCommand(97392)).Trim();

				// One character is replaced by another before parsing; text that is still not an
				// integer makes Convert.ToInt32 throw FormatException, which is reported and
				// rethrown.
				cleanString = cleanString.Replace((char)ConfigSettings.DetachCommand(97396), (char)ConfigSettings.DetachCommand(97400));

				tempFloat = (float)Convert.ToInt32(cleanString);
                RESOLUTION_HPGL = (float) (tempFloat * ConfigSettings.btr(97404));

				return StreamInvoker.DetachCommand(144872);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, s, cleanString, tempFloat);
				throw;
			}
		}//HR command

		// handle initialize
		public static string IN(string s)
		{
			try
			{
				// The pen flag, plot mode, CurrentPosition and CurrentPen are reset from
				// configuration. KeepCurrentPosition and RESOLUTION_HPGL are left as they were, so
				// a CI straight after IN still uses the last kept centre.
				penDown = ConfigSettings.DetachCommand(97408) != 0;
                plotRelative = ConfigSettings.DetachCommand(97412) != 0;
				CurrentPosition.X = ConfigSettings.DetachCommand(97416);	//reset global variable current position
				CurrentPosition.Y = ConfigSettings.DetachCommand(97420);	//reset global variable current position

				CurrentPen = ConfigSettings.DetachCommand(97424);//reset global variable current Pen
				return StreamInvoker.DetachCommand(144893);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s);
				throw;
			}
		}//IN command

		// handle input point
		public static string IP(string s)
		{
			try
			{
				// Returns a fixed reply; the parameters are not read and no state changes.
				return StreamInvoker.DetachCommand(144914);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s);
				throw;
			}
		}//IP command

		//handle line type command 
		public static string LT(string s)
		{
			// Nothing is parsed or stored, so every line type is drawn the same way.
			try
			{
                // Parameters :
                // The first parameter is the pattern type. 
                // The 0 type is the solid line type. parameter can be 0 thru 6.
                // Type zero will always create a line using a solid line type. 
				return StreamInvoker.DetachCommand(144935);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s);
				throw;
			}
		}//LT command

		// handle plot absolute
		public static string PA(string s)
		{
            //PA Plot Absolute 
            // This command plots using absolute coordinates.
			try
			{
                // The plot mode is set before handleVectors runs, so coordinates in the same
                // command already use absolute mode.
                plotRelative = ConfigSettings.DetachCommand(97428) != 0;
                if (!HPGLparser.handleVectors(s))
                {
                    // A false result from handleVectors yields this reply text followed by the
                    // whole command.
                    return string.Concat(StreamInvoker.DetachCommand(144956), s);
                }
                return StreamInvoker.DetachCommand(145007);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s);
				throw;
			}
		}//PA

		// Pen Down command
		public static string PD(string s)
		{
            //Pen Down

			try
			{
				// The pen is lowered first, so coordinates given with PD are drawn as lines from
				// the current point.
				penDown = ConfigSettings.DetachCommand(97432) != 0;
                if (!HPGLparser.handleVectors(s))
                {
                    return string.Concat(StreamInvoker.DetachCommand(145028), s);
                }
                return StreamInvoker.DetachCommand(145071);

            }
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s);
				throw;
			}
		}//PD command

		// Plot relative to previous point
		public static string PR(string s)
		{
            //Plot Relative
            // Plots relative to the end of the current polyline.
			try
			{
				// The plot mode is set before handleVectors runs, so coordinates in the same
				// command are already treated as offsets.
				plotRelative = ConfigSettings.DetachCommand(97436) != 0;
                if (!HPGLparser.handleVectors(s))
                {
                    return string.Concat(StreamInvoker.DetachCommand(145092), s);
                }
                return StreamInvoker.DetachCommand(145135);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s);
				throw;
			}
		}//PR command

		// handle pen up
		public static string PU(string s)
		{
			string cleanString = null;
			string[] SplitWord = null;
			int relX = 0, relY = 0, absX = 0, absY = 0;

			try
			{
                // penDown is assigned before the entry count is checked, so it changes even when
                // the command is rejected.
                penDown = ConfigSettings.DetachCommand(97440) != 0;

                cleanString = s.Substring(ConfigSettings.DetachCommand(97444), s.Length - ConfigSettings.DetachCommand(97448)).Trim();
				SplitWord = cleanString.Split(charsToSplit);

				// Any count other than the configured one returns the invalid-parameters text
				// without moving.
				if (SplitWord.Length == ConfigSettings.DetachCommand(97452))
				{
					if (plotRelative)
					{
						// A relative move adds the scaled offset, and both positions are updated
						// so that a later CI is centred here. Example: at (100,100) with
						// RESOLUTION_HPGL 1, an x entry of 10 and a y entry of -20 give the new
						// point (110,80).
						KeepCurrentPosition.X = (CurrentPosition.X = relX = CurrentPosition.X + Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97456)]) * RESOLUTION_HPGL)); //relative move
						KeepCurrentPosition.Y = (CurrentPosition.Y = relY = CurrentPosition.Y + Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97460)]) * RESOLUTION_HPGL)); //relative move
					}
					else
					{
						KeepCurrentPosition.X = (CurrentPosition.X = absX = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97464)]) * RESOLUTION_HPGL));	//absolute move
						KeepCurrentPosition.Y = (CurrentPosition.Y = absY = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97468)]) * RESOLUTION_HPGL));	//absolute move
					}
				}
				else
				{
                    return string.Concat("** Invalid numbers of input parameters with ", s);
				}
				return StreamInvoker.DetachCommand(145199);
			}
			catch (Exception ex)
			{
				// The locals go to BitmapSet.HideToolbox before the exception is rethrown.
				BitmapSet.HideToolbox(ex, s, cleanString, SplitWord, relX, relY, absX, absY);
				throw;
			}
		}//PU command
		
		// Handle Pen Width -> set 
		public static string PW(string s)
		{
			// PW sets the width of one pen. The width comes from one entry and the pen number from
			// another; the first PenObject in Data_PenSizes with that PenNr gets the new Width,
			// and if none matches a new PenObject is appended.
			int value = 0;
			string cleanString = null;
			string[] SplitWord = null;
			int i = 0;
			PenObject aPen = null;

			try
			{
                cleanString = s.Substring(ConfigSettings.DetachCommand(97472), s.Length - ConfigSettings.DetachCommand(97476)).Trim();
				SplitWord = cleanString.Split(charsToSplit);
				if (SplitWord.Length > ConfigSettings.DetachCommand(97480))
				{
                    // RoundWidth picks the formula: through Helpers.RoundUpToPoints with
                    // configured arguments, or a plain division and multiplication by configured
                    // factors. When Convert.ToInt32 gets a fractional result, it rounds half to
                    // even.
                    if (RoundWidth)
                    {
                        value = Convert.ToInt32(Helpers.RoundUpToPoints(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97484)]) / ConfigSettings.btr(97488), ConfigSettings.DetachCommand(97492), ConfigSettings.DetachCommand(97496)) * ConfigSettings.bts(97500));
                    }
                    else
                    {
                        value = Convert.ToInt32(Convert.ToInt32(SplitWord[ConfigSettings.DetachCommand(97508)]) / ConfigSettings.btr(97512) * ConfigSettings.btr(97516));
                    }
					// CurrentPen is also set here, so lines drawn afterwards use this pen;
					// non-integer text makes int.Parse throw FormatException, which is reported
					// and rethrown.
					CurrentPen = int.Parse(SplitWord[ConfigSettings.DetachCommand(97520)]);

					for (i = ConfigSettings.DetachCommand(97524); i < Globals.Data_PenSizes[Globals.CurrentLayer].Count; i += ConfigSettings.DetachCommand(97528))
					{
						aPen = (PenObject)Globals.Data_PenSizes[Globals.CurrentLayer][i];

						// Only the first matching entry is changed, and the method returns at
						// once, so later duplicates keep their old width.
						if (aPen.PenNr == CurrentPen)
						{		//replace existing pen width
							aPen.Width = value;
							// The changed object is written back at the same index of the list.
							Globals.Data_PenSizes[Globals.CurrentLayer][i] = aPen;
							return StreamInvoker.DetachCommand(145220);	//ready
						}
					}
                    // A pen number seen for the first time is added with the parsed width and a
                    // configured flag.
                    int PenFound = Globals.Data_PenSizes[Globals.CurrentLayer].Add(new PenObject(CurrentPen, value, ConfigSettings.DetachCommand(97532) != 0));	//new pen index from list
				}
				else
				{
					return string.Concat("** Invalid numbers of input parameters with " , s);
				}
				return StreamInvoker.DetachCommand(145220);
			}
			catch (Exception ex)
			{
				// The locals go to BitmapSet.TestPage before the exception is rethrown.
				BitmapSet.TestPage(ex, s, value, cleanString, SplitWord, i, aPen);
				throw;
			}
		}//PW command

        // Stroke mode
		public static string SC(string s)
		{
			try
			{
				return StreamInvoker.DetachCommand(145284);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s);
				throw;
			}
		}//SC

        // Select Pen
		public static string SP(string s)
		{
            //The SP (Select Pen) instruction simulates picking up a tool from a carousel. 

			string cleanString = null;
			// SP makes a pen current and registers it in Data_PenSizes: a known pen has its Used
			// flag set from configuration, and an unknown one is appended with a configured width.
			// Errors in the inner block do not propagate; a wrong entry count and any parse error
			// both set CurrentPen from configuration and return the normal reply.
			string[] SplitWord = null;
			int i = 0;
			PenObject aPen = null;
			string tekst = null;

			try
			{
				try
				{
					cleanString = s.Substring(ConfigSettings.DetachCommand(97536), s.Length - ConfigSettings.DetachCommand(97540)).Trim();
					SplitWord = cleanString.Split(charsToSplit);

					// The command needs the configured entry count and a first entry longer than a
					// configured length.
					if (SplitWord.Length == ConfigSettings.DetachCommand(97544) && SplitWord[ConfigSettings.DetachCommand(97548)].Length > ConfigSettings.DetachCommand(97552))
					{
						CurrentPen = int.Parse(SplitWord[ConfigSettings.DetachCommand(97556)]);
						// Pen numbers at or below a configured limit become current but are not
						// added to the pen list.
						if (CurrentPen > ConfigSettings.DetachCommand(97560))
						{
							for (i = ConfigSettings.DetachCommand(97564); i < Globals.Data_PenSizes[Globals.CurrentLayer].Count; i += ConfigSettings.DetachCommand(97572))
							{
								aPen = (PenObject)Globals.Data_PenSizes[Globals.CurrentLayer][i];

								if (aPen.PenNr == CurrentPen)
								{		//mark existing pen as used
									aPen.Used = ConfigSettings.DetachCommand(97568) != 0;
									Globals.Data_PenSizes[Globals.CurrentLayer][i] = aPen;
									// A known pen returns the same reply text as PW, not the one
									// at the end of this method.
									tekst = StreamInvoker.DetachCommand(145220);	//ready
									return tekst;
								}
							}
                            int PenFound = Globals.Data_PenSizes[Globals.CurrentLayer].Add(new PenObject(CurrentPen, ConfigSettings.DetachCommand(97576), ConfigSettings.DetachCommand(97580) != 0));
						}
					}
					else
					{
						CurrentPen = ConfigSettings.DetachCommand(97584);
					}
				}
				catch (Exception) 
				{
					// Any exception from parsing or the list lookup lands here and only resets the
					// pen.
					CurrentPen = ConfigSettings.DetachCommand(97588);
				}
                
				return StreamInvoker.DetachCommand(145305);
			}
			catch (Exception ex)
			{
                BitmapSet.TestPage(ex, s, cleanString, SplitWord, i, aPen, tekst);
				throw;
			}
		}//SP command

     	//handle Vector mode
		public static string VS(string s)
		{
            //The VS (Velocity Select) instruction tells the temperature controller 
            //what type of material you are burning through out the job. 

			try
			{
				return StreamInvoker.DetachCommand(145326);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, s);
				throw;
			}
        }//VS

		#endregion
		
        /// <summary>
        /// Parses a whole file into the current layer. Resets pen, plot mode and both positions,
        /// sets RESOLUTION_HPGL from the step-size box and clears the pen list, but appends to
        /// the layer's lines (Data_Array) and objects (Data_objectIdentifier) as they stand. mode becomes RoundWidth for every PW in the
        /// file.
        /// </summary>
        public static void ParseHPGLFile(string textFile, bool mode)		// parse notes -- textFile="TEST.Plt" test.
		{
			string cleanString = null;
			string[] SplitValue = null;
			Exception errorEx = null;
			StreamReader HPGLReader = null;
			FileNotFoundException fileEx = null;
			string Target = null;
			Exception error1 = null;
			Exception error2 = null;
			int resetX = 0, resetY = 0;
			char[] charsToSplitFile = null;
			string[] MultipleCommands = null;
			int iIndex = 0;

			try
			{
                // All resets happen before the file is opened, so they take effect even when
                // opening fails.
                RoundWidth = mode;
				penDown = ConfigSettings.DetachCommand(97592) != 0;
				KeepCurrentPosition.X = (CurrentPosition.X = resetX = ConfigSettings.DetachCommand(97596));						//reset global variable current position
				KeepCurrentPosition.Y = (CurrentPosition.Y = resetY = ConfigSettings.DetachCommand(97600));						//reset global variable current position
                plotRelative = ConfigSettings.DetachCommand(97604) != 0;

				CurrentPen = ConfigSettings.DetachCommand(97608);

				// The step-size box text is split on white space, which a null separator array
				// means for String.Split, with a configured count and options.
				SplitValue = Main.MainForm.CBhpglStepSize_4604.Text.Split((char[])null, ConfigSettings.DetachCommand(97612), (StringSplitOptions)ConfigSettings.DetachCommand(97616));
				try
				{
                    // A token at a configured index must be integer text. It is scaled by a
                    // configured factor, and when a token contains a configured marker text the
                    // result is scaled again.
                    RESOLUTION_HPGL = Convert.ToSingle(Convert.ToInt32(SplitValue[ConfigSettings.DetachCommand(97620)])) * ConfigSettings.btr(97624);
					if (SplitValue[ConfigSettings.DetachCommand(97628)].Contains(StreamInvoker.DetachCommand(33023)))	//contains
					{
                        RESOLUTION_HPGL = RESOLUTION_HPGL * ConfigSettings.btr(97632);
					}
				}
				catch (Exception errorE)
				{
					// Any failure, such as an empty or non-numeric box, falls back to a configured
					// resolution and is logged, so parsing still goes on.
					errorEx = errorE;
                    RESOLUTION_HPGL = ConfigSettings.btr(97636);
                    Program.WriteLog(string.Concat("error ", Helpers.AddException(errorEx)), ConfigSettings.DetachCommand(97640));
				}
				HPGLcmdLine = StreamInvoker.DetachCommand(26713);

				Globals.Data_PenSizes[Globals.CurrentLayer].Clear();		//clear pen index table
				
				theSourceFile = new FileInfo(textFile);
                HPGLReader = null;
				// A missing file shows a message box, and the method then carries on with
				// HPGLReader still null; any other open error shows a message box and returns.
				try
				{
					HPGLReader = theSourceFile.OpenText();					// Open and Read HPGL file specified
				}
				catch (FileNotFoundException errorEx1)
				{
					fileEx = errorEx1;
					string opdateerReply = Main.MainForm.NewMsgBox(string.Concat(Helpers.AddException(fileEx.GetBaseException()), StreamInvoker.DetachCommand(28180), Main.LT.T(ConfigSettings.DetachCommand(97644), StreamInvoker.DetachCommand(33030))), StreamInvoker.DetachCommand(28001), 
                                                                (MessageBoxButtons)ConfigSettings.DetachCommand(97648), (MessageBoxExIcon)ConfigSettings.DetachCommand(97652), ConfigSettings.DetachCommand(97656), ConfigSettings.DetachCommand(97660) != 0, ConfigSettings.DetachCommand(97664) != 0);
				}
                catch
                {
                    string opdateerReply2 = Main.MainForm.NewMsgBox(Main.LT.T(ConfigSettings.DetachCommand(97668), StreamInvoker.DetachCommand(145347)), StreamInvoker.DetachCommand(28001), 
                                                                (MessageBoxButtons)ConfigSettings.DetachCommand(97672), (MessageBoxExIcon)ConfigSettings.DetachCommand(97676), ConfigSettings.DetachCommand(97680), ConfigSettings.DetachCommand(97684) != 0, ConfigSettings.DetachCommand(97688) != 0);
                    return;
                }
                
				// Each line goes through a chain of replacements, each working on the output of
				// the one before, and is then split on a single configured separator into separate
				// commands.
				while (GetLineFromHPGLfile(HPGLReader, out HPGLcmdLine))			//normal parsing
				{
                    HPGLcmdLine = HPGLcmdLine.Replace(StreamInvoker.DetachCommand(125835), StreamInvoker.DetachCommand(145436));
                    HPGLcmdLine = HPGLcmdLine.Replace(StreamInvoker.DetachCommand(145443), StreamInvoker.DetachCommand(145448));
                    HPGLcmdLine = HPGLcmdLine.Replace(StreamInvoker.DetachCommand(125821), StreamInvoker.DetachCommand(145455));
                    HPGLcmdLine = HPGLcmdLine.Replace(StreamInvoker.DetachCommand(145462), StreamInvoker.DetachCommand(145467));
                    HPGLcmdLine = HPGLcmdLine.Replace(StreamInvoker.DetachCommand(145474), StreamInvoker.DetachCommand(58156));
                    HPGLcmdLine = HPGLcmdLine.Replace(StreamInvoker.DetachCommand(145479), StreamInvoker.DetachCommand(145488));

                    // charsToSplitFile is rebuilt for every line with one configured separator
                    // character.
                    charsToSplitFile = new char[ConfigSettings.DetachCommand(97692)];
                    charsToSplitFile[ConfigSettings.DetachCommand(97696)] = (char)ConfigSettings.DetachCommand(97700);
					SplitName = HPGLcmdLine.Split(charsToSplitFile);
					MultipleCommands = SplitName;
					for (iIndex = ConfigSettings.DetachCommand(97704); iIndex < MultipleCommands.Length; iIndex += ConfigSettings.DetachCommand(97724))	//loop for splitted commands
					{
						Target = MultipleCommands[iIndex];
						// Each piece is trimmed and has one configured text removed before the
						// length check; shorter pieces are skipped.
						cleanString = Target.Trim();

                        cleanString = cleanString.Replace(StreamInvoker.DetachCommand(28180), "");
                        if (cleanString.Length > ConfigSettings.DetachCommand(97708))
                        {
							try
							{
								// A configured substring of the piece, together with the full
								// piece and a configured prefix text, goes to
								// Helpers.FindHPGLCommand. Its reply overwrites HPGLcmdLine, which
								// the inner loop does not read again, because it walks
								// MultipleCommands.
								HPGLcmdLine = Helpers.FindHPGLCommand(StreamInvoker.DetachCommand(145499), cleanString.Substring(ConfigSettings.DetachCommand(97712), ConfigSettings.DetachCommand(97716)), cleanString);
							}
                            catch (Exception fileE)
							{
								// The failure is logged and the loop moves on to the next piece,
								// so one bad command does not end the file.
								error1 = fileE;
                                Program.WriteLog(string.Concat("error ", Helpers.AddException(error1)), ConfigSettings.DetachCommand(97720));
							}
						}
					}
				}
				try
				{
					// Close and Dispose run only after the last line; any error here, including a
					// NullReferenceException from a null reader, is logged and not thrown.
					HPGLReader.Close();
					theSourceFile = null;
					HPGLReader.Dispose();
				}
                catch (Exception fileE)
				{
					error2 = fileE;
					Program.WriteLog(string.Concat("error ", Helpers.AddException(error2)), ConfigSettings.DetachCommand(97728));
				}
            }
            catch (Exception ex)
            {
                // The locals go to BitmapSet.TestPage before the exception is rethrown.
                BitmapSet.TestPage(ex, textFile, mode, cleanString, SplitValue, errorEx, HPGLReader, fileEx, Target, error1, error2, resetX, resetY, charsToSplitFile, MultipleCommands, iIndex);
                throw;
            }
		}
		
		private static bool GetLineFromHPGLfile(StreamReader HPGLReader, out string HPGLcmdLine)
		{
			// Returns one line per call, upper-cased and with two replacements already applied;
			// HPGLcmdLine is set to an empty string first so the out value is defined on every
			// path.
			string tempHPGLcmdLine = null;
            HPGLcmdLine = "";
            try
            {
				// A null reader gives a configured result without any reading.
				if (HPGLReader == null)
				{
					return ConfigSettings.DetachCommand(97796) != 0;
				}
                // StreamReader.Peek returns -1 at the end of the stream, and the result is
                // compared with a configured value to decide whether a line remains.
                if (HPGLReader.Peek() > ConfigSettings.DetachCommand(97800))
                {                                                           //reached End of file ?
                    // ToUpper uses the current culture, so lowercase commands in the file are read
                    // like uppercase ones.
                    HPGLcmdLine = HPGLReader.ReadLine().ToUpper();             //read line from file into HPGLcmdLine
                    tempHPGLcmdLine = HPGLcmdLine.Replace(StreamInvoker.DetachCommand(125821), StreamInvoker.DetachCommand(145455));
                    HPGLcmdLine = tempHPGLcmdLine.Replace(StreamInvoker.DetachCommand(145474), StreamInvoker.DetachCommand(58156));
                    return ConfigSettings.DetachCommand(97804) != 0;
                }
                else
                {
                    return ConfigSettings.DetachCommand(97808) != 0;                            // no more lines in file
                }
            }
            catch (Exception ex)
            {
                // The locals go to BitmapSet.SplitDisk before the exception is rethrown.
                BitmapSet.SplitDisk(ex, HPGLReader, HPGLcmdLine, tempHPGLcmdLine);
                throw;
            }


        }//GetLineFromHPGLfile


        /// <summary>
        /// Reorders the DrawingObjects of the current layer so that each row of its tool
        /// grid owns one contiguous block, writing the block's first index into one column and its
        /// length into another. Rows are handled in grid order and each block starts right after
        /// the previous one. Objects are moved by swapping, so their order within a layer is not
        /// kept, and objects whose layer has no row end up after the last block.
        /// </summary>
        public static void SetRouteTools()
        {
            int iDGV = 0, iDGV2 = 0;
            int iLayer = 0;				//layer index of current design row
            int iStart = 0;				//first drawing object of current layer
            int iCount = 0;				//count of iStart
            RP_Line p1Check = null;
            RP_Line p2Check = null;
            DrawingObject oTemp1 = null;
            DrawingObject oTemp2 = null;
            Exception errorEx = null;

            try
            {
                p2Check = null;
                // iStart begins at a configured index and moves forward by each row's block
                // length.
                iStart = ConfigSettings.DetachCommand(97812);					//top row
                iCount = ConfigSettings.DetachCommand(97816);
                try
                {
                    // Each grid row gives a layer number from one column; the row's start index is
                    // written to a second column before its block is built, and its count to a
                    // third column after.
                    for (iDGV = ConfigSettings.DetachCommand(97820); iDGV < Globals.ToolForm_Array[Globals.CurrentLayer]._flex.Rows.Count; iDGV += ConfigSettings.DetachCommand(97852))	//loop through all layers
                    {
                        // The cell is cast straight to int, so a cell that does not hold a boxed
                        // int throws InvalidCastException, which the inner catch logs; the
                        // remaining rows are then skipped.
                        iLayer = (int)Globals.ToolForm_Array[Globals.CurrentLayer]._flex[iDGV, ConfigSettings.DetachCommand(97824)];
                        Globals.ToolForm_Array[Globals.CurrentLayer]._flex[iDGV, ConfigSettings.DetachCommand(97828)] = iStart;
                        iCount = ConfigSettings.DetachCommand(97832);
                        // iDGV2 scans from iStart. The object in slot iStart+iCount is checked
                        // first: if it already belongs to iLayer the block grows; otherwise the
                        // scanned object is swapped into that slot when it belongs to iLayer.
                        for (iDGV2 = iStart; iDGV2 < Globals.Data_objectIdentifier[Globals.CurrentLayer].Count; iDGV2 += ConfigSettings.DetachCommand(97844))	//loop through tools
                        {
                            oTemp1 = (DrawingObject)Globals.Data_objectIdentifier[Globals.CurrentLayer][iStart + iCount];
                            p1Check = (RP_Line)Globals.Data_Array[Globals.CurrentLayer][oTemp1.indexNo];		//get start polyline index

                            // Layer membership is read through indexNo, the Data_Array index that
                            // each drawing handler stored in the DrawingObject.
                            if (p1Check.LayerIndex == iLayer)					//if polyline index = design layer
                            {
                                iCount += ConfigSettings.DetachCommand(97836);
                            }
                            else
                            {
                                oTemp2 = (DrawingObject)Globals.Data_objectIdentifier[Globals.CurrentLayer][iDGV2];
                                p2Check = (RP_Line)Globals.Data_Array[Globals.CurrentLayer][oTemp2.indexNo];			//get polyline
                                if (p2Check.LayerIndex == iLayer)
                                {
                                    // additional tools found
                                    Globals.Data_objectIdentifier[Globals.CurrentLayer][iStart + iCount] = oTemp2;
                                    // Swapping rather than removing keeps the list length and
                                    // every object, so only positions change.
                                    Globals.Data_objectIdentifier[Globals.CurrentLayer][iDGV2] = oTemp1;
                                    iCount += ConfigSettings.DetachCommand(97840);
                                }
                            }
                        } //for iDGV2
                        iStart = (iStart + iCount);
                        // The final count of this row's block is stored only after its scan has
                        // finished.
                        Globals.ToolForm_Array[Globals.CurrentLayer]._flex[iDGV, ConfigSettings.DetachCommand(97848)] = iCount;
                    }//for iDGV
                }
                catch (Exception ex)
                {
                    errorEx = ex;
                    // The error is only logged, so the layer can be left partly regrouped, with
                    // grid cells of later rows still holding earlier values.
                    Program.WriteLog("error " + Helpers.AddException(errorEx), ConfigSettings.DetachCommand(97856));
                }

            }
            catch (Exception ex)
            {
                // The locals go to BitmapSet.ListWindow before the exception is rethrown.
                BitmapSet.ListWindow(ex, iDGV2, iLayer, iStart, iCount, p1Check, p2Check, oTemp1, oTemp2, iDGV, errorEx);
                throw;
            }
        } //SetRouteTools

	} //class
}
