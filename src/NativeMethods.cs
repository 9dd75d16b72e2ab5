using System.Runtime.InteropServices;

namespace RoutePro3000
{
	/// <summary>
	/// Window messages to the API program whose handle is in Globals.sm.APIHandle.
	/// </summary>
	internal static class NativeMethods
	{
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(int hWnd, uint msg, int wParam, int lParam);
	}
}
