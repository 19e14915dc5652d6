/*
 * Typed wrapper for a Java NurRespV2ReadBuffer object; it defines only the protected constructor
 * that adopts a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespV2ReadBuffer", DoNotGenerateAcw = true)]
	public class NurRespV2ReadBuffer : Java.Lang.Object {
		protected NurRespV2ReadBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
