using System;

namespace RoutePro3000
{
	/// <summary>
	/// Presence bits of the assembly-name block of a licence record (VectorConverter.kt). The bit
	/// values come from the hidden table.
	/// </summary>
	[Flags]
	internal enum SelectionFactory : byte
	{
	}
}
