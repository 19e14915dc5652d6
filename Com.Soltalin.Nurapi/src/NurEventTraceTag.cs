/*
 * Typed managed wrapper for the Java NurEventTraceTag object received by TraceTagEvent,
 * constructed only from a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventTraceTag", DoNotGenerateAcw = true)]
	public class NurEventTraceTag : Java.Lang.Object {
		protected NurEventTraceTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
