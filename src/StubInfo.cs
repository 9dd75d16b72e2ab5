namespace RoutePro3000
{
	/// <summary>
	/// How OptionsLoader.AddEntry records an entry: zero is a point event; the other values, from
	/// the hidden table, open or close an entry.
	/// </summary>
	internal enum StubInfo
	{
	}
}
