/*
 * Passes one NurEventClientInfo to handlers; only the constructor sets it, and P0 reads it back.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class ClientConnectedEventEventArgs : System.EventArgs {
	        private NurEventClientInfo p0;
	        public ClientConnectedEventEventArgs (NurEventClientInfo p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventClientInfo P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
