/*
 * Managed peer for the Java AutotuneSetup class; the runtime creates it from a JNI handle and an
 * ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/AutotuneSetup", DoNotGenerateAcw = true)]
	public class AutotuneSetup : Java.Lang.Object {
		protected AutotuneSetup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
