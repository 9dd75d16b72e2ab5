using System.Threading;

namespace RoutePro3000
{
	/// <summary>
	/// Named semaphore that limits how many instances may run under one licence code
	/// (VectorConverter.kl). It is a WaitHandle, so waiting on it takes one slot.
	/// </summary>
	internal sealed class EditorDesigner : WaitHandle
	{
		private readonly Semaphore semaphore;

		internal EditorDesigner(int initialCount, int maximumCount, string name)
		{
			this.semaphore = new Semaphore(initialCount, maximumCount, name);
			this.SafeWaitHandle = this.semaphore.SafeWaitHandle;
		}

		/// <summary>Gives the slot taken by a successful wait back.</summary>
		internal void Release()
		{
			this.semaphore.Release();
		}
	}
}
