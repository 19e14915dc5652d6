/*
 * Managed peer of the Java NurEventTagTrackingData object given to TagTrackingScanEvent; it has no
 * members besides the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventTagTrackingData", DoNotGenerateAcw = true)]
	public class NurEventTagTrackingData : Java.Lang.Object {
		protected NurEventTagTrackingData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
