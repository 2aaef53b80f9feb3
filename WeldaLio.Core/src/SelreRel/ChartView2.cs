using Microcharts;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace SelreRel
{
    /// <summary>
    /// Draws the bound Chart and redraws when another chart is set. A chart that scales by the
    /// device factor is initialised when it is set. With EnableTapCommand, a press is passed to a
    /// chart that watches touches (e.g. to select the bar under it) and the view redraws when the
    /// chart handled it.
    /// </summary>
    public class ChartView2 : SKCanvasView
    {
        public static readonly BindableProperty ChartProperty =
            BindableProperty.Create(nameof(Chart), typeof(Chart), typeof(ChartView2), null,
                propertyChanged: OnChartChanged);

        public Chart Chart
        {
            get { return (Chart) GetValue(ChartProperty); }
            set { SetValue(ChartProperty, value); }
        }

        public bool EnableTapCommand
        {
            get { return EnableTouchEvents; }
            set { EnableTouchEvents = value; }
        }

        private static void OnChartChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (newValue as IScalingFactorChart)?.InitializeScalingFactor();
            ((ChartView2) bindable).InvalidateSurface();
        }

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            base.OnPaintSurface(e);
            var canvas = e.Surface.Canvas;
            canvas.Clear();
            Chart?.Draw(canvas, e.Info.Width, e.Info.Height);
        }

        protected override void OnTouch(SKTouchEventArgs e)
        {
            if (e.ActionType == SKTouchAction.Pressed && Chart is ITouchWatcher watcher)
            {
                e.Handled = true;
                if (watcher.OnTouch(e))
                {
                    InvalidateSurface();
                }
            }
            base.OnTouch(e);
        }
    }
}
