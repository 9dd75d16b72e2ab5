namespace RoutePro3000
{
	/// <summary>
	/// State of the job player (step preview and run). setStillActive with Status.NULL only reads
	/// the state; any other status is stored. Both return the state held before the call.
	/// </summary>
	public static class PlayerState
	{
		public enum Status
		{
			NULL,
			STOP
		}

		private static Status state = Status.NULL;

		private static string stateText = "";

		public static Status setStillActive(Status status, string text)
		{
			Status previous = state;
			if (status != Status.NULL)
			{
				state = status;
				stateText = text;
			}
			return previous;
		}
	}
}
