/*
 * Packs one NurEventFrequencyHop into an EventArgs so standard event handlers can receive it
 * through P0.
 */
using System;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	public class FrequencyHopEventEventArgs : EventArgs
	{

		private NurEventFrequencyHop p0;

		public FrequencyHopEventEventArgs(NurEventFrequencyHop p0)
		{
			this.p0 = p0;
		}

		public NurEventFrequencyHop P0
		{
			get
			{
				return p0;
			}
		}
	}
}
