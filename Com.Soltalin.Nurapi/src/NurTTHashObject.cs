/*
 * Wraps a Java object that pairs a NurTTTag reference with an antenna id, a last-seen timestamp, a
 * seen flag and three float arrays (beam, scaled and weighted RSSI). Scalar properties read and
 * write the Java fields directly through JNI. Array and object properties convert between managed
 * values and JNI references on each access, and each setter deletes the temporary local reference
 * it creates. The Java object can be built from a raw byte array or from a NurTag wrapper, and the
 * protected constructor wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTTHashObject", DoNotGenerateAcw=true)]
	public class NurTTHashObject : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/field[@name='antennaID']"
		[Register ("antennaID")]
		public int AntennaID {
			get {
				return _members.InstanceFields.GetInt32Value ("antennaID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("antennaID.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/field[@name='beamRssi']"
		[Register ("beamRssi")]
		public global::System.Collections.Generic.IList<float> BeamRssi {
			get {
				const string __id = "beamRssi.[F";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a local reference to the Java float[]; TransferLocalRef
				// hands that reference to the converter along with its ownership, so this getter
				// does not delete it itself.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "beamRssi.[F";
				// Builds a Java float[] from the list and holds a local reference to it; the
				// finally deletes that reference even if the assignment throws, because the field
				// then keeps the array reachable and JNI local references are a limited resource.
				var __dest = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/field[@name='lastSeenTimestamp']"
		[Register ("lastSeenTimestamp")]
		public long LastSeenTimestamp {
			get {
				// J is the JNI signature for a Java long, so the full 64-bit value passes through
				// unchanged.
				return _members.InstanceFields.GetInt64Value ("lastSeenTimestamp.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("lastSeenTimestamp.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/field[@name='scaledRssi']"
		[Register ("scaledRssi")]
		public global::System.Collections.Generic.IList<float> ScaledRssi {
			get {
				const string __id = "scaledRssi.[F";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same conversion as BeamRssi, applied to the scaledRssi field.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "scaledRssi.[F";
				var __dest = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/field[@name='seenFlag']"
		[Register ("seenFlag")]
		public bool SeenFlag {
			get {
				return _members.InstanceFields.GetBooleanValue ("seenFlag.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("seenFlag.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/field[@name='ttTag']"
		[Register ("ttTag")]
		public global::Com.Soltalin.Nurapi.NurTTTag TtTag {
			get {
				// Returns the managed wrapper for the Java object the field points to; the field
				// id carries the full class signature, so the Java field must be declared with
				// exactly that type.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTTTag> (_members.InstanceFields.GetObjectValue ("ttTag.Lcom/soltalin/nurapi/NurTTTag;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Passes the Java handle of the wrapper; the temporary local reference is deleted
				// in the finally even if the assignment throws.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ttTag.Lcom/soltalin/nurapi/NurTTTag;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/field[@name='weightedRssi']"
		[Register ("weightedRssi")]
		public global::System.Collections.Generic.IList<float> WeightedRssi {
			get {
				const string __id = "weightedRssi.[F";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same conversion as BeamRssi, applied to the weightedRssi field.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "weightedRssi.[F";
				var __dest = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Static member table bound to the Java class com/soltalin/nurapi/NurTTHashObject; the
		/// properties and both public constructors go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurTTHashObject", typeof (NurTTHashObject));

		protected NurTTHashObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/constructor[@name='NurTTHashObject' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe NurTTHashObject (byte[] epc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Copies epc into a new Java byte[] held by a local reference, which becomes the
			// constructor's only argument.
			var native_epc = global::Android.Runtime.JNIEnv.NewArray (epc);
			try {
				// The argument block lives on the stack and is valid only inside this try;
				// stackalloc is why the constructor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// For a non-null epc, any changes the Java constructor made to the byte[] are
				// copied back into epc before the local reference is deleted; for a null epc both
				// steps are skipped.
				if (epc != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epc, epc);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epc);
				}

				// Keeps the managed array reachable until the JNI calls above have finished.
				global::System.GC.KeepAlive (epc);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTHashObject']/constructor[@name='NurTTHashObject' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurTag']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurTag;)V", "")]
		public unsafe NurTTHashObject (global::Com.Soltalin.Nurapi.NurTag tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag is passed on as a null Java reference rather than failing here.
				__args [0] = new JniArgumentValue ((object) tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/soltalin/nurapi/NurTag;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/soltalin/nurapi/NurTag;)V", this, __args);
			} finally {
				// Keeps the tag wrapper alive so its handle stays valid for the whole constructor
				// call.
				global::System.GC.KeepAlive (tag);
			}
		}
	}
}
