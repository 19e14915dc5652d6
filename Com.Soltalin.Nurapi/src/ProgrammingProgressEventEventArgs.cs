/*
 * Carries the NurEventProgrammingProgress from a ProgrammingProgressEvent callback to subscribers;
 * P0 returns the reference given to the constructor, unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class ProgrammingProgressEventEventArgs : System.EventArgs {
	        private NurEventProgrammingProgress p0;
	        public ProgrammingProgressEventEventArgs (NurEventProgrammingProgress p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventProgrammingProgress P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
