namespace RoutePro3000
{
	/// <summary>
	/// Columns of a tool table grid (Tools._flex) that the main window reads, in column order.
	/// </summary>
	public enum ToolCol
	{
		@class,
		laser_dispense,
		XYtoolSpeed,
		ZtoolSpeed,
		AddZoffset,
		ZmotionTiming,
		BulbIntensity
	}
}
