/*
 * Describes one reader device that a scan found: its name and address.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurDeviceSpec", DoNotGenerateAcw = true)]
	public class NurDeviceSpec : Java.Lang.Object {
		public virtual unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// Invokes the Java getName virtually on the wrapped object, so an override in a
				// Java subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Turns the returned local reference into a managed string and releases that
				// reference; a Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Address {
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				const string __id = "getAddress.()Ljava/lang/String;";
				// Follows the same pattern as Name but calls Java getAddress; a null address stays
				// null in managed code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected NurDeviceSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurDeviceSpec", typeof (NurDeviceSpec));
	}
}
