/*
 * Wraps the Java NurEventClientInfo object carried by connect and disconnect notifications; only
 * the handle constructor is defined.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventClientInfo", DoNotGenerateAcw = true)]
	public class NurEventClientInfo : Java.Lang.Object {
		protected NurEventClientInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
