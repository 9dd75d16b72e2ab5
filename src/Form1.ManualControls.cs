/*
 * Event handlers for the main ribbon form's manual machine controls: the chuck toggle, ATC
 * activation, board and scale fields, extra-press mode, the camera view and zoom, and spindle
 * speed. Most handlers return early while Globals.SkipEvent is set. The chuck and spindle handlers
 * set SE.IntReq, call SE.CmdStageEntry and then WaitForReply(100, 10). Other handlers set a
 * checkbox and then call its handler directly to apply the new state. The two NewMsgBox overloads
 * show a MsgBoxSized dialog, and send a copy to the WiFi service when it is connected. Every
 * method reports exceptions to Program.ShowException along with its local state, then rethrows.
 */
using DevComponents.DotNetBar;
using RoutePro3000;
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace RoutePro3000
{
	public partial class Form1 : RibbonForm
	{
		[STAThread]
		private void RegisterXmlFile(object sender, System.EventArgs e)
		{
			// Captures the current stack trace and frames. They are used only as extra context if
			// reporting an exception.
			StackTrace stackTrace = null;
			StackFrame[] frames = null;
			try
			{
				stackTrace = new StackTrace();
				frames = stackTrace.GetFrames();
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, stackTrace, frames);
				throw;
			}
		}

		/// <summary>
		/// Copies this checkbox's state to the ATC chuck toggle and to MOchuckOpenClose. While the
		/// chuck is checked, Start, the ATC pick/drop/measure buttons and spindle on/off are
		/// disabled; unchecking re-enables them. Other handlers set Checked and then call this
		/// method to apply that state.
		/// </summary>
		private void MOchuckOpenClose2_5330_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.MOchuckOpenClose2_5330.Checked)
				{
					Main.ATCSettings.ChuckToggleATC_7918.Checked = true;
					this.MOchuckOpenClose2_5330.Checked = true;
					this.MOchuckOpenClose.Checked = true;
					this.Start_5303.Enabled = false;
					Main.ATCSettings.DropToolATCtable_7916.Enabled = false;
					Main.ATCSettings.PickToolATCtable_7915.Enabled = false;
					Main.ATCSettings.MeasureToolATCtable_7917.Enabled = false;
					this.MOspindleOnOff_4910.Enabled = false;
					SE.IntReq = LayerManager.iIdle;
				}
				else
				{
					Main.ATCSettings.ChuckToggleATC_7918.Checked = false;
					this.MOchuckOpenClose2_5330.Checked = false;
					this.MOchuckOpenClose.Checked = false;
					this.Start_5303.Enabled = true;
					Main.ATCSettings.DropToolATCtable_7916.Enabled = true;
					Main.ATCSettings.PickToolATCtable_7915.Enabled = true;
					Main.ATCSettings.MeasureToolATCtable_7917.Enabled = true;
					this.MOspindleOnOff_4910.Enabled = true;
					SE.IntReq = LayerManager.iIdle;
				}
				// The UI state is updated before the request is sent. Both branches send the same
				// iIdle request.
				this.UpdateStatus(0);
				SE.CmdStageEntry();
				Main.MainForm.WaitForReply(100, 10);
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e);
				throw;
			}
		}

		public void ATCtoolActive_Click(object sender, EventArgs e)
		{
			string text = null;
			int i = 0;
			try
			{
				// Activation changes are ignored while the spindle is on.
				if (this.MOspindleOnOff_4910.Checked)
				{
					return;
				}
				if (this.ATCtoolActive_4913.Checked)
				{
					// The 18000 timer makes NewMsgBox time out with Cancel. A timeout therefore
					// lands in the else branch and unchecks the ATC box, just like pressing
					// Cancel.
					text = Main.MainForm.NewMsgBox(
						DataBase.instance.languageReader.Read("WishtoActivateATC"), 
						User.ValueForKey(191, Globals.UsrData, true), 
						System.Windows.Forms.MessageBoxButtons.OKCancel, 
						MessageBoxExIcon.Question, 
						18000, 
						false, 
						false);
					if (text == "OK")
					{
						this.MOspindleOnOff_4910.Enabled = false;
						Main.ATCSettings.UIdisableForATC();
						// One row per slot plus row 0. For example, 8 slots give 9 rows, and the
						// loop writes 1..8 into column 0 of rows 1..8.
						Main.ATCSettings._flex.Rows.Count = Convert.ToInt32(Main.GMachineSettings.NrATCslots_6913) + 1;
						i = 1;
						while (i <= Convert.ToInt32(Main.GMachineSettings.NrATCslots_6913))
						{
							Main.ATCSettings._flex.SetData(i, 0, i);
							i = i + 1;
						}
						// Columns 1–3 stay locked and c1Button2 stays enabled while ATC is active.
						// The deactivation branch reverses exactly these settings.
						Main.ATCSettings._flex.Cols[1].AllowEditing = false;
						Main.ATCSettings._flex.Cols[2].AllowEditing = false;
						Main.ATCSettings._flex.Cols[3].AllowEditing = false;
						Main.ATCSettings.c1Button2.Enabled = true;
					}
					else
					{
						this.ATCtoolActive_4913.Checked = false;
					}
				}
				else
				{
					this.MOspindleOnOff_4910.Enabled = true;
					// This clears MOchuckOpenClose, not MOchuckOpenClose2_5330. The chuck handler
					// then runs with MOchuckOpenClose2_5330's current state, which it copies back
					// onto MOchuckOpenClose.
					this.MOchuckOpenClose.Checked = false;
					this.MOchuckOpenClose2_5330_Click(sender, e);
					Main.ATCSettings.UIenableAfterATCdisable();
					Main.ATCSettings._flex.Cols[1].AllowEditing = true;
					Main.ATCSettings._flex.Cols[2].AllowEditing = true;
					Main.ATCSettings._flex.Cols[3].AllowEditing = true;
					Main.ATCSettings.c1Button2.Enabled = false;
				}
				this.UpdateStatus(0);
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, text, i);
				throw;
			}
		}

		private void DetachGroup(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e);
				throw;
			}
		}

		private void dockPortionButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Sets the left and right dock areas to 0.25 each. Refresh then redraws the panel
				// with those sizes.
				this.dockPanel.DockLeftPortion = 0.25;
				this.dockPanel.DockRightPortion = 0.25;
				this.dockPanel.Refresh();
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e);
				throw;
			}
		}

		private void basePlateThickness_4304_Leave(object sender, System.EventArgs e)
		{
			Exception ex = null;
			try
			{
				// Skipped while SkipEvent is set, so programmatic updates to the field are not
				// processed.
				if (Globals.SkipEvent)
				{
					return;
				}
				try
				{
					// A failure while trimming is only logged, and the handler carries on. The
					// exception is kept in ex so the outer report includes it if a later step
					// throws.
					this.basePlateThickness_4304.Text = this.basePlateThickness_4304.Text.Trim();
				}
				catch (Exception innerException)
				{
					ex = innerException;
					Program.WriteLog(ex.Message, 0);
				}
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, ex);
				throw;
			}
		}

		private void BoardLength_4801_Leave(object sender, System.EventArgs e)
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
					// Same trim-and-log pattern as the base plate field.
					this.BoardLength_4801.Text = this.BoardLength_4801.Text.Trim();
				}
				catch (Exception innerException)
				{
					ex = innerException;
					Program.WriteLog(ex.Message, 0);
				}
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, ex);
				throw;
			}
		}

		private void BoardWidth_4801_Leave(object sender, System.EventArgs e)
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
					// Same trim-and-log pattern as the other dimension fields.
					this.BoardWidth_4801.Text = this.BoardWidth_4801.Text.Trim();
				}
				catch (Exception innerException)
				{
					ex = innerException;
					Program.WriteLog(ex.Message, 0);
				}
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, ex);
				throw;
			}
		}

		private void BoardThickness_4801_Leave(object sender, System.EventArgs e)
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
					// Same trim-and-log pattern as the other dimension fields.
					this.BoardThickness_4801.Text = this.BoardThickness_4801.Text.Trim();
				}
				catch (Exception innerException)
				{
					ex = innerException;
					Program.WriteLog(ex.Message, 0);
				}
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, ex);
				throw;
			}
		}

		private void DisposeImage(object sender, System.EventArgs e)
		{
			Exception ex = null;
			try
			{
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, ex);
				throw;
			}
		}

		private void ExtraPressButton_Click(object sender, System.EventArgs e)
		{
			bool stopHit = false;
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				// Entering extra-press mode does the following. It saves the ribbon tab in
				// Globals.keeptab, turns off repeat mode, sets XtraDepth to 10, resets the tool
				// and table selectors to index 0, and clears both StopHit and PauseHit with the
				// same false value.
				if (this.ExtraPressButton.Checked)
				{
					Globals.keeptab = this.ribbonControl1.SelectedTab;
					Globals.RepeatModeActive = false;
					Globals.XtraDepth = 10m;
					this.optionsPosition.Text = DataBase.instance.languageReader.Read("extrapressCaption");
					Globals.XtraReq = false;
					this.DisableHidTools();
					Main.MainForm.TBtable_5504.SelectedIndex = 0;
					this.CBselectToolsOrData.SelectedIndex = 0;
					this.FindToolbox(sender, e);
					stopHit = false;
					this.StopHit = stopHit;
					this.PauseHit = stopHit;
					this.UpdateStatus(0);
					return;
				}
				// Leaving extra-press mode restarts and re-sorts first. The chuck, ATC and Ymax
				// steps run only if no escape was flagged during that work.
				Globals.RepeatModeActive = false;
				if (Globals.SkipEvent)
				{
					return;
				}
				this.restart(sender, e);
				this.ManuellLooseTools.Checked = false;
				this.SortAction(sender, e);
				// The escape flag is consumed here, so it aborts only this one pass.
				if (Globals.HandleEscape)
				{
					Globals.HandleEscape = false;
					return;
				}
				// Forces the chuck open by unchecking it and then running its handler.
				this.MOchuckOpenClose2_5330.Checked = false;
				this.MOchuckOpenClose2_5330_Click(sender, e);
				// If the ATC question is pending, the user is asked. Only OK starts laser
				// alignment; Cancel or a timeout does nothing. With no pending question, editing
				// resumes.
				if (SE.ATCtoolQuestionAsked)
				{
					string text = Main.MainForm.NewMsgBox(DataBase.instance.languageReader.Read("WishtoActivateATC"), 
						User.ValueForKey(191, Globals.UsrData, true), System.Windows.Forms.MessageBoxButtons.OKCancel, 
						MessageBoxExIcon.Question, 18000, false, false);
					if (text == "OK")
					{
						this.Init_LaserAlign(sender, e);
					}
				}
				else
				{
					Main.MainForm.ResumeEditing(sender, e);
				}
				// Unchecks Ymax and runs its handler so that the change actually takes effect.
				if (this.YmaxButton_5371.Checked)
				{
					this.YmaxButton_5371.Checked = false;
					this.YmaxButton_5371_Click(sender, e);
				}
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, stopHit);
				throw;
			}
		}

		private void AllocateBitmap(object sender, System.EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				// Inverts the zoom into the camera slider as 360 − zoom. For example, zoom 100
				// gives 260, and zoom 360 gives 0.
				Main.cam1.vsw_4922.Value = -(this.PresetZoom1_7700.Value - 360);
				Main.MainForm.SetCameraLightMode(0);
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e);
				throw;
			}
		}

		private void ScaleXY_4309_Leave(object sender, System.EventArgs e)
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
					this.ScaleXY_4309.Text = this.ScaleXY_4309.Text.Trim();
				}
				catch (Exception innerException)
				{
					ex = innerException;
					Program.WriteLog(ex.Message, 0);
				}
				// The update button is enabled even if trimming failed.
				this.UpdateButton_4305.Enabled = true;
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, ex);
				throw;
			}
		}

		public string NewMsgBox(string text, string caption, MessageBoxButtons buttons, MessageBoxExIcon icon, 
								int Timer, bool Chuck, bool WiFi)
		{
			Form1.Options method = null;
			string result = null;
			object[] args = null;
			try
			{
				// Any other thread is marshalled onto the UI thread. That caller gets the dialog
				// result back.
				if (this.CBselectProcessLayer_5306.InvokeRequired)
				{
					method = new Form1.Options(this.NewMsgBox);
					args = new object[] { text, caption, buttons, icon, Timer, Chuck, WiFi };
					return (string)base.Invoke(method, args);
				}
				// The WiFi argument is overwritten, so Dialog_message always receives false. The
				// reply flag is cleared here, so only a change made while the dialog is open leads
				// to UpdateStatus(1).
				WiFi = false;
				this.NoReplyToWiFiMsgBox = false;
				if (Globals.WiFiConnected && Main.MainForm.myService != null)
				{
					// The buttons value is offset by 1000 for the service. For example, OKCancel
					// (1) is sent as 1001.
					this.myService.Dialog_message(text, caption, buttons + 1000, icon, Timer, Chuck, WiFi);
				}
				// A new dialog is created on each call and replaces the previous msgBox reference.
				this.msgBox = new MsgBoxSized();
				this.msgBox.MsgBoxUpdateButtons(buttons);
				this.msgBox.MsgBoxUpdateText(text);
				this.msgBox.MsgBoxUpdateCaption(caption);
				this.msgBox.MsgBoxUpdateChuck(Chuck);
				this.msgBox.MsgBoxUpdateIcon(icon);
				this.msgBox.MsgBoxUpdatecolour(Main.ATCSettings.FlexGridHeaderForeColor);
				// A positive Timer makes the dialog time out with Cancel. Zero or a negative value
				// shows it with no timeout.
				if (Timer > 0)
				{
					this.msgBox.MsgBoxUpdateTimer(Timer);
					this.msgBox.MsgBoxUpdateTimerbegavior(TimeoutResult.Cancel);
				}
				// Returns the dialog's result string; callers compare it with "OK".
				result = this.msgBox.ShowDialog();
				if (Globals.WiFiConnected)
				{
					if (this.NoReplyToWiFiMsgBox)
					{
						this.UpdateStatus(1);
					}
					else
					{
						this.UpdateStatus(0);
					}
				}
				return result;
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, text, caption, buttons, icon, Timer, Chuck, WiFi, method, result, args);
				throw;
			}
		}

		/// <summary>
		/// This overload sets no buttons and sends 1000 as the button code. Called from another
		/// thread, it invokes itself on the UI thread, discards the result and returns "". It
		/// leaves NoReplyToWiFiMsgBox and the status untouched.
		/// </summary>
		public string NewMsgBox(string text, string caption, MessageBoxExIcon icon, int Timer, bool WiFi)
		{
			Form1.ActivatorStream method = null;
			object[] args = null;
			try
			{
				if (this.CBselectProcessLayer_5306.InvokeRequired)
				{
					method = new Form1.ActivatorStream(this.NewMsgBox);
					args = new object[] { text, caption, icon, Timer, WiFi };
					base.Invoke(method, args);
					return "";
				}
				if (Globals.WiFiConnected && Main.MainForm.myService != null)
				{
					this.myService.Dialog_message(text, caption, (MessageBoxButtons)(1000), icon, Timer, false, WiFi);
				}
				this.msgBox = new MsgBoxSized();
				this.msgBox.MsgBoxUpdateText(text);
				this.msgBox.MsgBoxUpdateCaption(caption);
				this.msgBox.MsgBoxUpdateChuck(false);
				this.msgBox.MsgBoxUpdateIcon(icon);
				this.msgBox.MsgBoxUpdatecolour(Main.ATCSettings.FlexGridHeaderForeColor);
				if (Timer > 0)
				{
					this.msgBox.MsgBoxUpdateTimer(Timer);
					this.msgBox.MsgBoxUpdateTimerbegavior(TimeoutResult.Cancel);
				}
				return this.msgBox.ShowDialog();
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, text, caption, icon, Timer, WiFi, method, args);
				throw;
			}
		}

		private void Form1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			try
			{
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e);
				throw;
			}
		}

		private void CameraModeButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				// Camera mode on: the ribbon tab is saved and CamViewMode is shown. Ymax is
				// unchecked without running its handler. The view is sized to 640×480 inside a
				// suspended layout.
				if (this.CameraModeButton.Checked)
				{
					Globals.keeptab = this.ribbonControl1.SelectedTab;
					this.CamViewMode.Visible = true;
					this.YmaxButton_5371.Checked = false;
					this.CameraPanel.SuspendLayout();
					this.CameraView.Width = 640;
					this.CameraView.Height = 480;
					this.CameraPanel.ResumeLayout(false);
					this.UpdateStatus(0);
					return;
				}
				// Camera mode off: the view collapses to 0×0. Then the toolbar is hidden, the
				// layout is refreshed and Main.LT is redrawn.
				this.CameraPanel.SuspendLayout();
				this.CameraView.Height = 0;
				this.CameraView.Width = 0;
				this.CameraPanel.ResumeLayout(false);
				if (Globals.SkipEvent)
				{
					return;
				}
				this.firstUserData.Checked = false;
				this.CameraToolbar.Visible = false;
				this.RefreshLayout();
				this.rootVariable.Checked = false;
				Main.LT.Refresh();
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e);
				throw;
			}
		}

		private void PresetZoom1_7700_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				// AllocateBitmap applies the new zoom to the camera slider and light mode.
				this.AllocateBitmap(sender, e);
				this.UpdateStatus(0);
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e);
				throw;
			}
		}

		private void SpeedTrackBar_4911_ValueChanged(object sender, System.EventArgs e)
		{
			string text = "";
			int num = 0;
			int rpm0 = 0, rpm1 = 0, rpm4 = 0, rpm5 = 0, rpmDefault = 0;
			try
			{
				text = "";
				num = Convert.ToInt32(Main.GMachineSettings.SpindleType);
				switch (num)
				{
				case 0:
				case 2:
					// The speed is 6000 + value × 180, truncated to an int. For example, value 50
					// gives 15000. Only spindle type 4 uses a step of 240, so the same value 50
					// gives 18000.
					rpm0 = 6000 + (int)(this.SpeedTrackBar_4911.Value * 180.0);
					text = Globals.ComputeRpmhex(ref rpm0);
					// A slider value of 0 replaces the computed text with the localized
					// "SpindleOff".
					if (this.SpeedTrackBar_4911.Value == 0)
					{
						text = DataBase.instance.languageReader.Read("SpindleOff");
					}
					break;
				case 1:
				case 3:
					rpm1 = 6000 + (int)(this.SpeedTrackBar_4911.Value * 180.0);
					text = Globals.ComputeRpmhex(ref rpm1);
					if (this.SpeedTrackBar_4911.Value == 0)
					{
						text = DataBase.instance.languageReader.Read("SpindleOff");
					}
					break;
				case 4:
					rpm4 = 6000 + (int)(this.SpeedTrackBar_4911.Value * 240.0);
					text = Globals.ComputeRpmhex(ref rpm4);
					if (this.SpeedTrackBar_4911.Value == 0)
					{
						text = DataBase.instance.languageReader.Read("SpindleOff");
					}
					break;
				case 5:
					rpm5 = 6000 + (int)(this.SpeedTrackBar_4911.Value * 180.0);
					text = Globals.ComputeRpmhex(ref rpm5);
					if (this.SpeedTrackBar_4911.Value == 0)
					{
						text = DataBase.instance.languageReader.Read("SpindleOff");
					}
					break;
				default:
					rpmDefault = 6000 + (int)(this.SpeedTrackBar_4911.Value * 180.0);
					text = Globals.ComputeRpmhex(ref rpmDefault);
					if (this.SpeedTrackBar_4911.Value == 0)
					{
						text = DataBase.instance.languageReader.Read("SpindleOff");
					}
					break;
				}
				// The label is built as user text 16, two spaces, the speed text, a space, then
				// user text 17.
				this.SpeedTrackBar_4911.Text = User.ValueForKey(16, Globals.UsrData, true) + "  " + text + " " + 
					User.ValueForKey(17, Globals.UsrData, true);
				if (Globals.RouteProAPI)
				{
					// In API mode, the slider value is written to shared memory and the API window
					// is notified, unless events are being skipped.
					if (Main.GMachineSettings.RCBapi.Checked && !Globals.SkipEvent)
					{
						Globals.sm.TrackBarValSpindle = this.SpeedTrackBar_4911.Value;
						Globals.Smem.WriteConfig(Globals.sm);
						int num2 = NativeMethods.SendMessage(Globals.sm.APIHandle, 
							(uint)Globals.IDM_RP2_SPINDLE_SPEED_BTF_RX, 
							0, 0);
					}
				}
				if (this.MOspindleOnOff_4910.Checked)
				{
					// Only the low 8 bits of the slider value are sent. For example, 300 becomes
					// 44. With the spindle off, the speed is set to 0 and no command is sent.
					SE.CurrentSpindleSpeed = (byte)(this.SpeedTrackBar_4911.Value & byte.MaxValue);
					SE.IntReq = LayerManager.iLaserAlign;
					SE.CmdStageEntry();
					Main.MainForm.WaitForReply(100, 10);
				}
				else
				{
					SE.CurrentSpindleSpeed = (byte)0;
				}
				this.UpdateStatus(0);
			}
			catch (Exception exception)
			{
				Program.ShowException(exception, this, sender, e, text, num, rpm0, rpm1, rpm4, rpm5, rpmDefault);
				throw;
			}
		}
	}
}
