/*
 * Managed peer of the Java NurRespDiagGetReport object that DiagReport callbacks deliver; it
 * exposes only the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespDiagGetReport", DoNotGenerateAcw = true)]
	public class NurRespDiagGetReport : Java.Lang.Object {
		protected NurRespDiagGetReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
