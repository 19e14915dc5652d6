/*
 * Wraps an existing Java AntennaMapping object in a managed peer that adds nothing beyond the
 * handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/AntennaMapping", DoNotGenerateAcw = true)]
	public class AntennaMapping : Java.Lang.Object {
		protected AntennaMapping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
