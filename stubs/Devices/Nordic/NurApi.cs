// Stand-in for the Java class com.soltalin.nurapi.NurApi of the Nordic reader SDK, with the simulated reader behind it:
// connect through a transport, inventory into the tag storage, fetch tags, the inventory stream with its listener
// events, trace tag by EPC, write tag memory by select mask, TX level, and trigger IO change events.
// Methods keep their Java names and signatures; the runtime (Java.Interop.JavaVM) dispatches the binding's calls here.
using System;
using System.Linq;
using System.Threading;
using Java.Interop;

namespace Devices.Nordic
{
	public class NurApi : JavaObject
	{
		/// <summary>Reads below this signal (dBm, after TX attenuation) miss the tag.</summary>
		public const int ReadThreshold = -90;

		/// <summary>IO change source and directions of the trigger.</summary>
		public const int TriggerSource = 100, Pressed = 1, Released = 0;

		object transport, listener;
		bool connected;
		Timer stream;
		readonly NurTagStorage storage = new NurTagStorage ();

		public NurApi ()
		{
			storage.setAPI (this);
			RadioField.TriggerChanged += OnTrigger;
		}

		public NurApi (object transport) : this () => this.transport = transport;

		/// <summary>TX attenuation in dB (0 = full power).</summary>
		int setupTxLevel;

		public void setTransport (object value) => transport = value;
		public object getTransport () => transport;
		public void setListener (object value) => listener = value;
		public object getListener () => listener;
		public bool isConnected () => connected;
		public NurTagStorage getStorage () => storage;

		public int getSetupTxLevel () => setupTxLevel;
		public void setSetupTxLevel (int level) => setupTxLevel = level;

		public void connect ()
		{
			if (transport != null)
				JavaVM.Call (transport, "connect", "()V");
			connected = true;
			Notify ("connectedEvent", "()V");
		}

		public void disconnect ()
		{
			stopInventoryStream ();
			if (transport != null)
				JavaVM.Call (transport, "disconnect", "()V");
			connected = false;
			Notify ("disconnectedEvent", "()V");
		}

		public void dispose ()
		{
			if (connected)
				disconnect ();
			RadioField.TriggerChanged -= OnTrigger;
		}

		/// <summary>Tags that answer at the current TX level, with the signal as read.</summary>
		public (FieldTag tag, int rssi) [] Readable () =>
			RadioField.InRange ().Select (t => (t, t.Rssi - setupTxLevel)).Where (r => r.Item2 >= ReadThreshold).ToArray ();

		public void clearIdBuffer () => storage.clear ();

		public NurRespInventory inventory (int rounds, int q, int session)
		{
			var found = Readable ();
			foreach (var (tag, rssi) in found)
				storage.Add (tag, rssi);
			return new NurRespInventory { numTagsFound = found.Length, numTagsMem = storage.size () };
		}

		public NurTag fetchTagAt (bool includeMeta, int num) => storage.get (num);

		public void startInventoryStream ()
		{
			lock (storage)
				stream ??= new Timer (_ => StreamRound (), null, 0, 100);
		}

		public void stopInventoryStream ()
		{
			lock (storage) {
				stream?.Dispose ();
				stream = null;
			}
		}

		public bool isInventoryStreamRunning () => stream != null;

		void StreamRound ()
		{
			int added;
			lock (storage) {
				if (stream == null)
					return;
				int before = storage.size ();
				foreach (var (tag, rssi) in Readable ())
					storage.Add (tag, rssi);
				added = storage.size () - before;
			}
			if (added > 0)
				Notify ("inventoryStreamEvent", "(Lcom/soltalin/nurapi/NurEventInventory;)V", new NurEventInventory { tagsAdded = added });
		}

		public NurRespReadData traceTagByEpc (byte [] epc)
		{
			var r = One (Readable ().Where (t => t.tag.Epc.Equals (Convert.ToHexString (epc), StringComparison.OrdinalIgnoreCase)));
			return new NurRespReadData { epc = Convert.FromHexString (r.tag.Epc), epcStr = r.tag.Epc, rssi = r.rssi, scaledRssi = NurTag.Scale (r.rssi) };
		}

		public void writeTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte [] sMask, int wrBank, int wrAddress, int wrByteCount, byte [] wrData) =>
			One (Readable ().Where (t => t.tag.Matches (sBank, sAddress, sMaskBitLength, sMask))).tag.Write (wrBank, wrAddress, wrData.Take (wrByteCount).ToArray ());

		static (FieldTag tag, int rssi) One (System.Collections.Generic.IEnumerable<(FieldTag tag, int rssi)> found)
		{
			foreach (var r in found)
				return r;
			throw new NurApiException ("No tag found", NurApiException.NoTag);
		}

		public static string byteArrayToHexString (byte [] bytes) => bytes == null ? "" : Convert.ToHexString (bytes);
		public static byte [] hexStringToByteArray (string hex) => Convert.FromHexString (hex ?? "");

		void OnTrigger (bool pressed) =>
			Notify ("IOChangeEvent", "(Lcom/soltalin/nurapi/NurEventIOChange;)V", new NurEventIOChange { source = TriggerSource, direction = pressed ? Pressed : Released });

		void Notify (string name, string signature, params object [] args)
		{
			var l = listener;
			if (l != null)
				JavaVM.Call (l, name, signature, args);
		}
	}
}
