// Stand-in for the radio field around the handheld: the tags in range, the barcodes in front of the imager, the
// trigger and the readers within Bluetooth reach. Shared by all simulated readers; the host's tag, barcode and trigger
// commands and the tests change it. Lock Sync when changing Tags or Barcodes while a reader may be reading.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Devices
{
	public static class RadioField
	{
		public static readonly object Sync = new object ();

		/// <summary>Tags in range.</summary>
		public static readonly List<FieldTag> Tags = new List<FieldTag> ();

		/// <summary>Barcodes in front of the imager; the next barcode read returns the first.</summary>
		public static readonly Queue<string> Barcodes = new Queue<string> ();

		/// <summary>Readers that a Bluetooth or device scan finds.</summary>
		public static readonly List<SimulatedReader> Readers = new List<SimulatedReader> {
			new SimulatedReader ("CYNENIA", "Cynenia 1128 reader (simulated)", "00:11:22:33:44:01"),
			new SimulatedReader ("ZEBRA", "Zebra RFD8500 reader (simulated)", "00:11:22:33:44:02"),
			new SimulatedReader ("NORDIC", "Nordic reader (simulated)", "00:11:22:33:44:03"),
		};

		static bool trigger;

		/// <summary>Raised with the new state when the trigger is pressed (true) or released (false).</summary>
		public static event Action<bool> TriggerChanged;

		public static bool Trigger {
			get => trigger;
			set {
				trigger = value;
				TriggerChanged?.Invoke (value);
			}
		}

		/// <summary>A copy of the tags in range, safe to read while the field changes.</summary>
		public static FieldTag [] InRange ()
		{
			lock (Sync)
				return Tags.ToArray ();
		}

		/// <summary>The next barcode, or null when none is in front of the imager.</summary>
		public static string NextBarcode ()
		{
			lock (Sync)
				return Barcodes.Count > 0 ? Barcodes.Dequeue () : null;
		}

		public static FieldTag Find (string epc) => InRange ().FirstOrDefault (t => string.Equals (t.Epc, epc, StringComparison.OrdinalIgnoreCase));
	}

	/// <summary>A tag in the field. Its memory banks: 0 reserved (passwords), 1 EPC (CRC, PC, EPC), 2 TID, 3 user.</summary>
	public class FieldTag
	{
		public FieldTag (string epc, int rssi = -50, string tid = null, string user = null)
		{
			Epc = epc;
			Rssi = rssi;
			Tid = tid;
			User = user == null ? new byte [0] : Convert.FromHexString (user);
		}

		/// <summary>EPC in hex.</summary>
		public string Epc { get; set; }

		/// <summary>TID in hex, or null for none.</summary>
		public string Tid { get; set; }

		public byte [] User { get; set; }

		/// <summary>Signal strength at full power, in dBm.</summary>
		public int Rssi { get; set; }

		/// <summary>The contents of a memory bank.</summary>
		public byte [] Bank (int bank)
		{
			switch (bank) {
			case 0: return new byte [8];
			case 1:
				var epc = Convert.FromHexString (Epc);
				var pc = (epc.Length / 2) << 11;
				return new byte [] { 0, 0, (byte) (pc >> 8), (byte) pc }.Concat (epc).ToArray ();
			case 2: return Tid == null ? new byte [0] : Convert.FromHexString (Tid);
			default: return User;
			}
		}

		/// <summary>Writes bytes at a word address of a bank; a write into the EPC bank gives the tag a new EPC.</summary>
		public void Write (int bank, int wordAddress, byte [] data)
		{
			var memory = Bank (bank).ToList ();
			var at = wordAddress * 2;
			while (memory.Count < at + data.Length)
				memory.Add (0);
			for (int i = 0; i < data.Length; i++)
				memory [at + i] = data [i];
			if (bank == 1)
				Epc = Convert.ToHexString (memory.Skip (4).ToArray ());
			else if (bank == 2)
				Tid = Convert.ToHexString (memory.ToArray ());
			else if (bank == 3)
				User = memory.ToArray ();
		}

		/// <summary>Whether the bits of a bank from a bit address match a mask (a select).</summary>
		public bool Matches (int bank, int bitAddress, int bitLength, byte [] mask)
		{
			var memory = Bank (bank);
			for (int i = 0; i < bitLength; i++) {
				int b = bitAddress + i;
				if (b / 8 >= memory.Length || i / 8 >= mask.Length || ((memory [b / 8] >> (7 - b % 8)) & 1) != ((mask [i / 8] >> (7 - i % 8)) & 1))
					return false;
			}
			return true;
		}
	}

	/// <summary>A reader within reach: its kind (CYNENIA, ZEBRA, NORDIC), Bluetooth name and address.</summary>
	public sealed record SimulatedReader (string Kind, string Name, string Address);
}
