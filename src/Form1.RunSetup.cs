/*
 * Prepares a laser or dispense run on the main form by computing Z strokes, tool speeds and a
 * laser power index into SE from machine settings and one tool grid row, then asking the stage for
 * homing, a start-point search or a fiducial search and waiting for its reply.
 * AskForToolForLaserOrDispense is the entry point. It moves itself onto the UI thread, homes the
 * machine if needed, and then either queues the tool in Globals.ToolsToProcess with a matching
 * command in the USB HID buffer list, or sets the parameters directly and requests the start
 * point. The other methods run the ATC release-and-test-tool sequence, lock and unlock the UI
 * around a run, add up scale and offset values read from text fields, and queue shapes on the
 * viewer.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RoutePro3000
{
    public partial class Form1 : RibbonForm
    {
        /// <summary>
        /// Returns 1 when the calculated stroke SM falls outside 0..StrokeLimit and 0 otherwise,
        /// and leaves SM, SF and both tool speeds in SE. For example, a stroke limit of 40000, base
        /// plate 5000, Sgap 200, board 1600 and tool Z offset 100 give SM = 40000 - 5000 + 200 -
        /// 1600 - 100 = 33500.
        /// </summary>
        private int SetToolParameters(object sender, System.EventArgs e, C1.Win.C1FlexGrid.C1FlexGrid Tool, int t, bool laser)
        {
            // int.Parse makes a non-integer stroke limit throw FormatException, while the next
            // fields go through Convert.ToDecimal and may hold fractions.
            SE.SM = int.Parse(Main.GMachineSettings.StrokeLimit_6910.Text);

            SE.SM -= (float)Convert.ToDecimal(basePlateThickness_4304.Text);
            SE.SM += (float)Convert.ToDecimal(Main.GMachineSettings.Sgap.Text);
            SE.SM -= (float)Convert.ToDecimal(BoardThickness_4801.Text);

            // This unboxing cast only succeeds if the grid cell holds a boxed float.
            SE.SM -= (float)Tool[t, (int)ToolCol.AddZoffset];

            // Scanner and tower-laser runs use no free stroke (SF equals SM) and take the Z speed
            // from the machine settings. All other types also subtract the dispense Z offset and
            // take the Z speed from the tool row.
            if ((currentProcessType == (int)Main.FormMotionType.Scanner) || (currentProcessType == (int)Main.FormMotionType.EMotion_TowerLaser))
            {
                SE.SF = SE.SM;
                SE.ZtoolSpeed = Main.GMachineSettings.NewCCDMSZMAXSPEED_6914.Text;
            }
            else
            {
                SE.SM -= (float)Convert.ToDecimal(Main.GMachineSettings.DispenseZoffset.Text);
                // Continuing the example with a dispense Z offset of 500 and a stroke-free of
                // 2000: SM = 33000 and SF = 31000.
                SE.SF = SE.SM - int.Parse(Main.GMachineSettings.strokefree_6910.Text);
                SE.ZtoolSpeed = Tool[t, (int)ToolCol.ZtoolSpeed].ToString();
            }

            InfoToolNumber.Text = Globals.CurrentTool.ToString();
            InfoBulbIntensity.Text = Tool[t, (int)ToolCol.BulbIntensity].ToString();
            float x = (float)Tool[t, (int)ToolCol.ZmotionTiming];
            InfoZmotionTiming.Text = x.ToString("");

            // The usage, mode, fill and pass fields are enabled and cleared so that no values from
            // an earlier tool stay on screen.
            UsageLabel.Enabled = true;
            UsageCaption.Enabled = true;
            InfoToolUsage_5323.Enabled = true;
            InfoToolUsage_5323.Text = "";
            ModeLabel.Enabled = true;
            ModeCaption.Enabled = true;
            InfoToolMode.Enabled = true;
            InfoToolMode.Text = "";
            FillLabel.Enabled = true;
            FillCaption.Enabled = true;
            InfoToolFill.Enabled = true;
            InfoToolFill.Text = "";
            PassLabel.Enabled = true;
            PassCaption.Enabled = true;
            InfoToolPass.Enabled = true;
            InfoToolPass.Text = "";

            // The sign of the extra depth picks one of three translated texts. A zero depth shows
            // the text alone, and a positive or negative depth appends the number.
            if (Globals.XtraDepth == 0)
            {
                InfoXtraDepth.Text = Main.LT.T(1, "");
            }
            else if (Globals.XtraDepth > 0)
            {
                InfoXtraDepth.Text = Main.LT.T(2, "") + "" + Globals.XtraDepth.ToString("") + "";
            }
            else
            {
                InfoXtraDepth.Text = Main.LT.T(3, "") + "" + Globals.XtraDepth.ToString("") + "";
            }

            // AskForToolForLaserOrDispense passes its mode argument here, so the tool row's XY
            // speed is used when mode is true and the machine reference speed otherwise.
            if (laser)
                SE.XYtoolSpeed = Tool[t, (int)ToolCol.XYtoolSpeed].ToString();
            else
                SE.XYtoolSpeed = Main.GMachineSettings.NewCCDMSXYREFSPEED_6912.Text;

            // Camera view forces both strokes to 50000 after the calculation; the range check
            // below is for the calculated stroke only, so it is skipped in camera view.
            if (CamViewMode.Checked)
            {
                SE.SF = 50000;
                SE.SM = 50000;
            }

            // The info group is repainted and pending messages are processed so that the new
            // values show before the caller sends blocking stage requests.
            InfoToolGroup_5318.Refresh();
            Application.DoEvents();

            // Because camera view has already set both strokes to 50000, only a calculated stroke
            // is range-checked. For example, SM = -200 returns 1.
            if (!CamViewMode.Checked && (SE.SM < 0 || SE.SM > int.Parse(Main.GMachineSettings.StrokeLimit_6910.Text)))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 on success, 1 when a stage reply wait fails or the stroke is out of range, and
        /// 11 when homing was refused. A true buffer_handling stops this call from switching buffer
        /// mode on.
        /// </summary>
        public int AskForToolForLaserOrDispense(object sender, System.EventArgs e, C1.Win.C1FlexGrid.C1FlexGrid Tool, int t, bool laser, bool mode,
            bool buffer_handling)   //buffer handling added 20150325
        {
            // Calls from another thread are replayed through Invoke so that every control below is
            // touched only on the UI thread.
            if (CBselectProcessLayer_5306.InvokeRequired)
            {
                Form1.MemoryToken dsd = new Form1.MemoryToken(AskForToolForLaserOrDispense);
                // The call is replayed on the UI thread and its result is handed back.
                return (int)this.Invoke(dsd, new Object[] { sender, e, Tool, t, laser, mode, buffer_handling });
            }

            int mess_boi = 0;
            float currLayer = (float)Tool[t, (int)ToolCol.@class];
            string laserToolnames = Tool[t, (int)ToolCol.laser_dispense].ToString();
            // The laser power index is the position of the first colon-separated entry found
            // inside the tool's laser_dispense text, and it stays 0 when none match. For example,
            // entries "A:B:C" and a tool text "xB" give index 1.
            string[] ss = Tools.LaserPowerNegative.Split(new char[] { ':' });
            byte lI = Convert.ToByte(0);
            byte lT = Convert.ToByte(0);
            for (lT = Convert.ToByte(0); lT < ss.Length; lT++)
            {
                if (laserToolnames.Contains(ss[lT]))
                {
                    lI = lT;
                    break;
                }
            }

            SE.LI = lI;

            // Homing is requested only once. If the reply wait fails the method returns 1, and if
            // the home flag is still clear afterwards it returns 11.
            if (!Globals.HomePosDone)
            {
                SE.IntReq = Operation_V_Message.Doing_PositionToHome;
                SE.CmdStageEntry();
                if (Main.MainForm.WaitForReply(255, 2) > 0) return 1;
                if (!Globals.HomePosDone) return 11; //PositionToHome refused.

                // Buffer mode can only be turned on right after this homing step. It needs the
                // checkbox, a new-type CCD and no camera view, and it resets the queue index TTPP
                // to 0 and empties the command list so queuing starts from slot 0.
                if (RCBbufferMode.Checked && buffer_handling == false)
                {
                    Globals.BufferMode = false;
                    Globals.TTPP = 0;
                    if (Globals.NewCCDtype && Globals.HomePosDone)
                    {
                        if (!CamViewMode.Checked)
                        {
                            Globals.BufferMode = true;
                            Main.usb_hid.cmdBufferList.Clear();
                            ProcessLayerPanel.Enabled = false;
                            speedtest = DateTime.Now;
                            DateTime now = DateTime.Now;
                            Program.WriteLog("" + now.ToString(""), 1);
                            Delay(50);
                        }
                    }
                }
            }

            // In buffer mode the tool's state is stored in slot TTPP, and a three-byte command
            // whose last byte is that slot index is added to the USB command list. TTPP then
            // advances for the next tool.
            if (Globals.BufferMode)
            {
                //Puts stuff in buffer
                Globals.ToolsToProcess[Globals.TTPP].Tool = Tool;
                Globals.ToolsToProcess[Globals.TTPP].t = t;
                Globals.ToolsToProcess[Globals.TTPP].mode = mode;
                Globals.ToolsToProcess[Globals.TTPP].currentLayer = Globals.CurrentLayer;
                Globals.ToolsToProcess[Globals.TTPP].currentTool = Globals.CurrentTool;
                Globals.ToolsToProcess[Globals.TTPP].CurrentProcessType = currentProcessType;
                Globals.ToolsToProcess[Globals.TTPP].laser = laser;
                byte[] whattask = new byte[] { 218, 1, Globals.TTPP++ };
                Main.usb_hid.cmdBufferList.Add(whattask);

                // Buffered tools get their parameters set and shown, but no start-point search is
                // sent from here.
                return SetToolParameters(sender, e, Tool, t, mode);
            }

            // Direct mode: the parameters are set first, and an out-of-range stroke returns before
            // any start-point request is sent.
            ProcessLayerPanel.Enabled = true;
            Delay(50);
            mess_boi = SetToolParameters(sender, e, Tool, t, mode);
            if (mess_boi > 0) return mess_boi;

            if (laser)
                SE.IntReq = Operation_V_Message.Doing_FindStartPointForLaser;
            else
                SE.IntReq = Operation_V_Message.Doing_FindStartPointForDisp;

            SE.CmdStageEntry();
            if (Main.MainForm.WaitForReply(255, 2) > 0) return 1;

            return 0;
        }

        /// <summary>
        /// Returns true when the stage reply wait reports a failure and false on success. The
        /// request type depends on whether the machine is a scanner or tower laser, uses an old
        /// CCD, or uses a new CCD.
        /// </summary>
        private bool RequestFiducialSearch(object sender, System.EventArgs e)
        {
            SE.LI = 255;  //NoTool

            if ((currentProcessType == (int)Main.FormMotionType.Scanner) || (currentProcessType == (int)Main.FormMotionType.EMotion_TowerLaser)) //Line-Scanner or eMotion
            {
                SE.IntReq = Operation_V_Message.Doing_XYmove;
            }
            else if (Globals.NewCCDtype == false) //Old CCD / DCP
            {
                SE.CurrentSpindleSpeed = (byte)9;

                SE.IntReq = Operation_V_Message.Doing_Old_CCD_DPC_SearchingForFiducial;
            }
            else
            {
                SE.IntReq = Operation_V_Message.Doing_New_CCD_SearchingForFiducial;
            }

            SE.CmdStageEntry();

            if (Main.MainForm.WaitForReply(255, 2) > 0)
                return true;

            return (false);
        }

        /// <summary>
        /// Every step is followed by a HandleEscape check that returns at once. An escape therefore
        /// skips CancelEditMyBut and leaves ATCtoolQuestionAsked set.
        /// </summary>
        public void ReleaseCurrentToolAndGetTestTool(object sender, System.EventArgs e)
        {
            if (Globals.HandleEscape) { return; }

            if (SE.ATCtoolQuestionAsked)  //Come back from SetCalibration and want to release ToolToCalibrate
            {
                // The current tool is measured, put back in its own slot and measured again
                // without it. Any nonzero result is passed to CheckToolResult with code 12.
                if (Globals.ToolResult == (int)ToolExch.ReleaseTool_GetTestTool)
                {
                    Main.ATCSettings.GotoToolTesterAndMeasure(sender, e, true);
                    if (Globals.HandleEscape) { return; }

                    // The requested slot is set to the current slot so the tool is dropped where
                    // it came from.
                    SE.RequestedToolSlot = SE.CurrentToolSlot;
                    Globals.RequestedAdd2mmATC = Globals.CurrentAdd2mmATC;
                    Main.ATCSettings.PositionOverToolSlot(sender, e);
                    if (Globals.HandleEscape) { return; }

                    Main.ATCSettings.DropTool(sender, e);

                    if (Globals.HandleEscape) { return; }
                    Main.ATCSettings.GotoToolTesterAndMeasure(sender, e, false);

                    if (Globals.HandleEscape) { return; }
                    if (Globals.ToolResult != 0) CheckToolResult(sender, e, 12, false);
                }
                // This also runs right after the drop sequence above if its last measurement left
                // ToolResult at 0. It picks the tool from slot 0 and measures it, and passes a
                // failure on with code 17.
                if (Globals.ToolResult == 0)
                {
                    SE.RequestedToolSlot = 0;
                    Globals.RequestedAdd2mmATC = false;
                    Main.ATCSettings.PositionOverToolSlot(sender, e);
                    if (Globals.HandleEscape) { return; }

                    Main.ATCSettings.PickTool(sender, e);
                    if (Globals.HandleEscape) { return; }
                    Main.ATCSettings.GotoToolTesterAndMeasure(sender, e, false);
                    if (Globals.HandleEscape) { return; }
                    if (Globals.ToolResult != 0) CheckToolResult(sender, e, 17, false);
                }
            }

            CancelEditMyBut(sender, e);

            SE.ATCtoolQuestionAsked = false;
        }

        //Laser and Dispense uses this
        public void DisableBeforeRun()
        {
            // Layout is suspended so that the many Enabled changes are laid out once. Start stays
            // enabled during step preview.
            ribbonControl1.SuspendLayout();

            if (!StepPreview.Checked)
            {
                Start_5303.Enabled = false;
            }
            Pause.Enabled = true;

            Globals.RunInfoPanel = true;
            MOchuckOpenClose2_5330.Enabled = false;
            YmaxButton_5371.Enabled = false;

            BlankTest.Enabled = btnVerLoadSetup.Enabled = btnRecalibrate.Enabled = false;

            ChangeDesignToLayer.Enabled = false;
            DesignTab.Enabled = false;
            ToolTab.Enabled = false;
            LayerTab.Enabled = false;
            CalibrateTab_7700.Enabled = false;
            ManualTab_4900.Enabled = false;
            OptionsTab_5100.Enabled = false;
            ServiceTab.Enabled = false;
            Main.cam1.groupBoxCamera.Enabled = false;

            SetDesignEditable(false);  //Disable editing of pics, these will not show up anyway

            Main.ATCSettings.c1StatusBar1.Enabled = false;

            ribbonControl1.ResumeLayout();
            ribbonControl1.Refresh();
            Delay(50);
        }

        /// <summary>
        /// Mirrors DisableBeforeRun. It also sets runCompleted, enables the report and simulation
        /// tabs and reselects the tab stored in Globals.keeptab.
        /// </summary>
        public void EnableAfterRun()
        {
            ribbonControl1.SuspendLayout();

            Start_5303.Enabled = true;
            runCompleted = true;
            Pause.Enabled = false;
            Globals.RunInfoPanel = false;
            MOchuckOpenClose2_5330.Enabled = true;
            YmaxButton_5371.Enabled = true;

            BlankTest.Enabled = btnVerLoadSetup.Enabled = btnRecalibrate.Enabled = true;

            ChangeDesignToLayer.Enabled = true;
            DesignTab.Enabled = true;
            ToolTab.Enabled = true;
            LayerTab.Enabled = true;
            CalibrateTab_7700.Enabled = true;
            ManualTab_4900.Enabled = true;
            OptionsTab_5100.Enabled = true;
            ServiceTab.Enabled = true;
            SimulationTab.Enabled = true;

            Main.cam1.groupBoxCamera.Enabled = true;

            SetDesignEditable(true);  //Makes part of design editable

            ReportTab.Enabled = true;
            SimulationTab.Enabled = true;

            ribbonControl1.SelectedRibbonTabItem = Globals.keeptab;

            Main.ATCSettings.c1StatusBar1.Enabled = true;

            ribbonControl1.ResumeLayout();
            ribbonControl1.Refresh();
            Delay(50);
        }

        /// <summary>
        /// The X scale is the shared ScaleXY field times the layer's X scale, and a zero product
        /// becomes 1. For example, 1.0 × 0.98 gives 0.98, while 0 × 0.98 gives 1.
        /// </summary>
        public float AddScaleX()
        {
            float m_ox = 0;

            m_ox = (float)Convert.ToDecimal(Main.MainForm.ScaleXY_4309.Text);

            m_ox *= (float)Globals.CurrentLayerScaleX;

            if (m_ox == 0) m_ox = 1;
            return m_ox;
        }

        /// <summary>
        /// Same as AddScaleX but with the layer's Y scale. Both axes read the same ScaleXY field.
        /// </summary>
        public float AddScaleY()
        {
            float m_oy = 0;
            m_oy = (float)Convert.ToDecimal(Main.MainForm.ScaleXY_4309.Text);
            m_oy *= (float)Globals.CurrentLayerScaleY;
            if (m_oy == 0) m_oy = 1;
            return m_oy;
        }

        /// <summary>
        /// The X offset sums the form field, the machine board offset, the layer offset, the camera
        /// position in camera view, and the laser or dispense X offset chosen by process type. For
        /// example, 100 + 20 + 5 plus a Projection laser offset of 30 gives 155.
        /// </summary>
        public int AddXoffset()
        {
            int m_ox = 0;
            int fg = 0;
            m_ox = Convert.ToInt32(Xoffset_4303.Text);

            m_ox += Convert.ToInt32(Main.GMachineSettings.BoXOffset_6911.Text); //machine
            m_ox += Convert.ToInt32(Globals.CurrentLayerOffsetX);

            if (CamViewMode.Checked)
            {
                m_ox += Convert.ToInt32(Main.cam1.CmPosX_4941.Text);//Adding the offset in the cam-system!
            }
            // Cleaning-backward and projection add the laser offset, jetting and mix add the
            // dispense offset, and any other type adds nothing.
            fg = currentProcessType;
            switch (fg)
            {
                case (int)CToolType.CleaningBackward:
                case (int)CToolType.Projection:
                    m_ox += Convert.ToInt32(Main.GMachineSettings.LaserXoffset.Text);  //laser machine
                    break;
                case (int)CToolType.Jetting:
                case (int)CToolType.Mix:
                    m_ox += Convert.ToInt32(Main.GMachineSettings.DispenseXoffset.Text);  //Dispense machine
                    break;
                default:
                    break;
            }
            return m_ox;
        }

        /// <summary>
        /// Built the same way as AddXoffset, using the Y fields.
        /// </summary>
        public int AddYoffset()
        {
            int m_oy = 0;
            int fg = 0;

            m_oy = Convert.ToInt32(Yoffset_4303.Text);
            m_oy += Convert.ToInt32(Main.GMachineSettings.BoYOffset_6911.Text); //machine
            m_oy += Convert.ToInt32(Globals.CurrentLayerOffsetY);

            if (CamViewMode.Checked)
            {
                m_oy += Convert.ToInt32(Main.cam1.CmPosY_4941.Text);//Adding the offset in the cam-system!
            }
            fg = currentProcessType;
            switch (fg)
            {
                case (int)CToolType.CleaningBackward:
                case (int)CToolType.Projection:
                    m_oy += Convert.ToInt32(Main.GMachineSettings.LaserYoffset.Text);  //laser machine
                    break;
                case (int)CToolType.Jetting:
                case (int)CToolType.Mix:
                    m_oy += Convert.ToInt32(Main.GMachineSettings.DispenseYoffset.Text);  //Dispense machine
                    break;
                default:
                    break;
            }
            return m_oy;
        }

        /// <summary>
        /// The Z offset is the machine board Z offset plus the laser minimum height or the dispense
        /// Z offset, chosen by process type as in AddXoffset. Any other type returns the board
        /// offset alone.
        /// </summary>
        public int AddZoffset()
        {
            int m_oz = 0;
            int fg = 0;
            m_oz = Convert.ToInt32(Main.GMachineSettings.BoZOffset.Text);
            fg = currentProcessType;

            switch (fg)
            {
                case (int)CToolType.CleaningBackward:
                case (int)CToolType.Projection:
                    m_oz += Convert.ToInt32(Main.GMachineSettings.LaserMinHeight.Text);
                    break;
                case (int)CToolType.Jetting:
                case (int)CToolType.Mix:
                    m_oz += Convert.ToInt32(Main.GMachineSettings.DispenseZoffset.Text);
                    break;
                default:
                    break;
            }
            return m_oz;
        }

        /// <summary>
        /// The line is queued on the viewer only when goTo is set, but its selection and highlight
        /// are cleared in both cases.
        /// </summary>
        private void ShowOnViewer(RP_Line line, bool goTo)
        {
            if (goTo)
            {
                Main.m_viewer.VP_AddCommand(line, 100, true, true, false, goTo);
            }
            line.Selected = false;
            line.Highlighted = false;
        }

        /// <summary>
        /// A null dot does nothing. Otherwise the dot is queued either way, with different trailing
        /// flags when goTo is set, and its selection and highlight are cleared afterwards.
        /// </summary>
        private void ShowOnViewer(RP_Dot dot, bool goTo, int number)
        {
            if (dot != null)
            {
                if (goTo)
                {
                    Main.m_viewer.VP_AddCommand(dot, 100, true, true, false, true, false, goTo);
                }
                //Check to see if the next point is a Fiducial
                else if (number == 112 || number == 113)
                {
                    Main.m_viewer.VP_AddCommand(dot, 100, true, true, false, true, true, false);
                }
                else
                {
                    Main.m_viewer.VP_AddCommand(dot, 100, true, true, false, true, true, false);
                }
                dot.Selected = false;
                dot.Highlighted = false;
            }
        }
    }
}
