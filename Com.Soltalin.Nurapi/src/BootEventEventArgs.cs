/*
 * Holds the given string unchecked, so P0 returns exactly it, null included.
 */
using System;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	public class BootEventEventArgs : EventArgs
	{

		private string p0;

		public BootEventEventArgs(string p0)
		{
			this.p0 = p0;
		}

		public string P0
		{
			get
			{
				return p0;
			}
		}
	}
}
