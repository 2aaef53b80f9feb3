using System;
using System.IO;
using WeldaLio.Core.Properties;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// {ext:ImageResource Source=name}: a bundled image, named without extension, from the
    /// app's Resources.
    /// </summary>
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension<ImageSource>
    {
        public string Source { get; set; }

        public ImageSource ProvideValue(IServiceProvider serviceProvider)
        {
            return FromResource(Source);
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }

        /// <summary>
        /// Null when no image has that name.
        /// </summary>
        public static ImageSource FromResource(string name)
        {
            return (Resources.ResourceManager.GetObject(name, Resources.Culture) as byte[])?.FromBytes();
        }
    }

    public static class ImageSourceExt
    {
        /// <summary>
        /// An image source that reads the given image file bytes each time it is loaded.
        /// </summary>
        public static ImageSource FromBytes(this byte[] bytes)
        {
            return ImageSource.FromStream(() => new MemoryStream(bytes));
        }
    }
}
