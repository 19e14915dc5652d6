/*
 * Wraps the Java NurEventUnknown object that unknown-event listeners receive; it defines only the
 * handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventUnknown", DoNotGenerateAcw = true)]
	public class NurEventUnknown : Java.Lang.Object {
		protected NurEventUnknown (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
