/*
 * Drives a laser calibration form's test traces and its two columns of row pickers.
 * btnTestGrid_Click walks a square grid twice. The first pass traces a circle at each cell through
 * PlaceCircle. The second pass visits every cell again, spread out from a centre index, and sends
 * one point there through the two-float DetachCommand. Before each send, both paths call
 * MoveToHeight, then write coordinates and a request code into SE, and return a flag early when
 * MoveToHeight or the following TextFileQueue check reports trouble. CleanFile and TestRegistry
 * mark one line in a column and turn the clicked line into _minHeight or _maxHeight, ProcessStub
 * and ExitGroup restyle a single line, and SetTranslation fills the visible text from Main.LT.
 */
namespace RoutePro3000
{
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Windows.Forms;

    public partial class LaserCalibration : Form
    {
        /// <summary>
        /// The loop bounds, starts and steps all come from ConfigSettings, not from the form. Only
        /// the origin, the offset step and the large-grid box come from the form's own fields.
        /// </summary>
        private void btnTestGrid_Click(object sender, EventArgs e)
        {
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num7 = 0;
            int num8 = 0;
            // The checked state is written here, again at each Escape exit, and once more at the
            // end, so every way out of the method leaves it set from a configured value.
            this.btnTestGrid.Checked = ConfigSettings.DetachCommand(101376) != 0;
            // num is the exclusive upper bound of both indices in both passes. num2 is used only
            // in the second pass, as the index that gets no extra spread.
            num = ConfigSettings.DetachCommand(101380);
            num2 = ConfigSettings.DetachCommand(101384);
            // Large-grid mode swaps in a different bound and a different centre index.
            // chkLargeGrid_CheckedChanged branches on the same checkbox, so the grid items shown match the
            // grid that is burned.
            if (this.chkLargeGrid.Checked)
            {
                num = ConfigSettings.DetachCommand(101388);
                num2 = ConfigSettings.DetachCommand(101392);
            }
            // In the first pass, a circle is traced for each column index num3 and row index num4,
            // centred at origin plus index times pitch. For example, with an x origin of 50, an x
            // pitch of 10 and num3 = 3, the centre x is 50 + 3 × 10 = 80.
            num3 = ConfigSettings.DetachCommand(101396);
            while (num3 < num)
            {
                num4 = ConfigSettings.DetachCommand(101400);
                while (num4 < num)
                {
                    // Escape is polled once per cell, before any motion for that cell. The flag
                    // and the button are reset here because returning skips both ReturnToStart and
                    // the reset at the end.
                    if (Globals.HandleEscape)
                    {
                        Globals.HandleEscape = ConfigSettings.DetachCommand(101404) != 0;
                        this.btnTestGrid.Checked = ConfigSettings.DetachCommand(101408) != 0;
                        return;
                    }
                    float xC = FileLayout.DetachCommand(this.gridOriginX);
                    float yC = FileLayout.DetachCommand(this.gridOriginY);
                    xC += num3 * ConfigSettings.DetachCommand(101412);
                    yC += num4 * ConfigSettings.DetachCommand(101416);
                    // The radius comes from LaserMaxWidth combined with a configured decimal and
                    // then cast to float. The segment count is passed explicitly rather than
                    // relying on PlaceCircle's default of 32.
                    this.PlaceCircle(xC, yC, (float) DialogTable.DetachCommand(ContextSet.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMaxWidth), new decimal(ConfigSettings.DetachCommand(101420)))), ConfigSettings.DetachCommand(101424));
                    num4 += ConfigSettings.DetachCommand(101428);
                }
                num3 += ConfigSettings.DetachCommand(101432);
            }
            // The second pass covers the same num by num grid and sends one point per cell through
            // the two-float DetachCommand, using the max-side settings.
            num7 = ConfigSettings.DetachCommand(101436);
            while (num7 < num)
            {
                num8 = ConfigSettings.DetachCommand(101440);
                while (num8 < num)
                {
                    if (Globals.HandleEscape)
                    {
                        Globals.HandleEscape = ConfigSettings.DetachCommand(101444) != 0;
                        this.btnTestGrid.Checked = ConfigSettings.DetachCommand(101448) != 0;
                        return;
                    }
                    float xC = FileLayout.DetachCommand(this.gridOriginX);
                    float yC = FileLayout.DetachCommand(this.gridOriginY);
                    xC += num7 * ConfigSettings.DetachCommand(101452);
                    // On top of the plain pitch, each index is pushed away from num2 by
                    // gridOffsetStep for each step of distance, so cells spread apart linearly
                    // while index num2 stays unshifted. For example, with num2 = 2 and an offset
                    // step of 0.5, index 0 moves by -1.0, index 2 by 0 and index 4 by +1.0.
                    xC += (num7 - num2) * ((float) DomainContext.DetachCommand(this.gridOffsetStep));
                    yC += num8 * ConfigSettings.DetachCommand(101456);
                    yC += (num8 - num2) * ((float) DomainContext.DetachCommand(this.gridOffsetStep));
                    this.DetachCommand(xC, yC);
                    num8 += ConfigSettings.DetachCommand(101460);
                }
                num7 += ConfigSettings.DetachCommand(101464);
            }
            // This is reached only when both passes finish without Escape.
            this.ReturnToStart();
            this.btnTestGrid.Checked = ConfigSettings.DetachCommand(101468) != 0;
        }

        /// <summary>
        /// Sends one point. It first moves to the height, speed, power and intMaxCl value taken
        /// from the max-side controls, then issues a request with the point in SE. Each of the
        /// three exits returns its own configured flag.
        /// </summary>
        private bool DetachCommand(float x, float y)
        {
            // A nonzero result from MoveToHeight ends the method before any coordinates are
            // written.
            if (this.MoveToHeight((double) ConditionSite.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMaxHeight)), VectorStack.DetachCommand(this.intMaxSpeed), (byte) AssistantDesigner.DetachCommand(this.cbMaxPower), (short) FileLayout.DetachCommand(this.intMaxCl)) != 0)
            {
                return ConfigSettings.DetachCommand(101544) != 0;
            }
            // The coordinates and the request code are written into SE first, and only then is
            // DeploymentConverter.DetachCommand called, the same order that every send in
            // PlaceCircle uses.
            SE.XX = PackageDictionary.DetachCommand(x);
            SE.YY = ServerSerializer.DetachCommand(y);
            SE.IntReq = StreamInvoker.DetachCommand(156878);
            DeploymentConverter.DetachCommand();
            // TextFileQueue.DetachCommand is given the main form and two configured values. A
            // result above a third configured value makes the method return early with a separate
            // flag.
            if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101528), ConfigSettings.DetachCommand(101532)) > ConfigSettings.DetachCommand(101536))
            {
                return ConfigSettings.DetachCommand(101540) != 0;
            }
            return ConfigSettings.DetachCommand(101548) != 0;
        }

        /// <summary>
        /// Traces chords around (Xc, Yc) at CircleRadius. It computes the start point on the
        /// circle, moves there with the min-side settings, then sends one request per segment and a
        /// closing request, returning a configured flag at each exit.
        /// </summary>
        public bool PlaceCircle(float Xc, float Yc, float CircleRadius, int NrOfSegments = 0x20)
        {
            float num2;
            float angle = 0f;
            float num7 = 0f;
            int num8 = 0;
            angle = ConfigSettings.btr(101552);
            // The angle step is a configured total divided by NrOfSegments in float arithmetic, so
            // with the default 32 segments each step covers one thirty-second of that total. A
            // NrOfSegments of zero raises no exception but yields an infinite or NaN step.
            num2 = ConfigSettings.btr(101556) / ((float) NrOfSegments);
            // Each point follows x = Xc + R·cos(angle) and y = Yc + R·sin(angle), with the angle
            // in radians as Math.Cos and Math.Sin expect. For example, at angle 0 with R = 2
            // around (10, 5), the point is (12, 5).
            num7 = Xc + (CircleRadius * ((float) Math.Cos((double) angle)));
            float generationState = Yc + (CircleRadius * ((float) Math.Sin((double) angle)));
            // Unlike the two-float DetachCommand, this call uses the min-side height, speed, power
            // and intMinCl controls.
            if (this.MoveToHeight((double) ConditionSite.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LaserMinHeight)), VectorStack.DetachCommand(this.intMinSpeed), (byte) AssistantDesigner.DetachCommand(this.cbMinPower), (short) FileLayout.DetachCommand(this.intMinCl)) != 0)
            {
                return ConfigSettings.DetachCommand(101616) != 0;
            }
            SE.XX = PackageDictionary.DetachCommand(num7);
            SE.YY = ServerSerializer.DetachCommand(generationState);
            // The start point is sent with its own request code, which differs from the codes used
            // for the segment points below.
            SE.IntReq = StreamInvoker.DetachCommand(103460);
            DeploymentConverter.DetachCommand();
            if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101560), ConfigSettings.DetachCommand(101564)) > ConfigSettings.DetachCommand(101568))
            {
                return ConfigSettings.DetachCommand(101572) != 0;
            }
            // The loop index starts and steps by configured values. The angle is advanced before
            // each point is computed, so the first segment point lies one step past the start
            // point.
            for (num8 = ConfigSettings.DetachCommand(101576); num8 < NrOfSegments; num8 += ConfigSettings.DetachCommand(101596))
            {
                angle += num2;
                float num5 = Xc + (CircleRadius * ((float) Math.Cos((double) angle)));
                float num6 = Yc + (CircleRadius * ((float) Math.Sin((double) angle)));
                SE.XX = PackageDictionary.DetachCommand(num5);
                SE.YY = ServerSerializer.DetachCommand(num6);
                // The request code for each segment depends on Globals.NewCCDtype, which is read
                // afresh for every segment.
                if (Globals.NewCCDtype)
                {
                    SE.IntReq = StreamInvoker.DetachCommand(103744);
                }
                else
                {
                    SE.IntReq = StreamInvoker.DetachCommand(103775);
                }
                DeploymentConverter.DetachCommand();
                // A failed check inside the loop returns at once, so the closing request below is
                // skipped.
                if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101580), ConfigSettings.DetachCommand(101584)) > ConfigSettings.DetachCommand(101588))
                {
                    return ConfigSettings.DetachCommand(101592) != 0;
                }
            }
            // The closing request writes no new coordinates in this method, so SE.XX and SE.YY
            // keep the last values written above.
            SE.IntReq = StreamInvoker.DetachCommand(108919);
            DeploymentConverter.DetachCommand();
            if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(101600), ConfigSettings.DetachCommand(101604)) > ConfigSettings.DetachCommand(101608))
            {
                return ConfigSettings.DetachCommand(101612) != 0;
            }
            return ConfigSettings.DetachCommand(101620) != 0;
        }

        /// <summary>
        /// Shows the grid panel and sets all sixteen grid items, each from its own value. This uses
        /// the same large-grid choice as btnTestGrid_Click.
        /// </summary>
        private void chkLargeGrid_CheckedChanged(object sender, EventArgs e)
        {
            this.groupPanel9.Visible = ConfigSettings.DetachCommand(101676) != 0;
            // Both branches set the same sixteen items in the same order with different values, so
            // an item added or removed must change in both.
            if (this.chkLargeGrid.Checked)
            {
                ComponentContext.DetachCommand(this.gridItem1, ConfigSettings.DetachCommand(101680) != 0);
                ComponentContext.DetachCommand(this.gridItem2, ConfigSettings.DetachCommand(101684) != 0);
                ComponentContext.DetachCommand(this.gridItem3, ConfigSettings.DetachCommand(101688) != 0);
                ComponentContext.DetachCommand(this.gridItem4, ConfigSettings.DetachCommand(101692) != 0);
                ComponentContext.DetachCommand(this.gridItem5, ConfigSettings.DetachCommand(101696) != 0);
                ComponentContext.DetachCommand(this.gridItem6, ConfigSettings.DetachCommand(101700) != 0);
                ComponentContext.DetachCommand(this.gridItem7, ConfigSettings.DetachCommand(101704) != 0);
                ComponentContext.DetachCommand(this.gridItem8, ConfigSettings.DetachCommand(101708) != 0);
                ComponentContext.DetachCommand(this.gridItem9, ConfigSettings.DetachCommand(101712) != 0);
                ComponentContext.DetachCommand(this.gridItem10, ConfigSettings.DetachCommand(101716) != 0);
                ComponentContext.DetachCommand(this.gridItem11, ConfigSettings.DetachCommand(101720) != 0);
                ComponentContext.DetachCommand(this.gridItem12, ConfigSettings.DetachCommand(101724) != 0);
                ComponentContext.DetachCommand(this.gridItem13, ConfigSettings.DetachCommand(101728) != 0);
                ComponentContext.DetachCommand(this.gridItem14, ConfigSettings.DetachCommand(101732) != 0);
                ComponentContext.DetachCommand(this.gridItem15, ConfigSettings.DetachCommand(101736) != 0);
                ComponentContext.DetachCommand(this.gridItem16, ConfigSettings.DetachCommand(101740) != 0);
            }
            else
            {
                ComponentContext.DetachCommand(this.gridItem1, ConfigSettings.DetachCommand(101744) != 0);
                ComponentContext.DetachCommand(this.gridItem2, ConfigSettings.DetachCommand(101748) != 0);
                ComponentContext.DetachCommand(this.gridItem3, ConfigSettings.DetachCommand(101752) != 0);
                ComponentContext.DetachCommand(this.gridItem4, ConfigSettings.DetachCommand(101756) != 0);
                ComponentContext.DetachCommand(this.gridItem5, ConfigSettings.DetachCommand(101760) != 0);
                ComponentContext.DetachCommand(this.gridItem6, ConfigSettings.DetachCommand(101764) != 0);
                ComponentContext.DetachCommand(this.gridItem7, ConfigSettings.DetachCommand(101768) != 0);
                ComponentContext.DetachCommand(this.gridItem8, ConfigSettings.DetachCommand(101772) != 0);
                ComponentContext.DetachCommand(this.gridItem9, ConfigSettings.DetachCommand(101776) != 0);
                ComponentContext.DetachCommand(this.gridItem10, ConfigSettings.DetachCommand(101780) != 0);
                ComponentContext.DetachCommand(this.gridItem11, ConfigSettings.DetachCommand(101784) != 0);
                ComponentContext.DetachCommand(this.gridItem12, ConfigSettings.DetachCommand(101788) != 0);
                ComponentContext.DetachCommand(this.gridItem13, ConfigSettings.DetachCommand(101792) != 0);
                ComponentContext.DetachCommand(this.gridItem14, ConfigSettings.DetachCommand(101796) != 0);
                ComponentContext.DetachCommand(this.gridItem15, ConfigSettings.DetachCommand(101800) != 0);
                ComponentContext.DetachCommand(this.gridItem16, ConfigSettings.DetachCommand(101804) != 0);
            }
        }

        /// <summary>
        /// Parses the sender's text into two integers for doubleInput2 and doubleInput3. The text
        /// is rewritten by a string replacement and a character replacement, then split on the
        /// configured separator.
        /// </summary>
        private void ListLine(object sender, EventArgs e)
        {
            Control control = (Control) sender;
            string text = control.Text;
            text = SelectionSite.DetachCommand(text, ConfigSettings.DetachCommand(101808), ConfigSettings.DetachCommand(101812));
            text = DirectoryType.DetachCommand(text, (char) ConfigSettings.DetachCommand(101816), (char) ConfigSettings.DetachCommand(101820));
            // Only the slot at the configured index is filled. Any other slots keep '\0', and
            // Split treats those as separators too.
            char[] separators = new char[ConfigSettings.DetachCommand(101824)];
            separators[ConfigSettings.DetachCommand(101828)] = (char) ConfigSettings.DetachCommand(101832);
            string[] strArray = text.Split(separators);
            // If the split yields fewer parts than the configured indices need, indexing throws
            // IndexOutOfRangeException before either input is written.
            int sizeX = BitmapScope.DetachCommand(strArray[ConfigSettings.DetachCommand(101836)]);
            int sizeY = BitmapScope.DetachCommand(strArray[ConfigSettings.DetachCommand(101840)]);
            QueueManager.DetachCommand(this.doubleInput2, sizeX);
            QueueManager.DetachCommand(this.doubleInput3, sizeY);
        }

        /// <summary>
        /// Handles a click on a line in the first column. All eleven lines are reset with the same
        /// two settings, and then the clicked line gets its own values, so the clicked line is the
        /// one left marked.
        /// </summary>
        private void CleanFile(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.Line line;
            StoreStream.DetachCommand(this.line1, ConfigSettings.DetachCommand(101844));
            StoreStream.DetachCommand(this.line2, ConfigSettings.DetachCommand(101848));
            StoreStream.DetachCommand(this.line3, ConfigSettings.DetachCommand(101852));
            StoreStream.DetachCommand(this.line4, ConfigSettings.DetachCommand(101856));
            StoreStream.DetachCommand(this.line5, ConfigSettings.DetachCommand(101860));
            StoreStream.DetachCommand(this.line6, ConfigSettings.DetachCommand(101864));
            StoreStream.DetachCommand(this.line7, ConfigSettings.DetachCommand(101868));
            StoreStream.DetachCommand(this.line8, ConfigSettings.DetachCommand(101872));
            StoreStream.DetachCommand(this.line9, ConfigSettings.DetachCommand(101876));
            StoreStream.DetachCommand(this.line10, ConfigSettings.DetachCommand(101880));
            StoreStream.DetachCommand(this.line11, ConfigSettings.DetachCommand(101884));
            PageSettings.DetachCommand(this.line1, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line2, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line3, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line4, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line5, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line6, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line7, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line8, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line9, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line10, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line11, Connection.DetachCommand());
            // The cast throws InvalidCastException when the sender is not a DotNetBar Line.
            line = (DevComponents.DotNetBar.Controls.Line) sender;
            StoreStream.DetachCommand(line, ConfigSettings.DetachCommand(101888));
            PageSettings.DetachCommand(line, LineLayout.DetachCommand());
            // _minHeight is the numMinHeight value plus a number read from the clicked line times
            // numMinIncrement. For example, a base of 10, a line number of 3 and an increment of
            // 0.5 give 10 + 3 × 0.5 = 11.5.
            this._minHeight = DomainContext.DetachCommand(this.numMinHeight) + (MenuItemList.DetachCommand(VectorStack.DetachCommand(line)) * DomainContext.DetachCommand(this.numMinIncrement));
        }

        /// <summary>
        /// Applies TextFileType's value to the line unless ComponentSerializer reports the compared
        /// configured value, in which case the line is left untouched.
        /// </summary>
        private void ProcessStub(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.Line line = (DevComponents.DotNetBar.Controls.Line) sender;
            if (ComponentSerializer.DetachCommand(line) != ConfigSettings.DetachCommand(101892))
            {
                PageSettings.DetachCommand(line, TextFileType.DetachCommand());
            }
        }

        /// <summary>
        /// Uses the same guard as ProcessStub but applies Connection's value, the one CleanFile and
        /// TestRegistry use to reset unmarked lines.
        /// </summary>
        private void ExitGroup(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.Line line = (DevComponents.DotNetBar.Controls.Line) sender;
            if (ComponentSerializer.DetachCommand(line) != ConfigSettings.DetachCommand(101896))
            {
                PageSettings.DetachCommand(line, Connection.DetachCommand());
            }
        }

        /// <summary>
        /// Selects the first row line by default. It reuses the click handler with line1 as the
        /// sender, so the Line cast still holds.
        /// </summary>
        private void BuildBitmap(object sender, EventArgs e)
        {
            this.CleanFile(this.line1, e);
        }

        /// <summary>
        /// Works like CleanFile for line12 to line22, but feeds _maxHeight from numMaxHeight and
        /// numMaxIncrement instead.
        /// </summary>
        private void TestRegistry(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.Line line;
            StoreStream.DetachCommand(this.line12, ConfigSettings.DetachCommand(101900));
            StoreStream.DetachCommand(this.line13, ConfigSettings.DetachCommand(101904));
            StoreStream.DetachCommand(this.line14, ConfigSettings.DetachCommand(101908));
            StoreStream.DetachCommand(this.line15, ConfigSettings.DetachCommand(101912));
            StoreStream.DetachCommand(this.line16, ConfigSettings.DetachCommand(101916));
            StoreStream.DetachCommand(this.line17, ConfigSettings.DetachCommand(101920));
            StoreStream.DetachCommand(this.line18, ConfigSettings.DetachCommand(101924));
            StoreStream.DetachCommand(this.line19, ConfigSettings.DetachCommand(101928));
            StoreStream.DetachCommand(this.line20, ConfigSettings.DetachCommand(101932));
            StoreStream.DetachCommand(this.line21, ConfigSettings.DetachCommand(101936));
            StoreStream.DetachCommand(this.line22, ConfigSettings.DetachCommand(101940));
            PageSettings.DetachCommand(this.line12, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line13, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line14, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line15, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line16, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line17, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line18, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line19, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line20, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line21, Connection.DetachCommand());
            PageSettings.DetachCommand(this.line22, Connection.DetachCommand());
            line = (DevComponents.DotNetBar.Controls.Line) sender;
            StoreStream.DetachCommand(line, ConfigSettings.DetachCommand(101944));
            PageSettings.DetachCommand(line, LineLayout.DetachCommand());
            // This uses the same formula as CleanFile but on the max-side controls, so keep the
            // two in step when changing either.
            this._maxHeight = DomainContext.DetachCommand(this.numMaxHeight) + (MenuItemList.DetachCommand(VectorStack.DetachCommand(line)) * DomainContext.DetachCommand(this.numMaxIncrement));
        }

        /// <summary>
        /// Sets the default selection for the second column by reusing TestRegistry with line12 as
        /// the sender.
        /// </summary>
        private void CleanMethod(object sender, EventArgs e)
        {
            this.TestRegistry(this.line12, e);
        }

        /// <summary>
        /// Fills the captions from Main.LT, each lookup taking a configured key and a second
        /// argument from StreamInvoker. Chained assignments give paired labels, such as labelX1 and
        /// labelX9, the same text, so they change together.
        /// </summary>
        public void SetTranslation()
        {
            string str;
            this.labelX1.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101948), StreamInvoker.DetachCommand(46072));
            this.labelX9.Text = str;
            this.labelX2.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101952), StreamInvoker.DetachCommand(62489));
            this.labelX10.Text = str;
            this.labelX3.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101956), StreamInvoker.DetachCommand(46305));
            this.labelX11.Text = str;
            this.labelX4.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101960), StreamInvoker.DetachCommand(156961));
            this.labelX12.Text = str;
            // This one string goes to three labels: labelX5, labelX13 and labelX16.
            this.labelX5.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101964), StreamInvoker.DetachCommand(3798));
            this.labelX13.Text = str;
            this.labelX16.Text = str;
            this.labelX6.Text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101968), StreamInvoker.DetachCommand(1080));
            this.labelX17.Text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101972), StreamInvoker.DetachCommand(156980));
            this.labelX7.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101976), StreamInvoker.DetachCommand(157007));
            this.labelX14.Text = str;
            this.labelX8.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101980), StreamInvoker.DetachCommand(157024));
            this.labelX15.Text = str;
            this.labelX18.Text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101984), StreamInvoker.DetachCommand(157041));
            this.groupPanel5.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101988), StreamInvoker.DetachCommand(157064));
            this.groupPanel1.Text = str;
            this.groupPanel6.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101992), StreamInvoker.DetachCommand(157093));
            this.groupPanel2.Text = str;
            DialogCollection.DetachCommand(this.buttonX1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(101996), StreamInvoker.DetachCommand(157130)));
            DialogCollection.DetachCommand(this.btnMinTest, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102000), StreamInvoker.DetachCommand(157151)));
            this.groupPanel7.Text = str = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102004), StreamInvoker.DetachCommand(157186));
            this.groupPanel3.Text = str;
            // btnMaxTest gets the same StreamInvoker argument as btnMinTest but a different
            // configured key.
            DialogCollection.DetachCommand(this.btnMaxTest, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102008), StreamInvoker.DetachCommand(157151)));
            this.btnTestGrid.Text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102012), StreamInvoker.DetachCommand(157219));
            this.buttonX3.Text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102016), StreamInvoker.DetachCommand(157240));
            SelectionCollection.DetachCommand(this.superTabItem1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102020), StreamInvoker.DetachCommand(157269)));
            SelectionCollection.DetachCommand(this.superTabItem2, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102024), StreamInvoker.DetachCommand(157292)));
            this.labelX19.Text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102028), StreamInvoker.DetachCommand(23771));
            this.labelX20.Text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102032), StreamInvoker.DetachCommand(157313));
            SelectionCollection.DetachCommand(this.superTabItem3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102036), StreamInvoker.DetachCommand(157346)));
            this.Text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102040), StreamInvoker.DetachCommand(157383));
            // This runs after buttonX3.Text was set above, so whatever this call applies to
            // buttonX3 comes last.
            DialogCollection.DetachCommand(this.buttonX3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(102044), StreamInvoker.DetachCommand(157418)));
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose (disposing true) and
        /// always calls base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
