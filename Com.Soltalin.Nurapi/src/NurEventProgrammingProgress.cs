/*
 * Managed peer for the Java NurEventProgrammingProgress object passed to ProgrammingProgressEvent;
 * it exposes nothing beyond the wrapped handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventProgrammingProgress", DoNotGenerateAcw = true)]
	public class NurEventProgrammingProgress : Java.Lang.Object {
		protected NurEventProgrammingProgress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
