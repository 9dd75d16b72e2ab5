namespace RoutePro3000
{
	/// <summary>
	/// Status of the licence heartbeat carried by GroupDesigner; its values come from the hidden
	/// table.
	/// </summary>
	public enum ImageFactory
	{
	}
}
