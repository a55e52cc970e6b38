/*
 * Chinese-named extension methods that let a global::Common.MessageCollection be called through
 * them. Each one forwards its receiver and arguments to a single MessageCollection member and
 * returns that member's result unchanged. The arguments are a uint message type key, plus byte
 * array data or a timeout where the method takes one.
 */
using System;

namespace SharpChinese.Common {
	public static class MessageCollectionExt
	{
		public static void 添加数据(this global::Common.MessageCollection 消息管理器, uint 类型, byte[] 数据) => 消息管理器.AddData(类型, 数据);
		public static void 开始监控消息(this global::Common.MessageCollection 消息管理器, uint 类型) => 消息管理器.BeginDoMessage(类型);
		public static void 清空(this global::Common.MessageCollection 消息管理器) => 消息管理器.Clear();
		public static byte[] 获取数据(this global::Common.MessageCollection 消息管理器, uint 类型) => 消息管理器.GetData(类型);
		public static Boolean 获取消息完成状态(this global::Common.MessageCollection 消息管理器, uint 类型) => 消息管理器.IsMessageDone(类型);
		public static void 消息完成(this global::Common.MessageCollection 消息管理器, uint 类型) => 消息管理器.MessageDone(类型);
		public static void 设置数据(this global::Common.MessageCollection 消息管理器, uint 类型, byte[] 数据) => 消息管理器.SetData(类型, 数据);
		public static Boolean 等待消息完成(this global::Common.MessageCollection 消息管理器, uint 类型) => 消息管理器.WaitFor(类型);
		/// <summary>
		/// The Int32 timeout goes straight to WaitFor's two-argument overload, so its unit and
		/// meaning are whatever that overload defines.
		/// </summary>
		public static Boolean 在一定时间内等待消息完成(this global::Common.MessageCollection 消息管理器, uint 类型, Int32 超时时间) => 消息管理器.WaitFor(类型, 超时时间);
	}
}
