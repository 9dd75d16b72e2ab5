using System;
using System.Threading;

namespace RoutePro3000
{
	/// <summary>
	/// Licence timer (VectorConverter.ki, kk): raises its handler after dueTime milliseconds and
	/// then every period milliseconds, on a thread-pool thread, until it is disposed.
	/// </summary>
	internal sealed class DomainScope : IDisposable
	{
		private readonly EventHandler handler;

		private readonly Timer timer;

		internal DomainScope(uint dueTime, uint period, EventHandler handler)
		{
			this.handler = handler;
			this.timer = new Timer(new TimerCallback(this.Tick), null, dueTime, period);
		}

		private void Tick(object state)
		{
			this.handler(this, EventArgs.Empty);
		}

		public void Dispose()
		{
			this.timer.Dispose();
		}
	}
}
