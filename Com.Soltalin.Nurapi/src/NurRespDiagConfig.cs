/*
 * Typed wrapper for a Java NurRespDiagConfig object; the runtime builds it from a JNI handle and
 * an ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespDiagConfig", DoNotGenerateAcw = true)]
	public class NurRespDiagConfig : Java.Lang.Object {
		protected NurRespDiagConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
