namespace RoutePro3000
{
	/// <summary>
	/// Request texts the main window queues in SE.IntReq for the chuck and spindle switches. The
	/// texts themselves are not part of the source, so each is empty: SE.CmdStageEntry then starts
	/// no stage and reports the request as done.
	/// </summary>
	public static class LayerManager
	{
		public static readonly string iIdle = "";

		public static readonly string iLaserAlign = "";
	}
}
