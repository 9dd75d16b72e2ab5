namespace RoutePro3000
{
	/// <summary>
	/// Handler of VectorConverter.StatusChanged, raised from the licence heartbeat thread.
	/// </summary>
	public delegate void QueueAttribute(object sender, GroupDesigner e);
}
