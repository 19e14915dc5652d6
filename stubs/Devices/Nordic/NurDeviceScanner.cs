// Stand-in for the Java classes com.soltalin.nurapi.NurDeviceScanner, BleScanner and NurDeviceSpec of the Nordic reader
// SDK, and for its auto-connect transport: a device scan lists the Nordic readers of the field as device specs and
// reports them to the scan listener; a spec string ("type=BLE;addr=…;name=…") names the reader at its address; the
// transport connects a NurApi to the reader at its address, on its own thread as over Bluetooth.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Java.Interop;

namespace Devices.Nordic
{
	public class NurDeviceScanner : JavaObject
	{
		object listener;
		readonly List<object> devices = new List<object> ();

		public NurDeviceScanner (object context, int requestedDevices, object api) { }

		public NurDeviceScanner (object context, int requestedDevices, object listener, object api) => this.listener = listener;

		public void registerScanListener (object value) => listener = value;
		public void unregisterListener () => listener = null;
		public List<object> getDeviceList () => devices;
		public void purge () => devices.Clear ();

		public void scanDevices ()
		{
			Notify ("onScanStarted", "()V");
			foreach (var reader in RadioField.Readers.Where (r => r.Kind == "NORDIC")) {
				var spec = new NurDeviceSpec (reader);
				devices.Add (spec);
				Notify ("onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V", spec);
			}
			Notify ("onScanFinished", "()V");
		}

		public bool scanDevices (object timeout, bool checkNid)
		{
			scanDevices ();
			return true;
		}

		void Notify (string name, string signature, params object [] args)
		{
			if (listener is object l)
				JavaVM.Call (l, name, signature, args);
		}
	}

	public class NurDeviceSpec : JavaObject
	{
		readonly SimulatedReader reader;

		public NurDeviceSpec () { }

		internal NurDeviceSpec (SimulatedReader reader) => this.reader = reader;

		public NurDeviceSpec (string spec)
		{
			var address = spec.Split (';').Select (p => p.Split ('=', 2)).FirstOrDefault (p => p [0] == "addr")?.ElementAtOrDefault (1);
			reader = RadioField.Readers.FirstOrDefault (r => r.Address == address);
		}

		public string getName () => reader?.Name;
		public string getAddress () => reader?.Address;
		public string getSpec () => $"type=BLE;addr={getAddress ()};name={getName ()}";

		public static NurApiAutoConnectTransport createAutoConnectTransport (object context, NurApi api, NurDeviceSpec spec) =>
			new NurApiAutoConnectTransport (api);
	}

	/// <summary>The auto-connect transport: setting the address of a Nordic reader of the field connects the NurApi to it.</summary>
	public class NurApiAutoConnectTransport : JavaObject
	{
		readonly NurApi api;
		string address;

		public NurApiAutoConnectTransport (NurApi api) => this.api = api;

		public void setAddress (string value)
		{
			address = value;
			if (RadioField.Readers.Any (r => r.Kind == "NORDIC" && r.Address == value))
				Task.Run (() => {
					api.setTransport (this);
					api.connect ();
				});
		}

		public string getAddress () => address;
		public bool isConnected () => api.isConnected ();
		public void connect () { }
		public void disconnect () { }
		public void dispose () => api.disconnect ();
	}

	public class BleScanner : JavaObject
	{
		static BleScanner instance;

		public static void init (object context) => instance ??= new BleScanner ();
		public static BleScanner getInstance () => instance;
	}
}
