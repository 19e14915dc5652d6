// Stand-in for the Zebra RFID API3 SDK (com.zebra.rfid.api3) as the app uses it: the reader list, a reader device and
// its RFIDReader (connect, capabilities, antenna power, beeper, inventory, tag locationing, tag write, read tags and
// the events listener), tag data and the SDK's enumerations and exceptions. The reader works on the radio field: see
// Devices/Zebra/ZebraReader.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Com.Zebra.Rfid.Api3.Events;
using Devices;
using Devices.Zebra;

namespace Com.Zebra.Rfid.Api3
{
	/// <summary>
	/// Imitates the Zebra RFID API3 types the app calls. Most calls go to a ZebraReader on the
	/// simulated radio field rather than to a sled, and a few values are only stored or are fixed.
	/// </summary>
	public enum ENUM_TRANSPORT { ServiceSerial, Bluetooth }

	public enum MEMORY_BANK { MemoryBankReserved, MemoryBankEpc, MemoryBankTid, MemoryBankUser }

	public enum BEEPER_VOLUME { HighBeep, MediumBeep, LowBeep, QuietBeep }

	public enum STATUS_EVENT_TYPE { InventoryStartEvent, InventoryStopEvent, BufferFullWarningEvent, BufferFullEvent, DisconnectionEvent, HandheldTriggerEvent }

	public enum HANDHELD_TRIGGER_EVENT_TYPE { HandheldTriggerPressed, HandheldTriggerReleased }

	public class InvalidUsageException : Exception
	{
		public InvalidUsageException (string vendorMessage) : base (vendorMessage) => VendorMessage = vendorMessage;

		public string VendorMessage { get; }
		public string StatusDescription => "RFID_API_PARAM_ERROR";
	}

	public class OperationFailureException : Exception
	{
		public OperationFailureException (string statusDescription, string vendorMessage) : base (statusDescription + " " + vendorMessage)
		{
			StatusDescription = statusDescription;
			VendorMessage = vendorMessage;
		}

		public string VendorMessage { get; }
		public string StatusDescription { get; }
	}

	/// <summary>The Zebra readers within reach (over Bluetooth or the internal serial service).</summary>
	public class Readers : Java.Lang.Object
	{
		/// <summary>
		/// Both arguments are ignored here: the list holds every ZEBRA reader of the field whatever
		/// the transport. The SDK finds readers through the transport it is given.
		/// </summary>
		public Readers (Context context, ENUM_TRANSPORT transport) =>
			AvailableRFIDReaderList = RadioField.Readers.Where (r => r.Kind == "ZEBRA").Select (r => new ReaderDevice (r)).ToList ();

		public IList<ReaderDevice> AvailableRFIDReaderList { get; }
	}

	public class ReaderDevice : Java.Lang.Object
	{
		internal ReaderDevice (SimulatedReader reader)
		{
			Name = reader.Name;
			Address = reader.Address;
			RFIDReader = new RFIDReader (reader);
		}

		public string Name { get; }
		public string Address { get; }
		public RFIDReader RFIDReader { get; }
	}

	public class RFIDReader : Java.Lang.Object
	{
		internal readonly ZebraReader Reader;

		internal RFIDReader (SimulatedReader reader)
		{
			Reader = new ZebraReader (reader);
			HostName = reader.Name;
			ReaderCapabilities = new ReaderCapabilities (reader);
			Config = new Config (Reader);
			Actions = new Actions (Reader);
			Events = new ReaderEvents (Reader);
		}

		public string HostName { get; }
		public bool IsConnected => Reader.Connected;
		public ReaderCapabilities ReaderCapabilities { get; }
		public Config Config { get; }
		public Actions Actions { get; }
		public ReaderEvents Events { get; }

		/// <summary>
		/// This only marks the reader connected and cannot fail, unlike the SDK's Connect, which
		/// talks to the sled and can throw.
		/// </summary>
		public void Connect () => Reader.Connected = true;

		public void Disconnect () => Reader.Disconnect ();
	}

	public class ReaderCapabilities : Java.Lang.Object
	{
		internal ReaderCapabilities (SimulatedReader reader) => BDAddress = reader.Address;

		/// <summary>
		/// The model name is fixed here and the serial number is made from the Bluetooth address,
		/// whereas the SDK reports what the connected sled returns.
		/// </summary>
		public string ModelName => "RFD8500";
		public string SerialNumber => "SIM" + BDAddress.Replace (":", "");
		public string BDAddress { get; }
	}

	public class Config : Java.Lang.Object
	{
		internal Config (ZebraReader reader) => Antennas = new Antennas (reader);

		public Antennas Antennas { get; }
		public BEEPER_VOLUME BeeperVolume { get; set; } = BEEPER_VOLUME.HighBeep;
	}

	public class Antennas : Java.Lang.Object
	{
		readonly ZebraReader reader;

		internal Antennas (ZebraReader reader) => this.reader = reader;

		public AntennaRfConfig GetAntennaRfConfig (int antenna) => new AntennaRfConfig { TransmitPowerIndex = reader.PowerIndex };

		public void SetAntennaRfConfig (int antenna, AntennaRfConfig config)
		{
			reader.CheckConnected ();
			reader.PowerIndex = config.TransmitPowerIndex;
		}

