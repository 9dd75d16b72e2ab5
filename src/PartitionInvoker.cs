using System;

namespace RoutePro3000
{
	/// <summary>
	/// Status flags of a licence check (VectorConverter.TestPage, bsp). No flag means the licence
	/// is valid. The flag values the checks set come from the hidden table; the three named here
	/// are the ones callers switch on.
	/// </summary>
	[Flags]
	public enum PartitionInvoker
	{
		DevelopmentVersionExpired = 1,
		ModuleExpired = 2,
		RuntimeVersionExpired = 4,
	}
}
