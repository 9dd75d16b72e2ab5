/*
 * Drives a DirectShow camera's focus from a slider, an auto checkbox and buttons. TestPage adds
 * the video input device at Globals.CurrentCameraIndex to a new filter graph and keeps its
 * IAMCameraControl in bln. Each handler first opens the camera if bln is null. ReplaceBuilder then
 * reads the device's focus into the controls, and RemoveDrive writes the control state back to the
 * device. On any exception, each method passes its local state to BitmapSet and rethrows.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DockFloat.Docking;
using DirectShowLib;


namespace RoutePro3000
{
	public partial class CameraForm : DockContent
	{
		/// <summary>
		/// Sends the trackbar value as focus, flagged Auto when the checkbox is ticked and Manual
		/// otherwise. A failing HRESULT throws before exposure is touched.
		/// </summary>
		private void RemoveDrive()
		{
			int hr = 0;
			try
			{
				// A camera without a camera control has no focus to set.
				if(bln == null)
					return;
				if(checkBoxOption.Checked)
				{
					hr = bln.Set(CameraControlProperty.Focus, trackBarValue.Value, CameraControlFlags.Auto);
				}
				else
				{
					hr = bln.Set(CameraControlProperty.Focus, trackBarValue.Value, CameraControlFlags.Manual);
				}
				DsError.ThrowExceptionForHR(hr);
				// After focus succeeds, exposure is also switched to automatic with value 0.
				int exposureResult = bln.Set(CameraControlProperty.Exposure, 0, CameraControlFlags.Auto);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, hr);
				throw;
			}
		}

		/// <summary>
		/// Copies the device's current focus value, auto flag and supported range into the
		/// trackbar, checkbox and min/max labels.
		/// </summary>
		private void ReplaceBuilder()
		{
			int hr = 0, min = 0, max = 0, step = 0, defaultValue = 0;
			CameraControlFlags rangeFlags = 0;
			int value = 0;
			CameraControlFlags flags = 0;
			try
			{
				if(bln == null)
					return;
				int getResult = bln.Get(CameraControlProperty.Focus, out value, out flags);
				hr = bln.GetRange(CameraControlProperty.Focus, out min, out max, out step, out defaultValue, out rangeFlags);
				// Minimum and Maximum are set before Value so that a reading such as 120 in a
				// range of 0 to 250 fits the new bounds.
				trackBarValue.Minimum = min;
				trackBarValue.Maximum = max;
				trackBarValue.Value = value;
				if(flags == CameraControlFlags.Auto)
				{
					checkBoxOption.Checked = true;
				}
				else
				{
					checkBoxOption.Checked = false;
				}

				variableLength.Text = System.Convert.ToString(min);
				logInstance.Text	 = System.Convert.ToString(max);
				// The GetRange result is checked only after the controls have been updated.
				DsError.ThrowExceptionForHR(hr);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, hr, min, max, step, defaultValue, rangeFlags, value, flags);
				throw;
			}
		}
		
		private void TestPage()
		{
			DsDevice[]		devices = null;
			IFilterGraph2	graph = null;
			IBaseFilter		sourceFilter = null;
			int				hr = 0;

			try
			{
				// Cleared first, so a failed open leaves bln null and the next handler tries
				// again.
				bln = null;

				devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
				graph = (object)new FilterGraph() as IFilterGraph2;
				sourceFilter = null;

				hr = graph.AddSourceFilterForMoniker(
					devices[Globals.CurrentCameraIndex].Mon, null, devices[Globals.CurrentCameraIndex].Name, out sourceFilter);
				DsError.ThrowExceptionForHR(hr);

				// The cast yields null when the filter has no camera control.
				bln = (object)sourceFilter as IAMCameraControl;
			}
			catch(Exception ex)
			{
				BitmapSet.SortXmlFile(ex, this, devices, graph, sourceFilter, hr);
				throw;
			}
		}

		private void trackBarValue_Scroll(object sender, System.EventArgs e)
		{
			int value = 0;
			try
			{
				// Unticking auto raises CheckedChanged only if the box was ticked. That handler
				// then applies Manual focus through RemoveDrive.
				checkBoxOption.Checked = false;
				Label valueLabel = categoryCollection;
				value = trackBarValue.Value;
				valueLabel.Text	 = System.Convert.ToString(value);
				if(bln != null)
				{
					int hr = bln.Set(CameraControlProperty.Focus, trackBarValue.Value, CameraControlFlags.Manual);
				}
			}
			catch(Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, this, sender, e, value);
				throw;
			}
		}
		private void checkBoxOption_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(bln == null)
				{
					TestPage();
				}
				RemoveDrive();
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void CameraForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				if(bln != null)
				{
					// This drops the runtime's reference to the camera control. The form's groups
					// are then switched back.
					int remaining = Marshal.ReleaseComObject(bln);
				}
				GBcalibratie.Enabled = false;
				Main.MainForm.MOgroup11.Enabled = true;
				Main.MainForm.MOgroup1_4903.Enabled = true;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}

		}

		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(bln == null)
				{
					TestPage();
				}
				ReplaceBuilder();
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(bln == null)
				{
					TestPage();
				}
				RemoveDrive();
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void CameraForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Any key release sets bli.
				bli = true;
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Groups a Pen with two coordinate pairs, xs/ys and xe/ye.
		/// </summary>
		public struct CL
		{
			public Pen p;
			public int xs;
			public int ys;
			public int xe;
			public int ye;
		}
	}
}
