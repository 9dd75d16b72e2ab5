using System;

namespace RoutePro3000
{
	/// <summary>
	/// Feature bits of a licence (VectorConverter.FeatureFlags, HasFeature). The bit values come
	/// from the hidden table.
	/// </summary>
	[Flags]
	public enum FileAttribute : uint
	{
	}
}
