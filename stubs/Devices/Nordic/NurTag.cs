// Stand-in for the Java classes com.soltalin.nurapi.NurTag (a tag as read: EPC, RSSI, scaled RSSI) and NurTagStorage
// (the tags an inventory found, one per EPC, in the order found) of the Nordic reader SDK.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Devices.Nordic
{
	public class NurTag : JavaObject
	{
		byte [] epc = new byte [0];
		int rssi;

		public NurTag () { }

		internal NurTag (FieldTag tag, int rssi)
		{
			epc = Convert.FromHexString (tag.Epc);
			this.rssi = rssi;
		}

		public byte [] getEpc () => epc;
		public string getEpcString () => Convert.ToHexString (epc);
		public int getRssi () => rssi;
		public int getScaledRssi () => Scale (rssi);

		/// <summary>RSSI in dBm as 0..100 (ReadThreshold..-30 dBm).</summary>
		public static int Scale (int rssi) => Math.Clamp ((rssi - NurApi.ReadThreshold) * 100 / (-30 - NurApi.ReadThreshold), 0, 100);
	}

	public class NurTagStorage : JavaObject
	{
		readonly List<NurTag> tags = new List<NurTag> ();
		object api;

		public void setAPI (object value) => api = value;

		public int size () => tags.Count;
		public NurTag get (int index) => tags [index];
		public void clear () => tags.Clear ();

		/// <summary>Adds a tag read unless its EPC is stored already.</summary>
		internal void Add (FieldTag tag, int rssi)
		{
			if (!tags.Exists (t => t.getEpcString ().Equals (tag.Epc, StringComparison.OrdinalIgnoreCase)))
				tags.Add (new NurTag (tag, rssi));
		}
	}
}
