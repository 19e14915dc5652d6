/*
 * Wraps a Java NurSensors object in a managed peer that defines only the handle-adopting
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurSensors", DoNotGenerateAcw = true)]
	public class NurSensors : Java.Lang.Object {
		protected NurSensors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
