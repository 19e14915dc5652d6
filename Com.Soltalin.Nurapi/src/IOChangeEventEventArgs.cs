/*
 * Carries the NurEventIOChange from an IOChangeEvent callback to subscribers; P0 returns the
 * reference the constructor received, unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class IOChangeEventEventArgs : System.EventArgs {
	        private NurEventIOChange p0;
	        public IOChangeEventEventArgs (NurEventIOChange p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventIOChange P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
