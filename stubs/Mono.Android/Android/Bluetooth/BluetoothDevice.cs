// Stand-in for Android.Bluetooth.BluetoothDevice (android.bluetooth.BluetoothDevice): a remote device by name and address,
// bonded (paired) or only found by discovery.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed class BluetoothDevice : Java.Lang.Object, IParcelable
	{
		public const string ActionFound = "android.bluetooth.device.action.FOUND";
		public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";

		internal BluetoothDevice (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal BluetoothDevice (string name, string address, Bond bondState)
		{
			Name = name;
			Address = address;
			BondState = bondState;
		}

		public string Name { get; }

		public string Address { get; }

		public Bond BondState { get; }
	}

	public enum Bond
	{
		None = 10,
		Bonded = 12,
	}
}
