namespace RoutePro3000
{
	/// <summary>
	/// Tells whether the machine link is busy with a request (its stage chain has not reported
	/// ready yet); the main window shows it on the transfer indicator.
	/// </summary>
	public static class PollInput
	{
		public static bool Get()
		{
			return !SE.CmdStageReady;
		}
	}
}
