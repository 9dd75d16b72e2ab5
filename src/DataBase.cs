namespace RoutePro3000
{
	/// <summary>
	/// The program's text store. languageReader.Read returns the text for a key through the
	/// language table (Main.LT); a key the table does not translate comes back as it is.
	/// </summary>
	public sealed class DataBase
	{
		public static readonly DataBase instance = new DataBase();

		public readonly LanguageReader languageReader = new LanguageReader();

		public sealed class LanguageReader
		{
			public string Read(string key)
			{
				return Main.LT.T(0, key);
			}
		}
	}
}
