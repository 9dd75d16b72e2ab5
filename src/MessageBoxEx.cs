using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// Shows the program's message box through the main window, which also mirrors it to a
	/// connected remote. Returns its answer as text (e.g. "Yes").
	/// </summary>
	public static class MessageBoxEx
	{
		public static string Show(Form1 owner, string text, string caption, MessageBoxButtons buttons, MessageBoxExIcon icon,
								  int Timer, bool Chuck, bool WiFi)
		{
			return owner.NewMsgBox(text, caption, buttons, icon, Timer, Chuck, WiFi);
		}

		public static string Show(Form1 owner, string text, string caption, MessageBoxExIcon icon, int Timer, bool WiFi)
		{
			return owner.NewMsgBox(text, caption, icon, Timer, WiFi);
		}
	}
}
