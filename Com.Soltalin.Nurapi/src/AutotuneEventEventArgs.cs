/*
 * Carries one NurEventAutotune, stored once by the constructor and exposed read-only through P0
 * afterwards.
 */
using System;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	public class AutotuneEventEventArgs : EventArgs
	{

		private NurEventAutotune p0;

		public AutotuneEventEventArgs(NurEventAutotune p0)
		{
			this.p0 = p0;
		}

		public NurEventAutotune P0
		{
			get
			{
				return p0;
			}
		}
	}
}
