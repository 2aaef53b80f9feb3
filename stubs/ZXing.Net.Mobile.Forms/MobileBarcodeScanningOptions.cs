// Stand-in for ZXing.Net.Mobile's scanning options and camera resolution (settings for the camera device).
using System.Collections.Generic;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public bool? TryHarder { get; set; }

        public bool DisableAutofocus { get; set; }

        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();
    }

    public class CameraResolution
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }
}
