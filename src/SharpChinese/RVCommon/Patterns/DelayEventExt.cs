/*
 * Extensions over DelayEvent<Object> that forward to Raise, which is passed null, and to Start and
 * Stop, and that register handlers.
 */
using System;

namespace SharpChinese.Common.Patterns {
	public static class DelayEventExt
	{
		public static void 触发(this global::Common.Patterns.DelayEvent<Object> 延迟事件) => 延迟事件.Raise(null);
		public static void 开始监视(this global::Common.Patterns.DelayEvent<Object> 延迟事件) => 延迟事件.Start();
		public static void 停止监视(this global::Common.Patterns.DelayEvent<Object> 延迟事件) => 延迟事件.Stop();
		/// <summary>
		/// The lambda ignores both handler arguments, and each call adds another handler.
		/// </summary>
		public static void 当延迟事件触发后执行(this global::Common.Patterns.DelayEvent<Object> 延迟事件, Action 语句) =>
			延迟事件.OnEvent += (_, _) => 语句();
	}
}
