// Stand-in for SkiaSharp.Views.Forms' colour conversion from Xamarin.Forms to SkiaSharp.
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public static class SKFormsExtensions
    {
        /// <summary>Color.Default (components -1) becomes transparent.</summary>
        public static SKColor ToSKColor(this Color color)
        {
            return new SKColor(ToByte(color.R), ToByte(color.G), ToByte(color.B), ToByte(color.A));
        }

        static byte ToByte(double component)
        {
            return (byte)(component <= 0 ? 0 : System.Math.Round(component * 255));
        }
    }
}
