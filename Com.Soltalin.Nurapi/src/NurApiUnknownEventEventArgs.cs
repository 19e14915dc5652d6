/*
 * Holds one NurEventUnknown, possibly null, set only by the constructor and read back unchanged
 * through P0.
 */
using System;

namespace Com.Soltalin.Nurapi
{
	public class NurApiUnknownEventEventArgs : EventArgs
	{

		private global::Com.Soltalin.Nurapi.NurEventUnknown? p0;

		public NurApiUnknownEventEventArgs(global::Com.Soltalin.Nurapi.NurEventUnknown? p0)
		{
			this.p0 = p0;
		}

		public global::Com.Soltalin.Nurapi.NurEventUnknown? P0
		{
			get
			{
				return p0;
			}
		}
	}
}
