/*
 * Carries the NurEventTagTrackingChange from a TagTrackingChangeEvent callback to subscribers; P0
 * returns the reference given to the constructor, unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class TagTrackingChangeEventEventArgs : System.EventArgs {
	        private NurEventTagTrackingChange p0;
	        public TagTrackingChangeEventEventArgs (NurEventTagTrackingChange p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventTagTrackingChange P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
