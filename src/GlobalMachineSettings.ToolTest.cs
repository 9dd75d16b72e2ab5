/*
 * Measures and classifies a changed tool's length, and handles the tool-test calibration controls
 * of the machine settings form. ToolMeasureResult turns the Z sensor reading into a deviation from
 * the stored test Z position, grades it as result code 0 (FAIL), 1 (OK), 2 (SMALL) or 3 (LONG),
 * and writes the text, the grid cell and Globals.sm. It then posts a message to the API window
 * when automatic tool change is on. The checkbox handlers switch ATC and tool-test controls here
 * and on the main form. The calibration handlers drive the gantry through CurXpos/CurYpos/CurZpos,
 * using Globals.SkipEvent to mute the position ValueChanged handlers. Any positive
 * WaitForReply(900, 500) ends the remaining steps early. Every method reports an exception through
 * a BitmapSet helper and then rethrows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using DockFloat.Docking;

namespace RoutePro3000
{
    public partial class GlobalMachineSettings : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// When the sensor check fails, mode decides whether the plain OK result is also written to
        /// the grid and the slot is saved. With a sensor match, mode is only handed to the error
        /// report.
        /// </summary>
        public void ToolMeasureResult(bool mode)
        {
            // The locals are declared outside the try so the catch can pass their values at the
            // time of failure to BitmapSet.HideToolbox.
            decimal num = 0;
            decimal num2 = 0;
            decimal num3 = 0;
            decimal num4 = 0;
            decimal num5 = 0;
            try
            {
                // The starting 19 only matters when the sensor branch is skipped, where num is
                // never reassigned and is used only by the error report.
                num = new decimal(19);
                // This uses the decimal(lo, mid, hi, isNegative, scale) constructor, so num2 is an
                // exact decimal offset. It is applied or removed whenever the limiter is involved.
                num2 = new decimal(ConfigSettings.DetachCommand(5036), ConfigSettings.DetachCommand(5040), ConfigSettings.DetachCommand(5044), ConfigSettings.DetachCommand(5048) != 0, (byte)ConfigSettings.DetachCommand(5052));
                // A bitmask test on the sensor flags: the measuring branch runs only when the
                // masked bits equal the configured value.
                if ((Globals.Sensors & ConfigSettings.DetachCommand(5056)) == ConfigSettings.DetachCommand(5060))
                {
                    // Floor rounds toward negative infinity, e.g. 147.6 gives 147 and -3.2 gives
                    // -4.
                    tbTest.Value = Math.Floor((decimal)Globals.Zsense);
                    // The raw deviation is the test Z position minus the floored reading, e.g. 150
                    // - 147 = 3. It is shown in tcTest and kept in num3.
                    tcTest.Value = num3 = Main.GMachineSettings.ToolTestZPos_6920.Value - tbTest.Value;
                    num = num3;
                    // With the new CCD type and an active limiter, the offset is taken off before
                    // grading.
                    if (Globals.NewCCDtype && Globals.LimiterActive)
                    {
                        num -= num2;
                    }
                    // A requested extra ATC slot allowance is also subtracted from the deviation.
                    if (Globals.RequestedAdd2mmATC)
                    {
                        num -= Main.GMachineSettings.PlusValueATCslot.Value;
                    }
                    // num4 is read back from Main.GMachineSettings.tcTest and is then shown in
                    // textBox2.
                    num4 = Main.GMachineSettings.tcTest.Value;
                    Main.ATCSettings.textBox2.Text = num4.ToString(StreamInvoker.DetachCommand(27900));
                    Main.ATCSettings.textBox3.Text = Globals.ToolLength.ToString(StreamInvoker.DetachCommand(27900));
                    // Grid rows are the requested slot plus one; column 1 of that row is cleared
                    // before the new result is written.
                    Main.ATCSettings._flex.SetData(SE.RequestedToolSlot + 1, 1, "");
                    // Grading: an exact match with the integer tolerance goes to the OK branch, an
                    // absolute value within the tolerance means SMALL, and anything else means
                    // LONG. With tolerance 5, num 5 gives OK, -3 gives SMALL and 7 gives LONG.
                    if (num == MaxLengthCorrection_6921.ValueInt)
                    {
                        if (Globals.NewCCDtype && !Globals.LimiterActive)
                        {
                            // A new-type CCD with the limiter off asks first. When the box returns
                            // the compared string, the result is FAIL with code 0; otherwise the
                            // offset is subtracted and the value is graded again.
                            if (StreamInvoker.DetachCommand(27911) == Main.MainForm.NewMsgBox(Main.LT.T(ConfigSettings.DetachCommand(5072), StreamInvoker.DetachCommand(27916)), "ATC", MessageBoxButtons.OKCancel, MessageBoxExIcon.Warning, 0, true, false))
                            {
                                Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5096), "FAIL");
                                Globals.ToolResult = 0;
                            }
                            else
                            {
                                // The limiter flag is cleared before regrading, so later
                                // measurements do not apply the offset at the earlier step.
                                Globals.LimiterActive = false;
                                // With tolerance 5, num 5 and num2 2, the regraded value is 3,
                                // which falls in SMALL.
                                num -= num2;
                                if (num == MaxLengthCorrection_6921.ValueInt)
                                {
                                    Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5108), "OK");
                                    Globals.ToolResult = 1;
                                }
                                else if (Math.Abs(num) <= MaxLengthCorrection_6921.Value)
                                {
                                    Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5116), "SMALL");
                                    Globals.ToolResult = 2;
                                }
                                else
                                {
                                    Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5124), "LONG");
                                    Globals.ToolResult = 3;
                                }
                            }
                        }
                        else
                        {
                            // The old CCD type, or a limiter already active, accepts the exact
                            // match as OK without asking.
                            Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5132), "OK");
                            Globals.ToolResult = 1;
                        }
                    }
                    else if (Math.Abs(num) <= MaxLengthCorrection_6921.Value)
                    {
                        // With the limiter active, num2 has already been subtracted. If the dialog
                        // does not confirm SMALL, it is added back and the value is graded again.
                        if (Globals.NewCCDtype && Globals.LimiterActive)
                        {
                            if (StreamInvoker.DetachCommand(27911) == Main.MainForm.NewMsgBox(Main.LT.T(ConfigSettings.DetachCommand(5140), StreamInvoker.DetachCommand(28093)), "ATC", MessageBoxButtons.OKCancel, MessageBoxExIcon.Warning, 0, true, false))
                            {
                                Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5164), "SMALL");
                                Globals.ToolResult = 2;
                            }
                            else
                            {
                                Globals.LimiterActive = false;
                                // With tolerance 5: num -4 and num2 10 give 6, which is LONG; num
                                // -2 and num2 1 give -1, which stays SMALL.
                                num += num2;
                                if (Math.Abs(num) <= MaxLengthCorrection_6921.Value)
                                {
                                    Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5176), "SMALL");
                                    Globals.ToolResult = 2;
                                }
                                else
                                {
                                    Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5184), "LONG");
                                    Globals.ToolResult = 3;
                                }
                            }
                        }
                        else
                        {
                            Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5192), "SMALL");
                            Globals.ToolResult = 2;
                        }
                    }
                    else
                    {
                        // A value outside the tolerance is LONG straight away, without a dialog
                        // and without changing the limiter.
                        Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5200), "LONG");
                        Globals.ToolResult = 3;
                    }
                    // The measured length is the nominal length plus the corrected deviation, e.g.
                    // 80 + (-2) = 78. It is stored as float.
                    Globals.MeasuredToolLength = (float)(Globals.ToolLength + num);

                    // Copying length and result into Globals.sm lets the WriteConfig call below
                    // pass them on.
                    Globals.sm.ATCtoolLenght = Globals.MeasuredToolLength;
                    Globals.sm.ATCresult = Globals.ToolResult;

                    // The same sum is kept as a decimal for display, so the text box does not show
                    // float rounding.
                    num5 = Globals.ToolLength + num;
                    Main.ATCSettings.textBox1.Text = num5.ToString(StreamInvoker.DetachCommand(27900));
                    // Column 3 receives the result word, then a separator string, the formatted
                    // length and a closing string.
                    Main.ATCSettings._flex.SetData(SE.RequestedToolSlot + 1, 3, Main.ATCSettings.textBox4.Text + StreamInvoker.DetachCommand(28180) + Main.ATCSettings.textBox1.Text + StreamInvoker.DetachCommand(28183));
                }
                else
                {
                    // Without a sensor match, the result is always reported as OK and the
                    // measuring values are reset.
                    Main.ATCSettings.textBox4.Text = Main.LT.T(ConfigSettings.DetachCommand(5216), "OK");
                    if (mode)
                    {
                        Main.ATCSettings._flex.SetData(SE.RequestedToolSlot + 1, 3, Main.ATCSettings.textBox4.Text);
                        Main.MainForm.SaveToolSlot(Globals.ToolinSlot);
                    }
                    Globals.ToolResult = 1;
                    // The test boxes are reset to configured values, the length boxes are set to a
                    // fixed string, and a length of 0 is published with result code 1.
                    tbTest.Value = new decimal(ConfigSettings.DetachCommand(5232));
                    tcTest.Value = new decimal(ConfigSettings.DetachCommand(5236));
                    Main.ATCSettings.textBox1.Text = StreamInvoker.DetachCommand(26713);
                    Main.ATCSettings.textBox2.Text = StreamInvoker.DetachCommand(26713);
                    Globals.sm.ATCtoolLenght = 0;
                    Globals.sm.ATCresult = Globals.ToolResult;
                }
                // The API notification is sent only when the ManualTab check passes, automatic
                // tool change is ticked and a nonzero API handle exists. The config is written
                // before message 3 is sent so the receiver reads the new values. The SendMessage
                // return value is not used.
                if (LineFactory.DetachCommand(Main.MainForm.ManualTab_4900))
                {
                    if (Main.GMachineSettings.AutomaticToolChange_7004.Checked && Globals.sm.APIHandle != 0)
                    {
                        Globals.Smem.WriteConfig(Globals.sm);
                        int num6 = NativeMethods.SendMessage(Globals.sm.APIHandle, 3, 0, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler receives the mode and all five working values so the failure can be
                // logged with its state.
                BitmapSet.HideToolbox(ex, this, mode, num, num2, num3, num4, num5);
                throw;
            }
        }

        /// <summary>
        /// Checking hides the manual chuck and ATC-enable controls, disables the tool tester and
        /// shows the active-tool indicator. Unchecking restores that visibility but leaves
        /// ToolTester_7003.Enabled as it was.
        /// </summary>
        public void AutomaticToolChange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (AutomaticToolChange_7004.Checked)
                {
                    ToolTester_7003.Enabled = false;
                    RTatc_6907.Visible = false;
                    Main.MainForm.CBATCenable_5332.Visible = false;
                    // The ATC-enable box is enabled while hidden, so it is usable when unchecking
                    // shows it again.
                    Main.MainForm.CBATCenable_5332.Enabled = true;
                    Main.MainForm.MOchuckOpenClose2_5330.Visible = false;
                    Main.MainForm.MOchuckOpenClose.Visible = false;
                    Main.MainForm.ATCtoolActive_4913.Visible = true;
                }
                else
                {
                    RTatc_6907.Visible = true;
                    Main.MainForm.CBATCenable_5332.Visible = true;
                    Main.MainForm.MOchuckOpenClose2_5330.Visible = true;
                    Main.MainForm.MOchuckOpenClose.Visible = true;
                    Main.MainForm.ATCtoolActive_4913.Visible = false;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Shows or hides the tool-test tab. CBmeasure appears only on RoutePro3000Extra builds; it
        /// is always hidden and re-enabled on uncheck.
        /// </summary>
        private void ToolTester_7003_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ToolTester_7003.Checked)
                {
                    toolTestTab.Visible = true;
                    if (Globals.RoutePro3000Extra)
                    {
                        Main.MainForm.CBmeasure.Visible = true;
                    }
                }
                else
                {
                    toolTestTab.Visible = false;
                    Main.MainForm.CBmeasure.Visible = false;
                    Main.MainForm.CBmeasure.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Builds a VectorConverter from fixed strings, with generatorList placed between a prefix
        /// and a suffix string, and Symbols set to enum value 1. No other state is touched.
        /// </summary>
        private VectorConverter DetachCommand(string generatorList)
        {
            VectorConverter vectorConverter = default(VectorConverter);
            try
            {
                vectorConverter = new VectorConverter();
                vectorConverter.FreePartition = StreamInvoker.DetachCommand(28237);
                vectorConverter.AllocateVector = StreamInvoker.DetachCommand(28607);
                vectorConverter.Symbols = (SymbolHelper)1;
                vectorConverter.AddAspect = StreamInvoker.DetachCommand(28674) + generatorList + StreamInvoker.DetachCommand(28695);
                return vectorConverter;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, generatorList, vectorConverter);
                throw;
            }
        }

        /// <summary>
        /// Key handler passed on to Form1_KeyDown.
        /// </summary>
        private void GlobalMachineSettings_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Main.MainForm.Form1_KeyDown(sender, e);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Passed on to CleanFile.
        /// </summary>
        private void CleanMethod(object sender, EventArgs e)
        {
            try
            {
                Main.MainForm.CleanFile(sender, e);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Checking runs the guarded move to the calibration spot: camera check, confirmation,
        /// position setup and zoom. Unchecking hides the calibration controls and sends the gantry
        /// back to the table X/Y.
        /// </summary>
        private void CalibrateToolTest_Click(object sender, EventArgs e)
        {
            decimal num = 0;
            decimal num2 = 0;
            try
            {
                Main.cam1.GBcalibratie.Visible = false;
                if (CalibrateToolTest.Checked)
                {
                    Main.cam1.GetVert(dockPanel1, new Rectangle(0, 50, 800, 500));
                    // SkipEvent makes ToolTestXPos_6920_ValueChanged and ToolTestYPos_6920_ValueChanged return early, so setting positions
                    // in code does not start moves of its own.
                    Globals.SkipEvent = true;
                    // With no camera, the box is unchecked and the operator gets a warning;
                    // nothing moves.
                    if (!Globals.Camerafound)
                    {
                        CalibrateToolTest.Checked = false;
                        Main.cam1.GeefWaarde();
                        string msg = Main.MainForm.NewMsgBox(Main.LT.T(ConfigSettings.DetachCommand(5356), "FAILURE - Machine not homed !\r\n\r\nUnable to calibrate Tool Test !\r\n\r\nHome axis via Tab AUTO Page Automatic!"), "ATC", MessageBoxButtons.OK, MessageBoxExIcon.Warning, -1, true, false);
                    }
                    else
                    {
                        calibrationCheckBox.Checked = false;
                        // When the reply equals the compared string, calibration is cancelled and
                        // the checkbox is cleared.
                        if (StreamInvoker.DetachCommand(3038) == Main.MainForm.NewMsgBox(Main.LT.T(ConfigSettings.DetachCommand(5384), "ATTENTION - ATTENTION !\r\n\r\nMachine gantry will move close to the tool test calibration location!\r\n\r\nVerify X and Y table coordinates in settings!\r\nVerify if Tool Test module is installed !\r\n\r\nDo you wish to proceed ?"), "ATC", MessageBoxButtons.YesNo, MessageBoxExIcon.Warning, -1, true, false))
                        {
                            CalibrateToolTest.Checked = false;
                            Main.cam1.GeefWaarde();
                        }
                        else
                        {
                            // The X position is set to Xtable minus 2009, e.g. 2500 gives 491. Y
                            // and Z take the current positions. SkipEvent is still true here, so
                            // these writes start no moves.
                            Page.DetachCommand(Main.cam1.vsw_4922, 30);
                            ToolTestXPos_6920.Value = Main.MainForm.CurXpos_4907.Value = Xtable_6910.ValueInt - 2009;
                            ToolTestYPos_6920.Value = Main.MainForm.CurYpos_4907.Value;
                            ToolTestZPos_6920.Value = Main.MainForm.CurZpos_4907.Value;
                            // SkipEvent is cleared here, so position-control writes after this
                            // point are no longer ignored by the ValueChanged handlers.
                            Globals.SkipEvent = false;
                            // When the X value equals the table X, the exact decimal table value
                            // is used for both controls; otherwise the current X takes the integer
                            // of ToolTestXPos.
                            if (ToolTestXPos_6920.ValueInt == Xtable_6910.ValueInt)
                            {
                                Main.MainForm.CurXpos_4907.Value = num2 = Main.GMachineSettings.Xtable_6910.Value;
                                ToolTestXPos_6920.Value = num2;
                            }
                            else
                            {
                                Main.MainForm.CurXpos_4907.Value = ToolTestXPos_6920.ValueInt;
                            }
                            // Both paths give CurYpos the integer Y value; 1767 is written as a
                            // constant when Y equals it.
                            if (ToolTestYPos_6920.ValueInt - 1767 == 0)
                            {
                                Main.MainForm.CurYpos_4907.Value = 1767;
                            }
                            else
                            {
                                Main.MainForm.CurYpos_4907.Value = ToolTestYPos_6920.ValueInt;
                            }
                            // Z is set to the stroke limit before zooming in on the calibration
                            // area.
                            Main.MainForm.CurZpos_4907.Value = Main.GMachineSettings.StrokeLimit_6910.ValueInt;
                            ToolTestCalibrationGroup.Visible = true;
                            nextGenerator.Visible = true;
                            ribbon.Visible = true;
                            FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(5444));
                            // SkipEvent is set again and stays true when this method returns, so
                            // later position edits do not move the machine.
                            Globals.SkipEvent = true;
                            Main.MainForm.zoomArea(sender, e);
                            // A positive reply aborts the method and leaves the ribbon as set
                            // above.
                            if (Main.MainForm.WaitForReply(900, 500) > 0)
                            {
                                return;
                            }
                            ribbon.Visible = true;
                        }
                    }
                    return;
                }
                // Unchecked: the calibration controls are hidden and the gantry returns to the
                // table X/Y. The return is skipped if WaitForReply is positive.
                ToolTestCalibrationGroup.Visible = false;
                // Hiding the ribbon before the move keeps it out of use until the return move
                // finishes.
                nextGenerator.Visible = false;
                ribbon.Visible = false;
                ActivityScope.DetachCommand(Main.MainForm, sender, e);
                if (Main.MainForm.WaitForReply(900, 500) > 0)
                {
                    return;
                }
                // Integer table coordinates are used for the return position.
                Main.MainForm.CurXpos_4907.Value = Main.GMachineSettings.Xtable_6910.ValueInt;
                Main.MainForm.CurYpos_4907.Value = Main.GMachineSettings.Ytable_6910.ValueInt;
                ribbon.Visible = true;
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, sender, e, num, num2);
                throw;
            }
        }

        /// <summary>
        /// The selected index goes into both the X and Y test positions; with no selection this is
        /// -1. A failing assignment is reported through FunctionInvoker and not rethrown, so the
        /// outer catch sees only failures of that reporting.
        /// </summary>
        private void calibrationComboBox_TextChanged(object sender, EventArgs e)
        {
            Exception ex = null;
            decimal num = 0;
            try
            {
                try
                {
                    ToolTestXPos_6920.Value = ToolTestYPos_6920.Value = num = calibrationComboBox.SelectedIndex;
                }
                catch (Exception ex2)
                {
                    ex = ex2;
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(12420) + DiskQueue.DetachCommand(ex), ConfigSettings.DetachCommand(5496));
                }
            }
            catch (Exception ex3)
            {
                BitmapSet.SortXmlFile(ex3, this, sender, e, ex, num);
                throw;
            }
        }

        /// <summary>
        /// Moves the current X to the edited test X, unless SkipEvent is set. A failed move is only
        /// reported, and the calibration zoom still runs.
        /// </summary>
        private void ToolTestXPos_6920_ValueChanged(object sender, EventArgs e)
        {
            Exception ex = null;
            try
            {
                if (Globals.SkipEvent)
                {
                    return;
                }
                try
                {
                    Main.MainForm.CurXpos_4907.Value = ToolTestXPos_6920.ValueInt;
                }
                catch (Exception ex2)
                {
                    ex = ex2;
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(12420) + DiskQueue.DetachCommand(ex), ConfigSettings.DetachCommand(5500));
                }
                // While calibrating, the ribbon is hidden during the zoom and shown again only
                // when WaitForReply is not positive.
                if (CalibrateToolTest.Checked)
                {
                    ribbon.Visible = false;
                    Main.MainForm.zoomArea(sender, e);
                    if (Main.MainForm.WaitForReply(900, 500) > 0)
                    {
                        return;
                    }
                    ribbon.Visible = true;
                }
            }
            catch (Exception ex3)
            {
                BitmapSet.ReplaceBuilder(ex3, this, sender, e, ex);
                throw;
            }
        }

        /// <summary>
        /// The Y counterpart of ToolTestXPos_6920_ValueChanged, with the same SkipEvent and calibration rules.
        /// </summary>
        private void ToolTestYPos_6920_ValueChanged(object sender, EventArgs e)
        {
            Exception ex = null;
            try
            {
                if (Globals.SkipEvent)
                {
                    return;
                }
                try
                {
                    Main.MainForm.CurYpos_4907.Value = ToolTestYPos_6920.ValueInt;
                }
                catch (Exception ex2)
                {
                    ex = ex2;
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(12420) + DiskQueue.DetachCommand(ex), ConfigSettings.DetachCommand(5524));
                }
                if (CalibrateToolTest.Checked)
                {
                    ribbon.Visible = false;
                    Main.MainForm.zoomArea(sender, e);
                    if (Main.MainForm.WaitForReply(900, 500) > 0)
                    {
                        return;
                    }
                    ribbon.Visible = true;
                }
            }
            catch (Exception ex3)
            {
                BitmapSet.ReplaceBuilder(ex3, this, sender, e, ex);
                throw;
            }
        }

        /// <summary>
        /// Probes the tool-test Z height. It moves to the test X/Y, then sends a Z request to the
        /// stroke limit minus 290 at speed 1000 and stores the floored sensor height. Any positive
        /// WaitForReply stops the sequence with the ribbon hidden.
        /// </summary>
        private void ShowTreeNode(object sender, EventArgs e)
        {
            Exception ex = null;
            try
            {
                Main.cam1.GeefWaarde();
                ribbon.Visible = false;
                try
                {
                    // A failed X/Y move or zoom is reported but not rethrown, so the wait and the
                    // Z probe still follow.
                    Main.MainForm.CurXpos_4907.Value = ToolTestXPos_6920.ValueInt;
                    Main.MainForm.CurYpos_4907.Value = ToolTestYPos_6920.ValueInt;
                    Main.MainForm.zoomArea(sender, e);
                }
                catch (Exception ex2)
                {
                    ex = ex2;
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(12420) + DiskQueue.DetachCommand(ex), ConfigSettings.DetachCommand(5552));
                }
                if (Main.MainForm.WaitForReply(900, 500) > 0)
                {
                    return;
                }
                // Floor of stroke limit minus 290, e.g. 500.5 gives 210.
                SE.ZZ = (int)Math.Floor((double)Main.GMachineSettings.StrokeLimit_6910.Value - 290.0);
                SE.ZtoolSpeed = "1000";
                SE.IntReq = "4002";
                DeploymentConverter.DetachCommand();
                if (Main.MainForm.WaitForReply(900, 500) > 0)
                {
                    return;
                }
                // The reading is stored only with a sensor match and a height below the target ZZ;
                // otherwise ToolTestZPos keeps its old value and a warning is shown.
                if ((Globals.Sensors & ConfigSettings.DetachCommand(5584)) == ConfigSettings.DetachCommand(5588) && Globals.Zsense < SE.ZZ)
                {
                    ToolTestZPos_6920.Value = Math.Floor((decimal)Globals.Zsense);
                }
                else
                {
                    string id = Main.MainForm.NewMsgBox("CAUTION! NO SENSOR FOUND - Retract Z with caution !", "ATC", MessageBoxButtons.OK, MessageBoxExIcon.Warning, -1, true, false);
                }
                // After probing, GetStartWaardes is called and the view zooms again; the ribbon
                // returns only when the last wait is not positive.
                Main.cam1.GetStartWaardes();
                Main.MainForm.zoomArea(sender, e);
                if (Main.MainForm.WaitForReply(900, 500) > 0)
                {
                    return;
                }
                ribbon.Visible = true;
            }
            catch (Exception ex3)
            {
                BitmapSet.ReplaceBuilder(ex3, this, sender, e, ex);
                throw;
            }
        }
    }
}
