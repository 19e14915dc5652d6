// Stand-in for Android.Bluetooth.BluetoothAdapter (android.bluetooth.BluetoothAdapter): the handset's Bluetooth, which
// sees the simulated readers listed in Devices (filled by stubs/Devices): they are paired (bonded), and discovery
// finds them again, broadcasting ActionFound for each and then ActionDiscoveryFinished.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed class BluetoothAdapter : Java.Lang.Object
	{
		public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";

		/// <summary>The simulated Bluetooth devices in range (name, address), paired with the handset.</summary>
		public static readonly List<(string Name, string Address)> Devices = new List<(string, string)> ();

		static readonly BluetoothAdapter instance = new BluetoothAdapter ();

		BluetoothAdapter () { }

		public static BluetoothAdapter DefaultAdapter => instance;

		public bool IsEnabled => true;

		public bool IsDiscovering { get; private set; }

		static List<BluetoothDevice> Current ()
		{
			lock (Devices)
				return Devices.Select (d => new BluetoothDevice (d.Name, d.Address, Bond.Bonded)).ToList ();
		}

		public ICollection<BluetoothDevice> BondedDevices => Current ();

		public BluetoothDevice GetRemoteDevice (string address) =>
			Current ().FirstOrDefault (d => d.Address == address) ?? new BluetoothDevice (null, address, Bond.None);

		public bool StartDiscovery ()
		{
			IsDiscovering = true;
			var context = Android.App.Application.Context;
			foreach (var d in Current ())
				context.SendBroadcast (new Intent (BluetoothDevice.ActionFound).PutExtra (BluetoothDevice.ExtraDevice, d));
			Android.OS.Looper.MainLooper.Post (() => {
				IsDiscovering = false;
				context.SendBroadcast (new Intent (ActionDiscoveryFinished));
			}, 0);
			return true;
		}

		public bool CancelDiscovery ()
		{
			IsDiscovering = false;
			return true;
		}
	}
}
