/*
 * Configures a ZXing scanner page to decode only QR codes. Two buttons each toggle the torch.
 * Scanning starts when the page appears, and scanning and analysis stop when it disappears.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace WeldaLio.Core.Views
{
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomScanView : MvxBaseView
    {
        public CustomScanView()
        {
            InitializeComponent();

            // TryHarder makes the decoder spend more effort on each frame.
            ScannerView.Options = new MobileBarcodeScanningOptions
            {
                TryHarder = true,
                DisableAutofocus = false,
                PossibleFormats = new List<ZXing.BarcodeFormat>()
                {
                    ZXing.BarcodeFormat.QR_CODE
                },
            };

            // Both handlers flip the same IsTorchOn flag, so either button reverses whatever the
            // other did.
            DefaultOverlay.FlashButtonClicked += (Button sender, System.EventArgs e) => {

                ScannerView.IsTorchOn = !ScannerView.IsTorchOn;
            };
             
            MyFlashButton.Clicked += (object sender, System.EventArgs e) => {
             
                ScannerView.IsTorchOn = !ScannerView.IsTorchOn;

            };
        }

        /// <summary>
        /// Returns the first resolution whose height is strictly between 360 and 1000. For example,
        /// 720 qualifies but 360 and 1080 do not. If none match, it falls back to the first
        /// available resolution, or null for an empty list.
        /// </summary>
        CameraResolution Zxing_OnCameraResolutionSelector(List<CameraResolution> availableResolutions)
        {
            List<CameraResolution> resoList = new List<CameraResolution>();
            foreach (var item in availableResolutions)
            {
                if (item.Height < 1000 && item.Height > 360)
                {
                    resoList.Add(item);
                }
            }
            if (resoList.Count > 0)
            {
                return resoList.First();
            }
            return availableResolutions.FirstOrDefault();
        }
         
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ScannerView.IsScanning = true;
        }
         
        protected override void OnDisappearing()
        {
            // Analysis is switched off along with scanning.
            ScannerView.IsScanning = false; 
            ScannerView.IsAnalyzing = false;
            base.OnDisappearing();
        } 
    }
     
    public class FcScanView : ZXingScannerView
    {
    }
}
