namespace RoutePro3000
{
	/// <summary>
	/// The icon of the program's message box (MsgBoxSized). Values follow MessageBoxIcon, so the
	/// numbers read from the settings tables cast to the same icons; OK is the plain box.
	/// </summary>
	public enum MessageBoxExIcon
	{
		OK = 0,
		Error = 16,
		Stop = 16,
		Question = 32,
		Warning = 48,
		Asterisk = 64,
		Information = 64,
		Info = 64
	}
}
