/*
 * Carries the NurEventTagTrackingData from a TagTrackingScanEvent callback to subscribers; P0
 * returns the reference the constructor received, unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class TagTrackingScanEventEventArgs : System.EventArgs {
	        private NurEventTagTrackingData p0;
	        public TagTrackingScanEventEventArgs (NurEventTagTrackingData p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventTagTrackingData P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
