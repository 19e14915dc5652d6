/*
 * Carries one NurEventDeviceInfo found by a search, fixed by the constructor and readable through
 * P0.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class DeviceSearchEventEventArgs : System.EventArgs {
	        private NurEventDeviceInfo p0;
	        public DeviceSearchEventEventArgs (NurEventDeviceInfo p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventDeviceInfo P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
