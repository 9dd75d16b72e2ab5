using System;
using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// Start of the program: runs the start-up screen Form2, which launches Main.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form2());
		}

		/// <summary>
		/// Writes a caught exception to the program's log; the caller rethrows it.
		/// </summary>
		internal static void ShowException(Exception exception, params object[] locals)
		{
			WriteLog(exception.ToString(), 0);
		}

		/// <summary>
		/// Writes one line to the program's log (SE.Log) at the given level.
		/// </summary>
		internal static void WriteLog(string text, int level)
		{
			SE.Log(text, level);
		}
	}
}
