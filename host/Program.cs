// The console phone's entry: dotnet run --project host -- --server http://127.0.0.1:5080
//   [--variant YunYaZhu|YunShuKong] [--data-dir DIR]
// Prints the screen whenever the app is idle and it changed; reads commands from stdin until quit or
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
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--server": server = args[i + 1]; break;
                    case "--variant": variant = (AppType)Enum.Parse(typeof(AppType), args[i + 1], true); break;
                    case "--data-dir": dataDir = args[i + 1]; break;
                }
            }
            if (server == null)
            {
                Console.Error.WriteLine("usage: WeldaLio.Host --server http://127.0.0.1:5080 [--variant YunYaZhu|YunShuKong] [--data-dir DIR]");
                return 2;
            }
            Console.OutputEncoding = System.Text.Encoding.UTF8;

            var phone = Phone.Start(server, variant, dataDir);

            // stdin is read on its own thread; a command is taken only when the app is idle.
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
