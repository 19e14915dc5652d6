/*
 * Wraps an existing Java NurRespEpcEnum object in a managed peer that defines nothing but the
 * handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespEpcEnum", DoNotGenerateAcw = true)]
	public class NurRespEpcEnum : Java.Lang.Object {
		protected NurRespEpcEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
