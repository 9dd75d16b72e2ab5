/*
 * Stops the machine in an emergency and puts the form back into a safe state. It switches spindle
 * or vacuum output off, halts polling, clears the mode flags in Globals and SE, and enables or
 * disables the ribbon groups. Methods that touch controls check InvokeRequired and call themselves
 * again on the UI thread with Invoke, so serial or timer threads can call them. Emergency_Click
 * and Emergency_Click_after_received_error share most of their reset steps. The key handler sends
 * Pause/Cancel to Emergency_Click, F1 to help and F2 to buffer mode, and other keys go to depth
 * stepping or command shortcuts depending on the selected tab and SE.CmdStageReady.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Text;
using System.Timers;
using AMS.Profile;

namespace RoutePro3000
{
	using System.Runtime.InteropServices;
	using DevComponents.DotNetBar.Controls;
	using ICSharpCode.SharpZipLib.Zip;
	using DevComponents.DotNetBar;
	using System.Linq;

	public partial class Form1 : DevComponents.DotNetBar.RibbonForm
	{
		/// <summary>
		/// Sets the ribbon LicenseStatus from enable and switches the machine groups to match.
		/// Enabling restores live polling only outside demo mode. Disabling sets SE.DoPolling to
		/// SE.DisablePolling and also turns off the path and reticle buttons, which the enable
		/// branch leaves as they are. Both branches end by selecting CreateTabNew, then
		/// Globals.keeptab if selectButton is disabled.
		/// </summary>
		public void EnableOperations(bool enable)
		{
			if (this.InvokeRequired)
			{
				// Invoke blocks until the UI thread has run the same call, and the return keeps
				// the body from also running on the calling thread.
				this.Invoke((MethodInvoker)delegate { this.EnableOperations(enable); });
				return;
			}

			ribbonControl1.LicenseStatus = enable ?
			   eLicenseStatus.Licensed :
			   eLicenseStatus.Invalid;

			if (enable)
			{
				MOgroup1_4903.Enabled = true;
				MOgroup11.Enabled = true;
				moveGroup.Enabled = true;
				toolGroup.Enabled = true;
				deviceGroup.Enabled = true; //needed in demomode, because devicecommands are switched off

				if (!Globals.DemoMode)
				{
					SE.DoPolling = SE.DoLivePolling;
				}
			}
			else
			{
				SE.DoPolling = SE.DisablePolling;
				// These three controls are only switched off here; nothing in this method switches
				// them back on.
				firstPath.Enabled = false; pathInitialized.Enabled = false; reticleButton.Enabled = false; //reticle device
				MOgroup1_4903.Enabled = false;
				MOgroup11.Enabled = false;
				moveGroup.Enabled = false;
				toolGroup.Enabled = false;
				deviceGroup.Enabled = false;
			}

			// The tab is selected in both branches; the keeptab selection below overrides it
			// whenever selectButton is disabled.
			ribbonControl1.SelectedRibbonTabItem = ribbonControl1.GetTab("CreateTabNew");

			if (!selectButton.Enabled)
			{
				ribbonControl1.SelectTab(Globals.keeptab);
			}
		}

		/// <summary>
		/// Chooses its branch by whether MOspindleOnOff_4910 needs Invoke, that is, by the calling
		/// thread. On the UI thread it sends the spindle-off request and briefly locks the spindle
		/// controls. On another thread it sends a vacuum-off or null-length request, depending on
		/// NewCCDtype, and updates the controls through Invoke. Both branches send the RCB
		/// spindle-off control code when the API and RCBapi are enabled. Any exception is shown in
		/// a message box and not rethrown.
		/// </summary>
		private void DisableDrive(Object aX, System.EventArgs e)
		{
			int status;

			try
			{
				if (!MOspindleOnOff_4910.InvokeRequired)
				{
					// ATCtool starts from watchdogTimeTemp here and is incremented once after the
					// request is sent.
					SE.ATCtool = SE.watchdogTimeTemp;
					SpeedTrackBar_4911.Enabled = false;
					Main.ATCSettings.c1StatusBar1.Enabled = false;
					ATCtoolActive_4913.Enabled = false;
					status = SpeedTrackBar_4911.Value;
					// Only the low byte of the slider value is kept; for example, 300 (0x12C)
					// becomes 0x2C, which is 44.
					SE.CurrentSpindleSpeed = (byte)(status & 0xff);
					MOchuckOpenClose.Enabled = false;
					MOchuckOpenClose2_5330.Enabled = false;
					MOspindleOnOff_4910.Enabled = false;
					SE.IntReq = "BM0="; //  SPINDLE OFF
					// IntReq is assigned before DoTraceTime and AdvantechSpindleOnOff run.
					DoTraceTime(2); AdvantechSpindleOnOff();
					++SE.ATCtool;
					SpeedTrackBar_4911.Enabled = true;
					MOspindleOnOff_4910.Enabled = true;

					if (Globals.RouteProAPI)
					{
						if (Main.GMachineSettings.RCBapi.Checked) // this is a api enabled RCB
						{
							// The variable named lpBytesReturned holds the spindle-off control
							// code. BitConverter gives its 8 bytes, and only the first
							// sizeof(uint), 4, are copied into unmanaged memory. The code itself
							// is also passed directly as the second DeviceIoControl argument, with
							// APIHandle as the first.
							long lpBytesReturned = (int)SC1.winManageFile.IOCTL_RCB_COMMANDS.IOCTL_RCB_SPINDLE_OFF; // Control Code
							uint lpBytesReturned1 = 1; // length to return
							var dwIoControlCode = Globals.sm.APIHandle;
							var lpOutBuffer = 0;
							var nOutBufferSize = 0;
							byte[] lpInBuffer = BitConverter.GetBytes(lpBytesReturned);
							IntPtr lpInput = IntPtr.Zero;
							lpInput = Marshal.AllocHGlobal(sizeof(uint));
							Marshal.Copy(lpInBuffer, 0, lpInput, sizeof(uint));
							IntPtr lpOutput = IntPtr.Zero;
							// The output buffer size comes from the length of the text "1", so it
							// is 1 byte.
							lpOutput = Marshal.AllocHGlobal(lpBytesReturned1.ToString().Length);
							bool retriveRCBContolBytes1 = SC1.winManageFile.DeviceIoControl(dwIoControlCode, lpBytesReturned, lpOutput, (uint)nOutBufferSize, ref lpOutBuffer, lpBytesReturned1, ref lpBytesReturned1, IntPtr.Zero);
						}
					}
				}
				else
				{
					if (!Globals.NewCCDtype)
					{
						// Older CCD types send OP_VACIO_OFF as the speed byte along with the
						// vacuum-off request; new CCD types send only "AF0=".
						SE.CurrentSpindleSpeed = (byte)SE.OP_VACIO_OFF;
						SE.IntReq = "BF0="; //  VACUUM OFF  // BF0= VACUUM +++  PORT_7 - BIT ACTIVE
					}
					else
					{
						SE.IntReq = "AF0="; // set null length internally
					}
					DoTraceTime(2); AdvantechSpindleOnOff();

					// This branch runs off the UI thread, so all control changes are marshalled
					// here. SpeedTrackBar_4911 is disabled and then enabled again, so it ends
					// enabled, while the spindle button stays disabled.
					this.Invoke((MethodInvoker)delegate
					{
					// Update spindle speed
					tB_SpindleSpeed.Value = 0;
					Pbar1.Value = 0;
					++SE.ATCtool;
					SpeedTrackBar_4911.Enabled = false;
					MOspindleOnOff_4910.Enabled = false;

					MOchuckOpenClose2_5330.Enabled = true;
					MOchuckOpenClose.Enabled = true;
					SpeedTrackBar_4911.Enabled = true;
					Main.ATCSettings.c1StatusBar1.Enabled = true;
					ATCtoolActive_4913.Enabled = true;
					});

					if (Globals.RouteProAPI)
					{
						if (Main.GMachineSettings.RCBapi.Checked) // this is a api enabled RCB
						{
							long lpBytesReturned = (int)SC1.winManageFile.IOCTL_RCB_COMMANDS.IOCTL_RCB_SPINDLE_OFF; // Control Code
							uint lpBytesReturned1 = 1; // length to return
							var dwIoControlCode = Globals.sm.APIHandle;
							var lpOutBuffer = 0;
							var nOutBufferSize = 0;
							byte[] lpInBuffer = BitConverter.GetBytes(lpBytesReturned);
							IntPtr lpInput = IntPtr.Zero;
							lpInput = Marshal.AllocHGlobal(sizeof(uint));
							Marshal.Copy(lpInBuffer, 0, lpInput, sizeof(uint));
							IntPtr lpOutput = IntPtr.Zero;
							lpOutput = Marshal.AllocHGlobal(lpBytesReturned1.ToString().Length);
							bool retriveRCBContolBytes1 = SC1.winManageFile.DeviceIoControl(dwIoControlCode, lpBytesReturned, lpOutput, (uint)nOutBufferSize, ref lpOutBuffer, lpBytesReturned1, ref lpBytesReturned1, IntPtr.Zero);
						}
					}
				}
			}
			catch (System.Exception x) { MessageBox.Show(" Spindle/vacuum off: " + x.Message, MESSAGES.ToString() ?? default(string), MessageBoxButtons.OK, MessageBoxIcon.Error); }
		}
		/// <summary>
		/// Convenience overloads that pass a null EventArgs to the main handler.
		/// </summary>
		private void DisableDrive() => DisableDrive(this, null);
		private void DisableDrive(Object aX) => DisableDrive(aX, null);

		/// <summary>
		/// Runs on the UI thread and clears every run state: spindle, watchdog timer, polling,
		/// break, repeat and batch flags, and any pending IntReq. New CCD types return early after
		/// stopping through the terminal, so they skip the player, calibration and spindle resets
		/// further down. All other types finish by clearing HomePosDone, BufferMode and Breakmode.
		/// </summary>
		public void Emergency_Click(object sender, System.EventArgs e)
		{

			if (this.InvokeRequired)
			{
				// Re-raises the same event on the UI thread with the original sender and
				// arguments.
				this.Invoke(new EventHandler(Emergency_Click), sender, e);
				return;
			}

			if (msgBox != null) msgBox.Close();

			SE.SpindleActive = false;
			SE.WDtim.Enabled = false;     // 27apr2022
			SE.CmdStageReady = false; SE.DoPolling = SE.DisablePolling;
			Globals.Breakmode = false;
			Globals.RepeatModeActive = false;
			Globals.ExitBatchmode = false;
			SE.IntReq = "";
			SE.ATCtoolQuestionAsked = false;

			if (Globals.BufferMode) // terminate firmware buffermode
			{
				// Firmware buffer mode is ended with an escape before the control selection
				// changes.
				C1Serial_EscSend(sender, e);
				SelectControl(sender, null);
			}
			StopHit = false;

			if (Globals.NewCCDtype) // 17dec2020 STT (CCD4, no terminal menu)
			{
				SE.WDtim.Enabled = false;     // 27apr2022
				C1Serial_StotmfSend(sender, e);
				// The user view is reset once with its current value and again at the end, after
				// it has been set to none.
				ResetUserView(SC1.Forms2._rv);
				SC1.Forms2._rv = SC1.Forms2.rv.none;
				SE.IntReq = "";
				SC1.Forms2.RemoveView(Main.MainForm);
				SE.CmdStageReady = false; SE.DoPolling = SE.DisablePolling;
				Globals.HomePosDone = false;
				Globals.BufferMode = false;
				SelectControl(selectButton, null);
				// EnableOperations(false) also disables polling and changes tabs; keeptab is
				// selected again afterwards.
				EnableOperations(false);
				ResetUserView(SC1.Forms2._rv);
				Globals.Breakmode = false;
				ribbonControl1.SelectTab(Globals.keeptab);
				return;
			}

			WaitForUserResponse = WaitForUserResponseOnPreview = false; // 20nov2021
			PS_Done = false;
			// Calling with Status.NULL returns the current player status; only when that is not
			// NULL is STOP set and the user view reset.
			if (PlayerState.setStillActive(PlayerState.Status.NULL, "") != PlayerState.Status.NULL)
			{
				PlayerState.setStillActive(PlayerState.Status.STOP, "");
				ResetUserView(null); // 29jan2021
			}
			YmaxButton_5371.Enabled = false; //STOP/ST at pathcalibration
			Globals.HandleEscape = false;
			Main.cam1.TriggerAtEveryFrame = false; // instant camera update
			CameraSelect_4915.Enabled = true;  // enable pathcalibration
			Main.GMachineSettings.CalibrateToolTest.Visible = true; //  display tooltest calibration results (25jun2019)
			Main.GMachineSettings.ToolTestCalibrationGroup.Visible = true; // display group
			SE.EmergencyStop = false; // false/true
			tB_SpindleSpeed.Value = 0; // set initial values
			Pbar1.Value = 0;
			SetSpindle(0);
			DoTraceTime(2);
			Main.cam1.GBcalibratie.Visible = false; // path and tool calibration frame
			Pbar1.Value = 0;  // reset for pathcal or toolcal
			SpeedTrackBar_4911.Enabled = false;
			Main.cam1.GBcalibratie.Visible = false; // path and tool calibration frame
			Main.ATCSettings.c1StatusBar1.Enabled = false;
			ATCtoolActive_4913.Enabled = false;

			if (MemoryStreamAdapter.Equals(MemoryStreamAdapter.DetachCommand(), ""))
			{
				SelectionService.SplitDisk(this);
			}

			// Compares references with the object casts. When the two match, the ribbon is
			// disabled and the viewer layers are cleared; otherwise the saved tab is reselected.
			if ((object)ribbonControl1.Parent == (object)ribbonControl1.SelectedTab) // screendesigner active
			{
				ribbonPanel1.Enabled = false;
				ribbonControl1.Enabled = false;
				QueueConverter.DetachCommand(Information, false);
				RegistryList.DetachCommand(Main.m_viewer, ProfileService.DetachCommand(-391), false);
				Main.m_viewer.VP_ClearAllLayers();
			}
			else  // other menu tab
			{
				ribbonControl1.SelectTab(Globals.keeptab);
			}

			Globals.HomePosDone = false;
			Globals.BufferMode = false;
			Globals.Breakmode = false;
		}
		/// <summary>
		/// Reset used after the controller reports an error. It skips Emergency_Click's message box
		/// close, watchdog timer, IntReq clear, buffer-mode escape, new-CCD branch and player stop.
		/// HiMove is cleared before the thread check, so it is set on the calling thread and again
		/// after the Invoke.
		/// </summary>
		public void Emergency_Click_after_received_error()
		{
			hid_form.HiMove = false;
			if (this.InvokeRequired)
			{
				this.Invoke((MethodInvoker)delegate { this.Emergency_Click_after_received_error(); });
				return;
			}

			SE.SpindleActive = false;
			Globals.Breakmode = false;
			SE.DoPolling = SE.DisablePolling;
			StopHit = false;
			WaitForUserResponse = WaitForUserResponseOnPreview = false;
			PS_Done = false;
			YmaxButton_5371.Enabled = false; //STOP/ST at pathcalibration
			Globals.HandleEscape = false;
			Main.cam1.TriggerAtEveryFrame = false; // instant camera update
			CameraSelect_4915.Enabled = true;  // enable pathcalibration
			Main.GMachineSettings.CalibrateToolTest.Visible = true; //  display tooltest calibration results (25jun2019)
			Main.GMachineSettings.ToolTestCalibrationGroup.Visible = true; // display group
			SE.EmergencyStop = false; // false/true
			tB_SpindleSpeed.Value = 0; // set initial values
			Pbar1.Value = 0;
			SetSpindle(0);
			Main.cam1.GBcalibratie.Visible = false; // path and tool calibration frame
			Pbar1.Value = 0;  // reset for pathcal or toolcal
			SpeedTrackBar_4911.Enabled = false;
			Main.cam1.GBcalibratie.Visible = false; // path and tool calibration frame
			Main.ATCSettings.c1StatusBar1.Enabled = false;
			ATCtoolActive_4913.Enabled = false;

			if (MemoryStreamAdapter.Equals(MemoryStreamAdapter.DetachCommand(), ""))
			{
				SelectionService.SplitDisk(this);
			}

			if ((object)ribbonControl1.Parent == (object)ribbonControl1.SelectedTab) // screendesigner active
			{
				ribbonPanel1.Enabled = false;
				ribbonControl1.Enabled = false;
				QueueConverter.DetachCommand(Information, false);
				RegistryList.DetachCommand(Main.m_viewer, ProfileService.DetachCommand(-391), false);
				Main.m_viewer.VP_ClearAllLayers();
			}
			else  // other menu tab
			{
				ribbonControl1.SelectTab(Globals.keeptab);
			}

			Globals.HomePosDone = false;
			Globals.BufferMode = false;
			Globals.Breakmode = false;
		}

		/// <summary>
		/// Pause or Cancel triggers the emergency stop and ends handling. F2 runs the buffer mode
		/// handler and returns. Other keys fall through to F1 help and then to whichever of the two
		/// tab or command-stage branches applies.
		/// </summary>
		public void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause || e.KeyCode == Keys.Cancel)
			{
				Emergency_Click(sender, e);
				CameraSelect_4915.Enabled = true;
				return;
			}
			else
			{
				if (e.KeyCode == Keys.NumLock)
				{
					// Caches the NumLock state that the command-stage branch uses to swallow digit
					// keys.
					Globals.Numlock = Control.IsKeyLocked(Keys.NumLock);
				}
			}

			if (e.KeyCode == Keys.F1)
			{
				try
				{
					/*
					 *  Displays a Help file topic at a specified location, using a specified navigation style.
					 *  The path of the Help file.
					 *  A value from the HelpNavigator enumeration,
					 *  indicating the kind of help that is requested.
					 *  A keyword indicating the HTML Help topic to display
					 *  if you are using the HelpNavigator.Topic member.
					 */
					if (e.Alt)
					{
						// Alt and Shift both open the Find view, Control opens the Index, and F1
						// alone opens the table of contents.
						Help.ShowHelp(this, Globals.HelpFile, HelpNavigator.Find, Globals.Topic);
					}
					else if (e.Control)
					{
						Help.ShowHelp(this, Globals.HelpFile, HelpNavigator.Index, Globals.Topic);
					}
					else if (e.Shift)
					{
						Help.ShowHelp(this, Globals.HelpFile, HelpNavigator.Find, Globals.Topic);
					}
					else
					{
						Help.ShowHelp(this, Globals.HelpFile, HelpNavigator.TableOfContents, Globals.Topic);
					}
				}
				catch (System.Exception eX)
				{
					MessageBox.Show(" F1 Help: " + eX.Message.ToString(), MESSAGES.ToString() ?? default(string), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			if (e.KeyCode == Keys.F2)
			{
				BufferMode_CheckedChanged(sender, e);
				return;
			}    // F2 key: exit buffer mode

			if ((object)ribbonControl1.Parent == (object)ribbonControl1.SelectedTab)
			{
				switch (e.KeyCode)
				{
					case Keys.NumPad5:
					case Keys.B:

						// The bound is checked before the step is applied, so the depth can pass
						// it. With a step of 2, a depth of 6 becomes 4, and further presses leave
						// it at 4; likewise 959 becomes 961.
						if (Globals.XtraDepth > (decimal)5)
						{
							Globals.XtraReq = false;
							Globals.XtraDepth -= Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002.Value;
						} break;

					case Keys.NumPad2:
					case Keys.N:

						if (Globals.XtraDepth < (decimal)960)
						{
							Globals.XtraReq = false;
							Globals.XtraDepth += Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002.Value;
						} break;

					case Keys.NumPad0:
					case Keys.Z:

						Globals.XtraReq = false;
						Globals.XtraDepth = (decimal)960;
						break;

					default:
						// Any other key leaves the handler without changing the position text.
						return;
				} // endswitch

				if (Globals.XtraReq)
				{
					// Depth 10 is labelled Y-backwards, 960 is labelled Y-forwards, and any other
					// depth is shown in millimetres.
					if (Globals.XtraDepth == 10) // only backwards to zero
					{
						optionsPosition.Text = "Position: " +
							Main.LT + "  X = " + Globals.ScanMagX.ToString() + " Y-backwards";
					}
					else if (Globals.XtraDepth == 960) // forwards to end
					{
						optionsPosition.Text = "Position: " +
							Main.LT + "  X = " + Globals.ScanMagX.ToString() + " Y-forwards";
					}
					else
					{
						optionsPosition.Text = "Position: " +
							Main.LT + "  X = " + Globals.ScanMagX.ToString() +
							" Y-at " + Globals.XtraDepth.ToString() + " [mm]";
					}
					InfoToolGroup_5318.Visible = false;
				}
			}
			else if (SE.CmdStageReady)
			{
				if ((object)ribbonControl1.Parent == (object)ribbonControl1.SelectedTab ||
					(object)ribbonControl1.Parent == (object)ribbonControl1.SelectedTab)
				{
					// With NumLock on, numpad digits end handling here and reach no shortcut.
					if (Globals.Numlock)
					{
						switch (e.KeyCode) // NOT USED
						{
							case Keys.NumPad0:
							case Keys.NumPad1:
							case Keys.NumPad2:
							case Keys.NumPad3:
							case Keys.NumPad4:
							case Keys.NumPad5:
							case Keys.NumPad6:
							case Keys.NumPad7:
							case Keys.NumPad8:
							case Keys.NumPad9:
								return;

							default: break;
						}
					}
					switch (e.KeyCode)
					{

						case Keys.Add: PaintPlus(sender, e); break;  // undokes last shape
						case Keys.Subtract: RemoveLast(); break;  // shape
						case Keys.Control: SimpleRepetition(sender, e); break;  // safety key for single repeat //
						case Keys.S: AutoCalibrate(sender); break; // cam
						case Keys.Q: FormatEmulator(sender, e); break;
						case Keys.F: FreeDrive(sender, e); break;
						case Keys.R: RemoveDisk(sender, e); break;
						case Keys.G: FindMemory(sender, e); break;
						case Keys.K: CheckPane(sender, e); break;
						case Keys.T: SaveActivity(sender, e); break;
						case Keys.X: GenerateSolution(sender, e); break;
						case Keys.Z: UnregisterContext(sender, e); break;
						case Keys.P: EnableTextFile(sender, e); break;
						case Keys.O: CloseDatabase(sender, e); break;
						// L flips lockMode on each press.
						case Keys.L: if (lockMode) lockMode = false; else lockMode = true; break;
						case Keys.E: DisableConnection(sender, e); break;
						case Keys.N: UpdatePage(sender, e); break;
						case Keys.M: AddDialog(sender, e); break;
						case Keys.I: AddAspect(sender, e); break;
						case Keys.H: ReduceView(sender, e); break;
						case Keys.U: FreeToolbox(sender, e); break;
						case Keys.J: AddAspect(sender, e); break;
						case Keys.V: DeleteProject(sender, e); break;
						case Keys.C: OpenPackage(sender, e); break;
						default: break;
					}
				}
			}
		} // ********************************************  END FORM1_KEYDOWN *********************************************
		/// <summary>
		/// Red when PollInput.Get() is true, light green otherwise. It does not marshal to the UI
		/// thread.
		/// </summary>
		public void PollIndicatorWA() { TransferIndicator.BackColor = PollInput.Get() ? Color.Red : Color.LightGreen; }
		/// <summary>
		/// Marshals to the UI thread when Pbar1 needs it, then zeroes the bar.
		/// </summary>
		public void Pbar1Reset()
		{
			if (Pbar1.InvokeRequired)
			{
				this.Invoke((MethodInvoker)delegate { this.Pbar1Reset(); });
				return;
			}
			Pbar1.Value = 0;
		}
		public void Pbar1WA()
		{
			if (Pbar1.InvokeRequired)
			{
				this.Invoke((MethodInvoker)delegate { this.Pbar1WA(); });
				return;
			}
			// Shows the low 16 bits of ccdLevel2; for example, 0x12345 shows as 0x2345, which is
			// 9029. The value must lie within Pbar1's Minimum and Maximum, or ProgressBar throws
			// ArgumentOutOfRangeException.
			Pbar1.Value = (SE.ccdLevel2 & 0xffff) + 0;
			DoTraceTime(2);
		}
		/// <summary>
		/// Writes the status text directly, with no thread check.
		/// </summary>
		public void CCD_statusWA(string w1) { lcdValue1.Text = w1; }
	} // endof form
}
