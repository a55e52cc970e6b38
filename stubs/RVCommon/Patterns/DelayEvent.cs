// Stand-in for RVCommon's Common.Patterns.DelayEvent<T>, which no registry serves.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Common.Patterns {
	public class DelayEvent<T>(int delay)
	{
		volatile bool watching;
		int round;
		public event EventHandler<T> OnEvent;
		public void Start() => watching = true;
		public void Stop() { watching = false; Interlocked.Increment(ref round); }
		public void Raise(T value)
		{
			if (!watching) return;
			var mine = Interlocked.Increment(ref round);
			Task.Delay(delay).ContinueWith(_ => { if (watching && mine == Volatile.Read(ref round)) OnEvent?.Invoke(this, value); });
		}
	}
}
