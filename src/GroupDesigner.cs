using System;

namespace RoutePro3000
{
	/// <summary>
	/// Status report of the licence heartbeat, raised through VectorConverter.StatusChanged: the
	/// status (ly), the error of the last failed check (null after a good one), the time of the
	/// last good check (sessionSet) and of the last failure (lz).
	/// </summary>
	public sealed class GroupDesigner : EventArgs
	{
		internal Exception generatorList;

		internal DateTime sessionSet;

		internal ImageFactory ly;

		internal DateTime lz;
	}
}
