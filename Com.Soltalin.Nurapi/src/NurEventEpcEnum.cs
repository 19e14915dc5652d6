/*
 * Wraps a Java NurEventEpcEnum instance handed to EpcEnumEvent listeners, with no members beyond
 * the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventEpcEnum", DoNotGenerateAcw = true)]
	public class NurEventEpcEnum : Java.Lang.Object {
		protected NurEventEpcEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
