namespace RoutePro3000
{
	/// <summary>
	/// Wraps every read and write of the settings and language XML files: Reading(path) comes
	/// before a file is read or written through a profile, Finished(path) after it. The files are
	/// kept as plain XML, so there is nothing to decode before a read or to encode after a write.
	/// </summary>
	public class EncDecXML
	{
		public void Reading(string path)
		{
		}

		public void Finished(string path)
		{
		}
	}
}
