/*
 * Managed peer for the Java NurRespVersions class, holding a JNI handle and adding no members of
 * its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespVersions", DoNotGenerateAcw = true)]
	public class NurRespVersions : Java.Lang.Object {
		protected NurRespVersions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
