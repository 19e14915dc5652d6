/*
 * Typed managed wrapper for a Java NurRespMonzaQT object, with no members beyond the handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespMonzaQT", DoNotGenerateAcw = true)]
	public class NurRespMonzaQT : Java.Lang.Object {
		protected NurRespMonzaQT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
