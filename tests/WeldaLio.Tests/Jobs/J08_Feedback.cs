/*
 * Submits feedback twice. A short text is refused with an info alert and nothing reaches the
 * server's log; a longer one returns to 我的 with a success alert and shows up in the log.
 */
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J08_Feedback
    {
        [Fact]
        public void FewerThanTenCharactersRefusedElseSent()
        {
            using var app = new JobApp();
            app.Tap("(tab) 我的");
            app.Tap("意见反馈");
            app.Do("type 1 太短了   ");
            Assert.Contains("!! 信息: 字数少于10个", app.Tap("提交"));
            Assert.Contains("== 意见反馈", app.Do("ok"));
            Assert.Empty(app.Server.Store.Log);

            app.Do("type 1 设备列表刷新有点慢，希望改进");
            var screen = app.Tap("提交");
            Assert.Contains("== 云压铸[我的]", screen);
            Assert.Contains("!! 信息: 反馈提交成功", screen);
            Assert.Contains(app.Server.Store.Log, l => l.Contains("设备列表刷新有点慢，希望改进"));
        }
    }
}
