namespace RoutePro3000
{
	/// <summary>
	/// Cached outcome of the licence code check (VectorConverter.js): zero while the check has not
	/// run, then one of the states from the hidden table.
	/// </summary>
	internal enum TreeNodeDesigner
	{
	}
}
