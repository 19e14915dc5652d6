/*
 * Mirrors the connect arguments: a NurEventClientInfo stored at construction and returned by P0 as
 * given.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class ClientDisconnectedEventEventArgs : System.EventArgs {
	        private NurEventClientInfo p0;
	        public ClientDisconnectedEventEventArgs (NurEventClientInfo p0)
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
