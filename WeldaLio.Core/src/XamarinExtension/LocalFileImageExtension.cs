using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// {ext:LocalFileImage Source=file}: an image file in the app's documents folder, where
    /// FirstViewModel stores the downloaded splash screen.
    /// </summary>
    [ContentProperty(nameof(Source))]
    public class LocalFileImageExtension : IMarkupExtension<ImageSource>
    {
        public string Source { get; set; }

        public ImageSource ProvideValue(IServiceProvider serviceProvider)
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            return ImageSource.FromFile(Path.Combine(folder, Source));
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }
}
