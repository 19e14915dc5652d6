// Stand-in for the Zebra scanner-control SDK (com.zebra.scannercontrol) as the app uses it: the SDK handler lists the
// scanners of the connected sleds, opens a session with one, and passes the barcodes it reads to its delegate. A sled's
// scanner reads when the trigger is pressed with a barcode waiting in the radio field.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Runtime;
using Devices;
using Devices.Zebra;

namespace Com.Zebra.Scannercontrol
{
	public interface IDcsSdkApiDelegate
	{
		void DcssdkEventBarcode (byte [] barcodeData, int barcodeType, int fromScannerID);
	}

	public class DCSScannerInfo : Java.Lang.Object
	{
		public string ScannerName { get; internal set; }
		public int ScannerID { get; internal set; }
	}

	public class SDKHandler : Java.Lang.Object
	{
		public SDKHandler (Context context) { }

		public void DcssdkSetDelegate (IDcsSdkApiDelegate value) => ScannerControl.Delegate = value;

		/// <summary>Fills the list with the scanners of the connected sleds (named as their sled).</summary>
		public void DcssdkGetAvailableScannersList (JavaList<DCSScannerInfo> scanners)
		{
			foreach (var (reader, id) in ScannerControl.Scanners ())
				scanners.Add (new DCSScannerInfo { ScannerName = reader.Reader.Name, ScannerID = id });
		}

		public void DcssdkEstablishCommunicationSession (int scannerID) => ScannerControl.SessionScannerID = scannerID;
	}
}

namespace Devices.Zebra
{
	static class ScannerControl
	{
		internal static Com.Zebra.Scannercontrol.IDcsSdkApiDelegate Delegate;
		internal static int SessionScannerID = -1;

		/// <summary>The connected sleds with their scanner ids (1, 2, ...).</summary>
		internal static (ZebraReader reader, int id) [] Scanners ()
		{
			lock (ZebraReader.Connected_)
				return ZebraReader.Connected_.Select ((r, i) => (r, i + 1)).ToArray ();
		}

		/// <summary>Reads the next barcode of the field with the sled's scanner, if its session is open.</summary>
		internal static bool ReadBarcode (ZebraReader reader)
		{
			var scanner = Scanners ().FirstOrDefault (s => s.reader == reader);
			if (Delegate == null || scanner.reader == null || scanner.id != SessionScannerID)
				return false;
			var barcode = RadioField.NextBarcode ();
			if (barcode == null)
				return false;
			Delegate.DcssdkEventBarcode (Encoding.UTF8.GetBytes (barcode), 3, scanner.id);
			return true;
		}
	}
}
