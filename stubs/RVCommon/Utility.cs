// Stand-in for RVCommon's Common.Utility, which no registry serves.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Common {
	public static class Utility
	{
		public static byte[] Obj2Bytes(object obj)
		{
			var bytes = new byte[Marshal.SizeOf(obj)];
			var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			try { Marshal.StructureToPtr(obj, handle.AddrOfPinnedObject(), false); }
			finally { handle.Free(); }
			return bytes;
		}
		public static object Bytes2Obj(byte[] bytes, Type type)
		{
			var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			try { return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), type); }
			finally { handle.Free(); }
		}
		public static string Bytes2String(byte[] bytes, Encoding encoding) => encoding.GetString(bytes);
		public static void WriteLog(string text) =>
			File.AppendAllLines(Path.Combine(AppContext.BaseDirectory, "log.txt"), [$"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {text}"]);
	}
}
