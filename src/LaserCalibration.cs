/*
 * Runs a two-stage laser height test. Each stage moves the head to a series of stepped heights,
 * draws one line per height and marks the line at a chosen index, and a separate apply button
 * writes a height back to machine settings. The load handler fills both power lists and reads the
 * stored minimum and maximum heights, and radio handlers choose how many lines each stage draws
 * and which one is marked. Every machine command goes through the shared SE fields in one order:
 * set parameters, set SE.IntReq, call DeploymentConverter.DetachCommand, then wait with
 * TextFileQueue.DetachCommand, where a result above a configured threshold counts as failure.
 * Globals.HandleEscape is shared with the rest of the program and is polled before each line, so a
 * run can be stopped between lines.
 */
namespace RoutePro3000
{
    #region Using directives
    using System;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    #endregion

    /// <summary>
    /// Laser Calibration Form
    /// </summary>
    public partial class LaserCalibration : Form
    {
        #region Construction

        public LaserCalibration()
        {
            SplitDisk();
        }

        #endregion

        #region Global fields

        /// <summary>
        /// Height captured from the editor during load; btnMinApply_Click writes this field, so the
        /// saved value is the one held here rather than whatever the editor shows at click time.
        /// </summary>
        private double _minHeight;
        /// <summary>
        /// Counterpart of _minHeight for the maximum stage, written back by btnMaxApply_Click.
        /// </summary>
        private double _maxHeight;
        private System.ComponentModel.IContainer components;
        private DevComponents.Editors.DoubleInput numMinHeight;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.IntegerInput intMinSpeed;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.IntegerInput intMinCl;
        private DevComponents.Editors.DoubleInput numMinIncrement;
        private DevComponents.Editors.IntegerInput intMinStartY;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.IntegerInput intMinStartX;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private ComboBox cbMinPower;
        private DevComponents.DotNetBar.ButtonX btnMinTest;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.Editors.DoubleInput numMaxHeight;
        private DevComponents.Editors.IntegerInput intMaxStartY;
        private DevComponents.Editors.IntegerInput intMaxStartX;
        private DevComponents.Editors.DoubleInput numMaxIncrement;
        private DevComponents.Editors.IntegerInput intMaxCl;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.IntegerInput intMaxSpeed;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private ComboBox cbMaxPower;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private DevComponents.DotNetBar.ButtonX btnMaxTest;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.Editors.DoubleInput numZOffset;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.ButtonX btnTestGrid;
        private DevComponents.Editors.DoubleInput numLineLength;
        private DevComponents.Editors.DoubleInput gridOffsetStep;
        private DevComponents.DotNetBar.LabelX labelX17;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem1;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem2;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem3;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem4;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem5;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem7;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem9;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX18;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX19;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem11;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem12;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem13;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem14;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem15;
        private DevComponents.DotNetBar.Controls.CheckBoxX gridItem16;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel10;
        private DevComponents.Editors.DoubleInput doubleInput2;
        private DevComponents.Editors.DoubleInput doubleInput3;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLargeGrid;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel11;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line3;
        private DevComponents.DotNetBar.Controls.Line line4;
        private DevComponents.DotNetBar.Controls.Line line5;
        private DevComponents.DotNetBar.Controls.Line line6;
        private DevComponents.DotNetBar.Controls.Line line7;
        private DevComponents.DotNetBar.Controls.Line line8;
        private DevComponents.DotNetBar.Controls.Line line9;
        private DevComponents.DotNetBar.Controls.Line line10;
        private DevComponents.DotNetBar.Controls.Line line11;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        private DevComponents.DotNetBar.Controls.Line line12;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX27;
        private DevComponents.DotNetBar.Controls.Line line13;
        private DevComponents.DotNetBar.Controls.Line line14;
        private DevComponents.DotNetBar.Controls.Line line15;
        private DevComponents.DotNetBar.Controls.Line line16;
        private DevComponents.DotNetBar.Controls.Line line17;
        private DevComponents.DotNetBar.Controls.Line line18;
        private DevComponents.DotNetBar.Controls.Line line19;
        private DevComponents.DotNetBar.Controls.Line line20;
        private DevComponents.DotNetBar.Controls.Line line21;
        private DevComponents.DotNetBar.Controls.Line line22;
        private DevComponents.Editors.IntegerInput gridOriginX;
        private DevComponents.Editors.IntegerInput gridOriginY;
        private DevComponents.DotNetBar.ButtonX btnMinApply;
        private DevComponents.DotNetBar.ButtonX btnClose;

