// Stand-in for a Zebra RFID sled (RFD8500) on the radio field, behind the RFIDReader of the API3 stand-in. An inventory
// reads the tags in range every 100 ms at the antenna's power index (0-270, tenths of dBm above 0: 270 = full power)
// and notifies the listeners; a tag locationing inventory reads only the tag of that EPC and gives its relative
// distance (0-100) from its signal, 0 while the tag is not heard. The trigger sends handheld trigger notices unless a
// barcode waits in the field, which the sled's scanner reads instead (Devices/Zebra/ScannerControl.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Com.Zebra.Rfid.Api3;
using Com.Zebra.Rfid.Api3.Events;

namespace Devices.Zebra
{
	public class ZebraReader
	{
		public const int MaxPowerIndex = 270, ReadThreshold = -90;

		/// <summary>The connected sleds, for the scanner-control stand-in.</summary>
		internal static readonly List<ZebraReader> Connected_ = new List<ZebraReader> ();

		readonly object sync = new object ();
		readonly List<IRfidEventsListener> listeners = new List<IRfidEventsListener> ();
		readonly List<TagData> readTags = new List<TagData> ();
		Timer inventory;
		string locateEpc;
		bool connected;

		public ZebraReader (SimulatedReader reader) => Reader = reader;

		public SimulatedReader Reader { get; }
		public int PowerIndex { get; set; } = MaxPowerIndex;
		public Dictionary<string, bool> Notices { get; } = new Dictionary<string, bool> ();

		public bool Connected {
			get => connected;
			set {
				connected = value;
				lock (Connected_) {
					Connected_.Remove (this);
					if (value)
						Connected_.Add (this);
				}
				if (value)
					RadioField.TriggerChanged += OnTrigger;
				else
					RadioField.TriggerChanged -= OnTrigger;
			}
		}

		public void Disconnect ()
		{
			Stop ();
			Connected = false;
			if (Notice ("disconnect"))
				Status (new StatusEventData (STATUS_EVENT_TYPE.DisconnectionEvent));
		}

		public void CheckConnected ()
		{
			if (!connected)
				throw new OperationFailureException ("RFID_NOT_CONNECTED", "The reader is not connected.");
		}

		public void AddListener (IRfidEventsListener listener)
		{
			lock (sync)
				if (!listeners.Contains (listener))
					listeners.Add (listener);
		}

		public void RemoveListener (IRfidEventsListener listener)
		{
			lock (sync)
				listeners.Remove (listener);
		}

		/// <summary>Starts reading every 100 ms: all tags, or only the tag <paramref name="epc"/> with its distance.</summary>
		public void StartInventory (string epc)
		{
			CheckConnected ();
			if (inventory != null)
				throw new InvalidUsageException ("An operation is in progress.");
			locateEpc = epc;
			inventory = new Timer (_ => Read (), null, 0, 100);
			if (Notice ("start"))
				Status (new StatusEventData (STATUS_EVENT_TYPE.InventoryStartEvent));
		}

		public void Stop ()
		{
			var timer = Interlocked.Exchange (ref inventory, null);
			if (timer == null)
				return;
			timer.Dispose ();
			if (Notice ("stop"))
				Status (new StatusEventData (STATUS_EVENT_TYPE.InventoryStopEvent));
		}

		public void PurgeTags ()
		{
			lock (sync)
				readTags.Clear ();
		}

		public TagData [] TakeReadTags (int count)
		{
			lock (sync) {
				var tags = readTags.Take (count).ToArray ();
				readTags.RemoveRange (0, tags.Length);
				return tags;
			}
		}

		/// <summary>Writes hex data at a word offset of a bank of the tag <paramref name="epc"/>.</summary>
		public void Write (string epc, int bank, int wordOffset, string data, int words)
		{
			CheckConnected ();
			var tag = Readable ().FirstOrDefault (r => string.Equals (r.tag.Epc, epc, StringComparison.OrdinalIgnoreCase)).tag;
			if (tag == null)
				throw new OperationFailureException ("RFID_ACCESS_TAG_NOT_FOUND", "No tag of EPC " + epc + " answered.");
			tag.Write (bank, wordOffset, Convert.FromHexString (data).Take (words * 2).ToArray ());
		}

		(FieldTag tag, int rssi) [] Readable () =>
			RadioField.InRange ().Select (t => (tag: t, rssi: t.Rssi - (MaxPowerIndex - PowerIndex) / 10)).Where (r => r.rssi >= ReadThreshold).ToArray ();

		void Read ()
		{
			if (inventory == null)
				return;
			var tags = Readable ().Where (r => locateEpc == null || string.Equals (r.tag.Epc, locateEpc, StringComparison.OrdinalIgnoreCase))
				.Select (r => new TagData {
					TagID = r.tag.Epc,
					PeakRSSI = (short) r.rssi,
					IsContainsLocationInfo = locateEpc != null,
					LocationInfo = locateEpc == null ? null : new LocationInfo { RelativeDistance = (short) Math.Clamp ((r.rssi - ReadThreshold) * 100 / 60, 0, 100) },
				}).ToArray ();
			if (tags.Length == 0 && locateEpc != null)
				tags = new [] { new TagData { TagID = locateEpc, IsContainsLocationInfo = true, LocationInfo = new LocationInfo () } };
			if (tags.Length == 0)
				return;
			lock (sync)
				readTags.AddRange (tags);
			if (Notice ("read"))
				foreach (var listener in Listeners ())
					listener.EventReadNotify (new RfidReadEvents ());
		}

		void OnTrigger (bool pressed)
		{
			if (pressed && ScannerControl.ReadBarcode (this))
				return;
			if (Notice ("trigger"))
				Status (new StatusEventData (STATUS_EVENT_TYPE.HandheldTriggerEvent, new HandheldTriggerEventData (
					pressed ? HANDHELD_TRIGGER_EVENT_TYPE.HandheldTriggerPressed : HANDHELD_TRIGGER_EVENT_TYPE.HandheldTriggerReleased)));
		}

		bool Notice (string name) => Notices.TryGetValue (name, out var on) && on;

		IRfidEventsListener [] Listeners ()
		{
			lock (sync)
				return listeners.ToArray ();
		}

		void Status (StatusEventData data)
		{
			foreach (var listener in Listeners ())
				listener.EventStatusNotify (new RfidStatusEvents (data));
		}
	}
}
