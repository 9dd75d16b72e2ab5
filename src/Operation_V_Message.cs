namespace RoutePro3000
{
	/// <summary>
	/// Request texts the main window queues in SE.IntReq for the operations of a run. The texts
	/// themselves are not part of the source, so each is empty: SE.CmdStageEntry then starts no
	/// stage and reports the request as done.
	/// </summary>
	public static class Operation_V_Message
	{
		public static readonly string Doing_PositionToHome = "";

		public static readonly string Doing_FindStartPointForLaser = "";

		public static readonly string Doing_FindStartPointForDisp = "";

		public static readonly string Doing_XYmove = "";

		public static readonly string Doing_Old_CCD_DPC_SearchingForFiducial = "";

		public static readonly string Doing_New_CCD_SearchingForFiducial = "";
	}
}
