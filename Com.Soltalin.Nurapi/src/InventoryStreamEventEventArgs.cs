/*
 * Carries the NurEventInventory from a plain inventory stream callback to subscribers; P0 returns
 * the reference passed to the constructor, unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public class InventoryStreamEventEventArgs : System.EventArgs {
	        private NurEventInventory p0;
	        public InventoryStreamEventEventArgs (NurEventInventory p0)
	        {
	            this.p0 = p0;
	        }
	        public NurEventInventory P0 {
	            get {
	                return this.p0;
	            }
	        }
	}
}
