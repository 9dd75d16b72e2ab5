using System;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	public partial class Form1 : DevComponents.DotNetBar.RibbonForm
	{
		/// <summary>
		/// The Wi-Fi service that mirrors the window state and the message boxes to the remote.
		/// </summary>
		public MyService myService = new MyService();

		/// <summary>
		/// Filled in place by MyService.WiFi_TX_Action_Data with each command of the remote.
		/// </summary>
		public static WiFi_TX_Action_EventArgs arp = new WiFi_TX_Action_EventArgs();

		public MsgBoxSized msgBox;

		public bool NoReplyToWiFiMsgBox;

		public bool NoUpdate;

		public bool FormloadedOK;

		public bool StopHit;

		public bool PauseHit;

		private bool lockMode;

		private bool WaitForUserResponse;

		private bool WaitForUserResponseOnPreview;

		private bool PS_Done;

		private bool runCompleted;

		private int currentProcessType;

		private DateTime speedtest;

		private readonly string MESSAGES = "RoutePro3000";

		/// <summary>
		/// The key handler that Form1_Load hands to the main window once.
		/// </summary>
		private KeyEventHandler onkeydown;

		/// <summary>
		/// The window that was active at load; MyKeyDown passes its keys on to this form.
		/// </summary>
		private Form arg;

		/// <summary>
		/// The aperture table, made on first use of the Apertures button.
		/// </summary>
		private ApertureParser apertureParser;

		private System.Globalization.CultureInfo resourceState;

		/// <summary>
		/// The first step of the load; what it prepares is not in the source.
		/// </summary>
		private void ReplaceBuilder()
		{
			try
			{
			}
			catch (Exception serr)
			{
				BitmapSet.DetachCommand(serr, this);
				throw;
			}
		}

		/// <summary>
		/// Puts the chosen language on the texts of the windows: the language table, the machine
		/// settings, the tool changer table, the layer table, the viewer, the camera and the QR
		/// label, then panelize and teach.
		/// </summary>
		private void ListLine()
		{
			try
			{
				Main.LT.SetTranslation();
				Main.GMachineSettings.SetTranslation();
				Main.ATCSettings.SetTranslation();
				Main.Layerform2.SetTranslation();
				Main.m_viewer.SetTranslation();
				Main.cam1.SetTranslation();
				Main.qr_code.SetTranslation();
				Main.panelize.SetTranslation();
				Main.teach.SetTranslation();
			}
			catch (Exception serr)
			{
				BitmapSet.DetachCommand(serr, this);
				throw;
			}
		}

		private void ToggleTreeNode()
		{
			refreshViewerButton_Click(this, EventArgs.Empty);
		}

		/// <summary>
		/// The mouse wheel does not change the material offsets.
		/// </summary>
		private void MaterialOffsetX_MouseWheel(object sender, MouseEventArgs e)
		{
			try
			{
				if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true; // Mono passes plain MouseEventArgs
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		private void MaterialOffsetY_MouseWheel(object sender, MouseEventArgs e)
		{
			try
			{
				if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true; // Mono passes plain MouseEventArgs
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Reports the settings button state (primaryItem) to the Wi-Fi remote.
		/// </summary>
		private void CloseClient(object sender, EventArgs e)
		{
			UpdateStatus(0);
		}

		/// <summary>
		/// Takes the camera view off the window after the camera could not be opened.
		/// </summary>
		private void CopyDisk(object sender, EventArgs e)
		{
			CameraModeButton.Checked = false;
			CameraModeButton_Click(sender, e);
		}

		/// <summary>
		/// Meant to send the raw I/O request in SE.IntReq ("BM0=", "BF0=", "AF0=": spindle or
		/// vacuum switch) to the I/O module. They are not stage names, and the source does not
		/// show how such a request is sent, so nothing is sent; the request is taken off the
		/// queue, so that no stage end reads it as a stage name.
		/// </summary>
		private void AdvantechSpindleOnOff()
		{
			SE.IntReq = "";
		}

		/// <summary>
		/// Writes the time to the log at the given level.
		/// </summary>
		private void DoTraceTime(int level)
		{
			SE.Log(DateTime.Now.ToString("HH:mm:ss.fff"), level);
		}

		/// <summary>
		/// Waits the given number of milliseconds while the window keeps handling its messages.
		/// </summary>
		public void Delay(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Sets the spindle speed slider and the speed sent to the machine; 0 also switches the
		/// spindle button off, first, so the slider's handler sends no spindle request.
		/// </summary>
		public void SetSpindle(int speed)
		{
			MOspindleOnOff_4910.Checked = speed != 0;
			SpeedTrackBar_4911.Value = speed;
			SE.CurrentSpindleSpeed = (byte)(speed & 0xff);
		}

		/// <summary>
		/// Makes the select button usable again after a stop.
		/// </summary>
		private void SelectControl(object sender, EventArgs e)
		{
			selectButton.Enabled = true;
		}

		/// <summary>
		/// Leaves the firmware buffer mode: the commands still queued for it are dropped.
		/// </summary>
		private void C1Serial_EscSend(object sender, EventArgs e)
		{
			Main.usb_hid.cmdBufferList.Clear();
			Globals.TTPP = 0;
		}

		/// <summary>
		/// Stops the new CCD type: the queued commands and the pending request are dropped and the
		/// board gets its emergency command over USB.
		/// </summary>
		private void C1Serial_StotmfSend(object sender, EventArgs e)
		{
			Main.usb_hid.cmdBufferList.Clear();
			SE.IntReq = "";
			Main.usb_hid.Emergency(sender, e);
		}

		/// <summary>
		/// Takes the given user view off the window.
		/// </summary>
		private void ResetUserView(SC1.Forms2.rv? view)
		{
			if (view != null && view != SC1.Forms2.rv.none)
			{
				SC1.Forms2.RemoveView(this);
			}
		}

		/// <summary>
		/// Logs a failed step of the tool exchange (the result is in Globals.ToolResult). What it
		/// asks the user, and how a retry goes, is not in the source.
		/// </summary>
		private void CheckToolResult(object sender, EventArgs e, int step, bool retry)
		{
			SE.Log("ATC " + step.ToString() + ": " + Globals.ToolResult.ToString(), 1);
		}

		/// <summary>
		/// A tool step of a job streamed over USB ended with the given result: it is logged like
		/// a step of the tool exchange. False when the job goes on (no escape pending), so the
		/// controller is told to continue.
		/// </summary>
		public bool AskForToolChange(object sender, EventArgs e, int result, bool retry)
		{
			CheckToolResult(sender, e, result, retry);
			return Globals.HandleEscape;
		}

		/// <summary>
		/// The controller asks for the drill or route tool in row t of a job streamed over USB:
		/// its stroke, speeds and info panel are set as for the laser and dispense tools. Returns
		/// 1 when the stroke is out of range, else 0.
		/// </summary>
		public int AskForTool(object sender, EventArgs e, C1.Win.C1FlexGrid.C1FlexGrid Tool, int t, bool mode, bool buffer_handling)
		{
			if (CBselectProcessLayer_5306.InvokeRequired)
			{
				Form1.TreeNodeInfo dsd = new Form1.TreeNodeInfo(AskForTool);
				return (int)this.Invoke(dsd, new Object[] { sender, e, Tool, t, mode, buffer_handling });
			}
			return SetToolParameters(sender, e, Tool, t, mode);
		}

		/// <summary>
		/// The teach window's mode A button passes its click on; what the main window does with it
		/// is not in the source.
		/// </summary>
		public void TeachMode_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Ends the tool exchange: the tool buttons and the start button are usable again.
		/// </summary>
		private void CancelEditMyBut(object sender, EventArgs e)
		{
			ATCtoolActive_4913.Enabled = true;
			Start_5303.Enabled = true;
			UpdateStatus(0);
		}

		/// <summary>
		/// Enables or disables the design buttons while a job runs.
		/// </summary>
		private void SetDesignEditable(bool editable)
		{
			DesignForm_MB_Visualize_2D.Enabled = editable;
			DesignForm_MB_Visualize_2D_Dye_open.Enabled = editable;
			DesignForm_MB_Visualize_2D_Dye_close.Enabled = editable;
			DesignForm_TB_Home_3DView.Enabled = editable;
		}

		/// <summary>
		/// Leaves the firmware buffer mode (F2 or the buffer mode check box).
		/// </summary>
		private void BufferMode_CheckedChanged(object sender, EventArgs e)
		{
			if (!RCBbufferMode.Checked || sender != RCBbufferMode)
			{
				Globals.BufferMode = false;
				ProcessLayerPanel.Enabled = true;
			}
		}

		/// <summary>
		/// Sends the window state to the Wi-Fi remote; cmd tells the remote what the update is
		/// for (1: a mirrored message box got no reply).
		/// </summary>
		public void UpdateStatus(int cmd)
		{
			Update_EventArgs update = null;
			try
			{
				if (!Globals.WiFiConnected || myService == null)
				{
					return;
				}
				update = new Update_EventArgs();
				update.cmd = cmd;
				update.Xpos = (double)CurXpos_4907.Value;
				update.Ypos = (double)CurYpos_4907.Value;
				update.Zpos = (double)CurZpos_4907.Value;
				update.XposMax = (double)CurXpos_4907.Maximum;
				update.YposMax = (double)CurYpos_4907.Maximum;
				update.ZposMax = (double)CurZpos_4907.Maximum;
				update.RunInfoPanel = Globals.RunInfoPanel;
				update.Pbar1 = Pbar1.Value;
				update.SliderValue = SpeedTrackBar_4911.Value;
				update.SliderCameraValue = PresetZoom1_7700.Value;
				update.SliderText = SpeedTrackBar_4911.Text;
				update.StepsizeChildIndex = CBstepSize_4905.SelectedIndex;
				update.ChuckEnabled = MOchuckOpenClose2_5330.Enabled;
				update.ChuckChecked = MOchuckOpenClose2_5330.Checked;
				update.StartEnabled = Start_5303.Enabled;
				update.PauzeEnabled = Pause.Enabled;
				update.MaxYEnabled = YmaxButton_5371.Enabled;
				update.MaxYChecked = YmaxButton_5371.Checked;
				update.SpindleStartEnabled = MOspindleOnOff_4910.Enabled;
				update.SpindleStartChecked = MOspindleOnOff_4910.Checked;
				update.ATCparmEnabled = ATCtoolActive_4913.Enabled;
				update.ATCparmChecked = ATCtoolActive_4913.Checked;
				update.RunCNCtab_5300_Visible = RunCNCtab_5300.Visible;
				update.ProjectTabGeneral_4300_Visible = ProjectTabGeneral_4300.Visible;
				update.ProjectTabMaterial_4800_Visible = ProjectTabMaterial_4800.Visible;
				update.ProjectTabImport_4600_Visible = ProjectTabImport_4600.Visible;
				update.ProjectTabViews_5500_Visible = ProjectTabViews_5500.Visible;
				update.ManualTab_4900_Visible = ManualTab_4900.Visible;
				update.OptionsTab_5100_Visible = OptionsTab_5100.Visible;
				update.CalibrateTab_7700_Visible = CalibrateTab_7700.Visible;
				update.HelpTab_Visible = HelpTab.Visible;
				update.Enabled = ribbonControl1.Enabled;
				update.tabSelect = ribbonControl1.Items.IndexOf(ribbonControl1.SelectedRibbonTabItem);
				myService.Update_Message(update);
			}
			catch (Exception serr)
			{
				BitmapSet.DetachCommand(serr, this, cmd, update);
				throw;
			}
		}

		/// <summary>
		/// Waits for the machine to finish the request sent last (SE.CmdStageReady), checking
		/// every interval tenths of a second at most rounds times. Returns 0 when it finished, 1
		/// when an escape or emergency stop ended the wait and 2 when the time ran out.
		/// </summary>
		public int WaitForReply(int rounds, int interval)
		{
			int i = 0;
			for (i = 0; i < rounds; i++)
			{
				if (SE.CmdStageReady)
				{
					return 0;
				}
				if (Globals.HandleEscape || SE.EmergencyStop)
				{
					return 1;
				}
				Delay(interval * 100);
			}
			return SE.CmdStageReady ? 0 : 2;
		}

		/// <summary>
		/// Moves the machine to the position in the X, Y and Z fields.
		/// </summary>
		public void zoomArea(object sender, EventArgs e)
		{
			try
			{
				SE.XX = (int)CurXpos_4907.Value;
				SE.YY = (int)CurYpos_4907.Value;
				SE.ZZ = (int)CurZpos_4907.Value;
				// CCDgotoXY is the stage that moves to SE.XX and SE.YY; like the main window's
				// requests, the entry ends with the queue's separator.
				SE.IntReq = "CCDgotoXY=";
				SE.CmdStageEntry();
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The guard of the machine settings: asks for the password unless the options are open
		/// already, and tells whether they are.
		/// </summary>
		public bool PasswordOK()
		{
			if (!Globals.PWallOptionsOpen)
			{
				using (AskPassword dialog = new AskPassword())
				{
					dialog.ShowDialog(this);
				}
			}
			return Globals.PWallOptionsOpen;
		}

		/// <summary>
		/// Refills the language list from the language table: the Index 0 row of each language
		/// holds its name, so each language becomes one entry "number name". The current language
		/// is selected.
		/// </summary>
		public void LanguagesChanged(object sender, EventArgs e)
		{
			int row = 0;
			string entry = null;
			try
			{
				CBlanguage_5104.Items.Clear();
				for (row = Main.LT._flex.Rows.Fixed; row < Main.LT._flex.Rows.Count; row++)
				{
					if (Language.ToInt(Main.LT._flex[row, Language._IndexCol]) != 0)
					{
						continue;
					}
					entry = Convert.ToString(Main.LT._flex[row, Language._LanguageNrCol]) + " " + Convert.ToString(Main.LT._flex[row, Language._TextCol]);
					CBlanguage_5104.Items.Add(entry);
					if (Convert.ToString(Main.LT._flex[row, Language._LanguageNrCol]) == Language.LanguageNr)
					{
						CBlanguage_5104.SelectedIndex = CBlanguage_5104.Items.Count - 1;
					}
				}
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e, row, entry);
				throw;
			}
		}

		/// <summary>
		/// Shows or hides the layer table with its button.
		/// </summary>
		public void ShowLayerTable_Click(object sender, EventArgs e)
		{
			if (ShowLayerTable_4306.Checked)
			{
				Main.Layerform2.Show(dockPanel);
			}
			else
			{
				Main.Layerform2.Hide();
			}
		}

		/// <summary>
		/// Clears the pick state of the camera pick and of the drag pick button; with viewer set
		/// the viewer is repainted as well.
		/// </summary>
		public void ClearPickState(object sender, EventArgs e, bool viewer)
		{
			dragPickButton.Checked = false;
			Globals.HandleEscape = false;
			if (viewer)
			{
				refreshViewerButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Makes sure the default tool table of the process (toolTable) and the tool table of the
		/// layer exist, as a job load needs them; with show the layer's table is shown.
		/// </summary>
		public void FillDefaultToolTable(int layer, int toolTable, bool show)
		{
			LoadDefaultToolTable(toolTable);
			if (Globals.ToolForm_Array[layer] == null)
			{
				Globals.ToolForm_Array[layer] = new Tools(toolTable, false);
			}
			if (show)
			{
				Globals.ToolForm_Array[layer].Show(dockPanel);
			}
		}

		/// <summary>
		/// Makes sure the default tool table of the process (toolTable) exists with its tools: a new
		/// one is shown once and hidden again, as the barcode load does, so that its load builds
		/// the grid and reads the tool library.
		/// </summary>
		public void LoadDefaultToolTable(int toolTable)
		{
			if (Globals.DefaultToolForm_Array[toolTable] == null)
			{
				Globals.DefaultToolForm_Array[toolTable] = new Tools(toolTable, true);
				Globals.DefaultToolForm_Array[toolTable].Show(dockPanel);
				Globals.DefaultToolForm_Array[toolTable].Hide();
			}
		}

		/// <summary>
		/// No HID tool command may be sent while the extra press runs.
		/// </summary>
		private void DisableHidTools()
		{
			ATCtoolActive_4913.Enabled = false;
			MOspindleOnOff_4910.Enabled = false;
		}

		/// <summary>
		/// The extra press button's step once its state is set; what it does is not in the source.
		/// </summary>
		private void FindToolbox(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Sends the laser align request and waits for it.
		/// </summary>
		private void Init_LaserAlign(object sender, EventArgs e)
		{
			SE.IntReq = LayerManager.iLaserAlign;
			SE.CmdStageEntry();
			WaitForReply(100, 10);
		}

		/// <summary>
		/// The Y max button changed: its state goes to the remote.
		/// </summary>
		private void YmaxButton_5371_Click(object sender, EventArgs e)
		{
			UpdateStatus(0);
		}

		private void RefreshLayout()
		{
			this.PerformLayout();
			dockPanel.Refresh();
		}

		/// <summary>
		/// Restarts the machine: the stop and pause marks are cleared and the machine goes home.
		/// </summary>
		internal void restart(object sender, EventArgs e)
		{
			StopHit = false;
			PauseHit = false;
			Globals.Breakmode = false;
			SE.IntReq = Operation_V_Message.Doing_PositionToHome;
			SE.CmdStageEntry();
		}

		/// <summary>
		/// The zoom slider sets the camera light mode; what a mode switches is not in the source.
		/// </summary>
		public void SetCameraLightMode(int mode)
		{
		}

		/// <summary>
		/// The Run tab's Start: the window is locked for the run, the job queued for the board in
		/// buffer mode (cmdBufferList) is sent and the board starts it; the end of the run
		/// (hid_form) unlocks the window with EnableAfterRun. While a run goes on (step preview
		/// keeps Start usable) the job is on the board already, so Start only starts it again,
		/// as the repeat run does.
		/// </summary>
		private void Start_Click(object sender, EventArgs e)
		{
			try
			{
				if (!Globals.RunInfoPanel)
				{
					DisableBeforeRun();
					if (!Main.usb_hid.CalculateAndSendBlocks())
					{
						EnableAfterRun();
						return;
					}
				}
				Main.usb_hid.hid_start_process_click(sender, e);
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The Run tab's Pause: the board is told to pause the run.
		/// </summary>
		private void Pause_Click(object sender, EventArgs e)
		{
			try
			{
				Main.usb_hid.hid_pause_process_click(sender, e);
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The spindle button: SpeedTrackBar_4911_ValueChanged sends the spindle request with the slider's speed while
		/// the button is on; switched off, DisableDrive sends the spindle-off request.
		/// </summary>
		private void MOspindleOnOff_Click(object sender, EventArgs e)
		{
			SpeedTrackBar_4911_ValueChanged(sender, e);
			if (!MOspindleOnOff_4910.Checked)
			{
				DisableDrive(sender, e);
			}
		}

		/// <summary>
		/// The Manual tab's chuck button: the tool changer's chuck toggle takes its state and
		/// sends the chuck's open or close request.
		/// </summary>
		private void MOchuckOpenClose_Click(object sender, EventArgs e)
		{
			try
			{
				Main.ATCSettings.ChuckToggleATC_7918.Checked = MOchuckOpenClose.Checked;
				Main.ATCSettings.ChuckToggleATC_7918.RaiseClick();
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// After a restart without tool exchange the window is usable again.
		/// </summary>
		public void ResumeEditing(object sender, EventArgs e)
		{
			EnableAfterRun();
		}

		/// <summary>
		/// The licence of the program under the given name, built as the licence dialog builds it,
		/// so that the gate reads the store that activation saves to.
		/// </summary>
		private VectorConverter bvv(string name)
		{
			VectorConverter licence = new VectorConverter();
			licence.FreePartition = StreamInvoker.DetachCommand(28237);
			licence.AllocateVector = StreamInvoker.DetachCommand(28607);
			licence.Symbols = (SymbolHelper)ConfigSettings.DetachCommand(140280);
			licence.AddAspect = AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(28674), name, StreamInvoker.DetachCommand(28695));
			return licence;
		}

		/// <summary>
		/// Sends the usage report built by CreateReport. A refused report is logged, and the job
		/// that sent it goes on.
		/// </summary>
		internal void SendUsageReport(OptionsLoader report)
		{
			try
			{
				report.SendCurrent();
			}
			catch (Exception serr)
			{
				BitmapSet.DetachCommand(serr, this);
			}
		}

		/// <summary>
		/// The start gate (Main calls it before the machine is searched). With a licence that loads
		/// and validates (TestPage 0) it returns the value that lets the start go on. Otherwise,
		/// when showDialog is set, the licence dialog is shown: 1 when a licence was activated there
		/// (the program then closes to start again), 2 when the user left it with exit and
		/// exitOnCancel is set, else a refusal that differs from the go value.
		/// </summary>
		public int CheckLicence(bool showDialog, bool exitOnCancel)
		{
			VectorConverter licence = null;
			int go = 0;
			try
			{
				go = ConfigSettings.DetachCommand(114552);
				int refused = go == 0 ? -1 : 0;
				licence = bvv(StreamInvoker.DetachCommand(97316));
				if (licence.ListLine() && licence.TestPage == 0)
				{
					return go;
				}
				if (!showDialog)
				{
					return refused;
				}
				LicenseDialog.exitButtonClicked = false;
				using (LicenseDialog dialog = new LicenseDialog(licence))
				{
					dialog.ShowDialogInt(false, true);
				}
				if (LicenseDialog.exitButtonClicked && exitOnCancel)
				{
					return 2;
				}
				return licence.ListLine() && licence.TestPage == 0 ? 1 : refused;
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, showDialog, exitOnCancel, licence, go);
				throw;
			}
		}

		/// <summary>
		/// Applies the pending changes (board, offsets, scale) by loading the layer files again.
		/// </summary>
		public void RefreshBaseGrids(object sender, EventArgs e)
		{
			Main.Layerform2.Load_Files(sender, e);
		}

		/// <summary>
		/// Selects the process whose default tools are used and makes sure its default tool
		/// table exists.
		/// </summary>
		public void SelectMachineProcess(int process, int layer, bool show)
		{
			SelectProcessForDefaultTool_5103.SelectedIndex = process;
			FillDefaultToolTable(layer, process, show);
		}

		/// <summary>
		/// Takes the process chosen for the default tools as the current process type.
		/// </summary>
		public void getActiveMachineProcess()
		{
			currentProcessType = SelectProcessForDefaultTool_5103.SelectedIndex;
		}

		/// <summary>
		/// Tells that a feature the job needs is not installed: the text names the feature.
		/// </summary>
		public void InstallPathRectangles(string feature)
		{
			NewMsgBox(feature, "RoutePro3000", MessageBoxButtons.OK, MessageBoxExIcon.Information, 0, false, false);
		}

		/// <summary>
		/// Saves the project (the layer table).
		/// </summary>
		public void ManualSave(object sender, EventArgs e)
		{
			Main.Layerform2.WriteLayerXML(sender, e);
		}

		/// <summary>
		/// The tool now in the spindle comes from this slot.
		/// </summary>
		public void SaveToolSlot(int slot)
		{
			SE.CurrentToolSlot = slot;
		}

		/// <summary>
		/// Builds the panel copies (the panelize Generate button).
		/// </summary>
		public void masterSize(object sender, EventArgs e)
		{
			Main.Layerform2.MakePanels();
		}

		/// <summary>
		/// Opens the project wizard for a new project (mode 0) in the dock panel.
		/// </summary>
		private void projectWizardButton_Click(object sender, EventArgs e)
		{
			try
			{
				new ProjectWizard(0).Show(dockPanel);
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Shows the aperture table in the dock panel; it hides on close, so the one window is
		/// kept and shown again.
		/// </summary>
		private void aperturesButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (apertureParser == null)
				{
					apertureParser = new ApertureParser();
				}
				apertureParser.Show(dockPanel);
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Writes the project report (PDFgenerator mode 0) from the layer table and the tool
		/// tables and opens it; the window closes itself when done.
		/// </summary>
		private void projectReportButton_Click(object sender, EventArgs e)
		{
			try
			{
				new PDFgenerator(0).Show();
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The language chosen in the list ("number name") becomes the program's language: the
		/// number is kept in the configuration profile under the entry Main_Load reads, the help
		/// file follows it and the windows take its texts. Skipped while NoUpdate is set (the
		/// load and the language import step through the list).
		/// </summary>
		private void CBlanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (NoUpdate || CBlanguage_5104.SelectedIndex < 0)
				{
					return;
				}
				Language.LanguageNr = CBlanguage_5104.Text.Split(' ')[0];
				Globals.HelpFile = DockingPaneToken.DetachCommand(DockingPaneService.DetachCommand(), StreamInvoker.DetachCommand(97579), Language.LanguageNr, StreamInvoker.DetachCommand(97628));
				Main.m_profiles[Main.PROFILE_CONFIG].SetValue(StreamInvoker.DetachCommand(97093), StreamInvoker.DetachCommand(25090), Language.LanguageNr);
				ListLine();
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Shows the language table (the editor of the translated texts) in the dock panel.
		/// </summary>
		private void ShowLanguage_Click(object sender, EventArgs e)
		{
			try
			{
				Main.LT.Show(dockPanel);
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Sets, changes or removes the options password. A saved password goes to the
		/// configuration profile under the entry Main_Load reads it from.
		/// </summary>
		private void PWaccept_Click(object sender, EventArgs e)
		{
			try
			{
				using (passwordDlg dialog = new passwordDlg())
				{
					if (dialog.ShowDialog(this) == DialogResult.OK)
					{
						Main.m_profiles[Main.PROFILE_CONFIG].SetValue(StreamInvoker.DetachCommand(97093), StreamInvoker.DetachCommand(104408), Globals.PWPassword);
					}
				}
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Opens the licence dialog from the main window, to activate a key or a module.
		/// </summary>
		private void AddLicense_Click(object sender, EventArgs e)
		{
			try
			{
				using (LicenseDialog dialog = new LicenseDialog(bvv(StreamInvoker.DetachCommand(97316))))
				{
					dialog.ShowDialogInt(false, false);
				}
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Opens the licence dialog from the main window for removing licences.
		/// </summary>
		private void DeleteLicense_Click(object sender, EventArgs e)
		{
			try
			{
				using (LicenseDialog dialog = new LicenseDialog(bvv(StreamInvoker.DetachCommand(97316))))
				{
					dialog.ShowDialogInt(true, true);
				}
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Shows the support information (dealer, device, licensed modules, program).
		/// </summary>
		private void HelpAbout_Click(object sender, EventArgs e)
		{
			try
			{
				using (ConnectionTree dialog = new ConnectionTree())
				{
					dialog.ShowDialog(this);
				}
			}
			catch (Exception serr)
			{
				BitmapSet.SplitDisk(serr, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The last layer row was deleted and the layer is already off the viewer; what it sets up
		/// then is not in the source.
		/// </summary>
		public void SetupBaseGridsFromDB(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Marks an object of the current layer (a line or a dot of Globals.Data_Array) selected
		/// when select is set, and tells whether it is selected.
		/// </summary>
		public bool SelectDrawingObject(DrawingObject obj, bool select)
		{
			object shape = Globals.Data_Array[Globals.CurrentLayer][obj.indexNo];
			RP_Line line = shape as RP_Line;
			RP_Dot dot = shape as RP_Dot;
			if (select)
			{
				if (line != null) line.Selected = true;
				if (dot != null) dot.Selected = true;
			}
			return line != null ? line.Selected : (dot != null && dot.Selected);
		}

		/// <summary>
		/// Takes the values of a tool row of the tool library as the current tool: its number,
		/// the second number and its Z motion timing, shown in the tool info group.
		/// </summary>
		public void ApplyToolValues(float value, int first, int second, bool mode)
		{
			Globals.CurrentTool = first;
			Globals.CurrentToolExtra = second;
			InfoToolNumber.Text = first.ToString();
			InfoZmotionTiming.Text = value.ToString("");
			if (mode)
			{
				UpdateStatus(0);
			}
		}

		// Module licences (MyFeatures): the settings window hands each module's licence flag to
		// the main window, which shows that module's part only when the flag is set. The API,
		// Wi-Fi, scripting and barcode modules have no part of the main window in the source.

		public void EnableDocumentation(bool licensed) { ReportTab.Visible = licensed; }

		public void EnableInspection(bool licensed) { CameraSelect_4915.Visible = licensed; }

		public void EnablePCBcalibrate(bool licensed) { CalibrateTab_7700.Visible = licensed; }

		public void EnableLaserPro(bool licensed) { LaserPulse.Visible = licensed; }

		public void EnableDispPro(bool licensed) { DispensePulse.Visible = licensed; }

		public void EnableLanguageModule(bool licensed) { CBlanguage_5104.Visible = licensed; }

		public void EnableAPI(bool licensed) { }

		public void EnableQRcode(bool licensed) { CBprintQRcode.Visible = licensed; }

		public void EnableWifi(bool licensed) { }

		public void EnableScripting(bool licensed) { }

		public void EnableManufacturer(bool licensed) { ServiceTab.Visible = licensed; }

		public void EnableDealer(bool licensed) { rootCancel.Visible = licensed; }

		public void EnableBarcodeSpecial(bool licensed) { }

		public void EnableRoutePro3000Extra(bool licensed) { projectWizardButton.Visible = licensed; }

		// Keyboard shortcuts of the command stage (Form1_KeyDown). No part of the program holds
		// their actions, so each key is accepted and does nothing.

		private void PaintPlus(object sender, EventArgs e) { }

		private void RemoveLast() { }

		private void SimpleRepetition(object sender, EventArgs e) { }

		private void AutoCalibrate(object sender) { }

		private void FormatEmulator(object sender, EventArgs e) { }

		private void FreeDrive(object sender, EventArgs e) { }

		private void RemoveDisk(object sender, EventArgs e) { }

		private void FindMemory(object sender, EventArgs e) { }

		private void CheckPane(object sender, EventArgs e) { }

		private void SaveActivity(object sender, EventArgs e) { }

		private void GenerateSolution(object sender, EventArgs e) { }

		private void UnregisterContext(object sender, EventArgs e) { }

		private void EnableTextFile(object sender, EventArgs e) { }

		private void CloseDatabase(object sender, EventArgs e) { }

		private void DisableConnection(object sender, EventArgs e) { }

		private void UpdatePage(object sender, EventArgs e) { }

		private void AddDialog(object sender, EventArgs e) { }

		private void AddAspect(object sender, EventArgs e) { }

		private void ReduceView(object sender, EventArgs e) { }

		private void FreeToolbox(object sender, EventArgs e) { }

		private void DeleteProject(object sender, EventArgs e) { }

		private void OpenPackage(object sender, EventArgs e) { }
	}
}
