namespace RoutePro3000
{
	/// <summary>
	/// Where a VectorConverter loads and saves its licence code (VectorConverter.Symbols): a file,
	/// the registry or an embedded resource. The values come from the hidden table.
	/// </summary>
	public enum SymbolHelper
	{
	}
}
