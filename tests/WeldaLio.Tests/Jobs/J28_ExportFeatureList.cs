/*
 * Exports the shot list and checks the server file behind it. The page shows a download URL under
 * the server's /Files/ path and copies it to the clipboard. Fetching that URL returns a CSV with a
 * BOM and a header row. A device without shots has nothing to export.
 */
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Plugin.Clipboard;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J28_ExportFeatureList
    {
        [Fact]
        public void ExportShowsTheServerFileUrlAndCopiesIt()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            app.Tap("曲线 列表");
            var screen = app.Tap("导出");
            Assert.Contains("== 导出列表", screen);
            screen = app.Tap("开始");
            // The URL is the line that follows 下载地址:.
            var url = Regex.Match(screen, @"下载地址:\n(\S+)\n").Groups[1].Value;
            Assert.StartsWith(app.Server.Url + "/Files/", url);

            screen = app.Tap("剪贴板");
            Assert.Contains("!! 信息: 下载地址已复制到剪贴板", screen);
            Assert.Equal(url, CrossClipboard.Current.Text);
            app.Do("ok");
            using var http = new HttpClient();
            // The request runs on the thread pool and is waited on synchronously, because the test
            // method is not async.
            var csv = Task.Run(() => http.GetStringAsync(url)).GetAwaiter().GetResult();
            // The file starts with the U+FEFF byte order mark before the header row.
            Assert.StartsWith("\uFEFF设备,时间,模具,班次,类型,1速,", csv);
            Assert.Matches(@"\n压铸机1号,\d{4}-\d\d-\d\d \d\d:\d\d:\d\d,D-1001,", csv);

            screen = app.Tap("关闭");
            Assert.Contains("== 压射列表(压铸机1号)", screen);

            // A device with no shots has nothing to export.
            app.Do("back");
            app.Do("back");
            app.Tap("压铸机4号");
            app.Tap("曲线 列表");
            // 压铸机4号 has no shots, so the export is refused before its page opens.
            Assert.Contains("!! 信息: 无可导出数据", app.Tap("导出"));
        }
    }
}