        /// <summary>
        /// Line count and marked index for each stage start from configured values and are replaced
        /// when a count radio button is checked; the start handlers use the count as the loop bound
        /// and the index both to set the starting height and to pick the line that gets the mark.
        /// </summary>
        private int _minLineCount = ConfigSettings.DetachCommand(107148);
        private int _minLineIndex = ConfigSettings.DetachCommand(107152);
        private int _maxLineCount = ConfigSettings.DetachCommand(107156);
        private int _maxLineIndex = ConfigSettings.DetachCommand(107160);
        #endregion

        #region Protected methods

        #region Event handlers

        /// <summary>
        /// Process event OnLoad
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event arguments</param>
        private void LaserCalibration_Load(object sender, EventArgs e)
        {
            // Both lists are cleared before filling so that running this handler more than once
            // does not duplicate the entries.
            cbMinPower.Items.Clear();
            cbMaxPower.Items.Clear();

            // Power choices come from one delimited string split on a configured separator
            // character; the same items go into both lists, so a selected index names the same
            // entry on either tab, and MoveToHeight passes that index on as SE.LI.
            string powerList = Tools.LaserPowerNegative;
            string[] powers = powerList.Split(new char[] { (char)ConfigSettings.DetachCommand(100932) });
            foreach (string power in powers)
            {
                cbMinPower.Items.Add(power);
                cbMaxPower.Items.Add(power);
            }

            cbMinPower.SelectedIndex = ConfigSettings.DetachCommand(100944);
            cbMaxPower.SelectedIndex = ConfigSettings.DetachCommand(100948);

            // Called with a null sender, so both handlers return at their null check and the count
            // and index fields keep their configured initial values.
            rbMinCount_CheckedChanged(null, null);
            rbMaxCount_CheckedChanged(null, null);

            // Minimum start X and Y get the same configured value; btnMinApply_Click later derives
            // the maximum stage's start Y from this Y.
            intMinStartX.Value = intMinStartY.Value = ConfigSettings.DetachCommand(100952);

            // Stored heights pass through a chain of conversions before reaching the editors, and
            // the converted results are also kept in _minHeight and _maxHeight.
            numMinHeight.Value = (double)ConditionSite.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMinHeight));
            numMaxHeight.Value = (double)ConditionSite.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMaxHeight));
            _minHeight = numMinHeight.Value;
            _maxHeight = numMaxHeight.Value;

            // Resets the shared escape flag from a configured value before any test runs, since
            // both start handlers stop as soon as they find it set.
            Globals.HandleEscape = ConfigSettings.DetachCommand(100956) != 0;
        }

        /// <summary>
        /// Picks the minimum stage's line count and marked index from the name of the radio button
        /// that raised the event, and adjusts which preview lines are shown to match.
        /// </summary>
        private void rbMinCount_CheckedChanged(object sender, EventArgs e)
        {
            // A null sender comes from the load handler; returning here leaves the fields and the
            // preview lines untouched.
            if (sender == null)
            {
                return;
            }

            Control control = (Control)sender;
            // The control's name, obtained through ComponentService.DetachCommand, is the only
            // thing used to tell the options apart.
            string name = ComponentService.DetachCommand(control);

            // All six preview lines are reset first, so each branch below only changes the lines
            // that differ for its option; a name that matches no branch gets just this reset and
            // keeps the previous count and index.
            line2.Visible = ConfigSettings.DetachCommand(100960) != 0;
            line4.Visible = ConfigSettings.DetachCommand(100964) != 0;
            line6.Visible = ConfigSettings.DetachCommand(100968) != 0;
            line7.Visible = ConfigSettings.DetachCommand(100972) != 0;
            line5.Visible = ConfigSettings.DetachCommand(100976) != 0;
            line3.Visible = ConfigSettings.DetachCommand(100980) != 0;

            // Each branch sets the count and the index together, so the marked index is always
            // chosen alongside the count it belongs to.
            if (name == StreamInvoker.DetachCommand(156461))
            {
                _minLineCount = ConfigSettings.DetachCommand(100984);
                _minLineIndex = ConfigSettings.DetachCommand(100988);
            }
            else if (name == StreamInvoker.DetachCommand(156484))
            {
                _minLineCount = ConfigSettings.DetachCommand(100992);
                _minLineIndex = ConfigSettings.DetachCommand(100996);
                line6.Visible = ConfigSettings.DetachCommand(101000) != 0;
                line7.Visible = ConfigSettings.DetachCommand(101004) != 0;
            }
            else if (name == StreamInvoker.DetachCommand(156507))
            {
                _minLineCount = ConfigSettings.DetachCommand(101008);
                _minLineIndex = ConfigSettings.DetachCommand(101012);
                line4.Visible = ConfigSettings.DetachCommand(101016) != 0;
                line6.Visible = ConfigSettings.DetachCommand(101020) != 0;
                line7.Visible = ConfigSettings.DetachCommand(101024) != 0;
                line5.Visible = ConfigSettings.DetachCommand(101028) != 0;
            }
            else if (name == StreamInvoker.DetachCommand(156530))
            {
                _minLineCount = ConfigSettings.DetachCommand(101032);
                _minLineIndex = ConfigSettings.DetachCommand(101036);
                line2.Visible = ConfigSettings.DetachCommand(101040) != 0;
                line4.Visible = ConfigSettings.DetachCommand(101044) != 0;
                line6.Visible = ConfigSettings.DetachCommand(101048) != 0;
                line7.Visible = ConfigSettings.DetachCommand(101052) != 0;
                line5.Visible = ConfigSettings.DetachCommand(101056) != 0;
                line3.Visible = ConfigSettings.DetachCommand(101060) != 0;
            }
        }

        /// <summary>
        /// Same scheme as rbMinCount_CheckedChanged for the maximum stage, driving _maxLineCount,
        /// _maxLineIndex and the preview lines line13 to line18.
        /// </summary>
        private void rbMaxCount_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            Control control = (Control)sender;
            string name = ComponentService.DetachCommand(control);

            // Reset of the six maximum-stage preview lines before the branch for the chosen option
            // overrides some of them.
            line13.Visible = ConfigSettings.DetachCommand(101064) != 0;
            line15.Visible = ConfigSettings.DetachCommand(101068) != 0;
            line17.Visible = ConfigSettings.DetachCommand(101072) != 0;
            line18.Visible = ConfigSettings.DetachCommand(101076) != 0;
            line16.Visible = ConfigSettings.DetachCommand(101080) != 0;
            line14.Visible = ConfigSettings.DetachCommand(101084) != 0;

            if (name == StreamInvoker.DetachCommand(156555))
            {
                _maxLineCount = ConfigSettings.DetachCommand(101088);
                _maxLineIndex = ConfigSettings.DetachCommand(101092);
            }
            else if (name == StreamInvoker.DetachCommand(156580))
            {
                _maxLineCount = ConfigSettings.DetachCommand(101096);
                _maxLineIndex = ConfigSettings.DetachCommand(101100);
                line17.Visible = ConfigSettings.DetachCommand(101104) != 0;
                line18.Visible = ConfigSettings.DetachCommand(101108) != 0;
            }
            else if (name == StreamInvoker.DetachCommand(156605))
            {
                _maxLineCount = ConfigSettings.DetachCommand(101112);
                _maxLineIndex = ConfigSettings.DetachCommand(101116);
                line15.Visible = ConfigSettings.DetachCommand(101120) != 0;
                line17.Visible = ConfigSettings.DetachCommand(101124) != 0;
                line18.Visible = ConfigSettings.DetachCommand(101128) != 0;
                line16.Visible = ConfigSettings.DetachCommand(101132) != 0;
            }
            else if (name == StreamInvoker.DetachCommand(156630))
            {
                _maxLineCount = ConfigSettings.DetachCommand(101136);
                _maxLineIndex = ConfigSettings.DetachCommand(101140);
                line13.Visible = ConfigSettings.DetachCommand(101144) != 0;
                line15.Visible = ConfigSettings.DetachCommand(101148) != 0;
                line17.Visible = ConfigSettings.DetachCommand(101152) != 0;
                line18.Visible = ConfigSettings.DetachCommand(101156) != 0;
                line16.Visible = ConfigSettings.DetachCommand(101160) != 0;
                line14.Visible = ConfigSettings.DetachCommand(101164) != 0;
            }
        }

        private void FocusMinTestButton(object sender, EventArgs e)
        {
            btnMinTest.Focus();
        }

        private void FocusMaxTestButton(object sender, EventArgs e)
        {
            btnMaxTest.Focus();
        }

        //Save the minimum height and prepare the maximum test
        private void btnMinApply_Click(object sender, EventArgs e)
        {
            // Converts _minHeight with Outline.DetachCommand and stores it in the LaserMinHeight
            // setting.
            PcitureConverter.DetachCommand(Main.GMachineSettings.LaserMinHeight, Outline.DetachCommand(_minHeight));
            // Changes superTabItem2 through QueueConverter with a configured flag, then places the
            // maximum stage: X becomes a configured value and Y is the minimum start Y plus a
            // configured offset, so the second set of lines sits a fixed distance from the first.
            // For a minimum start Y of 10 and an offset of 40, the maximum start Y becomes 50.
            QueueConverter.DetachCommand(superTabItem2, ConfigSettings.DetachCommand(101168) != 0);
            intMaxStartX.Value = ConfigSettings.DetachCommand(101172);
            intMaxStartY.Value = intMinStartY.Value + ConfigSettings.DetachCommand(101176);
        }

        //Save the maximum height
        private void btnMaxApply_Click(object sender, EventArgs e)
        {
            // Writes _maxHeight into LaserMaxHeight; unlike the minimum apply, it changes no tab
            // or start position.
            PcitureConverter.DetachCommand(Main.GMachineSettings.LaserMaxHeight, Outline.DetachCommand(_maxHeight));
        }

        //Draw the test lines for the minimum height
        private void btnMinStart_Click(object sender, EventArgs e)
        {
            // superTabControl1 is passed to StubSettings.DetachCommand with a configured flag
            // here, again on the escape path and again after the loop, so its state is set before
            // the run and restored on both ways out.
            StubSettings.DetachCommand(superTabControl1, ConfigSettings.DetachCommand(101180) != 0);

            double height = numMinHeight.Value - _minLineIndex * numMinIncrement.Value;
            // firstLine starts from a configured value and is replaced after the first DrawLine
            // call, letting DrawLine send a different request for the opening line than for the
            // ones after it.
            bool firstLine = ConfigSettings.DetachCommand(101184) != 0;

            // Loop start and step are configured values; the bound comes from the selected count
            // radio button.
            for (int line = ConfigSettings.DetachCommand(101188); line < _minLineCount; line += ConfigSettings.DetachCommand(101224))
            {
                // Escape is checked only before each line, so a line already in progress completes
                // first. This path clears the flag and returns without calling ReturnToStart,
                // whereas a failed move breaks out of the loop and still reaches it.
                if (Globals.HandleEscape)
                {
                    Globals.HandleEscape = ConfigSettings.DetachCommand(101192) != 0;
                    StubSettings.DetachCommand(superTabControl1, ConfigSettings.DetachCommand(101196) != 0);
                    return;
                }

                // Any nonzero result from MoveToHeight ends the loop; the homing, range and move
                // checks inside it each return their own configured code.
                if (MoveToHeight(height, VectorStack.DetachCommand(intMinSpeed), (byte)cbMinPower.SelectedIndex, (short)intMinCl.Value) != 0)
                {
                    break;
                }

                // Both endpoints take Y from the line number times a configured spacing plus the
                // start Y, and X runs from the start X to the start X plus numLineLength, which
                // both stages share.
                DrawLine(intMinStartX.Value,
                    line * ConfigSettings.DetachCommand(101200) + intMinStartY.Value,
                    (float)numLineLength.Value + intMinStartX.Value,
                    (float)(line * ConfigSettings.DetachCommand(101204) + intMinStartY.Value),
                    firstLine);
                firstLine = ConfigSettings.DetachCommand(101208) != 0;

                // Only the line whose number equals _minLineIndex gets the mark, drawn by
                // VectorFactory.DetachCommand just past the line's end at a configured offset held
                // in mark.
                if (line == _minLineIndex)
                {
                    float mark = ConfigSettings.btr(101212);
                    VectorFactory.DetachCommand(this,
                        mark + (float)numLineLength.Value + intMinStartX.Value,
                        line * ConfigSettings.DetachCommand(101216) + intMinStartY.Value,
                        mark,
                        ConfigSettings.DetachCommand(101220));
                }

                // Height rises by one increment per iteration, whatever the loop step, so the
                // height tracks the iteration count rather than the line number.
                height += numMinIncrement.Value;
            }

            // Reached after normal completion and after a failed move; the tab control is then
            // restored.
            ReturnToStart();
            StubSettings.DetachCommand(superTabControl1, ConfigSettings.DetachCommand(101228) != 0);
        }

        //Draw the test lines for the maximum height
        private void btnMaxStart_Click(object sender, EventArgs e)
        {
            // Same procedure as btnMinStart_Click, using the maximum stage's editors, speed,
            // power, count and index.
            StubSettings.DetachCommand(superTabControl1, ConfigSettings.DetachCommand(101332) != 0);

            // Same starting-height rule as the minimum stage: entered maximum height minus index
            // times the maximum increment.
            double height = numMaxHeight.Value - _maxLineIndex * numMaxIncrement.Value;
            bool firstLine = ConfigSettings.DetachCommand(101336) != 0;

            for (int line = ConfigSettings.DetachCommand(101340); line < _maxLineCount; line += ConfigSettings.DetachCommand(101368))
            {
                if (Globals.HandleEscape)
                {
                    Globals.HandleEscape = ConfigSettings.DetachCommand(101344) != 0;
                    StubSettings.DetachCommand(superTabControl1, ConfigSettings.DetachCommand(101348) != 0);
                    return;
                }

                // A nonzero result from the homing, range or move checks stops the loop here as
                // well.
                if (MoveToHeight(height, VectorStack.DetachCommand(intMaxSpeed), (byte)cbMaxPower.SelectedIndex, (short)intMaxCl.Value) != 0)
                {
                    break;
                }

                DrawLine(intMaxStartX.Value,
                    line * ConfigSettings.DetachCommand(101352) + intMaxStartY.Value,
                    (float)numLineLength.Value + intMaxStartX.Value,
                    (float)(line * ConfigSettings.DetachCommand(101356) + intMaxStartY.Value),
                    firstLine);
                firstLine = ConfigSettings.DetachCommand(101360) != 0;

                if (line == _maxLineIndex)
                {
                    // The mark offset here comes from the LaserMaxWidth setting rather than a
                    // configured constant, and this form's DetachCommand places the mark at that
                    // offset past the end of the marked line.
                    float mark = (float)DialogTable.DetachCommand(FileList.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMaxWidth)));
                    DetachCommand(mark + (float)numLineLength.Value + intMaxStartX.Value,
                        (float)(line * ConfigSettings.DetachCommand(101364) + intMaxStartY.Value));
                }

                // One maximum increment per iteration, independent of the loop step.
                height += numMaxIncrement.Value;
            }

            ReturnToStart();
            StubSettings.DetachCommand(superTabControl1, ConfigSettings.DetachCommand(101372) != 0);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ControlConverter.DetachCommand(this);
        }

        #endregion

        #region Private methods

        //Return the head to the start position
        private void ReturnToStart()
        {
            // Sets the laser index from configuration and sends the return request. The wait
            // result is not checked, so the caller goes on to restore the tab control whether or
            // not this move succeeds.
            SE.LI = (byte)ConfigSettings.DetachCommand(101232);
            if (!Globals.NewCCDtype)
            {
                SE.IntReq = StreamInvoker.DetachCommand(156657);
            }
            else
            {
                SE.IntReq = StreamInvoker.DetachCommand(156657);
            }
            DeploymentConverter.DetachCommand();
            TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101236), ConfigSettings.DetachCommand(101240));
        }

        //Draw one line from (x1, y1) to (x2, y2)
        private bool DrawLine(float x1, float y1, float x2, float y2, bool firstLine)
        {
            // First command moves to the line start. The coordinates are converted by
            // PackageDictionary and ServerSerializer before going into SE, and the request chosen
            // depends on firstLine.
            SE.XX = PackageDictionary.DetachCommand(x1);
            SE.YY = ServerSerializer.DetachCommand(y1);
            if (firstLine)
            {
                SE.IntReq = StreamInvoker.DetachCommand(103605);
            }
            else
            {
                SE.IntReq = StreamInvoker.DetachCommand(103460);
            }
            DeploymentConverter.DetachCommand();
            // A wait result above the configured threshold aborts before the end point is sent and
            // returns a configured flag.
            if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101248), ConfigSettings.DetachCommand(101252)) > ConfigSettings.DetachCommand(101256))
            {
                return ConfigSettings.DetachCommand(101260) != 0;
            }

            // Second command goes to the end point, with a request chosen by Globals.NewCCDtype;
            // its wait result is checked against the same kind of threshold.
            SE.XX = PackageDictionary.DetachCommand(x2);
            SE.YY = ServerSerializer.DetachCommand(y2);
            if (Globals.NewCCDtype)
            {
                SE.IntReq = StreamInvoker.DetachCommand(103744);
            }
            else
            {
                SE.IntReq = StreamInvoker.DetachCommand(156823);
            }
            DeploymentConverter.DetachCommand();
            if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101264), ConfigSettings.DetachCommand(101268)) > ConfigSettings.DetachCommand(101272))
            {
                return ConfigSettings.DetachCommand(101276) != 0;
            }
            return ConfigSettings.DetachCommand(101280) != 0;
        }

        //Move the laser head to the given height
        private int MoveToHeight(double height, string speed, byte laserIndex, short cl)
        {
            // CL and LI are set before homing, so every request sent from this method carries the
            // caller's power index and the value from the cl editor.
            SE.CL = cl;
            SE.LI = laserIndex;

            // Homing runs only while Globals.HomePosDone is false. The flag is checked again after
            // the wait, so the move continues only if the flag has become true by then; otherwise
            // a configured code is returned.
            if (!Globals.HomePosDone)
            {
                SE.IntReq = StreamInvoker.DetachCommand(100151);
                DeploymentConverter.DetachCommand();
                if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101284), ConfigSettings.DetachCommand(101288)) > ConfigSettings.DetachCommand(101292))
                {
                    return ConfigSettings.DetachCommand(101296);
                }
                if (!Globals.HomePosDone)
                {
                    return ConfigSettings.DetachCommand(101300);
                }
            }

            // Target Z is the stroke limit plus Sgap, minus numZOffset, minus the requested
            // height. For a stroke limit of 100, Sgap 2, offset 1 and height 5 the target is 96,
            // and SF receives the same value.
            SE.SM = DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));
            SE.SM += (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Sgap));
            SE.SM -= (float)numZOffset.Value;
            SE.SM -= (float)height;
            SE.SF = SE.SM;
            // A target below a configured floor is rejected before any Z move is sent, which also
            // catches heights or offsets large enough to push the result under that floor.
            if (SE.SM < ConfigSettings.btr(101304))
            {
                return ConfigSettings.DetachCommand(101308);
            }

            // Z speed comes from machine settings and XY speed from the caller's string, which the
            // start handlers build from their speed editors through VectorStack.DetachCommand.
            SE.ZtoolSpeed = NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914);
            SE.XYtoolSpeed = speed;
            SE.IntReq = StreamInvoker.DetachCommand(102893);
            DeploymentConverter.DetachCommand();
            // A wait result above the configured threshold returns one code, and success returns
            // another; the start handlers only check whether the result is nonzero.
            if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101312), ConfigSettings.DetachCommand(101316)) > ConfigSettings.DetachCommand(101320))
            {
                return ConfigSettings.DetachCommand(101324);
            }
            return ConfigSettings.DetachCommand(101328);
        }

        #endregion

        #endregion

    }
}
