/*
 * Wraps the Java NurEventTagTrackingChange instance that TagTrackingChangeEvent delivers, adding
 * only the protected handle constructor to its base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventTagTrackingChange", DoNotGenerateAcw = true)]
	public class NurEventTagTrackingChange : Java.Lang.Object {
		protected NurEventTagTrackingChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
