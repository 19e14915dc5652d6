/*
 * Managed peer for the Java NurRespRegionInfo class; the runtime wraps an existing JNI handle and
 * adds no members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespRegionInfo", DoNotGenerateAcw = true)]
	public class NurRespRegionInfo : Java.Lang.Object {
		protected NurRespRegionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
