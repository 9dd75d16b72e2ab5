namespace RoutePro3000
{
	/// <summary>
	/// Captions of the user interface by number. With translate set the caption comes from the
	/// language table (Main.LT) for the current language; otherwise the entry of data is used.
	/// </summary>
	public static class User
	{
		public static string ValueForKey(int key, object data, bool translate)
		{
			string text = System.Convert.ToString(data);
			if (translate)
			{
				return Main.LT.T(key, text);
			}
			return text;
		}
	}
}
