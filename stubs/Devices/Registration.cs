// Registers the Java-side classes of this assembly with the Java runtime stand-in (Java.Interop.JavaVM) by JNI class
// name when the runtime first loads the assembly from its class path, and pairs the handset with the field's readers.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Devices
{
	static class Registration
	{
		[ModuleInitializer]
		internal static void Register ()
		{
			foreach (var t in new [] { typeof (Nordic.NurApi), typeof (Nordic.NurTag), typeof (Nordic.NurTagStorage), typeof (Nordic.NurDeviceScanner),
				typeof (Nordic.NurDeviceSpec), typeof (Nordic.BleScanner), typeof (Nordic.NurApiAutoConnectTransport),
				typeof (Nordic.NurDeviceListActivity) })
				JavaVM.RegisterClass ("com/soltalin/nurapi/" + t.Name, t);
			JavaVM.RegisterClass ("com/soltalin/nuraccessory/NurAccessoryExtension", typeof (Nordic.NurAccessoryExtension));
			foreach (var t in new [] { typeof (Cynenia.QueryParameters), typeof (Cynenia.SelectControlParameters), typeof (Cynenia.SelectMaskParameters),
				typeof (Cynenia.ResponseParameters), typeof (Cynenia.TransponderParameters) })
				JavaVM.RegisterClass ("com/uk/cynenia/rfid/asciiprotocol/parameters/" + t.Name, t);
			Cynenia.Enumerations.Define ();
			// the handset is paired with the Bluetooth readers of the field
			lock (Android.Bluetooth.BluetoothAdapter.Devices)
				foreach (var reader in RadioField.Readers)
					Android.Bluetooth.BluetoothAdapter.Devices.Add ((reader.Name, reader.Address));
		}
	}
}
