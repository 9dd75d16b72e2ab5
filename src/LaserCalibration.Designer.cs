namespace RoutePro3000
{
    #region Using directives
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    #endregion

    public partial class LaserCalibration : Form
    {
        /// <summary>
        /// Builds the form: three tabs, for the minimum height test, the maximum height test and
        /// the grid test, each control placed on its tab and wired to its handler. The captions
        /// come from SetTranslation; only the captions it does not set are given here.
        /// </summary>
        private void SplitDisk()
        {
            this.components = new System.ComponentModel.Container();
            this.superTooltip1 = new SuperTooltip();
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this.superTabItem1 = new SuperTabItem();
            this.superTabItem2 = new SuperTabItem();
            this.superTabItem3 = new SuperTabItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel11 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.numMinHeight = new DoubleInput();
            this.numMinIncrement = new DoubleInput();
            this.numMaxHeight = new DoubleInput();
            this.numMaxIncrement = new DoubleInput();
            this.numZOffset = new DoubleInput();
            this.numLineLength = new DoubleInput();
            this.gridOffsetStep = new DoubleInput();
            this.doubleInput2 = new DoubleInput();
            this.doubleInput3 = new DoubleInput();
            this.intMinStartX = new IntegerInput();
            this.intMinStartY = new IntegerInput();
            this.intMinSpeed = new IntegerInput();
            this.intMinCl = new IntegerInput();
            this.intMaxStartX = new IntegerInput();
            this.intMaxStartY = new IntegerInput();
            this.intMaxSpeed = new IntegerInput();
            this.intMaxCl = new IntegerInput();
            this.gridOriginX = new IntegerInput();
            this.gridOriginY = new IntegerInput();
            this.cbMinPower = new ComboBox();
            this.cbMaxPower = new ComboBox();
            this.btnMinTest = new ButtonX();
            this.btnMinApply = new ButtonX();
            this.btnMaxTest = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.btnTestGrid = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.btnClose = new ButtonX();
            this.chkLargeGrid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX27 = new DevComponents.DotNetBar.Controls.CheckBoxX();

            LabelX[] labels = new LabelX[20];
            for (int i = 0; i < labels.Length; i++)
                labels[i] = new LabelX { AutoSize = true };
            this.labelX1 = labels[0];
            this.labelX2 = labels[1];
            this.labelX3 = labels[2];
            this.labelX4 = labels[3];
            this.labelX5 = labels[4];
            this.labelX6 = labels[5];
            this.labelX7 = labels[6];
            this.labelX8 = labels[7];
            this.labelX9 = labels[8];
            this.labelX10 = labels[9];
            this.labelX11 = labels[10];
            this.labelX12 = labels[11];
            this.labelX13 = labels[12];
            this.labelX14 = labels[13];
            this.labelX15 = labels[14];
            this.labelX16 = labels[15];
            this.labelX17 = labels[16];
            this.labelX18 = labels[17];
            this.labelX19 = labels[18];
            this.labelX20 = labels[19];

            DevComponents.DotNetBar.Controls.Line[] lines = new DevComponents.DotNetBar.Controls.Line[22];
            for (int i = 0; i < lines.Length; i++)
                lines[i] = new DevComponents.DotNetBar.Controls.Line();
            this.line1 = lines[0];
            this.line2 = lines[1];
            this.line3 = lines[2];
            this.line4 = lines[3];
            this.line5 = lines[4];
            this.line6 = lines[5];
            this.line7 = lines[6];
            this.line8 = lines[7];
            this.line9 = lines[8];
            this.line10 = lines[9];
            this.line11 = lines[10];
            this.line12 = lines[11];
            this.line13 = lines[12];
            this.line14 = lines[13];
            this.line15 = lines[14];
            this.line16 = lines[15];
            this.line17 = lines[16];
            this.line18 = lines[17];
            this.line19 = lines[18];
            this.line20 = lines[19];
            this.line21 = lines[20];
            this.line22 = lines[21];

            RadioButton[] radios = new RadioButton[10];
            for (int i = 0; i < radios.Length; i++)
                radios[i] = new RadioButton { AutoSize = true };
            this.radioButton1 = radios[0];
            this.radioButton2 = radios[1];
            this.radioButton3 = radios[2];
            this.radioButton4 = radios[3];
            this.radioButton5 = radios[4];
            this.radioButton6 = radios[5];
            this.radioButton7 = radios[6];
            this.radioButton8 = radios[7];
            this.radioButton9 = radios[8];
            this.radioButton10 = radios[9];

            // The 5 x 5 grid of marks, row by row: the sixteen outer ones are the grid items that
            // chkLargeGrid_CheckedChanged shows or hides, the nine inner ones stay.
            DevComponents.DotNetBar.Controls.CheckBoxX[] grid = new DevComponents.DotNetBar.Controls.CheckBoxX[25];
            for (int i = 0; i < grid.Length; i++)
                grid[i] = new DevComponents.DotNetBar.Controls.CheckBoxX { AutoCheck = false, Size = new Size(20, 20), Location = new Point(10 + i % 5 * 24, 20 + i / 5 * 24) };
            this.gridItem1 = grid[0];
            this.gridItem2 = grid[1];
            this.gridItem3 = grid[2];
            this.gridItem4 = grid[3];
            this.gridItem5 = grid[4];
            this.gridItem6 = grid[5];
            this.checkBoxX7 = grid[6];
            this.checkBoxX8 = grid[7];
            this.checkBoxX9 = grid[8];
            this.gridItem7 = grid[9];
            this.gridItem8 = grid[10];
            this.checkBoxX12 = grid[11];
            this.checkBoxX13 = grid[12];
            this.checkBoxX14 = grid[13];
            this.gridItem9 = grid[14];
            this.gridItem10 = grid[15];
            this.checkBoxX17 = grid[16];
            this.checkBoxX18 = grid[17];
            this.checkBoxX19 = grid[18];
            this.gridItem11 = grid[19];
            this.gridItem12 = grid[20];
            this.gridItem13 = grid[21];
            this.gridItem14 = grid[22];
            this.gridItem15 = grid[23];
            this.gridItem16 = grid[24];
            this.SuspendLayout();

            // 
            // superTabControl1: one tab per test
            // 
            this.superTabControl1.Dock = DockStyle.Fill;
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Tabs.Add(this.superTabItem1);
            this.superTabControl1.Tabs.Add(this.superTabItem2);
            this.superTabControl1.Tabs.Add(this.superTabItem3);
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControl1.SelectedTab = this.superTabItem1;

            // 
            // Minimum height tab: start, height and speed settings, the test lines and the line count
            // 
            this.PlaceTest(this.superTabControlPanel1, this.groupPanel1, this.groupPanel2, this.groupPanel3, this.groupPanel4,
                new Control[] { this.labelX1, this.numMinHeight, this.labelX2, this.numMinIncrement, this.labelX3, this.intMinStartX, this.labelX4, this.intMinStartY },
                new Control[] { this.labelX5, this.intMinSpeed, this.labelX7, this.cbMinPower, this.labelX8, this.intMinCl },
                this.labelX6, lines, 0, radios, 0, this.btnMinTest, this.btnMinApply);
            this.radioButton1.Name = StreamInvoker.DetachCommand(156461);
            this.radioButton2.Name = StreamInvoker.DetachCommand(156484);
            this.radioButton3.Name = StreamInvoker.DetachCommand(156507);
            this.radioButton4.Name = StreamInvoker.DetachCommand(156530);
            for (int i = 0; i < 4; i++)
            {
                radios[i].CheckedChanged += new System.EventHandler(this.rbMinCount_CheckedChanged);
                radios[i].Click += new System.EventHandler(this.FocusMinTestButton);
            }
            for (int i = 0; i < 11; i++)
                lines[i].Click += new System.EventHandler(this.CleanFile);
            this.btnMinTest.Click += new System.EventHandler(this.btnMinStart_Click);
            this.btnMinApply.Click += new System.EventHandler(this.btnMinApply_Click);

            // 
            // Maximum height tab, laid out as the minimum tab
            // 
            this.PlaceTest(this.superTabControlPanel2, this.groupPanel5, this.groupPanel6, this.groupPanel7, this.groupPanel8,
                new Control[] { this.labelX9, this.numMaxHeight, this.labelX10, this.numMaxIncrement, this.labelX11, this.intMaxStartX, this.labelX12, this.intMaxStartY },
                new Control[] { this.labelX13, this.intMaxSpeed, this.labelX14, this.cbMaxPower, this.labelX15, this.intMaxCl },
                null, lines, 11, radios, 4, this.btnMaxTest, this.buttonX1);
            this.radioButton5.Name = StreamInvoker.DetachCommand(156555);
            this.radioButton6.Name = StreamInvoker.DetachCommand(156580);
            this.radioButton7.Name = StreamInvoker.DetachCommand(156605);
            this.radioButton8.Name = StreamInvoker.DetachCommand(156630);
            for (int i = 4; i < 8; i++)
            {
                radios[i].CheckedChanged += new System.EventHandler(this.rbMaxCount_CheckedChanged);
                radios[i].Click += new System.EventHandler(this.FocusMaxTestButton);
            }
            for (int i = 11; i < 22; i++)
                lines[i].Click += new System.EventHandler(this.TestRegistry);
            this.btnMaxTest.Click += new System.EventHandler(this.btnMaxStart_Click);
            this.buttonX1.Click += new System.EventHandler(this.btnMaxApply_Click);
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i].MouseEnter += new System.EventHandler(this.ProcessStub);
                lines[i].MouseLeave += new System.EventHandler(this.ExitGroup);
            }

            // 
            // Grid test tab: Z offset and line length, the grid of marks, its settings and origin
            // 
            this.PlaceRow(this.superTabControlPanel3, 10, 10, this.labelX16, this.numZOffset);
            this.PlaceRow(this.superTabControlPanel3, 10, 40, this.labelX17, this.numLineLength);
            this.groupPanel9.Location = new Point(10, 75);
            this.groupPanel9.Size = new Size(140, 150);
            this.groupPanel9.Controls.AddRange(grid);
            this.groupPanel10.Location = new Point(160, 75);
            this.groupPanel10.Size = new Size(290, 150);
            this.PlaceRow(this.groupPanel10, 10, 20, this.labelX18, this.gridOffsetStep);
            this.PlaceRow(this.groupPanel10, 10, 50, this.labelX19, this.doubleInput2);
            this.PlaceRow(this.groupPanel10, 10, 80, this.labelX20, this.doubleInput3);
            this.chkLargeGrid.Location = new Point(10, 115);
            this.chkLargeGrid.AutoSize = true;
            this.radioButton9.Location = new Point(120, 115);
            this.radioButton9.Text = "3 x 3";
            this.radioButton10.Location = new Point(200, 115);
            this.radioButton10.Text = "5 x 5";
            this.groupPanel10.Controls.AddRange(new Control[] { this.chkLargeGrid, this.radioButton9, this.radioButton10 });
            this.groupPanel11.Location = new Point(10, 235);
            this.groupPanel11.Size = new Size(440, 55);
            this.gridOriginX.Location = new Point(10, 22);
            this.gridOriginX.Size = new Size(80, 20);
            this.gridOriginY.Location = new Point(100, 22);
            this.gridOriginY.Size = new Size(80, 20);
            this.groupPanel11.Controls.AddRange(new Control[] { this.gridOriginX, this.gridOriginY });
            this.groupPanel12.Location = new Point(10, 300);
            this.groupPanel12.Size = new Size(440, 55);
            this.btnTestGrid.Location = new Point(10, 20);
            this.btnTestGrid.Size = new Size(100, 25);
            this.buttonX3.Location = new Point(120, 20);
            this.buttonX3.Size = new Size(100, 25);
            this.checkBoxX27.Location = new Point(230, 22);
            this.checkBoxX27.AutoSize = true;
            this.groupPanel12.Controls.AddRange(new Control[] { this.btnTestGrid, this.buttonX3, this.checkBoxX27 });
            this.superTabControlPanel3.Controls.AddRange(new Control[] { this.groupPanel9, this.groupPanel10, this.groupPanel11, this.groupPanel12 });
            this.btnTestGrid.Click += new System.EventHandler(this.btnTestGrid_Click);
            this.chkLargeGrid.CheckedChanged += new System.EventHandler(this.chkLargeGrid_CheckedChanged);
            this.radioButton9.CheckedChanged += new System.EventHandler(this.ListLine);
            this.radioButton10.CheckedChanged += new System.EventHandler(this.ListLine);

            // 
            // btnClose
            // 
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Height = 28;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // 
            // LaserCalibration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(470, 470);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LaserCalibration";
            this.StartPosition = FormStartPosition.CenterParent;
            // The loaded heights must be in place before the first row and column lines are
            // selected by default.
            this.Load += new System.EventHandler(this.LaserCalibration_Load);
            this.Load += new System.EventHandler(this.BuildBitmap);
            this.Load += new System.EventHandler(this.CleanMethod);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lays out one height test tab: the height group, the speed group, the test lines (one per
        /// pass in pass order, captioned with its offset from the marked pass, which the line
        /// selectors read), the line count choice and the test and apply buttons.
        /// </summary>
        private void PlaceTest(Control tab, DevComponents.DotNetBar.Controls.GroupPanel heights, DevComponents.DotNetBar.Controls.GroupPanel speeds, DevComponents.DotNetBar.Controls.GroupPanel lineGroup, DevComponents.DotNetBar.Controls.GroupPanel countGroup,
            Control[] heightRows, Control[] speedRows, Control lineLabel, DevComponents.DotNetBar.Controls.Line[] lines, int firstLine,
            RadioButton[] radios, int firstRadio, ButtonX test, ButtonX apply)
        {
            heights.Location = new Point(10, 10);
            heights.Size = new Size(220, 150);
            for (int i = 0; i < heightRows.Length; i += 2)
                this.PlaceRow(heights, 10, 20 + i / 2 * 30, heightRows[i], heightRows[i + 1]);
            speeds.Location = new Point(240, 10);
            speeds.Size = new Size(210, 150);
            for (int i = 0; i < speedRows.Length; i += 2)
                this.PlaceRow(speeds, 10, 20 + i / 2 * 30, speedRows[i], speedRows[i + 1]);
            lineGroup.Location = new Point(10, 170);
            lineGroup.Size = new Size(220, 230);
            if (lineLabel != null)
            {
                lineLabel.Location = new Point(10, 18);
                lineGroup.Controls.Add(lineLabel);
            }
            // line1 (line12) is the marked pass, which the default choice selects; line8 to line11
            // are the two passes either side of it, and the longer tests add the pairs 6 and 7, 4
            // and 5, 2 and 3 (rbMinCount_CheckedChanged, rbMaxCount_CheckedChanged).
            int[] offsets = { 0, -5, 5, -4, 4, -3, 3, -2, -1, 1, 2 };
            for (int i = 0; i < 11; i++)
            {
                DevComponents.DotNetBar.Controls.Line line = lines[firstLine + i];
                line.Location = new Point(10, 40 + (offsets[i] + 5) * 16);
                line.Size = new Size(190, 12);
                line.Text = offsets[i].ToString();
                line.Cursor = Cursors.Hand;
                lineGroup.Controls.Add(line);
            }
            countGroup.Location = new Point(240, 170);
            countGroup.Size = new Size(210, 150);
            string[] counts = { "5", "7", "9", "11" };
            for (int i = 0; i < 4; i++)
            {
                RadioButton radio = radios[firstRadio + i];
                radio.Location = new Point(10, 20 + i * 28);
                radio.Text = counts[i];
                countGroup.Controls.Add(radio);
            }
            test.Location = new Point(240, 330);
            test.Size = new Size(100, 28);
            test.Text = "Test";
            apply.Location = new Point(350, 330);
            apply.Size = new Size(100, 28);
            apply.Text = "Apply";
            tab.Controls.AddRange(new Control[] { heights, speeds, lineGroup, countGroup, test, apply });
        }

        /// <summary>
        /// Puts a caption and its input side by side on one row of a container.
        /// </summary>
        private void PlaceRow(Control parent, int x, int y, Control caption, Control input)
        {
            caption.Location = new Point(x, y + 3);
            input.Location = new Point(x + 110, y);
            input.Size = new Size(80, 20);
            parent.Controls.Add(caption);
            parent.Controls.Add(input);
        }
    }
}
