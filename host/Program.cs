// The console phone's entry: dotnet run --project host -- --server http://127.0.0.1:5080
//   [--variant YunYaZhu|YunShuKong] [--data-dir DIR] [--select-server]
// Prints the screen whenever the app is idle (or a dialog waits for the user) and it changed; reads commands from stdin until quit or
// the end of input.
using System;
using System.Collections.Concurrent;
using System.Threading;
using WeldaLio.Core;
using WeldaLio.FormsPlatform;

namespace WeldaLio.Host
{
    static class Program
    {
        static int Main(string[] args)
        {
            string server = null, dataDir = null;
            var variant = AppType.YunYaZhu;
            var selectServer = false;
            for (var i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--server" when i + 1 < args.Length: server = args[++i]; break;
                    case "--variant" when i + 1 < args.Length: variant = (AppType)Enum.Parse(typeof(AppType), args[++i], true); break;
                    case "--data-dir" when i + 1 < args.Length: dataDir = args[++i]; break;
                    case "--select-server": selectServer = true; break;
                }
            }
            if (server == null)
            {
                Console.Error.WriteLine("usage: WeldaLio.Host --server http://127.0.0.1:5080 [--variant YunYaZhu|YunShuKong] [--data-dir DIR] [--select-server]");
                return 2;
            }
            Console.OutputEncoding = System.Text.Encoding.UTF8;

            var phone = Phone.Start(server, variant, dataDir, selectServer);

            // stdin is read on its own thread; a command is taken only when the app is idle or a dialog waits.
            var input = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    input.Add(line);
                input.CompleteAdding();
            }) { IsBackground = true }.Start();

            string shown = null;
            while (!PhonePlatform.QuitRequested)
            {
                PhonePlatform.RunPending();
                if (!PhonePlatform.IsIdle || Screen.IsLoading)
                {
                    PhonePlatform.WaitForWork(TimeSpan.FromMilliseconds(50));
                    continue;
                }
                var text = phone.Screen.Render();
                if (text != shown)
                {
                    Console.Write("\n" + text);
                    shown = text;
                }
                if (input.IsCompleted)
                    break;
                if (!input.TryTake(out var command, 50))
                    continue;
                if (Console.IsInputRedirected)
                    Console.WriteLine("> " + command);
                var refusal = phone.Screen.Do(command);
                if (refusal != null)
                    Console.WriteLine("?? " + refusal);
            }
            return 0;
        }
    }
}
