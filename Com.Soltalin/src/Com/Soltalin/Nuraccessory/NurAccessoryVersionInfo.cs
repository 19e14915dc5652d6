/*
 * Managed peer of the Java NurAccessoryVersionInfo class; the runtime creates it from a JNI
 * reference and an ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nuraccessory {
	[Register ("com/soltalin/nuraccessory/NurAccessoryVersionInfo", DoNotGenerateAcw = true)]
	public class NurAccessoryVersionInfo : Java.Lang.Object {
		protected NurAccessoryVersionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
