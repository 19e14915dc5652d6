// Stand-in for a Cynenia reader (1128/2128) on the radio field: it answers ASCII-protocol command lines (see
// Commands.cs for the line syntax) from the tags in range, and on a trigger press sends a barcode answer of its own
// when the single press is set to BARCODE. Output power is in dBm (10-29); a tag answers at its field RSSI less the
// power below 29, down to -90 dBm.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Devices.Cynenia
{
	public class AsciiReader
	{
		public const int MaxPower = 29, ReadThreshold = -90;

		readonly Action<IList<string>> unsolicited;
		int outputPower = MaxPower;
		string singlePress = "BARCODE";

		AsciiReader (Action<IList<string>> unsolicited)
		{
			this.unsolicited = unsolicited;
			RadioField.TriggerChanged += OnTrigger;
		}

		/// <summary>The Cynenia reader of the field at this address, or an exception when none is there.</summary>
		public static AsciiReader Open (string address, Action<IList<string>> unsolicited)
		{
			if (!RadioField.Readers.Any (r => r.Kind == "CYNENIA" && string.Equals (r.Address, address, StringComparison.OrdinalIgnoreCase)))
				throw new InvalidOperationException ("No Cynenia reader at " + address + ".");
			return new AsciiReader (unsolicited);
		}

		public void Close () => RadioField.TriggerChanged -= OnTrigger;

		void OnTrigger (bool pressed)
		{
			if (pressed && singlePress == "BARCODE")
				unsolicited (Execute (".bc"));
		}

		/// <summary>The lines of the reader's answer to one command line.</summary>
		public IList<string> Execute (string commandLine)
		{
			var name = commandLine.Split (' ') [0];
			var switches = Switches (commandLine);
			var lines = new List<string> { "CS: " + commandLine };
			string error = null;
			int power = switches.TryGetValue ("o", out var o) ? int.Parse (o) : outputPower;
			switch (name) {
			case ".iv":
				outputPower = power;
				if (Get (switches, "n") != "YES")
					foreach (var (tag, rssi) in Selected (switches, power))
						AddTag (lines, switches, tag, rssi);
				break;
			case ".rd":
			case ".wr": {
				var tags = Selected (switches, power);
				if (tags.Length == 0)
					error = "005";
				foreach (var (tag, rssi) in tags) {
					int bank = Bank (Get (switches, "db")), offset = int.Parse (Get (switches, "dso") ?? "0"), length = int.Parse (Get (switches, "dl") ?? "0");
					var epc = tag.Epc;
					if (name == ".wr") {
						var data = Convert.FromHexString (Get (switches, "da") ?? "");
						tag.Write (bank, offset, data);
						lines.Add ("EP: " + epc);
						lines.Add ("WW: " + data.Length / 2);
					} else {
						AddTag (lines, switches, tag, rssi);
						if (Get (switches, "io") != "YES")
							lines.Add ("RD: " + Convert.ToHexString (tag.Bank (bank).Skip (offset * 2).Take (length * 2).ToArray ()));
					}
				}
				break;
			}
			case ".bc": {
				var barcode = RadioField.NextBarcode ();
				if (barcode == null)
					error = "006";
				else
					lines.Add ("BC: " + barcode);
				break;
			}
			case ".sa":
				singlePress = Get (switches, "s") ?? singlePress;
				break;
			case ".vr":
				lines.Add ("AP: 2.4");
				break;
			case ".fd":
				outputPower = MaxPower;
				singlePress = "BARCODE";
				break;
			}
			lines.Add (error == null ? "OK:" : "ER: " + error);
			return lines;
		}

		static void AddTag (List<string> lines, Dictionary<string, string> switches, FieldTag tag, int rssi)
		{
			lines.Add ("EP: " + tag.Epc);
			if (Get (switches, "r") == "YES")
				lines.Add ("RI: " + rssi);
		}

		/// <summary>The tags that answer at this power and match the select mask, if one is given.</summary>
		static (FieldTag tag, int rssi) [] Selected (Dictionary<string, string> switches, int power)
		{
			var mask = Get (switches, "sd");
			int bitOffset = int.Parse (Get (switches, "so") ?? "32"), bitLength = int.Parse (Get (switches, "sl") ?? "0");
			var bank = Bank (Get (switches, "sb") ?? "ELECTRONIC_PRODUCT_CODE");
			return RadioField.InRange ()
				.Select (t => (tag: t, rssi: t.Rssi - (MaxPower - power)))
				.Where (r => r.rssi >= ReadThreshold)
				.Where (r => string.IsNullOrEmpty (mask) || r.tag.Matches (bank, bitOffset, bitLength > 0 ? bitLength : mask.Length * 4, Convert.FromHexString (mask)))
				.ToArray ();
		}

		static int Bank (string name) => name switch {
			"RESERVED" => 0,
			"TRANSPONDER_IDENTIFIER" => 2,
			"USER" => 3,
			_ => 1,
		};

		static string Get (Dictionary<string, string> switches, string name) => switches.TryGetValue (name, out var v) ? v : null;

		/// <summary>The " -<switch> <value>" pairs of a command line.</summary>
		static Dictionary<string, string> Switches (string commandLine)
		{
			var result = new Dictionary<string, string> ();
			foreach (var part in commandLine.Split (" -").Skip (1)) {
				var pair = part.Split (' ', 2);
				result [pair [0]] = pair.Length > 1 ? pair [1] : "";
			}
			return result;
		}
	}
}
