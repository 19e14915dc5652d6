/*
 * Carries the NurEventNxpAlarm from an NxpEasAlarmEvent callback to subscribers; P0 returns the
 * reference the constructor received, with no setter.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class NxpEasAlarmEventEventArgs : System.EventArgs {
	        private NurEventNxpAlarm p0;
	        public NxpEasAlarmEventEventArgs (NurEventNxpAlarm p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventNxpAlarm P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
