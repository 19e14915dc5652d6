/*
 * Managed peer of the Java NurRespSystemInfo class, built from a JNI handle and exposing no
 * further members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespSystemInfo", DoNotGenerateAcw = true)]
	public class NurRespSystemInfo : Java.Lang.Object {
		protected NurRespSystemInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
