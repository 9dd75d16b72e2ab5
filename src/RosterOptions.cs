namespace RoutePro3000
{
	/// <summary>
	/// Bit and byte sizes of the RSA chunking in VectorOptions: a plain chunk is one byte shorter
	/// than the modulus, an encoded chunk has the modulus length in bytes.
	/// </summary>
	internal static class RosterOptions
	{
		internal const int DTC_2 = 8;

		internal const int DTC_3 = 7;

		internal const int DTC_4 = 8;
	}
}
