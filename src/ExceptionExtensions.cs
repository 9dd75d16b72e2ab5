using System;

namespace RoutePro3000
{
	/// <summary>
	/// The error report of the hand-written forms: ex.DoCatch(this, locals...) in a catch, followed
	/// by throw;, reports the exception and the state of the method the same way the other files do
	/// through BitmapSet.
	/// </summary>
	public static class ExceptionExtensions
	{
		public static void DoCatch(this Exception ex, params object[] locals)
		{
			Program.ShowException(ex, locals);
		}
	}
}
