/*
 * Holds the int and string from a LogEvent callback in their original order as P0 and P1. Both are
 * fixed at construction and read-only afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class LogEventEventArgs : System.EventArgs {
	        private int p0;
	        private string p1;
	        public LogEventEventArgs (int p0, string p1)
	        {
	            this.p0 = p0;
	            this.p1 = p1;
	        }
	        public int P0 {
	            get {
	                return this.p0;
	            }
	        }
	        public string P1 {
	            get {
	                return this.p1;
	            }
	        }
	}
}