		public class AntennaRfConfig : Java.Lang.Object
		{
			long rfModeTableIndex;

			public void SetrfModeTableIndex (long index) => rfModeTableIndex = index;
			public long Tari { get; set; }
			public int TransmitPowerIndex { get; set; }
		}
	}

	public class Actions : Java.Lang.Object
	{
		readonly ZebraReader reader;

		internal Actions (ZebraReader reader)
		{
			this.reader = reader;
			Inventory = new Inventory (reader);
			TagLocationing = new TagLocationing (reader);
			TagAccess = new TagAccess (reader);
		}

		public Inventory Inventory { get; }
		public TagLocationing TagLocationing { get; }
		public TagAccess TagAccess { get; }

		public void PurgeTags () => reader.PurgeTags ();

		/// <summary>Up to <paramref name="count"/> tags read since the last call.</summary>
		public TagData [] GetReadTags (int count) => reader.TakeReadTags (count);
	}

	public class Inventory : Java.Lang.Object
	{
		readonly ZebraReader reader;

		internal Inventory (ZebraReader reader) => this.reader = reader;

		public void Perform () => reader.StartInventory (null);

		public void Stop () => reader.Stop ();
	}

	public class TagLocationing : Java.Lang.Object
	{
		readonly ZebraReader reader;

		internal TagLocationing (ZebraReader reader) => this.reader = reader;

		public void Perform (string tagPattern, string tagMask, object antennaInfo) => reader.StartInventory (tagPattern);

		public void Stop () => reader.Stop ();
	}

	public class TagAccess : Java.Lang.Object
	{
		readonly ZebraReader reader;

		public TagAccess () { }

		internal TagAccess (ZebraReader reader) => this.reader = reader;

		/// <summary>Writes to the tag of that EPC; fails when no such tag answers.</summary>
		public void WriteWait (string tagId, WriteAccessParams writeAccessParams, object antennaInfo, object tagData) =>
			reader.Write (tagId, (int) writeAccessParams.MemoryBank, writeAccessParams.Offset, writeAccessParams.Data, writeAccessParams.WriteDataLength);

		public class WriteAccessParams : Java.Lang.Object
		{
			public WriteAccessParams (TagAccess tagAccess) { }

			internal string Data { get; private set; }
			public long AccessPassword { get; set; }
			public MEMORY_BANK MemoryBank { get; set; }
			public int Offset { get; set; }
			public int WriteDataLength { get; set; }

			public void SetWriteData (string data) => Data = data;
		}
	}

	public class TagData : Java.Lang.Object
	{
		public string TagID { get; internal set; }
		public short PeakRSSI { get; internal set; }
		public bool IsContainsLocationInfo { get; internal set; }
		public LocationInfo LocationInfo { get; internal set; }
	}

	public class LocationInfo : Java.Lang.Object
	{
		public short RelativeDistance { get; internal set; }
	}

	/// <summary>Receives the reader's tag read and status notices.</summary>
	public interface IRfidEventsListener
	{
		void EventReadNotify (RfidReadEvents e);
		void EventStatusNotify (RfidStatusEvents e);
	}

	public class RfidReadEvents : Java.Lang.Object
	{
	}

	public class RfidStatusEvents : Java.Lang.Object
	{
		internal RfidStatusEvents (StatusEventData data) => StatusEventData = data;

		public StatusEventData StatusEventData { get; }
	}

	/// <summary>The reader's events: which notices it sends, and to which listeners.</summary>
	public class ReaderEvents : Java.Lang.Object
	{
		readonly ZebraReader reader;

		internal ReaderEvents (ZebraReader reader) => this.reader = reader;

		public void AddEventsListener (IRfidEventsListener listener) => reader.AddListener (listener);
		public void RemoveEventsListener (IRfidEventsListener listener) => reader.RemoveListener (listener);
		public void SetTagReadEvent (bool value) => reader.Notices ["read"] = value;
		public void SetInventoryStartEvent (bool value) => reader.Notices ["start"] = value;
		public void SetInventoryStopEvent (bool value) => reader.Notices ["stop"] = value;
		public void SetHandheldEvent (bool value) => reader.Notices ["trigger"] = value;
		public void SetReaderDisconnectEvent (bool value) => reader.Notices ["disconnect"] = value;
		public void SetBufferFullEvent (bool value) => reader.Notices ["bufferFull"] = value;
		public void SetBufferFullWarningEvent (bool value) => reader.Notices ["bufferFullWarning"] = value;
	}
}

namespace Com.Zebra.Rfid.Api3.Events
{
	public class StatusEventData : Java.Lang.Object
	{
		internal StatusEventData (STATUS_EVENT_TYPE type, HandheldTriggerEventData trigger = null)
		{
			StatusEventType = type;
			HandheldTriggerEventData = trigger;
		}

		public STATUS_EVENT_TYPE StatusEventType { get; }
		public HandheldTriggerEventData HandheldTriggerEventData { get; }
	}

	public class HandheldTriggerEventData : Java.Lang.Object
	{
		internal HandheldTriggerEventData (HANDHELD_TRIGGER_EVENT_TYPE handheldEvent) => HandheldEvent = handheldEvent;

		public HANDHELD_TRIGGER_EVENT_TYPE HandheldEvent { get; }
	}
}
