/*
 * Wraps a Java NurRespScanChannelInfo instance so managed code can hold it; only the handle
 * constructor is defined.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespScanChannelInfo", DoNotGenerateAcw = true)]
	public class NurRespScanChannelInfo : Java.Lang.Object {
		protected NurRespScanChannelInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
