/*
 * Managed peer for the Java NurEventFrequencyHop object given to FrequencyHopEvent; it defines
 * only the handle-wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventFrequencyHop", DoNotGenerateAcw = true)]
	public class NurEventFrequencyHop : Java.Lang.Object {
		protected NurEventFrequencyHop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
