/*
 * Typed wrapper for a Java NurAccessoryConfig object, exposing no members beyond the constructor
 * that adopts a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nuraccessory {
	[Register ("com/soltalin/nuraccessory/NurAccessoryConfig", DoNotGenerateAcw = true)]
	public class NurAccessoryConfig : Java.Lang.Object {
		protected NurAccessoryConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
