/*
 * Carries the NurEventTraceTag from a TraceTagEvent callback to subscribers; P0 returns the
 * reference the constructor received, with no setter.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class TraceTagEventEventArgs : System.EventArgs {
	        private NurEventTraceTag p0;
	        public TraceTagEventEventArgs (NurEventTraceTag p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventTraceTag P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
