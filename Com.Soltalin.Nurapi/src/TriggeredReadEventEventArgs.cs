/*
 * Carries the NurEventTriggeredRead from a TriggeredReadEvent callback to subscribers; P0 returns
 * the reference given to the constructor, unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class TriggeredReadEventEventArgs : System.EventArgs {
	        private NurEventTriggeredRead p0;
	        public TriggeredReadEventEventArgs (NurEventTriggeredRead p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventTriggeredRead P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
