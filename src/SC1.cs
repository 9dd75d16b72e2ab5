using System;
using System.Runtime.InteropServices;

namespace RoutePro3000
{
	/// <summary>
	/// Links of the main window to the router control board API: the driver control call and the
	/// user view that the board program shows over the main window.
	/// </summary>
	public static class SC1
	{
		public static class winManageFile
		{
			/// <summary>
			/// Control codes of the board driver.
			/// </summary>
			public enum IOCTL_RCB_COMMANDS
			{
				IOCTL_RCB_SPINDLE_OFF
			}

			[DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
			public static extern bool DeviceIoControl(int hDevice, long dwIoControlCode, IntPtr lpInBuffer, uint nInBufferSize, ref int lpOutBuffer, uint nOutBufferSize, ref uint lpBytesReturned, IntPtr lpOverlapped);
		}

		public static class Forms2
		{
			/// <summary>
			/// The user view shown over the main window.
			/// </summary>
			public enum rv
			{
				none
			}

			public static rv _rv = rv.none;

			/// <summary>
			/// Takes the user view off the main window.
			/// </summary>
			public static void RemoveView(Form1 form)
			{
				_rv = rv.none;
				form.Refresh();
			}
		}
	}
}
