/*
 * Managed peer for a Java NurEthConfig object; it exposes no members and is built only from a
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEthConfig", DoNotGenerateAcw = true)]
	public class NurEthConfig : Java.Lang.Object {
		protected NurEthConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
