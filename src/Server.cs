using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace RoutePro3000
{
	/// <summary>
	/// Loads and saves the shared value store (BatchBuildAssistant.xy) in the data key of one
	/// licence code, through the licence's FormatResource and SaveAspect.
	/// </summary>
	internal sealed class Server
	{
		internal VectorConverter generatorList;

		internal Server(VectorConverter generatorList)
		{
			this.generatorList = generatorList;
		}

		/// <summary>Replaces the store's entries with the saved ones, if any were saved.</summary>
		internal void Load()
		{
			byte[] data = this.generatorList.FormatResource();
			if (data == null)
			{
				return;
			}
			Hashtable values = (Hashtable)new BinaryFormatter().Deserialize(new MemoryStream(data));
			lock (BatchBuildAssistant.xy.SyncRoot)
			{
				BatchBuildAssistant.xy.Clear();
				foreach (DictionaryEntry entry in values)
				{
					BatchBuildAssistant.xy[entry.Key] = entry.Value;
				}
			}
		}

		internal void Save()
		{
			MemoryStream stream = new MemoryStream();
			lock (BatchBuildAssistant.xy.SyncRoot)
			{
				new BinaryFormatter().Serialize(stream, new Hashtable(BatchBuildAssistant.xy));
			}
			this.generatorList.SaveAspect(stream.ToArray());
		}
	}
}
