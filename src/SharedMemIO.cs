using System.IO.MemoryMappedFiles;

namespace RoutePro3000
{
	/// <summary>
	/// Gemeinsamer Speicher mit dem API-Programm: eine benannte Speicherzuordnung, die genau einen
	/// Globals.sharedMem-Block hält. WriteConfig legt den Maschinenzustand hinein, ReadConfig holt
	/// ihn (mit dem Fensterhandle des API-Programms) zurück.
	/// </summary>
	public class SharedMemIO
	{
		private readonly MemoryMappedFile map;

		private readonly MemoryMappedViewAccessor view;

		public SharedMemIO(string name)
		{
			map = MemoryMappedFile.CreateOrOpen(name, viewer.GetSize<Globals.sharedMem>());
			view = map.CreateViewAccessor();
		}

		public void WriteConfig(Globals.sharedMem sm)
		{
			view.Write(0, ref sm);
		}

		public Globals.sharedMem ReadConfig()
		{
			Globals.sharedMem sm;
			view.Read(0, out sm);
			return sm;
		}
	}
}
