/*
 * Typed managed wrapper for the Java NurEventAutotune object that AutotuneEvent receives; it only
 * forwards the handle to its base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventAutotune", DoNotGenerateAcw = true)]
	public class NurEventAutotune : Java.Lang.Object {
		protected NurEventAutotune (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
