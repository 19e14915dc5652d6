/*
 * Managed peer for the Java NurGPIOConfig class, holding just a JNI handle with no exposed
 * members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurGPIOConfig", DoNotGenerateAcw = true)]
	public class NurGPIOConfig : Java.Lang.Object {
		protected NurGPIOConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
