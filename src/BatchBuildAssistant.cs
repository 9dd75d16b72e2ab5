using System.Collections;

namespace RoutePro3000
{
	/// <summary>
	/// The value store shared by every VectorConverter of the process (SetValue, GetValue,
	/// RemoveValue, ClearValues). TestPage saves it in the data key of the licence that validated
	/// last (VectorConverter.LoadValues).
	/// </summary>
	internal static class BatchBuildAssistant
	{
		internal static readonly Hashtable xy = Hashtable.Synchronized(new Hashtable());

		/// <summary>Where TestPage saves the store; null until a licence has loaded it.</summary>
		internal static Server store;

		internal static void TestPage()
		{
			Server target = store;
			if (target != null)
			{
				target.Save();
			}
		}
	}
}
