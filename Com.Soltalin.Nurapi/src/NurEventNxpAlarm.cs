/*
 * Typed wrapper for the Java NurEventNxpAlarm object received by NxpEasAlarmEvent, built solely
 * from an existing JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventNxpAlarm", DoNotGenerateAcw = true)]
	public class NurEventNxpAlarm : Java.Lang.Object {
		protected NurEventNxpAlarm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
