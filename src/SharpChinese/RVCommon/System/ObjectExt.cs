/*
 * Exposes Utility.Obj2Bytes as an extension on any object and returns its byte array unchanged.
 */
using System;

namespace SharpChinese.System {
	public static class ObjectExt
	{
		public static byte[] 转换为字节数组(this Object 数据) => global::Common.Utility.Obj2Bytes(数据);
	}
}
