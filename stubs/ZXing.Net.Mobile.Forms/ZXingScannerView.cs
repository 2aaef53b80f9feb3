// Stand-in for ZXing.Net.Mobile.Forms' ZXingScannerView. The camera is a device, so the decoded text comes
// from the host's screen ("scan TEXT") through Scan(text); the result is handed on as the real view does.
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public static readonly BindableProperty ResultProperty =
            BindableProperty.Create(nameof(Result), typeof(Result), typeof(ZXingScannerView), null, BindingMode.OneWayToSource);

        public static readonly BindableProperty ScanResultCommandProperty =
            BindableProperty.Create(nameof(ScanResultCommand), typeof(ICommand), typeof(ZXingScannerView), null);

        public Result Result
        {
            get { return (Result)GetValue(ResultProperty); }
            set { SetValue(ResultProperty, value); }
        }

        public ICommand ScanResultCommand
        {
            get { return (ICommand)GetValue(ScanResultCommandProperty); }
            set { SetValue(ScanResultCommandProperty, value); }
        }

        public MobileBarcodeScanningOptions Options { get; set; } = new MobileBarcodeScanningOptions();

        public bool IsTorchOn { get; set; }

        public bool IsScanning { get; set; }

        public bool IsAnalyzing { get; set; } = true;

        /// <summary>
        /// A QR code with this text was decoded: while scanning and analysing it becomes Result and runs
        /// ScanResultCommand. Returns false when the view is not looking.
        /// </summary>
        public bool Scan(string text)
        {
            if (!IsScanning || !IsAnalyzing)
                return false;

            var result = new Result(text, null, null, BarcodeFormat.QR_CODE);
            Result = result;

            var command = ScanResultCommand;
            if (command != null && command.CanExecute(result))
                command.Execute(result);
            return true;
        }
    }
}
