// Stand-in for SkiaSharp.Views.Forms' SKCanvasView: a Xamarin.Forms view drawn with SkiaSharp on a raster
// surface of its size in pixels. There is no native renderer, so it paints when invalidated or resized, and
// the host's screen delivers touches through SendTouch.
using System;
using SkiaSharp;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public event EventHandler<SKTouchEventArgs> Touch;

        public bool EnableTouchEvents { get; set; }

        /// <summary>Repaints now when the view has a size; an unsized view paints once it is laid out.</summary>
        public void InvalidateSurface()
        {
            if (Width <= 0 || Height <= 0)
                return;

            var scale = Device.Info.ScalingFactor;
            var info = new SKImageInfo((int)Math.Ceiling(Width * scale), (int)Math.Ceiling(Height * scale));
            using (var surface = SKSurface.Create(info))
            {
                OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
            }
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            PaintSurface?.Invoke(this, e);
        }

        /// <summary>A touch from the screen; ignored unless EnableTouchEvents is set.</summary>
        public void SendTouch(SKTouchAction actionType, SKPoint location)
        {
            if (EnableTouchEvents)
                OnTouch(new SKTouchEventArgs(actionType, location));
        }

        protected virtual void OnTouch(SKTouchEventArgs e)
        {
            Touch?.Invoke(this, e);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }
}
