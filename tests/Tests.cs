/*
 * xUnit tests that call the SharpChinese methods on the Common types (struct and byte conversion,
 * string decoding, logging, the message collection and the delayed event) and check their results
 * with asserts. Each test builds its own objects, except Log, which reads the shared log.txt in
 * the base directory.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Common.Patterns;
using SharpChinese.Common;
using SharpChinese.Common.Patterns;
using SharpChinese.System;
using Xunit;

public class Tests
{
	struct Point { public int X; public short Y; }

	[Fact]
	public void StructBytes()
	{
		var point = new Point { X = 1, Y = 2 };
		var bytes = point.转换为字节数组();
		// Expects 8 bytes: the 4-byte int plus the 2-byte short, padded to the struct's 4-byte
		// alignment.
		Assert.Equal(8, bytes.Length);
		Assert.Equal(point, 效率工具.字节数组数据转换为<Point>(bytes));
		Assert.Equal(point, 效率工具.结构转换为字节数组数据(point).转换为<Point>());
	}

	[Fact]
	public void BytesToString() => Assert.Equal("中文", 效率工具.字节数组数据转换为字符串(Encoding.UTF8.GetBytes("中文"), Encoding.UTF8));

	[Fact]
	public void Log()
	{
		效率工具.写入日志("一");
		效率工具.写入日志("二");
		var lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "log.txt"));
		// Only the last two lines are checked, because the file is appended to and keeps earlier
		// entries.
		Assert.EndsWith("一", lines[^2]);
		Assert.EndsWith("二", lines[^1]);
	}

	[Fact]
	public async Task Messages()
	{
		var messages = new MessageCollection();
		messages.开始监控消息(1);
		var wait = Task.Run(() => messages.等待消息完成(1));
		_ = Task.Run(() => { messages.添加数据(1, [1]); messages.添加数据(1, [2]); messages.消息完成(1); });
		// The 10-second bound makes a lost completion signal fail the test instead of hanging it.
		Assert.True(await wait.WaitAsync(TimeSpan.FromSeconds(10)));
		Assert.Equal([1, 2], messages.获取数据(1));
		Assert.True(messages.获取消息完成状态(1));
		messages.设置数据(1, [3]);
		Assert.Equal([3], messages.获取数据(1));
		// Starting again resets the done state, so the 50 ms wait below should time out and return
		// false.
		messages.开始监控消息(1);
		Assert.False(messages.获取消息完成状态(1));
		Assert.False(messages.在一定时间内等待消息完成(1, 50));
		messages.清空();
		Assert.Null(messages.获取数据(1));
	}

	[Fact]
	public void Delay()
	{
		var delay = new DelayEvent<object>(200);
		var runs = new SemaphoreSlim(0);
		delay.当延迟事件触发后执行(() => runs.Release());
		delay.开始监视();
		// Three quick triggers should give a single run after the 200 ms delay; the 300 ms wait
		// below checks that no second run follows.
		delay.触发(); delay.触发(); delay.触发();
		Assert.True(runs.Wait(10000));
		Assert.False(runs.Wait(300));
		delay.停止监视();
		delay.触发();
		Assert.False(runs.Wait(300));
	}
}
