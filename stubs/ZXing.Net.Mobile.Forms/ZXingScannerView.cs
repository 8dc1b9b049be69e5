// Stand-in for ZXing.Net.Mobile.Forms: the scanner view turns what the phone's camera reads into a ZXing result; the overlay draws nothing.
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerView : View
    {
        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; }

        /// <summary>Called by the phone's camera with the text of the barcode in front of it; read only while scanning.</summary>
        public void OnBarcodeRead(string text)
        {
            if (IsScanning)
                OnScanResult?.Invoke(new Result(text, null, null, BarcodeFormat.CODE_39));
        }
    }

    public class ZXingDefaultOverlay : Grid
    {
        public string BottomText { get; set; }
    }
}
