// Stand-in for ZXing.Mobile.MobileBarcodeScanner and ZXing.Result (package ZXing.Net.Mobile): the camera scan, a screen
// over the app that returns the next barcode put in front of the handset (the host's queue, through NextBarcode), or
// null when the user leaves it with Back (CancelScan).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZXing.Mobile
{
	public class MobileBarcodeScanner
	{
		static CancellationTokenSource scanning;

		/// <summary>Takes the next barcode in front of the camera, or null when there is none (set by the host).</summary>
		public static Func<string> NextBarcode { get; set; } = () => null;

		/// <summary>Whether the camera screen is open, waiting for a barcode.</summary>
		public static bool IsScanning => scanning != null;

		/// <summary>The user leaves the camera screen with Back.</summary>
		public static void CancelScan () => scanning?.Cancel ();

		public static void Initialize (Android.App.Application app) { }

		public void AutoFocus () { }

		public async Task<Result> Scan ()
		{
			var cancel = new CancellationTokenSource ();
			scanning = cancel;
			try {
				string text;
				while ((text = NextBarcode ()) == null) {
					if (cancel.IsCancellationRequested)
						return null;
					await Task.Delay (100).ConfigureAwait (false);
				}
				return new Result (text);
			} finally {
				scanning = null;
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
