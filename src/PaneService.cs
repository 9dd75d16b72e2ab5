namespace RoutePro3000
{
	/// <summary>
	/// Environment check of the licence validation (VectorConverter.bsp).
	/// </summary>
	internal static class PaneService
	{
		/// <summary>True while a debugger is attached to the program.</summary>
		internal static bool bug()
		{
			return System.Diagnostics.Debugger.IsAttached;
		}
	}
}
