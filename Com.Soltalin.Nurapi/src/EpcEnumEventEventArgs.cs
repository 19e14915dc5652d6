/*
 * Holds one NurEventEpcEnum given at construction; P0 is the only way to read it.
 */
using System;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	public class EpcEnumEventEventArgs : EventArgs
	{

		private NurEventEpcEnum p0;

		public EpcEnumEventEventArgs(NurEventEpcEnum p0)
		{
			this.p0 = p0;
		}

		public NurEventEpcEnum P0
		{
			get
			{
				return p0;
			}
		}
	}
}
