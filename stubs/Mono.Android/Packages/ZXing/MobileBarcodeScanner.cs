// Stand-in for ZXing.Mobile.MobileBarcodeScanner and ZXing.Result (package ZXing.Net.Mobile): the camera scan, which
// returns the next barcode put in front of the handset (the host's queue, through NextBarcode).
using System;
using System.Threading.Tasks;

namespace ZXing.Mobile
{
	public class MobileBarcodeScanner
	{
		/// <summary>Takes the next barcode in front of the camera, or null when there is none (set by the host).</summary>
		public static Func<string> NextBarcode { get; set; } = () => null;

		/// <summary>Whether a camera scan is waiting for a barcode.</summary>
		public static bool IsScanning { get; private set; }

		public static void Initialize (Android.App.Application app) { }

		public void AutoFocus () { }

		public async Task<Result> Scan ()
		{
			IsScanning = true;
			try {
				string text;
				while ((text = NextBarcode ()) == null)
					await Task.Delay (100).ConfigureAwait (false);
				return new Result (text);
			} finally {
				IsScanning = false;
			}
		}
	}
}

namespace ZXing
{
	public class Result
	{
		public Result (string text) => Text = text;

		public string Text { get; }

		public override string ToString () => Text;
	}
}
