/*
 * Wraps a Java permalock response object and maps each of its fields (two ints, two booleans, an
 * int error value and a short array) to a managed property that reads or writes the Java field on
 * every access. The properties hold no managed state, and nothing here keeps WasOk, IsTagError and
 * TagError consistent with one another, because each one is a separate Java field. All access, and
 * the default constructor, go through the shared static _members table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespPermalock", DoNotGenerateAcw = true)]
	public class NurRespPermalock : Java.Lang.Object {
		[Register ("atAddr")]
		public int AtAddr {
			get {
				// "I" is the JNI signature for a Java int, which maps to a 32-bit C# int.
				const string __id = "atAddr.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "atAddr.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("fromBank")]
		public int FromBank {
			get {
				const string __id = "fromBank.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "fromBank.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("isTagError")]
		public bool IsTagError {
			get {
				// "Z" is the JNI signature for a Java boolean, read with GetBooleanValue.
				const string __id = "isTagError.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "isTagError.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("lockWords")]
		public IList<short> LockWords {
			get {
				// "[S" is a Java short[] array, whose 16-bit elements map to C# short.
				const string __id = "lockWords.[S";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<short>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "lockWords.[S";
				// A new local Java array is made from the list, stored in the field, and then
				// released in the finally block whether or not the store succeeds.
				IntPtr native_value = JavaArray<short>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("tagError")]
		public int TagError {
			get {
				const string __id = "tagError.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "tagError.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("wasOk")]
		public bool WasOk {
			get {
				const string __id = "wasOk.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "wasOk.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// This returns the JNI class reference held by _members, the same handle that
		/// ThresholdClass reports.
		/// </summary>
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

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance; transfer states
		/// whether this peer takes ownership of javaReference.
		/// </summary>
		protected NurRespPermalock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe NurRespPermalock () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string __id = "()V";
			// Skips creation when a handle was already set before this body ran.
			if (Handle != IntPtr.Zero)
				return;
			// Creation must finish with FinishCreateInstance after SetHandle has stored the new
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Built once per type and shared by every instance; the string must match the Java class
		/// name in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurRespPermalock", typeof (NurRespPermalock));
	}
}
