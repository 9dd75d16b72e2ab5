/*
 * Event handlers for GlobalMachineSettings that move position values between three sets of
 * controls: this form's boxes (atcNumericBox1-3 and the ToolTest position boxes), the main form's
 * CurXpos_4907, CurYpos_4907 and CurZpos_4907, and the grid Main.ATCSettings._flex. They also
 * switch ribbon groups and controls on or off. Globals.SkipEvent is the state they share: some
 * handlers assign it around their own writes, and the value-changed handlers that test it return
 * at once while it is true, so the order of assignment and write decides whether they re-enter.
 * When their box is off, the atcCheckBox1 and atcCheckBox2 handlers end by calling
 * calibrationCheckBox_CheckedChanged. The handlers wrap their bodies in try/catch, pass the
 * exception and their current locals to a BitmapSet method, and rethrow with throw; so the
 * original stack trace is kept.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace RoutePro3000
{
	public partial class GlobalMachineSettings : C1RibbonForm
	{
		/// <summary>
		/// Toggle handler for the tool-test position. When calibrationCheckBox is on, it copies the
		/// stored tool-test X/Y and the stroke limit into the main-form and ribbon position boxes,
		/// then updates visibility and status. When it is off, it only re-enables the calibration
		/// controls and groups.
		/// </summary>
		private void calibrationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// These locals are declared outside the try so the outer catch can hand them to
			// BitmapSet.HideToolbox. A position not yet reached is still zero, the decimal
			// default, so the logged values show how far the method got.
			Exception positionError = null;
			decimal positionX = default(decimal);
			decimal positionY = default(decimal);
			decimal positionZ = default(decimal);
			try
			{
				// The branch depends on StubQueue.DetachCommand(calibrationCheckBox). The true
				// branch writes positions and then updates the ribbon, groups and boxes. The false
				// branch writes no positions.
				if (StubQueue.DetachCommand(calibrationCheckBox))
				{
					// This ribbon call is made before the position writes. A second call with
					// another constant may run at the end, depending on the TextFileQueue
					// comparison.
					StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5628) != 0);
					try
					{
						// The writes below are bracketed by two assignments to Globals.SkipEvent.
						// Handlers that test that flag, such as HideOutline and atcNumericBox3_ValueChanged,
						// return at once while it is true. The flag's value during these writes
						// therefore decides whether setting the boxes re-enters them.
						Globals.SkipEvent = ConfigSettings.DetachCommand(5632) != 0;
						positionX = ServerOptions.DetachCommand(ToolTestXPos_6920);
						OutlineConverter.DetachCommand(Main.MainForm.CurXpos_4907, positionX);
						PcitureConverter.DetachCommand(atcNumericBox1, positionX);
						// Unlike X and Z, Y is not passed straight from its source box.
						// ToolTestYPos_6920 is combined through IconLayout with a term that
						// NetworkQueue builds from CBYdist and a configured constant, so changing
						// CBYdist changes the Y written to both CurYpos_4907 and atcNumericBox2.
						positionY = IconLayout.DetachCommand(ServerOptions.DetachCommand(ToolTestYPos_6920), NetworkQueue.DetachCommand(ServerOptions.DetachCommand(CBYdist), new decimal(ConfigSettings.DetachCommand(5636))));
						OutlineConverter.DetachCommand(Main.MainForm.CurYpos_4907, positionY);
						PcitureConverter.DetachCommand(atcNumericBox2, positionY);
						positionZ = ServerOptions.DetachCommand(StrokeLimit_6910);
						OutlineConverter.DetachCommand(Main.MainForm.CurZpos_4907, positionZ);
						PcitureConverter.DetachCommand(atcNumericBox3, positionZ);
						// If any write above throws, this second assignment is skipped, so
						// Globals.SkipEvent keeps the value from the first assignment when the
						// catch below returns.
						Globals.SkipEvent = ConfigSettings.DetachCommand(5640) != 0;
					}
					catch (Exception ex2)
					{
						// The inner catch records the error, reports it through FunctionInvoker
						// and returns. None of the group and control updates below run, and the
						// outer catch is not entered unless the reporting call itself throws.
						positionError = ex2;
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(29354), DiskQueue.DetachCommand(positionError)), ConfigSettings.DetachCommand(5644));
						return;
					}
					// Reached only after all three positions were written. The order from here is
					// ribbon, then tab and groups, then the check boxes and numeric boxes, then
					// the main form.
					BitmapTable.DetachCommand(ribbon, PageFactory.DetachCommand(MenuList.DetachCommand(ribbon), StreamInvoker.DetachCommand(21864)));
					WindowOptions.DetachCommand(RTatc_6907, ConfigSettings.DetachCommand(5648) != 0);
					WindowOptions.DetachCommand(toolTestTab, ConfigSettings.DetachCommand(5652) != 0);
					SelectionDesigner.DetachCommand(ribbonGroup2, ConfigSettings.DetachCommand(5656) != 0);
					SelectionDesigner.DetachCommand(optionsPosition, ConfigSettings.DetachCommand(5660) != 0);
					SelectionDesigner.DetachCommand(maxLengthGroup, ConfigSettings.DetachCommand(5664) != 0);
					WindowStack.DetachCommand(atcCheckBox1, ConfigSettings.DetachCommand(5668) != 0);
					Node.DetachCommand(atcCheckBox1, ConfigSettings.DetachCommand(5672) != 0);
					WindowStack.DetachCommand(atcCheckBox2, ConfigSettings.DetachCommand(5676) != 0);
					Node.DetachCommand(atcCheckBox2, ConfigSettings.DetachCommand(5680) != 0);
					WindowStack.DetachCommand(atcNumericBox1, ConfigSettings.DetachCommand(5684) != 0);
					WindowStack.DetachCommand(atcNumericBox2, ConfigSettings.DetachCommand(5688) != 0);
					WindowStack.DetachCommand(atcNumericBox3, ConfigSettings.DetachCommand(5692) != 0);
					// The main form receives this handler's own sender and event args. HideOutline
					// and atcNumericBox3_ValueChanged make the same call after their writes.
					BitmapDictionary.DetachCommand(Main.MainForm, sender, e);
					// When the TextFileQueue result is at or below the configured bound, the
					// ribbon gets a second call. The atc check-box handlers write this test as
					// "greater than, then return", which has the same effect.
					if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(5696), ConfigSettings.DetachCommand(5700)) <= ConfigSettings.DetachCommand(5704))
					{
						StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5708) != 0);
					}
					return;
				}
				OptionsInfo.DetachCommand(CalibrateToolTest, ConfigSettings.DetachCommand(5712) != 0);
				Node.DetachCommand(calibrationCheckBox, ConfigSettings.DetachCommand(5716) != 0);
				SelectionDesigner.DetachCommand(ribbonGroup2, ConfigSettings.DetachCommand(5720) != 0);
				SelectionDesigner.DetachCommand(optionsPosition, ConfigSettings.DetachCommand(5724) != 0);
				SelectionDesigner.DetachCommand(maxLengthGroup, ConfigSettings.DetachCommand(5728) != 0);
			}
			catch (Exception ex)
			{
				// positionError is non-null here only when the reporting call inside the inner
				// catch threw, because that catch otherwise returns normally.
				BitmapSet.HideToolbox(ex, this, sender, e, positionError, positionX, positionY, positionZ);
				throw;
			}
		}

		/// <summary>
		/// When checked, it sets the other ATC controls, calls PageType and then EditorStack with
		/// Main.cam1, and pushes the stroke limit into atcNumericBox3 and CurZpos_4907. When
		/// unchecked, it writes the stroke limit into the same two boxes, calls OptionsLayout with
		/// Main.cam1 and hands control to calibrationCheckBox_CheckedChanged.
		/// </summary>
		private void atcCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			// On failure BitmapSet.TestPage receives all three locals. currentZ stays zero on the
			// checked path, and strokeLimit and zValue stay zero on the unchecked one.
			decimal strokeLimit = default(decimal);
			decimal zValue = default(decimal);
			decimal currentZ = default(decimal);
			try
			{
				if (StubQueue.DetachCommand(atcCheckBox1))
				{
					WindowStack.DetachCommand(atcCheckBox2, ConfigSettings.DetachCommand(5732) != 0);
					WindowStack.DetachCommand(atcNumericBox1, ConfigSettings.DetachCommand(5736) != 0);
					WindowStack.DetachCommand(atcNumericBox2, ConfigSettings.DetachCommand(5740) != 0);
					WindowStack.DetachCommand(atcNumericBox3, ConfigSettings.DetachCommand(5744) != 0);
					PageType.DetachCommand();
					EditorStack.DetachCommand(Main.cam1);
					StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5748) != 0);
					// currentZBox is only a local reference to the main form's control, so the
					// OutlineConverter write below changes that control itself.
					NumericUpDown currentZBox = Main.MainForm.CurZpos_4907;
					strokeLimit = ServerOptions.DetachCommand(StrokeLimit_6910);
					// atcNumericBox3 is written twice, first through XmlFileTree and then through
					// PcitureConverter. Both writes use the same stroke-limit value.
					XmlFileTree.DetachCommand(atcNumericBox3, strokeLimit);
					zValue = strokeLimit;
					PcitureConverter.DetachCommand(atcNumericBox3, zValue);
					OutlineConverter.DetachCommand(currentZBox, zValue);
					BitmapDictionary.DetachCommand(Main.MainForm, sender, e);
					// Returning when the TextFileQueue result exceeds the bound skips only the
					// second ribbon call. The first one was already made before the stroke-limit
					// writes.
					if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(5752), ConfigSettings.DetachCommand(5756)) > ConfigSettings.DetachCommand(5760))
					{
						return;
					}
					StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5764) != 0);
					return;
				}
				// When unchecked, Z goes back to the stroke limit in both CurZpos_4907 and
				// atcNumericBox3. X and Y are left to calibrationCheckBox_CheckedChanged.
				currentZ = ServerOptions.DetachCommand(StrokeLimit_6910);
				OutlineConverter.DetachCommand(Main.MainForm.CurZpos_4907, currentZ);
				PcitureConverter.DetachCommand(atcNumericBox3, currentZ);
				OptionsLayout.DetachCommand(Main.cam1);
				// The calibration handler is called with this handler's sender and args, but it
				// branches on calibrationCheckBox's own state, not on atcCheckBox1's. If that box
				// is checked, its position writes run again.
				calibrationCheckBox_CheckedChanged(sender, e);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, this, sender, e, strokeLimit, zValue, currentZ);
				throw;
			}
		}

		/// <summary>
		/// When checked, it fills Main.ATCSettings._flex from the three atcNumericBox values,
		/// CBXdist and CBYdist, then sets the calibration groups and check box. When unchecked, it
		/// calls OptionsLayout with Main.cam1 and delegates to calibrationCheckBox_CheckedChanged,
		/// which branches on calibrationCheckBox.
		/// </summary>
		private void atcCheckBox2_CheckedChanged(object sender, EventArgs e)
		{
			// num is the slot-loop counter. It is declared outside the try so
			// BitmapSet.ReplaceBuilder receives the counter value reached when an exception
			// occurred.
			int num = default(int);
			try
			{
				if (StubQueue.DetachCommand(atcCheckBox2))
				{
					// Three fixed cells are written before the loop. X is combined with CBXdist
					// through IconLayout, Y with CBYdist through AddinEditor, and Z is written as
					// read from atcNumericBox3.
					AddinHelper.DetachCommand(Main.ATCSettings._flex, ConfigSettings.DetachCommand(5768), ConfigSettings.DetachCommand(5772), IconLayout.DetachCommand(ServerOptions.DetachCommand(atcNumericBox1), ServerOptions.DetachCommand(CBXdist)));
					AddinHelper.DetachCommand(Main.ATCSettings._flex, ConfigSettings.DetachCommand(5776), ConfigSettings.DetachCommand(5780), AddinEditor.DetachCommand(ServerOptions.DetachCommand(atcNumericBox2), ServerOptions.DetachCommand(CBYdist)));
					AddinHelper.DetachCommand(Main.ATCSettings._flex, ConfigSettings.DetachCommand(5784), ConfigSettings.DetachCommand(5788), ServerOptions.DetachCommand(atcNumericBox3));
					num = ConfigSettings.DetachCommand(5792);
					// The loop continues while ControlSet accepts the counter and the
					// NrATCslots_6913 value. The start and the step of num are configured
					// constants, and each pass writes cells in rows num plus fixed offsets.
					while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(num), FileList.DetachCommand(ServerOptions.DetachCommand(NrATCslots_6913))))
					{
						// A bitwise test of num against a configured mask picks the X value for
						// each row. Rows that give zero get atcNumericBox1 combined with CBXdist;
						// the others get atcNumericBox1 as read.
						if ((num & ConfigSettings.DetachCommand(5796)) == 0)
						{
							AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(5800), ConfigSettings.DetachCommand(5804), IconLayout.DetachCommand(ServerOptions.DetachCommand(atcNumericBox1), ServerOptions.DetachCommand(CBXdist)));
						}
						else
						{
							AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(5808), ConfigSettings.DetachCommand(5812), ServerOptions.DetachCommand(atcNumericBox1));
						}
						// The Y cell depends on the counter: NetworkQueue combines num, minus a
						// configured constant, with CBYdist, and IconLayout then combines that
						// result with atcNumericBox2.
						AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(5816), ConfigSettings.DetachCommand(5820), IconLayout.DetachCommand(ServerOptions.DetachCommand(atcNumericBox2), NetworkQueue.DetachCommand(PackageInvoker.DetachCommand(num - ConfigSettings.DetachCommand(5824)), ServerOptions.DetachCommand(CBYdist))));
						// Z is the same for every row: atcNumericBox3 as read.
						AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(5828), ConfigSettings.DetachCommand(5832), ServerOptions.DetachCommand(atcNumericBox3));
						num += ConfigSettings.DetachCommand(5836);
					}
					// After the grid is filled, the calibration box, the groups,
					// CalibrateToolTest, ToolTestCalibrationGroup and atcGroup are set. The main
					// form is then called through ActivityScope, not through the BitmapDictionary
					// call the other handlers use.
					Node.DetachCommand(calibrationCheckBox, ConfigSettings.DetachCommand(5840) != 0);
					SelectionDesigner.DetachCommand(ribbonGroup2, ConfigSettings.DetachCommand(5844) != 0);
					SelectionDesigner.DetachCommand(optionsPosition, ConfigSettings.DetachCommand(5848) != 0);
					SelectionDesigner.DetachCommand(maxLengthGroup, ConfigSettings.DetachCommand(5852) != 0);
					OptionsInfo.DetachCommand(CalibrateToolTest, ConfigSettings.DetachCommand(5856) != 0);
					SelectionDesigner.DetachCommand(ToolTestCalibrationGroup, ConfigSettings.DetachCommand(5860) != 0);
					SelectionDesigner.DetachCommand(atcGroup, ConfigSettings.DetachCommand(5864) != 0);
					StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5868) != 0);
					ActivityScope.DetachCommand(Main.MainForm, sender, e);
					// A TextFileQueue result above the bound returns before the table positions
					// are written. CurXpos_4907 and CurYpos_4907 keep their values, and the second
					// ribbon call is skipped.
					if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(5872), ConfigSettings.DetachCommand(5876)) > ConfigSettings.DetachCommand(5880))
					{
						return;
					}
					// Xtable_6910 and Ytable_6910 are read through Main.GMachineSettings.
					// RemoveLine and ReduceView use the same pairing of PcitureSerializer with
					// table values.
					PcitureSerializer.DetachCommand(Main.MainForm.CurXpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910));
					PcitureSerializer.DetachCommand(Main.MainForm.CurYpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910));
					StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5884) != 0);
					return;
				}
				OptionsLayout.DetachCommand(Main.cam1);
				calibrationCheckBox_CheckedChanged(sender, e);
			}
			catch (Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, this, sender, e, num);
				throw;
			}
		}

		/// <summary>
		/// Returns at once while Globals.SkipEvent is true, so when
		/// calibrationCheckBox_CheckedChanged sets the flag true it can write atcNumericBox1 and
		/// atcNumericBox2 without re-entering here. Otherwise it copies both boxes to the main
		/// form's X and Y, calls the ribbon and the main form, and repeats the ribbon call unless
		/// the TextFileQueue result exceeds the bound.
		/// </summary>
		private void HideOutline(object sender, EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				OutlineConverter.DetachCommand(Main.MainForm.CurXpos_4907, ServerOptions.DetachCommand(atcNumericBox1));
				OutlineConverter.DetachCommand(Main.MainForm.CurYpos_4907, ServerOptions.DetachCommand(atcNumericBox2));
				StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5888) != 0);
				BitmapDictionary.DetachCommand(Main.MainForm, sender, e);
				if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(5892), ConfigSettings.DetachCommand(5896)) > ConfigSettings.DetachCommand(5900))
				{
					return;
				}
				StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5904) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Z counterpart of HideOutline: the same guard and the same ribbon and main-form calls,
		/// but it copies atcNumericBox3 into CurZpos_4907.
		/// </summary>
		private void atcNumericBox3_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				OutlineConverter.DetachCommand(Main.MainForm.CurZpos_4907, ServerOptions.DetachCommand(atcNumericBox3));
				StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5908) != 0);
				BitmapDictionary.DetachCommand(Main.MainForm, sender, e);
				if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(5912), ConfigSettings.DetachCommand(5916)) > ConfigSettings.DetachCommand(5920))
				{
					return;
				}
				StubSettings.DetachCommand(ribbon, ConfigSettings.DetachCommand(5924) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Copies one value from atcComboBox into all three ribbon boxes, writing Z first,
		/// then Y, then X.
		/// </summary>
		private void atcComboBox_TextChanged(object sender, EventArgs e)
		{
			// These locals sit outside the outer try so BitmapSet.TestPage can receive them. The
			// inner catch handles read and write failures itself, so the outer catch only sees an
			// exception thrown by the reporting call.
			Exception readError = null;
			decimal num = default(decimal);
			decimal val = default(decimal);
			try
			{
				try
				{
					// The combo box text is turned into one decimal. If that conversion throws,
					// none of the three boxes changes.
					num = ActionInvoker.DetachCommand(EditorToken.DetachCommand(atcComboBox));
					TextFileCollection.DetachCommand(atcNumericBox3, num);
					// num and val hold the same value. If a write fails partway, the boxes already
					// written keep the new value; for example atcNumericBox3 may be updated while
					// atcNumericBox2 and atcNumericBox1 are not.
					val = num;
					TextFileCollection.DetachCommand(atcNumericBox2, val);
					TextFileCollection.DetachCommand(atcNumericBox1, val);
				}
				catch (Exception ex2)
				{
					readError = ex2;
					// The error is reported and not rethrown, so the handler returns normally
					// after a bad entry.
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(readError)), ConfigSettings.DetachCommand(5928));
				}
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, this, sender, e, readError, num, val);
				throw;
			}
		}

		/// <summary>
		/// On leaving, the box's own value is read through NodeScope and ActionInvoker and written
		/// back through PcitureConverter, the same writer calibrationCheckBox_CheckedChanged uses
		/// for this box. The four Leave handlers below follow this pattern for their own box.
		/// </summary>
		private void atcNumericBox3_Leave(object sender, EventArgs e)
		{
			try
			{
				PcitureConverter.DetachCommand(atcNumericBox3, ActionInvoker.DetachCommand(NodeScope.DetachCommand(atcNumericBox3)));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void atcNumericBox2_Leave(object sender, EventArgs e)
		{
			try
			{
				PcitureConverter.DetachCommand(atcNumericBox2, ActionInvoker.DetachCommand(NodeScope.DetachCommand(atcNumericBox2)));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void atcNumericBox1_Leave(object sender, EventArgs e)
		{
			try
			{
				PcitureConverter.DetachCommand(atcNumericBox1, ActionInvoker.DetachCommand(NodeScope.DetachCommand(atcNumericBox1)));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void ToolTestXPos_6920_Leave(object sender, EventArgs e)
		{
			try
			{
				PcitureConverter.DetachCommand(ToolTestXPos_6920, ActionInvoker.DetachCommand(NodeScope.DetachCommand(ToolTestXPos_6920)));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void ToolTestYPos_6920_Leave(object sender, EventArgs e)
		{
			try
			{
				PcitureConverter.DetachCommand(ToolTestYPos_6920, ActionInvoker.DetachCommand(NodeScope.DetachCommand(ToolTestYPos_6920)));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// X and Y come from the table values, each combined with a configured constant, and go to
		/// the main form through PcitureSerializer. Each also goes to the matching ToolTest box and
		/// atcNumericBox through XmlFileTree. Z is only read from the main form and written to this
		/// form.
		/// </summary>
		private void ReduceView(object sender, EventArgs e)
		{
			// On failure all five locals go to BitmapSet.Check. num and num2 are copies of val and
			// y, so a zero num beside a non-zero val shows the failure came from the CurXpos_4907
			// write between those two assignments.
			decimal val = default(decimal);
			decimal num = default(decimal);
			decimal y = default(decimal);
			decimal num2 = default(decimal);
			decimal val2 = default(decimal);
			try
			{
				val = IconLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910), new decimal(ConfigSettings.DetachCommand(5932)));
				PcitureSerializer.DetachCommand(Main.MainForm.CurXpos_4907, val);
				num = val;
				XmlFileTree.DetachCommand(ToolTestXPos_6920, num);
				XmlFileTree.DetachCommand(atcNumericBox1, num);
				y = IconLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910), new decimal(ConfigSettings.DetachCommand(5936)));
				PcitureSerializer.DetachCommand(Main.MainForm.CurYpos_4907, y);
				num2 = y;
				XmlFileTree.DetachCommand(ToolTestYPos_6920, num2);
				XmlFileTree.DetachCommand(atcNumericBox2, num2);
				// Z is not computed from a table value: it is read back from CurZpos_4907, so
				// whatever the main form holds is what ToolTestZPos_6920 and atcNumericBox3
				// receive.
				val2 = NetworkResolver.DetachCommand(Main.MainForm.CurZpos_4907);
				XmlFileTree.DetachCommand(ToolTestZPos_6920, val2);
				XmlFileTree.DetachCommand(atcNumericBox3, val2);
			}
			catch (Exception ex)
			{
				BitmapSet.Check(ex, this, sender, e, val, num, y, num2, val2);
				throw;
			}
		}

		private void GlobalMachineSettings_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}

		/// <summary>
		/// Guarded by Globals.SkipEvent like the position handlers. Otherwise it passes the slot
		/// count plus a configured constant to EmulatorSet for the grid, rewrites the slot rows
		/// from values already in the grid, and ends with DirectoryProvider on Main.ATCSettings.
		/// </summary>
		private void NrATCslots_6913_ValueChanged(object sender, EventArgs e)
		{
			int num = default(int);
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				// The count here is read through Main.GMachineSettings.NrATCslots_6913, while the
				// loop condition below reads this form's NrATCslots_6913.
				EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(Main.ATCSettings._flex), ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913)) + ConfigSettings.DetachCommand(5940));
				num = ConfigSettings.DetachCommand(5944);
				while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(num), FileList.DetachCommand(ServerOptions.DetachCommand(NrATCslots_6913))))
				{
					// Unlike atcCheckBox2, the slot values come from fixed cells of the same grid,
					// read through ConditionEditor, not from the atcNumericBox controls. Rows
					// whose masked counter equals the configured value get that X cell minus the
					// CBXdist value; the others get it unchanged.
					if ((num & ConfigSettings.DetachCommand(5948)) == ConfigSettings.DetachCommand(5952))
					{
						AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(5956), ConfigSettings.DetachCommand(5960), (float)ConditionEditor.DetachCommand(Main.ATCSettings._flex, ConfigSettings.DetachCommand(5964), ConfigSettings.DetachCommand(5968)) - (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(CBXdist)));
					}
					else
					{
						AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(5972), ConfigSettings.DetachCommand(5976), (float)ConditionEditor.DetachCommand(Main.ATCSettings._flex, ConfigSettings.DetachCommand(5980), ConfigSettings.DetachCommand(5984)));
					}
					// The Y cell adds num times CBYdist to a base cell, computed in float. For
					// example, with a base of 100, CBYdist 50 and num 2, the row gets 100 + 2 * 50
					// = 200.
					AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(5988), ConfigSettings.DetachCommand(5992), (float)ConditionEditor.DetachCommand(Main.ATCSettings._flex, ConfigSettings.DetachCommand(5996), ConfigSettings.DetachCommand(6000)) + num * (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(CBYdist)));
					AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(6004), ConfigSettings.DetachCommand(6008), (float)ConditionEditor.DetachCommand(Main.ATCSettings._flex, ConfigSettings.DetachCommand(6012), ConfigSettings.DetachCommand(6016)));
					// The last cell of each row receives the counter itself.
					AddinHelper.DetachCommand(Main.ATCSettings._flex, num + ConfigSettings.DetachCommand(6020), ConfigSettings.DetachCommand(6024), num);
					num += ConfigSettings.DetachCommand(6028);
				}
				// Called after the loop, so it sees the grid with all slot rows written.
				DirectoryProvider.DetachCommand(Main.ATCSettings, sender, e, "");
			}
			catch (Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, this, sender, e, num);
				throw;
			}
		}

		private void NewCCDMSXCORRFACT_7001_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The decimal correction factor is converted to float for SE.XCF, which may round
				// it. NewCCDMSYCORRFACT_7001_ValueChanged and NewCCDMSZCORRFACT_7001_ValueChanged do the same for Y and Z.
				SE.XCF = (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXCORRFACT_7001));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void NewCCDMSYCORRFACT_7001_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				SE.YCF = (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSYCORRFACT_7001));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void NewCCDMSZCORRFACT_7001_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				SE.ZCF = (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZCORRFACT_7001));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// One of six handlers with the same shape: two StreamInvoker strings go to
		/// SpindleMinSpeed_6916 and SpindleMaxSpeed_6916 through ToolbarStream, then configured
		/// constants go to SpeedTrackBar_4911 and Pbar1. FormatEmulator uses the same two string
		/// ids, so the two handlers differ only in the constants passed afterwards.
		/// </summary>
		private void CloseDatabase(object sender, EventArgs e)
		{
			try
			{
				ToolbarStream.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(19271));
				ToolbarStream.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
				ReferenceConverter.DetachCommand(Main.MainForm.SpeedTrackBar_4911, ConfigSettings.DetachCommand(6032));
				DomainEventArgs.DetachCommand(Main.MainForm.Pbar1, ConfigSettings.DetachCommand(6036));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Uses the same string ids as DeleteProject. EnableTextFile also uses its min id.
		/// </summary>
		private void FreeDrive(object sender, EventArgs e)
		{
			try
			{
				ToolbarStream.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(29427));
				ToolbarStream.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
				ReferenceConverter.DetachCommand(Main.MainForm.SpeedTrackBar_4911, ConfigSettings.DetachCommand(6040));
				DomainEventArgs.DetachCommand(Main.MainForm.Pbar1, ConfigSettings.DetachCommand(6044));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void FormatEmulator(object sender, EventArgs e)
		{
			try
			{
				ToolbarStream.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(19271));
				ToolbarStream.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
				ReferenceConverter.DetachCommand(Main.MainForm.SpeedTrackBar_4911, ConfigSettings.DetachCommand(6048));
				DomainEventArgs.DetachCommand(Main.MainForm.Pbar1, ConfigSettings.DetachCommand(6052));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void DeleteProject(object sender, EventArgs e)
		{
			try
			{
				ToolbarStream.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(29427));
				ToolbarStream.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
				ReferenceConverter.DetachCommand(Main.MainForm.SpeedTrackBar_4911, ConfigSettings.DetachCommand(6056));
				DomainEventArgs.DetachCommand(Main.MainForm.Pbar1, ConfigSettings.DetachCommand(6060));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Neither string id here is shared with the other five handlers.
		/// </summary>
		private void UpdatePage(object sender, EventArgs e)
		{
			try
			{
				ToolbarStream.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(29436));
				ToolbarStream.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(29445));
				ReferenceConverter.DetachCommand(Main.MainForm.SpeedTrackBar_4911, ConfigSettings.DetachCommand(6064));
				DomainEventArgs.DetachCommand(Main.MainForm.Pbar1, ConfigSettings.DetachCommand(6068));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Shares its min id with FreeDrive and DeleteProject but has its own max id.
		/// </summary>
		private void EnableTextFile(object sender, EventArgs e)
		{
			try
			{
				ToolbarStream.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(29427));
				ToolbarStream.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(29458));
				ReferenceConverter.DetachCommand(Main.MainForm.SpeedTrackBar_4911, ConfigSettings.DetachCommand(6072));
				DomainEventArgs.DetachCommand(Main.MainForm.Pbar1, ConfigSettings.DetachCommand(6076));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The mirror of NewCCDMSZSTEPRATE_7002_SelectedIndexChanged: this one copies the XY step rate into Z, and that one copies
		/// Z into XY.
		/// </summary>
		private void NewCCDMSXYSTEPRATE_7002_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				// SkipStepRateReading is set before the NewCCDtype check, so it is assigned
				// whether or not the Z control is copied.
				SkipStepRateReading = ConfigSettings.DetachCommand(6080) != 0;
				if (!Globals.NewCCDtype)
				{
					// If writing NewCCDMSZSTEPRATE_7002 raises its SelectedIndexChanged handler,
					// that mirror returns at once while Globals.SkipEvent is true. The value set
					// here therefore decides whether the mirror runs and copies back.
					Globals.SkipEvent = ConfigSettings.DetachCommand(6084) != 0;
					RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002, AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002));
					Globals.SkipEvent = ConfigSettings.DetachCommand(6088) != 0;
				}
				// These calls run whether or not NewCCDtype is set. Main.Cxml is called with the
				// m_profiles entry at one configured index, then SymbolStack with Main.Paramet,
				// then Main.Cxml again with the entry at a second configured index.
				MethodStream.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6092)]));
				SymbolStack.DetachCommand(Main.Paramet, "");
				BitmapService.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6096)]));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Same steps as NewCCDMSXYSTEPRATE_7002_SelectedIndexChanged with the two controls
		/// swapped. The SkipEvent assignments around the copy decide whether the two handlers
		/// trigger each other in turn.
		/// </summary>
		private void NewCCDMSZSTEPRATE_7002_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				SkipStepRateReading = ConfigSettings.DetachCommand(6100) != 0;
				if (!Globals.NewCCDtype)
				{
					Globals.SkipEvent = ConfigSettings.DetachCommand(6104) != 0;
					RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002, AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002));
					Globals.SkipEvent = ConfigSettings.DetachCommand(6108) != 0;
				}
				MethodStream.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6112)]));
				SymbolStack.DetachCommand(Main.Paramet, "");
				BitmapService.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6116)]));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Each main-form box gets two writes: first a table value through PcitureSerializer, then
		/// a value through OutlineConverter. X and Y then get configured constants, while Z gets
		/// StrokeLimit_6910 through both writers.
		/// </summary>
		private void RemoveLine(object sender, EventArgs e)
		{
			try
			{
				PcitureSerializer.DetachCommand(Main.MainForm.CurXpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910));
				PcitureSerializer.DetachCommand(Main.MainForm.CurYpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910));
				PcitureSerializer.DetachCommand(Main.MainForm.CurZpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));
				OutlineConverter.DetachCommand(Main.MainForm.CurXpos_4907, new decimal(ConfigSettings.DetachCommand(6120)));
				OutlineConverter.DetachCommand(Main.MainForm.CurYpos_4907, new decimal(ConfigSettings.DetachCommand(6124)));
				OutlineConverter.DetachCommand(Main.MainForm.CurZpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Writes a configured constant into CurYpos_4907 alone, then makes the same main-form call
		/// that follows the position writes in HideOutline.
		/// </summary>
		private void DisableConnection(object sender, EventArgs e)
		{
			try
			{
				OutlineConverter.DetachCommand(Main.MainForm.CurYpos_4907, new decimal(ConfigSettings.DetachCommand(6128)));
				BitmapDictionary.DetachCommand(Main.MainForm, sender, e);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Globals.SkipEvent is assigned before and after TemplateSite runs with
		/// Globals.RoutePro3000Extra, so handlers that test the flag and fire during the call see
		/// the first value. If TemplateSite throws, the second assignment is skipped and the
		/// exception is rethrown after BitmapSet.SplitDisk.
		/// </summary>
		private void RCBrouteProExtra_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent = ConfigSettings.DetachCommand(6132) != 0;
				TemplateSite.DetachCommand(Main.MainForm, Globals.RoutePro3000Extra);
				Globals.SkipEvent = ConfigSettings.DetachCommand(6136) != 0;
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}
	}
}
