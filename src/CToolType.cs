namespace RoutePro3000
{
	/// <summary>
	/// Process types of a tool, compared with the main window's current process type to pick the
	/// laser or dispense offsets.
	/// </summary>
	public enum CToolType
	{
		CleaningBackward,
		Projection,
		Jetting,
		Mix
	}
}
