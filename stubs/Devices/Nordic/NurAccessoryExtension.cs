// Stand-in for the Java class com.soltalin.nuraccessory.NurAccessoryExtension of the Nordic reader SDK (the handheld's
// barcode imager, beeper, vibrator and battery) and its AccessoryBarcodeResult and NurAccessoryBattery. A barcode read
// takes the next barcode of the field (after the imager's decoding time, waiting for one up to the timeout) and reports
// it to the result listener on its own thread.
// Beep, vibrate and aim have no Java-side method here: the runtime lets them do nothing.
using System.Threading;
using System.Threading.Tasks;
using Java.Interop;

namespace Devices.Nordic
{
	public class NurAccessoryExtension : JavaObject
	{
		/// <summary>Result status of a barcode read.</summary>
		public const int Ok = 0, Timeout = 1, Cancelled = 2;

		object api, listener;
		CancellationTokenSource reading;

		public NurAccessoryExtension (object api) => this.api = api;

		public void setNurApi (object value) => api = value;
		public bool isSupported () => true;
		public void registerBarcodeResultListener (object value) => listener = value;
		public NurAccessoryBattery getBatteryInfo () => new NurAccessoryBattery ();
		public int getBattVoltage () => new NurAccessoryBattery ().voltage;

		public void readBarcodeAsync (int timeout)
		{
			var cancel = reading = new CancellationTokenSource ();
			Task.Run (async () => {
				string code = null;
				// the imager takes a moment to decode what is in front of it
				for (int waited = 0; !cancel.IsCancellationRequested && waited < timeout && code == null; waited += 50) {
					await Task.Delay (50);
					code = cancel.IsCancellationRequested ? null : RadioField.NextBarcode ();
				}
				var result = new AccessoryBarcodeResult { status = code != null ? Ok : cancel.IsCancellationRequested ? Cancelled : Timeout, strBarcode = code ?? "" };
				if (listener is object l)
					JavaVM.Call (l, "onBarcodeResult", "(Lcom/soltalin/nuraccessory/AccessoryBarcodeResult;)V", result);
			});
		}

		public void cancelBarcodeAsync () => reading?.Cancel ();
	}

	public class AccessoryBarcodeResult : JavaObject
	{
		public int status;
		public string strBarcode;
	}

	public class NurAccessoryBattery : JavaObject
	{
		public int percentage = 100, voltage = 4100;
		public bool charging;
	}
}
