// Stand-in for ZXing.Net.Mobile.Forms: the camera barcode scanner view. There is no camera and no torch here;
// a host that plays the camera hands a read code to RaiseScanResult, which reports it while scanning and analyzing.
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerView : View
    {
        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; }
        public bool IsAnalyzing { get; set; } = true;
        public bool HasTorch => false;
        public bool IsTorchOn { get; set; }

        /// <summary>Host entry point: the camera read this QR code text. False when the view is not scanning.</summary>
        public bool RaiseScanResult(string text)
        {
            if (!IsScanning || !IsAnalyzing)
                return false;
            OnScanResult?.Invoke(new Result(text, null, null, BarcodeFormat.QR_CODE));
            return true;
        }
    }
}
