using System;

namespace RoutePro3000
{
	/// <summary>
	/// Zugriffsrechte auf eine benannte Speicherzuordnung (die FILE_MAP_*-Werte der Windows-API),
	/// mit denen der Betrachter seinen Befehlspuffer öffnet und einblendet.
	/// </summary>
	[Flags]
	public enum FileMapAccess : uint
	{
		FileMapCopy = 0x0001,
		FileMapWrite = 0x0002,
		FileMapRead = 0x0004,
		FileMapAllAccess = 0x001f,
		FileMapExecute = 0x0020
	}
}
