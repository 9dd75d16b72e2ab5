/*
 * Holds two jobs built around shared static state. DetachCommand(int) syncs pen entries into the
 * _flex grid of a SymbolDesigner entry and then filters the grid's rows. When laser calculation is
 * on, it also fills per-row power, height, speed and a negative-power entry from linear formulas.
 * The three file checks load a file's bytes into generatorList, end early when too many bytes
 * reach a threshold, and otherwise score the file with the two pattern counters. Those counters
 * read generatorList, so they give meaningful results only after a load. Every method hands its
 * locals to a BitmapSet routine before rethrowing.
 */
using System;
using C1.Win.C1FlexGrid;

namespace RoutePro3000
{
	internal sealed class RegistryScope
	{
		/// <summary>
		/// Bytes of the file most recently loaded by a file check; the pattern counters scan it in
		/// place, and because it is static, each new load replaces what every caller sees.
		/// </summary>
		public static byte[] generatorList;

		/// <summary>
		/// Syncs the used pens of the current MenuDesigner entry into the grid, adds rows for pens
		/// that have none, filters rows by a bit mask, and then optionally computes laser values
		/// per row.
		/// </summary>
		public static void DetachCommand(int index)
		{
			bool found = false;
			C1FlexGrid flex = null;
			int penIndex = 0;
			PenObject pen = null;
			int row = 0;
			int cleanupRow = 0;
			double minWidth = 0.0;
			double minHeight = 0.0;
			double maxWidth = 0.0;
			double maxHeight = 0.0;
			double widthRange = 0.0;
			double heightRange = 0.0;
			double heightScale = 0.0;
			double firstFactor = 0.0;
			double secondFactor = 0.0;
			int power = 0;
			double scaledHeight = 0.0;
			int speed = 0;
			string[] materialTypes = null;
			string material = null;
			string[] negativePowers = null;
			int laserRow = 0;
			double value = 0.0;
			int powerIndex = 0;
			char[] materialSeparators = null;
			char[] powerSeparators = null;
			try
			{
				found = ConfigSettings.DetachCommand(121376) != 0;
				// The grid host is created through ComponentProvider when the SymbolDesigner entry
				// for the current VectorAttribute key is missing, so the _flex read below has an
				// object.
				if (SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()] == null)
				{
					ComponentProvider.DetachCommand(Main.MainForm, VectorAttribute.DetachCommand(), index, ConfigSettings.DetachCommand(121380) != 0);
				}
				flex = SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex;
				for (penIndex = ConfigSettings.DetachCommand(121384); penIndex < RegistryQueue.DetachCommand(MenuDesigner.DetachCommand()[VectorAttribute.DetachCommand()]); penIndex += ConfigSettings.DetachCommand(121508))
				{
					pen = (PenObject)RegistryEventArgs.DetachCommand(MenuDesigner.DetachCommand()[VectorAttribute.DetachCommand()], penIndex);
					// found is reset for each pen, so a match for one pen cannot stop a row from
					// being added for the next.
					found = ConfigSettings.DetachCommand(121388) != 0;
					if (!pen.Used)
					{
						continue;
					}
					// Looks for the first row whose pen-number column equals pen.PenNr; each
					// branch that handles such a row ends with break, so at most one row is
					// touched per pen.
					for (row = ConfigSettings.DetachCommand(121392); row < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(flex)); row += ConfigSettings.DetachCommand(121468))
					{
						if ((int)ConditionEditor.DetachCommand(flex, row, ConfigSettings.DetachCommand(121396)) != pen.PenNr)
						{
							continue;
						}
						// Pens with zero width also need a second column to match; on a match, a
						// flag bit is ORed into a column instead of a width being written.
						if (pen.Width == 0)
						{
							if ((int)ConditionEditor.DetachCommand(flex, row, ConfigSettings.DetachCommand(121400)) != pen.PenNr)
							{
								continue;
							}
							AddinHelper.DetachCommand(flex, row, ConfigSettings.DetachCommand(121404), (int)ConditionEditor.DetachCommand(flex, row, ConfigSettings.DetachCommand(121408)) | ConfigSettings.DetachCommand(121412));
							found = ConfigSettings.DetachCommand(121416) != 0;
							break;
						}
						found = ConfigSettings.DetachCommand(121420) != 0;
						// Both sides pass through DriveSerializer.DetachCommand with a lookup
						// value before comparing. A differing result overwrites the width and a
						// second column, while an equal one only ORs in the flag bit.
						if (DriveSerializer.DetachCommand((float)ConditionEditor.DetachCommand(flex, row, ConfigSettings.DetachCommand(121424)), ConfigSettings.DetachCommand(121428)) != DriveSerializer.DetachCommand(pen.Width / ConfigSettings.btr(121432), ConfigSettings.DetachCommand(121436)))
						{
							AddinHelper.DetachCommand(flex, row, ConfigSettings.DetachCommand(121440), pen.Width / ConfigSettings.btr(121444));
							AddinHelper.DetachCommand(flex, row, ConfigSettings.DetachCommand(121448), ConfigSettings.DetachCommand(121452));
							break;
						}
						AddinHelper.DetachCommand(flex, row, ConfigSettings.DetachCommand(121456), (int)ConditionEditor.DetachCommand(flex, row, ConfigSettings.DetachCommand(121460)) | ConfigSettings.DetachCommand(121464));
						break;
					}
					if (!found)
					{
						// When no row matched, the row count is raised through EmulatorSet, and
						// the last row, addressed as count minus a lookup value, gets the pen
						// number, converted width and a fixed value.
						RowCollection rows = ConnectionDictionary.DetachCommand(flex);
						EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(121472));
						AddinHelper.DetachCommand(flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(flex)) - ConfigSettings.DetachCommand(121476), ConfigSettings.DetachCommand(121480), pen.PenNr);
						AddinHelper.DetachCommand(flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(flex)) - ConfigSettings.DetachCommand(121484), ConfigSettings.DetachCommand(121488), pen.Width / ConfigSettings.btr(121492));
						AddinHelper.DetachCommand(flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(flex)) - ConfigSettings.DetachCommand(121496), ConfigSettings.DetachCommand(121500), ConfigSettings.DetachCommand(121504));
					}
				}
				// Every row is tested against a mask. Rows whose masked bits equal the lookup
				// value are ANDed with another mask. Any other row goes to
				// ToolboxSettings.DetachCommand, and the counter is stepped back, which keeps the
				// scan aligned if that call removes the row.
				for (cleanupRow = ConfigSettings.DetachCommand(121512); cleanupRow < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(flex)); cleanupRow += ConfigSettings.DetachCommand(121544))
				{
					if (((int)ConditionEditor.DetachCommand(flex, cleanupRow, ConfigSettings.DetachCommand(121516)) & ConfigSettings.DetachCommand(121520)) == ConfigSettings.DetachCommand(121524))
					{
						AddinHelper.DetachCommand(flex, cleanupRow, ConfigSettings.DetachCommand(121528), (int)ConditionEditor.DetachCommand(flex, cleanupRow, ConfigSettings.DetachCommand(121532)) & ConfigSettings.DetachCommand(121536));
					}
					else
					{
						ToolboxSettings.DetachCommand(flex, cleanupRow);
						cleanupRow -= ConfigSettings.DetachCommand(121540);
					}
				}
				// The laser section runs only when Globals.CalculateLaser is set and the toolbox
				// type maps to a given value; otherwise the method ends after the pen sync.
				if (!Globals.CalculateLaser || FileLayout.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()].ToolBoxType) != ConfigSettings.DetachCommand(121548))
				{
					return;
				}
				minWidth = (double)ConditionSite.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMinWidth));
				minHeight = (double)ConditionSite.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMinHeight));
				maxWidth = (double)ConditionSite.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMaxWidth));
				maxHeight = (double)ConditionSite.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMaxHeight));
				// If maxWidth equals minWidth, widthRange is zero, and the double divisions below
				// give infinity or NaN instead of throwing.
				widthRange = maxWidth - minWidth;
				heightRange = maxHeight - minHeight;
				heightScale = heightRange / widthRange;
				firstFactor = ConfigSettings.bts(121552) / widthRange;
				secondFactor = ConfigSettings.bts(121560) / widthRange;
				power = ConfigSettings.DetachCommand(121568);
				scaledHeight = ConfigSettings.bts(121572);
				speed = ConfigSettings.DetachCommand(121580);
				// Each split uses a separator array whose size and character come from lookup
				// values.
				materialSeparators = new char[ConfigSettings.DetachCommand(121584)];
				materialSeparators[ConfigSettings.DetachCommand(121588)] = (char)ConfigSettings.DetachCommand(121592);
				materialTypes = FormCollectionAdapter.DetachCommand(Tools.LaserMaterialTypes, materialSeparators);
				// material comes from one fixed grid cell, so the same material choice applies to
				// every row in the loop below.
				material = (string)ConditionEditor.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex, ConfigSettings.DetachCommand(121596), ConfigSettings.DetachCommand(121600));
				powerSeparators = new char[ConfigSettings.DetachCommand(121604)];
				powerSeparators[ConfigSettings.DetachCommand(121608)] = (char)ConfigSettings.DetachCommand(121612);
				negativePowers = FormCollectionAdapter.DetachCommand(Tools.LaserPowerNegative, powerSeparators);
				for (laserRow = ConfigSettings.DetachCommand(121616); laserRow < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex)); laserRow += ConfigSettings.DetachCommand(121708))
				{
					// scaledHeight is heightScale * value + minHeight. Example: minHeight 1,
					// maxHeight 3, minWidth 0.1 and maxWidth 0.5 give heightScale 2 / 0.4 = 5, so
					// a value of 0.3 yields 5 * 0.3 + 1 = 2.5.
					value = MenuItemHelperDiskLayout.DetachCommand(ConditionEditor.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex, laserRow, ConfigSettings.DetachCommand(121620)));
					powerIndex = (int)(value * ConfigSettings.bts(121624) / ConfigSettings.bts(121632)) + ConfigSettings.DetachCommand(121640);
					scaledHeight = heightScale * value + minHeight;
					// When the material equals the listed type at a lookup index, power and speed
					// get an extra divisor and multiplier, and powerIndex is multiplied. Other
					// materials use the plain linear formulas.
					if (LineQueue.DetachCommand(material, materialTypes[ConfigSettings.DetachCommand(121644)]))
					{
						power = (int)((ConfigSettings.bts(121648) - secondFactor * value) / ConfigSettings.bts(121656));
						speed = (int)(firstFactor * value * ConfigSettings.bts(121664));
						powerIndex *= ConfigSettings.DetachCommand(121672);
					}
					else
					{
						power = (int)(ConfigSettings.bts(121676) - secondFactor * value);
						speed = (int)(firstFactor * value);
					}
					// powerIndex is capped near the end of negativePowers, so a large value cannot
					// index past the top of the array.
					if (powerIndex > negativePowers.Length - ConfigSettings.DetachCommand(121684))
					{
						powerIndex = negativePowers.Length - ConfigSettings.DetachCommand(121688);
					}
					// power and speed pass through MenuSite and scaledHeight through
					// StreamDictionary before being stored; the negativePowers entry is stored as
					// it is.
					AddinHelper.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex, laserRow, ConfigSettings.DetachCommand(121692), MenuSite.DetachCommand(ref power));
					AddinHelper.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex, laserRow, ConfigSettings.DetachCommand(121696), StreamDictionary.DetachCommand(ref scaledHeight));
					AddinHelper.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex, laserRow, ConfigSettings.DetachCommand(121700), MenuSite.DetachCommand(ref speed));
					AddinHelper.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex, laserRow, ConfigSettings.DetachCommand(121704), negativePowers[powerIndex]);
				}
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, new object[]
				{
					index, found, flex, penIndex, pen, row, cleanupRow,
					minWidth, minHeight, maxWidth, maxHeight, widthRange, heightRange, heightScale,
					firstFactor, secondFactor, power, scaledHeight, speed,
					materialTypes, material, negativePowers, laserRow, value, powerIndex,
					materialSeparators, powerSeparators
				});
				throw;
			}
		}

		/// <summary>
		/// Loads fileName into generatorList and returns a bool built from lookup values; a read
		/// failure is reported through FunctionInvoker and ends the method with its own result.
		/// </summary>
		public static bool DetachCommand(string fileName)
		{
			Exception readError = null;
			int count = 0;
			int index = 0;
			int first = 0;
			int second = 0;
			int third = 0;
			int fourth = 0;
			bool result = false;
			try
			{
				try
				{
					RegistryScope.generatorList = PackageTypeDiskLayout.DetachCommand(fileName);
				}
				catch (Exception ex)
				{
					readError = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(readError)), ConfigSettings.DetachCommand(121824));
					result = ConfigSettings.DetachCommand(121828) != 0;
					return result;
				}
				// Counts bytes at or above a lookup threshold; once the count passes its limit,
				// the method returns at once, so such files are decided without any pattern
				// search.
				count = ConfigSettings.DetachCommand(121832);
				for (index = ConfigSettings.DetachCommand(121836); index < RegistryScope.generatorList.Length; index += ConfigSettings.DetachCommand(121856))
				{
					if (RegistryScope.generatorList[index] < ConfigSettings.DetachCommand(121840))
					{
						continue;
					}
					count += ConfigSettings.DetachCommand(121844);
					if (count > ConfigSettings.DetachCommand(121848))
					{
						return ConfigSettings.DetachCommand(121852) != 0;
					}
				}
				// Four scores, each the sum of a plain count from DetachCommand(string,int) and a
				// count from SplitDisk(string,int); only their total against a limit matters.
				// Example: counts 3, 0, 1, 2 plus 1, 0, 0, 0 give a total of 7.
				first = DetachCommand(StreamInvoker.DetachCommand(145448), ConfigSettings.DetachCommand(121860));
				second = DetachCommand(StreamInvoker.DetachCommand(145436), ConfigSettings.DetachCommand(121864));
				third = DetachCommand(StreamInvoker.DetachCommand(145455), ConfigSettings.DetachCommand(121868));
				fourth = DetachCommand(StreamInvoker.DetachCommand(145467), ConfigSettings.DetachCommand(121872));
				first += SplitDisk(StreamInvoker.DetachCommand(145443), ConfigSettings.DetachCommand(121876));
				second += SplitDisk(StreamInvoker.DetachCommand(125835), ConfigSettings.DetachCommand(121880));
				third += SplitDisk(StreamInvoker.DetachCommand(125821), ConfigSettings.DetachCommand(121884));
				fourth += SplitDisk(StreamInvoker.DetachCommand(145462), ConfigSettings.DetachCommand(121888));
				if (first + second + third + fourth > ConfigSettings.DetachCommand(121892))
				{
					return ConfigSettings.DetachCommand(121896) != 0;
				}
				return ConfigSettings.DetachCommand(121900) != 0;
			}
			catch (Exception ex2)
			{
				BitmapSet.RemoveDrive(ex2, fileName, readError, count, index, first, second, third, fourth, result);
				throw;
			}
		}

		/// <summary>
		/// Uses the same load and byte scan as DetachCommand(string), followed by a different
		/// scoring.
		/// </summary>
		public static bool SplitDisk(string fileName)
		{
			Exception readError = null;
			int count = 0;
			int index = 0;
			int first = 0;
			int second = 0;
			int third = 0;
			int sum = 0;
			int letter = 0;
			bool result = false;
			try
			{
				try
				{
					RegistryScope.generatorList = PackageTypeDiskLayout.DetachCommand(fileName);
				}
				catch (Exception ex)
				{
					readError = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(readError)), ConfigSettings.DetachCommand(121904));
					result = ConfigSettings.DetachCommand(121908) != 0;
					return result;
				}
				count = ConfigSettings.DetachCommand(121912);
				for (index = ConfigSettings.DetachCommand(121916); index < RegistryScope.generatorList.Length; index += ConfigSettings.DetachCommand(121936))
				{
					if (RegistryScope.generatorList[index] < ConfigSettings.DetachCommand(121920))
					{
						continue;
					}
					count += ConfigSettings.DetachCommand(121924);
					if (count > ConfigSettings.DetachCommand(121928))
					{
						return ConfigSettings.DetachCommand(121932) != 0;
					}
				}
				first = DetachCommand(StreamInvoker.DetachCommand(14477), ConfigSettings.DetachCommand(121940));
				second = DetachCommand(StreamInvoker.DetachCommand(14509), ConfigSettings.DetachCommand(121944));
				// third must be zero for either early return below, so any count for that pattern
				// sends the method to the final return.
				third = DetachCommand(StreamInvoker.DetachCommand(171498), ConfigSettings.DetachCommand(121948));
				sum = ConfigSettings.DetachCommand(121952);
				// sum adds plain counts for patterns that StubResolver builds from a base string
				// and each loop value, over two ranges.
				for (letter = ConfigSettings.DetachCommand(121956); letter < ConfigSettings.DetachCommand(121968); letter += ConfigSettings.DetachCommand(121964))
				{
					sum += DetachCommand(StubResolver.DetachCommand(StreamInvoker.DetachCommand(171513), letter), ConfigSettings.DetachCommand(121960));
				}
				for (letter = ConfigSettings.DetachCommand(121972); letter < ConfigSettings.DetachCommand(121984); letter += ConfigSettings.DetachCommand(121980))
				{
					sum += DetachCommand(StubResolver.DetachCommand(StreamInvoker.DetachCommand(171526), letter), ConfigSettings.DetachCommand(121976));
				}
				// The limit for first + second depends on whether generatorList is longer than a
				// lookup length, so large and small files are judged against different limits.
				if (sum > ConfigSettings.DetachCommand(121988) && third == 0)
				{
					if (RegistryScope.generatorList.Length > ConfigSettings.DetachCommand(121992))
					{
						if (first + second > ConfigSettings.DetachCommand(121996))
						{
							return ConfigSettings.DetachCommand(122000) != 0;
						}
					}
					else if (first + second > ConfigSettings.DetachCommand(122004))
					{
						return ConfigSettings.DetachCommand(122008) != 0;
					}
				}
				return ConfigSettings.DetachCommand(122012) != 0;
			}
			catch (Exception ex2)
			{
				BitmapSet.ListWindow(ex2, fileName, readError, count, index, first, second, third, sum, letter, result);
				throw;
			}
		}

		/// <summary>
		/// Uses the same load and byte scan as the other checks, and has a side effect:
		/// ApertureParser.Layo1 is set when one pattern count exceeds its limit, whatever the
		/// method later returns.
		/// </summary>
		public static bool SortXmlFile(string fileName)
		{
			Exception readError = null;
			int count = 0;
			int index = 0;
			int sum = 0;
			int letter = 0;
			bool result = false;
			try
			{
				try
				{
					RegistryScope.generatorList = PackageTypeDiskLayout.DetachCommand(fileName);
				}
				catch (Exception ex)
				{
					readError = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(readError)), ConfigSettings.DetachCommand(122016));
					result = ConfigSettings.DetachCommand(122020) != 0;
					return result;
				}
				count = ConfigSettings.DetachCommand(122024);
				for (index = ConfigSettings.DetachCommand(122028); index < RegistryScope.generatorList.Length; index += ConfigSettings.DetachCommand(122048))
				{
					if (RegistryScope.generatorList[index] < ConfigSettings.DetachCommand(122032))
					{
						continue;
					}
					count += ConfigSettings.DetachCommand(122036);
					if (count > ConfigSettings.DetachCommand(122040))
					{
						return ConfigSettings.DetachCommand(122044) != 0;
					}
				}
				if (DetachCommand(StreamInvoker.DetachCommand(171541), ConfigSettings.DetachCommand(122052)) > ConfigSettings.DetachCommand(122056))
				{
					ApertureParser.Layo1 = ConfigSettings.DetachCommand(122060) != 0;
				}
				sum = ConfigSettings.DetachCommand(122064);
				for (letter = ConfigSettings.DetachCommand(122068); letter < ConfigSettings.DetachCommand(122080); letter += ConfigSettings.DetachCommand(122076))
				{
					sum += DetachCommand(StubResolver.DetachCommand(StreamInvoker.DetachCommand(171552), letter), ConfigSettings.DetachCommand(122072));
				}
				// sum must first pass a general limit and then a second limit chosen by the length
				// of generatorList.
				if (sum > ConfigSettings.DetachCommand(122084))
				{
					if (RegistryScope.generatorList.Length > ConfigSettings.DetachCommand(122088))
					{
						if (sum > ConfigSettings.DetachCommand(122092))
						{
							return ConfigSettings.DetachCommand(122096) != 0;
						}
					}
					else if (sum > ConfigSettings.DetachCommand(122100))
					{
						return ConfigSettings.DetachCommand(122104) != 0;
					}
				}
				return ConfigSettings.DetachCommand(122108) != 0;
			}
			catch (Exception ex2)
			{
				BitmapSet.HideToolbox(ex2, fileName, readError, count, index, sum, letter, result);
				throw;
			}
		}

		/// <summary>
		/// Counts occurrences of pattern in generatorList. Each byte passes through CommandType,
		/// SelectionDictionary and OptionsEditor before LineQueue compares it with the
		/// corresponding pattern character.
		/// </summary>
		public static int DetachCommand(string pattern, int startIndex)
		{
			int position = 0;
			int matched = 0;
			int matches = 0;
			Exception searchError = null;
			char current = '\0';
			char patternFirst = '\0';
			char next = '\0';
			char patternNext = '\0';
			try
			{
				position = ConfigSettings.DetachCommand(122112);
				matched = ConfigSettings.DetachCommand(122116);
				matches = ConfigSettings.DetachCommand(122120);
				try
				{
					// The bound limits start positions to where the pattern can fit, adjusted by a
					// lookup value. An index past the end throws IndexOutOfRangeException, which
					// the inner catch turns into the count so far.
					for (; position < RegistryScope.generatorList.Length - ActivatorProvider.DetachCommand(pattern) + ConfigSettings.DetachCommand(122144); position += ConfigSettings.DetachCommand(122140))
					{
						current = CommandType.DetachCommand(RegistryScope.generatorList[position]);
						string currentText = OptionsEditor.DetachCommand(SelectionDictionary.DetachCommand(ref current));
						patternFirst = WindowList.DetachCommand(pattern, ConfigSettings.DetachCommand(122124));
						if (!LineQueue.DetachCommand(currentText, OptionsEditor.DetachCommand(SelectionDictionary.DetachCommand(ref patternFirst))))
						{
							continue;
						}
						// The inner loop resumes from a lookup index after the first-character
						// check and stops at the first mismatch, so matched reaches the pattern
						// length only for a full match.
						matched = ConfigSettings.DetachCommand(122128);
						while (matched < ActivatorProvider.DetachCommand(pattern))
						{
							next = CommandType.DetachCommand(RegistryScope.generatorList[position + matched]);
							string nextText = OptionsEditor.DetachCommand(SelectionDictionary.DetachCommand(ref next));
							patternNext = WindowList.DetachCommand(pattern, matched);
							if (!LineQueue.DetachCommand(nextText, OptionsEditor.DetachCommand(SelectionDictionary.DetachCommand(ref patternNext))))
							{
								break;
							}
							matched += ConfigSettings.DetachCommand(122132);
						}
						if (matched == ActivatorProvider.DetachCommand(pattern))
						{
							// The outer position moves by the loop step, not past the match, so
							// overlapping occurrences can each be counted.
							matches += ConfigSettings.DetachCommand(122136);
						}
					}
				}
				catch (Exception ex)
				{
					// A failure ends the search and is reported, and matches keeps what was
					// counted before it; the outer catch only sees failures from outside this
					// block.
					searchError = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(searchError)), ConfigSettings.DetachCommand(122148));
				}
				return matches;
			}
			catch (Exception ex2)
			{
				BitmapSet.ListWindow(ex2, pattern, startIndex, position, matched, matches, searchError, current, patternFirst, next, patternNext);
				throw;
			}
		}

		/// <summary>
		/// Counts occurrences of pattern in generatorList that are followed by a run of accepted
		/// characters, finding the pattern with the same matching as DetachCommand(string,int).
		/// </summary>
		public static int SplitDisk(string pattern, int startIndex)
		{
			int position = 0;
			int offset = 0;
			int step = 0;
			int matches = 0;
			Exception searchError = null;
			char current = '\0';
			char patternFirst = '\0';
			char next = '\0';
			char patternNext = '\0';
			char gapChar = '\0';
			char signChar = '\0';
			char digitChar = '\0';
			char pointChar = '\0';
			char plainDigitChar = '\0';
			char plainPointChar = '\0';
			try
			{
				position = ConfigSettings.DetachCommand(122152);
				offset = ConfigSettings.DetachCommand(122156);
				step = ConfigSettings.DetachCommand(122160);
				matches = ConfigSettings.DetachCommand(122164);
				try
				{
					for (; position < RegistryScope.generatorList.Length - ActivatorProvider.DetachCommand(pattern) + ConfigSettings.DetachCommand(122248); position += ConfigSettings.DetachCommand(122244))
					{
						current = CommandType.DetachCommand(RegistryScope.generatorList[position]);
						string currentText = OptionsEditor.DetachCommand(SelectionDictionary.DetachCommand(ref current));
						patternFirst = WindowList.DetachCommand(pattern, ConfigSettings.DetachCommand(122168));
						if (!LineQueue.DetachCommand(currentText, OptionsEditor.DetachCommand(SelectionDictionary.DetachCommand(ref patternFirst))))
						{
							continue;
						}
						offset = ConfigSettings.DetachCommand(122172);
						while (offset < ActivatorProvider.DetachCommand(pattern))
						{
							next = CommandType.DetachCommand(RegistryScope.generatorList[position + offset]);
							string nextText = OptionsEditor.DetachCommand(SelectionDictionary.DetachCommand(ref next));
							patternNext = WindowList.DetachCommand(pattern, offset);
							if (!LineQueue.DetachCommand(nextText, OptionsEditor.DetachCommand(SelectionDictionary.DetachCommand(ref patternNext))))
							{
								break;
							}
							offset += ConfigSettings.DetachCommand(122176);
						}
						if (offset != ActivatorProvider.DetachCommand(pattern))
						{
							continue;
						}
						// offset becomes the index just past the match. Characters equal to the
						// string from StreamInvoker.DetachCommand(28180) are then skipped, up to a
						// lookup limit.
						offset += position;
						step = ConfigSettings.DetachCommand(122180);
						while (step < ConfigSettings.DetachCommand(122188))
						{
							gapChar = CommandType.DetachCommand(RegistryScope.generatorList[offset + step]);
							if (!LineQueue.DetachCommand(SelectionDictionary.DetachCommand(ref gapChar), StreamInvoker.DetachCommand(28180)))
							{
								break;
							}
							step += ConfigSettings.DetachCommand(122184);
						}
						// offset moves to the end of the skipped run, less a lookup value, and
						// step restarts so it measures the following run from there.
						offset += step - ConfigSettings.DetachCommand(122192);
						step = ConfigSettings.DetachCommand(122196);
						signChar = CommandType.DetachCommand(RegistryScope.generatorList[offset + step]);
						// If the character there equals the string from
						// StreamInvoker.DetachCommand(171565), it is stepped over first.
						// Characters accepted by AddinInvokerDiskLayout or equal to the string
						// from StreamInvoker.DetachCommand(32931) are then consumed up to a limit.
						if (LineQueue.DetachCommand(SelectionDictionary.DetachCommand(ref signChar), StreamInvoker.DetachCommand(171565)))
						{
							step += ConfigSettings.DetachCommand(122200);
							while (step < ConfigSettings.DetachCommand(122208))
							{
								digitChar = CommandType.DetachCommand(RegistryScope.generatorList[offset + step]);
								if (!AddinInvokerDiskLayout.DetachCommand(SelectionDictionary.DetachCommand(ref digitChar), ConfigSettings.DetachCommand(122212)))
								{
									pointChar = CommandType.DetachCommand(RegistryScope.generatorList[offset + step]);
									if (!LineQueue.DetachCommand(SelectionDictionary.DetachCommand(ref pointChar), StreamInvoker.DetachCommand(32931)))
									{
										break;
									}
								}
								step += ConfigSettings.DetachCommand(122204);
							}
							// A hit counts only when step passed its minimum, so a pattern with no
							// accepted run after it is not counted; in this branch, step includes
							// the leading character.
							if (step > ConfigSettings.DetachCommand(122216))
							{
								matches += ConfigSettings.DetachCommand(122220);
							}
						}
						else
						{
							// With no leading character, the run starts right at offset and is
							// judged against its own limits.
							while (step < ConfigSettings.DetachCommand(122228))
							{
								plainDigitChar = CommandType.DetachCommand(RegistryScope.generatorList[offset + step]);
								if (!AddinInvokerDiskLayout.DetachCommand(SelectionDictionary.DetachCommand(ref plainDigitChar), ConfigSettings.DetachCommand(122232)))
								{
									plainPointChar = CommandType.DetachCommand(RegistryScope.generatorList[offset + step]);
									if (!LineQueue.DetachCommand(SelectionDictionary.DetachCommand(ref plainPointChar), StreamInvoker.DetachCommand(32931)))
									{
										break;
									}
								}
								step += ConfigSettings.DetachCommand(122224);
							}
							if (step > ConfigSettings.DetachCommand(122236))
							{
								matches += ConfigSettings.DetachCommand(122240);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// As in DetachCommand(string,int), reading past the end stops the search, and
					// the matches counted so far are returned.
					searchError = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(searchError)), ConfigSettings.DetachCommand(122252));
				}
				return matches;
			}
			catch (Exception ex2)
			{
				BitmapSet.DetachCommand(ex2, new object[]
				{
					pattern, startIndex, position, offset, step, matches, searchError,
					current, patternFirst, next, patternNext, gapChar, signChar,
					digitChar, pointChar, plainDigitChar, plainPointChar
				});
				throw;
			}
		}
	}
}
