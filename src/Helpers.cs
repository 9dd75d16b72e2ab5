using System;
using System.Reflection;

namespace RoutePro3000
{
	/// <summary>
	/// Shared pieces of the file parsers: the command dispatch by name, the exception text for
	/// messages and the log, and the rounding of pen widths.
	/// </summary>
	public class Helpers
	{
		/// <summary>
		/// Runs the public static handler named command (e.g. "PU") of the parser class parser
		/// with the whole command text, and returns the handler's reply. A command that has no
		/// handler is answered with an error text and changes nothing.
		/// </summary>
		public static string FindHPGLCommand(string parser, string command, string line)
		{
			Type parserType = typeof(Helpers).Assembly.GetType(parser) ?? typeof(Helpers).Assembly.GetType(typeof(Helpers).Namespace + "." + parser);
			MethodInfo handler = parserType.GetMethod(command, BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(string) }, null);

			if (handler == null)
			{
				return string.Concat("** Unknown command ", line);
			}
			return (string)handler.Invoke(null, new object[] { line });
		}

		/// <summary>
		/// The message of the exception that caused ex; for a handler called by FindHPGLCommand
		/// that is the handler's own exception.
		/// </summary>
		public static string AddException(Exception ex)
		{
			return ex.GetBaseException().Message;
		}

		/// <summary>
		/// Rounds value up to the next whole step of 1/points and keeps decimals places; with 20
		/// points 0.31 gives 0.35.
		/// </summary>
		public static double RoundUpToPoints(double value, int points, int decimals)
		{
			return Math.Round(Math.Ceiling(value * points) / points, decimals);
		}
	}
}
