/*
 * Adds a bindable BarColor whose every change is written into the base ProgressBar's
 * ProgressColor, so the bar color can be driven by a binding or style.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// A progress bar drawn in BarColor over its BackgroundColor.
    /// </summary>
    public class FcColorProgressBar : ProgressBar
    {
        /// <summary>
        /// A later direct assignment to ProgressColor is overwritten by the next BarColor change.
        /// </summary>
        public static readonly BindableProperty BarColorProperty =
            BindablePropertyExt.Create<FcColorProgressBar, Color>(nameof(BarColor), Color.Default,
                propertyChanged: (b, o, n) => ((FcColorProgressBar) b).ProgressColor = (Color) n);

        public Color BarColor
        {
            get { return (Color) GetValue(BarColorProperty); }
            set { SetValue(BarColorProperty, value); }
        }
    }
}
