/*
 * Lets managed code read and write the fields of a Java com/soltalin/nurapi/NurEpcEnumParam
 * object: two byte arrays, baseEPC and startVal, four ints and one boolean. The only public
 * constructor takes no arguments, so a caller creates the Java object first and then fills it
 * field by field. Each property set is a separate JNI write, and each get a fresh JNI read. All
 * access goes through the shared static _members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurEpcEnumParam", DoNotGenerateAcw=true)]
	public class NurEpcEnumParam : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='baseEPC']"
		[Register ("baseEPC")]
		public global::System.Collections.Generic.IList<byte> BaseEPC {
			get {
				// [B marks a byte array; the local reference from the field passes to the returned
				// list through TransferLocalRef.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("baseEPC.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list becomes a local reference to a Java byte array, which is stored in the
				// field and deleted in finally even if the store fails.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("baseEPC.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='bitLen']"
		[Register ("bitLen")]
		public int BitLen {
			get {
				// The key is field name plus descriptor; bitLen.I names the int field bitLen.
				return _members.InstanceFields.GetInt32Value ("bitLen.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bitLen.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='bReset']"
		[Register ("bReset")]
		public bool BReset {
			get {
				return _members.InstanceFields.GetBooleanValue ("bReset.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bReset.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='epcLen']"
		[Register ("epcLen")]
		public int EpcLen {
			get {
				return _members.InstanceFields.GetInt32Value ("epcLen.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("epcLen.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='modAddr']"
		[Register ("modAddr")]
		public int ModAddr {
			get {
				return _members.InstanceFields.GetInt32Value ("modAddr.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("modAddr.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='startVal']"
		[Register ("startVal")]
		public global::System.Collections.Generic.IList<byte> StartVal {
			get {
				// Same byte-array handling as BaseEPC, under the key startVal.[B.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("startVal.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stores a new Java array built from value and frees the local reference
				// afterwards; the field holds its own reference.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("startVal.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='useBlWrite']"
		[Register ("useBlWrite")]
		public int UseBlWrite {
			get {
				return _members.InstanceFields.GetInt32Value ("useBlWrite.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("useBlWrite.I", this, value);
			}
		}
		/// <summary>
		/// Static lookup table keyed by the Java class name, shared by all instances and used by
		/// every property.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurEpcEnumParam", typeof (NurEpcEnumParam));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says who owns the reference.
		/// </summary>
		protected NurEpcEnumParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/constructor[@name='NurEpcEnumParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurEpcEnumParam ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// ()V has no arguments, so null replaces the argument block; SetHandle comes before
			// Finish so this object owns the reference before construction ends.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
