/*
 * Static shortcuts that forward to global::Common.Utility's logging and byte-conversion helpers.
 * The generic one passes typeof(T) to Bytes2Obj and casts the result to T.
 */
namespace SharpChinese.Common {
	public static class 效率工具
	{
		public static void 写入日志(string 文本) => global::Common.Utility.WriteLog(文本);
		public static string 字节数组数据转换为字符串(byte[] 字节数组数据, global::System.Text.Encoding 编码方式) => global::Common.Utility.Bytes2String(字节数组数据, 编码方式);
		public static T 字节数组数据转换为<T>(byte[] 字节数组数据) => (T)global::Common.Utility.Bytes2Obj(字节数组数据, typeof(T));
		public static byte[] 结构转换为字节数组数据(object 数据) => global::Common.Utility.Obj2Bytes(数据);
	}
}
