/*
 * Managed peer for the Java NurSetup class; it adds nothing beyond the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurSetup", DoNotGenerateAcw = true)]
	public class NurSetup : Java.Lang.Object {
		protected NurSetup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
