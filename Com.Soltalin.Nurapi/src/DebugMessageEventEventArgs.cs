/*
 * Wraps one debug string; handlers read it through P0, which has no setter.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class DebugMessageEventEventArgs : System.EventArgs {
	        private string p0;
	        public DebugMessageEventEventArgs (string p0)
	        {
	            this.p0 = p0;
	        }
	        public string P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
