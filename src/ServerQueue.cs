using System;

namespace RoutePro3000
{
	/// <summary>
	/// Option bits of a VectorConverter (jr, Handles); the bit values come from the hidden table.
	/// </summary>
	[Flags]
	internal enum ServerQueue
	{
	}
}
