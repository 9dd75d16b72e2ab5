namespace RoutePro3000
{
	/// <summary>
	/// One-byte option field of a licence record (VectorConverter.jq). The values come from the
	/// hidden table.
	/// </summary>
	internal enum ConditionAttribute : byte
	{
	}
}
