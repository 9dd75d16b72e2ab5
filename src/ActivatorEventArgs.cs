namespace RoutePro3000
{
	/// <summary>
	/// Mode of a MenuSerializer check (VectorConverter.ExitGroup). The values come from the hidden
	/// table.
	/// </summary>
	public enum ActivatorEventArgs
	{
	}
}
