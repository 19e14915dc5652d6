/*
 * Managed peer for the Java NurAccessoryBattery class in the accessory namespace; it is built only
 * from a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nuraccessory {
	[Register ("com/soltalin/nuraccessory/NurAccessoryBattery", DoNotGenerateAcw = true)]
	public class NurAccessoryBattery : Java.Lang.Object {
		protected NurAccessoryBattery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
