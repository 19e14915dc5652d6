/*
 * Managed peer for the Java NurEventTriggeredRead object passed to TriggeredReadEvent; only the
 * handle constructor is defined.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventTriggeredRead", DoNotGenerateAcw = true)]
	public class NurEventTriggeredRead : Java.Lang.Object {
		protected NurEventTriggeredRead (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
