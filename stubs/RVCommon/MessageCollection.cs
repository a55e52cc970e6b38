// Stand-in for RVCommon's Common.MessageCollection, which no registry serves.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Common {
	public class MessageCollection
	{
		readonly ConcurrentDictionary<uint, byte[]> data = new();
		readonly ConcurrentDictionary<uint, ManualResetEventSlim> done = new();
		ManualResetEventSlim Done(uint type) => done.GetOrAdd(type, _ => new());
		public void BeginDoMessage(uint type) { data[type] = []; Done(type).Reset(); }
		public void AddData(uint type, byte[] bytes) => data.AddOrUpdate(type, bytes, (_, old) => [.. old, .. bytes]);
		public void SetData(uint type, byte[] bytes) => data[type] = bytes;
		public byte[] GetData(uint type) => data.GetValueOrDefault(type);
		public void MessageDone(uint type) => Done(type).Set();
		public bool IsMessageDone(uint type) => Done(type).IsSet;
		public bool WaitFor(uint type) => WaitFor(type, Timeout.Infinite);
		public bool WaitFor(uint type, int timeout) => Done(type).Wait(timeout);
		public void Clear() { data.Clear(); foreach (var e in done.Values) e.Reset(); }
	}
}
