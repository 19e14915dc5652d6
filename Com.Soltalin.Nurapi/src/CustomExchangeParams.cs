/*
 * Gives managed code a typed reference to a Java CustomExchangeParams object, built only from an
 * existing JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/CustomExchangeParams", DoNotGenerateAcw = true)]
	public class CustomExchangeParams : Java.Lang.Object {
		protected CustomExchangeParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
