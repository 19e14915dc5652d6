/*
 * Gives managed access to a Java read-data response object, with properties for an antenna id, a
 * byte array, its length, its string form and two int signal values, each forwarded to the
 * matching Java field on every get and set. The Epc array, EpcLen and EpcStr are three independent
 * Java fields, so setting one here never updates the others and callers must keep them in step
 * themselves. All field ids and the default constructor are resolved through the one static
 * _members table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespReadData", DoNotGenerateAcw = true)]
	public class NurRespReadData : Java.Lang.Object {
		[Register ("antennaID")]
		public int AntennaID {
			get {
				const string __id = "antennaID.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "antennaID.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("epc")]
		public IList<byte> Epc {
			get {
				// "[B" is a Java byte[]; the returned list wraps what the Java field held when it
				// was read.
				const string __id = "epc.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "epc.[B";
				// The value becomes a new local Java array, which the field then references on its
				// own.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference here leaks no references and leaves the stored
					// array alive, because the field keeps its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("epcLen")]
		public int EpcLen {
			get {
				// Nothing here checks EpcLen against the length of Epc.
				const string __id = "epcLen.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "epcLen.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("epcStr")]
		public string EpcStr {
			get {
				// The signature "Ljava/lang/String;" is the JNI form of java.lang.String.
				const string __id = "epcStr.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString converts the Java string to a .NET string and, with TransferLocalRef,
				// takes over and releases the local reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "epcStr.Ljava/lang/String;";
				// NewString makes a Java string from the managed value for the field to reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("rssi")]
		public int Rssi {
			get {
				const string __id = "rssi.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "rssi.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("scaledRssi")]
		public int ScaledRssi {
			get {
				const string __id = "scaledRssi.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "scaledRssi.I";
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

		protected NurRespReadData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe NurRespReadData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string __id = "()V";
			// If a handle already exists, the Java object was created elsewhere and only this
			// managed peer is being set up.
			if (Handle != IntPtr.Zero)
				return;
			// The order Start, SetHandle, Finish is needed because the last call works on the
			// handle stored by SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Every property and constructor of this class depends on this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurRespReadData", typeof (NurRespReadData));
	}
}
