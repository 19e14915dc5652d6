/*
 * The app's wrapper of the Zebra scanner-control SDK: it opens a session with the barcode scanner of
 * the connected sled and passes each barcode on to the open screen through BarcodeEvent.
 */
using System.Text;
using Com.Zebra.Scannercontrol;

namespace com.solradex.emtrack.android.Screens.Scan.Zebra
{
    public class ScannerModel : Java.Lang.Object, IDcsSdkApiDelegate
    {
        public static ScannerModel scannerModel = new ScannerModel();

        public delegate void BarcodeReadEvent(string barcode, string barcodeType);

        public event BarcodeReadEvent BarcodeEvent;

        /// <summary>
        /// Opens the communication session with the scanner of the given name (the reader's name).
        /// </summary>
        public void Connect(string scannerName)
        {
            if (EmTrackApplication.sdkHandler == null)
            {
                EmTrackApplication.sdkHandler = new SDKHandler(Android.App.Application.Context);
                EmTrackApplication.sdkHandler.DcssdkSetDelegate(this);
            }
            EmTrackApplication.mScannerInfoList.Clear();
            EmTrackApplication.sdkHandler.DcssdkGetAvailableScannersList(EmTrackApplication.mScannerInfoList);
            EmTrackApplication.mScannerID = EmTrackApplication.GetScannerID(scannerName);
            if (EmTrackApplication.mScannerID != -1)
                EmTrackApplication.sdkHandler.DcssdkEstablishCommunicationSession(EmTrackApplication.mScannerID);
        }

        public void DcssdkEventBarcode(byte[] barcodeData, int barcodeType, int fromScannerId)
        {
            BarcodeEvent?.Invoke(Encoding.UTF8.GetString(barcodeData), barcodeType.ToString());
        }
    }
}
