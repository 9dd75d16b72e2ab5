namespace RoutePro3000
{
	/// <summary>
	/// What the program's message box (MsgBoxSized) answers when its timer runs out.
	/// </summary>
	public enum TimeoutResult
	{
		Default,
		Cancel
	}
}
