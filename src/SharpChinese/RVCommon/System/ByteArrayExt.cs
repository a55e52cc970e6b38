/*
 * Converts the bytes through Utility.Bytes2Obj with typeof(T), then casts the result to T.
 */
namespace SharpChinese.System {
	public static class ByteArrayExt
	{
		public static T 转换为<T>(this byte[] 字节数组数据) => (T)global::Common.Utility.Bytes2Obj(字节数组数据, typeof(T));
	}
}
