/*
 * Declares one handler that takes a SkiaSharp touch event and returns a bool.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace SelreRel
{
    interface ITouchWatcher
    {
        bool OnTouch(SKTouchEventArgs e);
    }
}
