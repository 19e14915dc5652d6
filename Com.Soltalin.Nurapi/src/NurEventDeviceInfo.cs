/*
 * Managed peer for the Java NurEventDeviceInfo object delivered by device search notifications; it
 * holds only the JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventDeviceInfo", DoNotGenerateAcw = true)]
	public class NurEventDeviceInfo : Java.Lang.Object {
		protected NurEventDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
