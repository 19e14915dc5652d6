/*
 * Carries one NurEventDeviceInfo found by a search, fixed by the constructor and readable through
 * P0.
 */
using System;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	public class DeviceSearchEventEventArgs : EventArgs
	{

		private NurEventDeviceInfo p0;

		public DeviceSearchEventEventArgs(NurEventDeviceInfo p0)
		{
			this.p0 = p0;
		}

		public NurEventDeviceInfo P0
		{
			get
			{
				return p0;
			}
		}
	}
}
