namespace RoutePro3000
{
	/// <summary>
	/// Common base of the RSA key classes (RegistryType, OutlineType, PcitureSettings), as
	/// DomainSettings and VectorOptions take them.
	/// </summary>
	internal abstract class MenuItemTable
	{
	}
}
