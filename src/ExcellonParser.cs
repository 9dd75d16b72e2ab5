/*
 * Reads a drill-hole file line by line into dots and pen entries for the current layer, then
 * reorders those dots by tool. ParseExcellonFile takes each line's leading capital letters as a
 * command and passes the line, that command and this class's full name to Helpers.FindHPGLCommand.
 * The handlers share static state: units, zero type, scale factor, current tool, current position
 * and whether the header has ended. INCH and METRIC set the factor that X, Y and C multiply raw
 * numbers by, and T sets CurrentTool, which X and Y stamp on every new RP_Dot. SetDrillTools and
 * SortDrills_special then rearrange the layer's identifier list using the tool grid's rows.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace RoutePro3000
{
	public partial class ExcellonParser 
	{
		static private bool penDown;
		static private bool plotRelative;
		/// <summary>
		/// Last X and Y after scaling, so a line carrying only X keeps the previous Y and a line
		/// carrying only Y keeps the previous X; ParseExcellonFile resets it to (0,0).
		/// </summary>
		static private Point CurrentPosition;
		/// <summary>
		/// Splitting on these turns "X100Y200" into "", "100" and "200", which is why X reads
		/// pieces 1 and 2.
		/// </summary>
		static private char[] charsToSplit = { 'X', 'Y' };
		static public int ZeroType;
		static public bool Metric;
		static public bool StartData;
		static public int CurrentTool;
		/// <summary>
		/// Multiplier from raw file numbers to stored coordinates; the default is 0.0254/10000 =
		/// 2.54e-6, the same value INCH gives for 0.1 and METRIC gives for 0.254.
		/// </summary>
		static public float RESOLUTION_EXCELLON;
		static public System.IO.FileInfo theSourceFile;
		public static string ExcelloncmdLine;
		public static string[] SplitCmd;

		/// <summary>
		/// Runs once per process, and ParseExcellonFile does not reset ZeroType, Metric or
		/// RESOLUTION_EXCELLON, so these carry over from the previous file until an INCH or METRIC
		/// line is read.
		/// </summary>
		static ExcellonParser()
		{
			ZeroType      = 0 ; // 0= no zeroType, 1=leading zeros, 2=trailingzeros
			Metric        = false;  // true=Metric
			StartData     = false;
			CurrentTool   = 1;      // The first tool can be "1" or "0"
			RESOLUTION_EXCELLON = 0.0254f / 10000.0f ; // 10000 = [4.4],
		}	
		
		/// <summary>
		/// For each grid tool, a greedy nearest-neighbour pass: every slot i holding that tool gets
		/// the later same-tool dot closest to the previously chosen point, swapped in. Any
		/// exception, such as a non-RP_Dot entry failing the cast, ends the sort and is shown in a
		/// message box.
		/// </summary>
		public static void SortDrills_special()
		{
			int x, y, NrCommon;
			int i, j;
			double Xpos, Ypos;
			double dist, distSorted;
			
			RP_Dot temp = null;
			DrawingObject tempObj =null;
			DrawingObject tempObjSorted =null;
			Point tempPoint = new Point();
			Point tempPointSorted = new Point();
			
			try
			{
				// Row 0 is the grid's header, as in SetDrillTools.
				for (j= 1 ; j < Globals.ToolForm_Array[Globals.CurrentLayer]._flex.Rows.Count ; j++)
				{
					NrCommon = (int) Globals.ToolForm_Array[Globals.CurrentLayer]._flex[j,Tools._ToolNrCol];
					
					// Each tool's path starts its distance measure from the origin.
					x = 0;
					y = 0;
								
					for (i=0 ; i < Globals.Data_objectIdentifier[Globals.CurrentLayer].Count -1 ; i++)
					{
						tempObj = (DrawingObject)Globals.Data_objectIdentifier[Globals.CurrentLayer][i];
						temp = (RP_Dot)Globals.Data_Array[Globals.CurrentLayer][tempObj.indexNo];
						
						if (temp.DrillToolNr == NrCommon)
						{
							tempPointSorted.X = temp.GetMashinCoordinates().X;
							tempPointSorted.Y = temp.GetMashinCoordinates().Y;
							
							Xpos = (double)(temp.GetMashinCoordinates().X - x);
							// y holds the negated Y of the previous pick, so both sides of the
							// difference use the negated coordinate.
							Ypos = (double)(-temp.GetMashinCoordinates().Y - y);
							distSorted = Math.Sqrt(Math.Pow(Xpos, 2) + Math.Pow(Ypos, 2));
							
							for ( int k = i + 1 ; k < Globals.Data_objectIdentifier[Globals.CurrentLayer].Count - 1 ; k ++ )
							{
								tempObjSorted = (DrawingObject)Globals.Data_objectIdentifier[Globals.CurrentLayer][k];
								temp = (RP_Dot)Globals.Data_Array[Globals.CurrentLayer][tempObjSorted.indexNo];
							
								if (temp.DrillToolNr == NrCommon)
								{
									tempPoint.X = temp.GetMashinCoordinates().X;
									tempPoint.Y = temp.GetMashinCoordinates().Y;
									
									Xpos = (double)(temp.GetMashinCoordinates().X - x + 15) ;				// mOffset by 15 to stimulate an additional drill
									Ypos = (double)(-temp.GetMashinCoordinates().Y - y) ;
									dist = Math.Sqrt(Math.Pow(Xpos, 2) + Math.Pow(Ypos, 2));
									
									// Example: previous point (0,0) and slot i at (100,0) gives
									// distSorted 100; a candidate at (50,0) scores 50+15 = 65, so
									// the two swap and 65 becomes the new bar.
									if ((dist < distSorted) )
									{
										Globals.Data_objectIdentifier[Globals.CurrentLayer][i] = tempObjSorted;
										Globals.Data_objectIdentifier[Globals.CurrentLayer][k] = tempObj;
										
										// Keeping tempObj as the object now in slot i makes any
										// later swap move this one out to k.
										tempObj = tempObjSorted;
										tempPointSorted = tempPoint;
										distSorted = dist;
									}
								}
							}
							// The dot left in slot i becomes the reference for the next same-tool
							// slot.
							x = tempPointSorted.X;
							y =  -tempPointSorted.Y;
						}
					}
				}
						
			}
			catch(Exception e)
			{
				MessageBox.Show(Main.LT.T(0, e.Message));
			}
		}
	
		public static void SortDrill_Xpos()
		{
		}
		
		public static void SortDrill_Ypos()
		{
		}

		public static void QSortx(int left, int right)
		{
		}

		public static void QSorty(int left, int right)
		{
		}
			
		public static void QSortTools(int left, int right)
		{
			// ii and j keep the original inclusive bounds, because left and right are consumed by
			// the partition loops.
			int ii = left;
			int j = right;
			PenObject i = (PenObject)Globals.Data_PenSizes[Globals.CurrentLayer][left];
			PenObject j_p = (PenObject)Globals.Data_PenSizes[Globals.CurrentLayer][right];

			int pivot = i.PenNr;


			while (left < right)
			{
				while ((j_p.PenNr >= pivot) && (left < right)) 
				{
					right = right - 1;
					j_p = (PenObject)Globals.Data_PenSizes[Globals.CurrentLayer][right];
				}
		
				if (left != right)
				{
					i = j_p;
					left += 1;
					i = (PenObject)Globals.Data_PenSizes[Globals.CurrentLayer][left];
				}

				while ((i.PenNr <= pivot) && (left < right)) 
				{
					left = left + 1;
					i = (PenObject)Globals.Data_PenSizes[Globals.CurrentLayer][left];
				}
		
				if (left != right)
				{
					j_p = i;
					right = right - 1;
					j_p = (PenObject)Globals.Data_PenSizes[Globals.CurrentLayer][right];
				}
			}
			i.PenNr = pivot;
			pivot = left;
		
			// The original bounds are restored, and pivot now holds the split index used for the
			// two recursive calls.
			left = ii;
			right = j;

			if (left < pivot)
			{
				QSortTools(left,pivot-1);
			}
		
			if (right > pivot)
			{
				QSortTools(pivot+1,right);
			}
		}

		/// <summary>
		/// Walks the grid rows from 1 in order, swapping every dot with that row's tool number into
		/// one run that starts at lastNr, then writes the run's start and length into the row.
		/// Example: rows T1 then T2 with dots [T2,T1,T1] give [T1,T1,T2], T1 start 0 count 2, T2
		/// start 2 count 1.
		/// </summary>
		public static void SetDrillTools()
		{
			int actNr, lastNr, cnt;
			RP_Dot temp1 = null;
			RP_Dot temp2 = null;
            DrawingObject tempObj1;
			DrawingObject tempObj2;
			

            lastNr = 0;
			cnt = 0;

			try
			{
				for (int row = 1 ; row < Globals.ToolForm_Array[Globals.CurrentLayer]._flex.Rows.Count ; row ++)
				{
					actNr = (int)Globals.ToolForm_Array[Globals.CurrentLayer]._flex[row,Tools._ToolNrCol];

					Globals.ToolForm_Array[Globals.CurrentLayer]._flex[row,Tools._StartPosition] = lastNr;

					cnt = 0;

                    for (int i = lastNr ; i < Globals.Data_objectIdentifier[Globals.CurrentLayer].Count  ; i++)
                    {
                        // Slot lastNr+cnt is the next free place in the run; a dot already there
                        // with the right tool is counted without a swap.
                        tempObj1 = (DrawingObject)Globals.Data_objectIdentifier[Globals.CurrentLayer][lastNr + cnt];
                        temp1 = (RP_Dot)Globals.Data_Array[Globals.CurrentLayer][tempObj1.indexNo];

						if (temp1.DrillToolNr == actNr)
						{
							cnt ++;
						}
						else
						{
							tempObj2 = (DrawingObject)Globals.Data_objectIdentifier[Globals.CurrentLayer][i];
							temp2 = (RP_Dot)Globals.Data_Array[Globals.CurrentLayer][tempObj2.indexNo];

							if (temp2.DrillToolNr == actNr)
							{
								Globals.Data_objectIdentifier[Globals.CurrentLayer][lastNr + cnt] = tempObj2;
								Globals.Data_objectIdentifier[Globals.CurrentLayer][i] = tempObj1;
								cnt ++;
							}
						}
                    }

                    // The next tool's run begins right after this one.
                    lastNr = lastNr + cnt;

					Globals.ToolForm_Array[Globals.CurrentLayer]._flex[row,Tools._ToolCount] = cnt;
				}
			}
			
			catch(Exception e)
			{
				MessageBox.Show(Main.LT.T(0, e.Message));
			}
		}

		/// <summary>
		/// Called for any line starting with '%'.
		/// </summary>
		public static string START(string s)
		{
			StartData = true;
			return "START";
		}
		
		public static string C(string s)
		{
			// Drops the first 9 and last 2 characters; a line shorter than 11 characters throws,
			// and ParseExcellonFile logs that.
			string CDATA = s.Substring(9,s.Length -11 );
			string[] sSplit;
		
			sSplit = CDATA.Split(charsToSplit);

			// Only exactly two pieces set the sizes; Y is negated, and the two sizes get offsets
			// of 16 and 26.
			if (sSplit.Length == 2)
			{
				PenObject.Size.X = Convert.ToInt32(Convert.ToDouble(sSplit[0]) * RESOLUTION_EXCELLON) + 16;
				PenObject.Size.Y = -Convert.ToInt32(Convert.ToDouble(sSplit[1]) * RESOLUTION_EXCELLON) + 16;
				PenObject.SizeSession.X = Convert.ToInt32(Convert.ToDouble(sSplit[0]) * RESOLUTION_EXCELLON) + 26;
				PenObject.SizeSession.Y = -Convert.ToInt32(Convert.ToDouble(sSplit[1]) * RESOLUTION_EXCELLON) + 26;
				PenObject.reSize= true;
			}
			else 
				return "C" + s;

			return "CIRCLE";
		}

		public static string G(string s)
		{
			return "G";
		}

		public static string INCH(string s)
		{
			string[] SplitCmd;
			float fTemp;
			char[] chars = { 'T' };    // will split GUT=E0.0XXXT0F into a string array containing the W, D, E0.0XXX and T0F

			Metric = false;
			ZeroType = 0;

			// Splitting on 'T' means more than three pieces are needed before zero type or factor
			// are read, and exactly four before the last piece becomes the factor.
			SplitCmd = s.Split(chars);
		
			if (SplitCmd.Length > 3)
			{
				if (SplitCmd[1].Equals("000"))
				{
					ZeroType = 2;
					// trailing zeros
				}
				else if (SplitCmd[2].Equals("0000"))
				{
					ZeroType = 1;
					// leading Zeros
				}

				if (SplitCmd.Length == 4)
				{
					// Commas become dots and the invariant culture is used, so "0,1" and "0.1"
					// both parse as 0.1 whatever the system locale.
					SplitCmd[3] = SplitCmd[3].Replace(',', '.');
					fTemp = (float)Convert.ToDouble(SplitCmd[3], System.Globalization.CultureInfo.InvariantCulture);
					// fTemp in 10^-3 Inch from format Exxx 
					// resolution is in 10^-1 mm 
					RESOLUTION_EXCELLON = fTemp * (0.0254f/1000);
				}
			}

			return "INCH";
		}

		
		/// <summary>
		/// M95 reopens the header state, in which T reads tool sizes, and M30 closes it.
		/// </summary>
		public static string M(string s)
		{
			if (s.Equals("M95"))
			{
				StartData = false;
			}

			if (s.Equals("M30"))
			{
				StartData = true;
			}

			return "M";
		}
			
		public static string METRIC(string s)
		{
			string[] SplitCmd;
			float fTemp;
			char[] chars = { 'T' };    // will split GUT=E0.0XXXT0F into a string array containing the W, D, E0.0XXX and T0F

			Metric = true;
			ZeroType = 0;

			SplitCmd = s.Split(chars);
		
			if (SplitCmd.Length > 3)
			{
				if (SplitCmd[1].Equals("000"))
				{
					ZeroType = 2;
					// trailing zeros
				}
				else if (SplitCmd[2].Equals("0000"))
				{
					ZeroType = 1;
					// leading Zeros
				}

				if (SplitCmd.Length == 4)
				{
					SplitCmd[3] = SplitCmd[3].Replace(',', '.');
					fTemp = (float)Convert.ToDouble(SplitCmd[3], System.Globalization.CultureInfo.InvariantCulture);
					// Example: 0.254 × 0.00001 = 2.54e-6, the same factor as the default.
					RESOLUTION_EXCELLON = fTemp * (0.00001f);
				}
			}

			return "METRIC";
		}
        
		/// <summary>
		/// Sets CurrentTool from the text after the first X or Y with every F removed. While
		/// StartData is false, a later piece starting with a space gives the size in tenths of a
		/// millimetre: inch 0.02 × 25.4 × 10 = 5.08, stored as 5. The pen with that number gets the
		/// width, or a new pen is added. Without a size, the pen is marked used, or one with width
		/// 0 is added.
		/// </summary>
		public static string T(string s)
		{
			bool foundTool = false;
			int toolSizePrec;
			int i,NrPen;

			PenObject tempPen;
			string retVal = "";

			// Replace acts on every occurrence in the line, not only at its start.
			s = s.Replace("T0", "T");
			s = s.Replace("F00", "F");
			s = s.Replace("F0", "F");
			s = s.Replace("S00", "S");
			s = s.Replace("S0", "S");

			string[] sSplit = s.Split(charsToSplit);
			// sSplit[0]= "$T"
			// sSplit[1]= XXF  ---> XX Value which defines the Drill composition (0xx = Tools[xx], 0 = VIA, 999 = UNPLATED

			// sSplit[2] = the Tool diameter: 		(020= 0.02inch, 015= 0.015inch)
			sSplit[1]= Regex.Replace(sSplit[1], "F", "");
			
			// This conversion sits outside the try, so a non-numeric tool number, or a line with
			// no X or Y to make piece 1, throws to ParseExcellonFile, which logs it.
			CurrentTool = Convert.ToInt32(sSplit[1]); 
		
			try 
			{
				for (i = 1; i <  sSplit.Length; i ++)
				{
					if (sSplit[i].Length == 0)
						continue;

					if (sSplit[i].IndexOf("VIA") == 0)
						continue;

					if (sSplit[i].IndexOf("999") == 0)
						continue;

					// Sizes are taken only before data starts; after START or M30 only the tool
					// number is used.
					if (sSplit[i].IndexOf(" ") == 0 && !StartData)
					{  // next Tool Commend ( " " = Space at the begin of tool code $T###"Space"nn.n )

						sSplit[i] = Regex.Replace(sSplit[i], " ", "");

						try
						{
							if ( Metric )
							{
								toolSizePrec = (int)((float) Convert.ToSingle(sSplit[i]) * 10f );
							}
							else
							{
								toolSizePrec = (int)((float) Convert.ToSingle(sSplit[i])*(25.4f)*10f);
							}
					
							// Search for Pen fit to Toolize

							for (NrPen = 0; NrPen < Globals.Data_PenSizes[Globals.CurrentLayer].Count; NrPen ++)
							{
								tempPen = (PenObject) Globals.Data_PenSizes[Globals.CurrentLayer][NrPen];

								if (tempPen.PenNr == CurrentTool)
								{
									// PenTool Nr exist 
									tempPen.Width = toolSizePrec;
									Globals.Data_PenSizes[Globals.CurrentLayer][NrPen] = tempPen;

									retVal ="NO NEW PEN";

									return retVal;
								}
							}

							int i_p = Globals.Data_PenSizes[Globals.CurrentLayer].Add(new PenObject(CurrentTool, toolSizePrec, true));

						}
						catch(Exception e)
						{
							MessageBox.Show(Main.LT.T(0, e.Message));
						}

						foundTool = true;
						break;
					}
				}
			}
			catch(Exception)
			{
			}

			// Reached when no size piece was read, either in data mode or because conversion
			// failed and the message was shown.
			if (!foundTool)
			{
				for (NrPen = 0; NrPen < Globals.Data_PenSizes[Globals.CurrentLayer].Count; NrPen ++)
				{
					tempPen = (PenObject) Globals.Data_PenSizes[Globals.CurrentLayer][NrPen];

					if (tempPen.PenNr == CurrentTool)
					{
						tempPen.Used = true;
						Globals.Data_PenSizes[Globals.CurrentLayer][NrPen] = tempPen;
						return "NO NEW PEN";
					}
				}
				int i_p = Globals.Data_PenSizes[Globals.CurrentLayer].Add(new PenObject(CurrentTool, 0, true));
			}
			return "NO NEW PEN";
		}

		/// <summary>
		/// Convert.ToInt32 rounds the scaled value to the nearest integer, with halves going to the
		/// even one. The dot is stored with its Y negated, and a DrawingObject holding the dot's
		/// index in Data_Array is added alongside it.
		/// </summary>
		public static string X(string s)
		{
			int io;
			
			try
			{
				string[] sSplit = s.Split(charsToSplit);

				CurrentPosition.X = Convert.ToInt32(Convert.ToDouble(sSplit[1]) * RESOLUTION_EXCELLON);

				if (s.IndexOf("Y") >= 0)
				{
					CurrentPosition.Y = Convert.ToInt32(Convert.ToDouble(sSplit[2]) * RESOLUTION_EXCELLON);
				}

				io = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Dot(new Point(CurrentPosition.X, -CurrentPosition.Y), CurrentTool));

				int err = Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(DrawingObjectType.Dot, io));

			}
			catch(Exception e)
			{
				MessageBox.Show(Main.LT.T(0, e.Message));
			}
			
			return "X";
		}
		
		/// <summary>
		/// Same as X but for a line carrying only Y; X comes from CurrentPosition.
		/// </summary>
		public static string Y(string s)
		{
			int io;
			
			try
			{
				string[] sSplit = s.Split(charsToSplit);

				CurrentPosition.Y = Convert.ToInt32(Convert.ToDouble(sSplit[1]) * RESOLUTION_EXCELLON);

				io = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Dot(new Point(CurrentPosition.X, -CurrentPosition.Y), CurrentTool));

				int err = Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(DrawingObjectType.Dot, io));
		
			}
			catch(Exception e)
			{
				MessageBox.Show(Main.LT.T(0, e.Message));
			}
			
			return "Y";
		}
		

		/// <summary>
		/// Reads a drill file into the current layer (Globals.CurrentLayer): clears the layer's pen
		/// list, restarts the data and tool state, then hands each line to the handler named by its
		/// leading letters (X, Y, T, M, G, C, INCH, METRIC); a '%' line goes to START. A line
		/// that fails is logged and the next one is read. mode is the end-style flag of the HPGL
		/// import, which holes do not use.
		/// </summary>
		public static void ParseExcellonFile(string textFile, bool mode)
		{
			System.IO.StreamReader ExcellonReader = null;
			string command;

			// Only the pen list is cleared; dots already in Data_Array and the identifier list
			// stay, and new ones are appended.
			Globals.Data_PenSizes[Globals.CurrentLayer].Clear();
			StartData = false;
			CurrentTool = 1;
			CurrentPosition = new Point(0, 0);

			theSourceFile = new System.IO.FileInfo(textFile);
			try
			{
				ExcellonReader = theSourceFile.OpenText();
			}
			catch(Exception e)
			{
				MessageBox.Show(Main.LT.T(0, e.Message));
				return;
			}

			while (GetLineFromExcellonfile(ExcellonReader, out ExcelloncmdLine))
			{
				// Example: "X100Y200" gives "X", "INCH,LZ" gives "INCH" and "M30" gives "M"; a
				// line starting with a digit, a lowercase letter or nothing yields "" and is
				// skipped.
				command = ExcelloncmdLine.StartsWith("%") ? "START" : Regex.Match(ExcelloncmdLine, "^[A-Z]+").Value;
				if (command.Length == 0)
					continue;

				try
				{
					Helpers.FindHPGLCommand(typeof(ExcellonParser).FullName, command, ExcelloncmdLine);
				}
				catch(Exception e)
				{
					Program.WriteLog(string.Concat("error ", Helpers.AddException(e)), 0);
				}
			}
			// The reader is closed after the last line; per-line errors are caught inside the
			// loop, so they do not skip this.
			ExcellonReader.Close();
			theSourceFile = null;
		}
 
		private static bool GetLineFromExcellonfile(System.IO.StreamReader ExcellonReader, out string ExcelloncmdLine)  
		{
			char[] charsToTrim = {'\n', '\r'};
			
			ExcelloncmdLine = "";
			
			if (ExcellonReader == null)   
			{
				return false; // Return False at reading errors
			}
			
			// Peek returns -1 at end of stream, so a final empty read is never returned as a line.
			if  (ExcellonReader.Peek() > -1)
			{
				ExcelloncmdLine = ExcellonReader.ReadLine();

				// Line breaks are trimmed first, then surrounding whitespace, so "  T1C0.8\r"
				// becomes "T1C0.8".
				ExcelloncmdLine = ExcelloncmdLine.Trim(charsToTrim).Trim();
				return true; // Return True if string Commando loaded
			}

			else

			{
				return false; // Return False if no string command loaded
			}
		}
	}
}
