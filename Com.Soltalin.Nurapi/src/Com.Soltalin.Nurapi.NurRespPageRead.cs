/*
 * Exposes a Java page-read response object to managed code by reading and writing its fields
 * directly on the Java instance through JNI, so every get sees the current Java value and nothing
 * is cached on the managed side. The byte-array field and the two int fields all resolve through
 * the single static _members table, which must name the same Java class as the Register attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespPageRead", DoNotGenerateAcw = true)]
	public class NurRespPageRead : Java.Lang.Object {
		[Register ("data")]
		public IList<byte> Data {
			get {
				// The id is the Java field name followed by its JNI type signature, here "[B" for
				// byte[]; both parts must match the Java declaration for the lookup to succeed.
				const string __id = "data.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference returned by GetObjectValue to the
				// wrapper, so this getter does not delete it itself.
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "data.[B";
				// The managed list is turned into a new Java array under a local reference before
				// it is stored.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Once SetValue stores it, the field holds its own reference to the array, so
					// the temporary local reference is always released, even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("pageAddr")]
		public int PageAddr {
			get {
				const string __id = "pageAddr.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "pageAddr.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("pageNum")]
		public int PageNum {
			get {
				const string __id = "pageNum.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "pageNum.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NurRespPageRead (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe NurRespPageRead () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string __id = "()V";
			// A handle that is already set means the Java object exists for this peer, and a
			// second one must not be created.
			if (Handle != IntPtr.Zero)
				return;
			// Start creates the Java object, SetHandle binds it to this peer and takes over its
			// local reference, and FinishCreateInstance then completes construction against that
			// handle; the three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurRespPageRead", typeof (NurRespPageRead));
	}
}
