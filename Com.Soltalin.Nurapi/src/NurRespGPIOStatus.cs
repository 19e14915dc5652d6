/*
 * Managed peer for the Java NurRespGPIOStatus class; it is created only from an existing JNI
 * reference and an ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespGPIOStatus", DoNotGenerateAcw = true)]
	public class NurRespGPIOStatus : Java.Lang.Object {
		protected NurRespGPIOStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
