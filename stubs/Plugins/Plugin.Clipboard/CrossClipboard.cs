// Stand-in for Plugin.Clipboard (the phone's clipboard): keeps the text set and prints it to the console.
using System;

namespace Plugin.Clipboard
{
    public interface IClipboard
    {
        void SetText(string text);
        string Text { get; }
    }

    public static class CrossClipboard
    {
        public static IClipboard Current { get; } = new StandInClipboard();
    }

    public class StandInClipboard : IClipboard
    {
        public string Text { get; private set; }

        public void SetText(string text)
        {
            Text = text;
            Console.WriteLine("[clipboard] " + text);
        }
    }
}
