/*
 * Wraps a Java object made of int fields and two byte arrays, each exposed as a property that
 * reads or writes its Java field through JNI on every access. The no-argument constructor creates
 * an empty object. The nine-argument constructor fills one in a single step: it converts both byte
 * arrays to Java arrays, calls the Java constructor, then copies the arrays back. The protected
 * constructor wraps a Java object that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcast']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurBroadcast", DoNotGenerateAcw=true)]
	public class NurBroadcast : global::Java.Lang.Object
	{


		[global::Android.Runtime.Register ("bc_cmd")]
		public int BcCmd {
			get {
				// bc_cmd.I names the Java int field; like every int property here, the value
				// passes through unchecked.
				return _members.InstanceFields.GetInt32Value ("bc_cmd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_cmd.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("bc_company")]
		public int BcCompany {
			get {
				return _members.InstanceFields.GetInt32Value ("bc_company.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_company.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("bc_data")]
		public IList<byte> BcData {
			get {
				// Reads the Java byte[] as a .NET list, taking over its local reference through
				// TransferLocalRef.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bc_data.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Writes a new Java array built from the list and frees its local reference in
				// finally; the field keeps its own reference to the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bc_data.[B", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
			}
		}

		[global::Android.Runtime.Register ("bc_devtype")]
		public int BcDevtype {
			get {
				return _members.InstanceFields.GetInt32Value ("bc_devtype.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_devtype.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("bc_len")]
		public int BcLen {
			get {
				// BcLen is stored separately from BcData; neither setter compares it with the
				// array's length.
				return _members.InstanceFields.GetInt32Value ("bc_len.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_len.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("bc_tag")]
		public int BcTag {
			get {
				return _members.InstanceFields.GetInt32Value ("bc_tag.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_tag.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("f_data")]
		public IList<byte> FData {
			get {
				// Same read path as BcData, applied to the f_data field.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("f_data.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("f_data.[B", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
			}
		}

		[global::Android.Runtime.Register ("f_op")]
		public int FOp {
			get {
				return _members.InstanceFields.GetInt32Value ("f_op.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("f_op.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("f_type")]
		public int FType {
			get {
				return _members.InstanceFields.GetInt32Value ("f_type.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("f_type.I", this, value);
			}
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Type is preserved by Android.Runtime.XAPeerMembers.ManagedPeerType.")]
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurBroadcast", typeof (NurBroadcast));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected NurBroadcast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcast']/constructor[@name='NurBroadcast' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurBroadcast () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No object is created when the handle is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcast']/constructor[@name='NurBroadcast' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "(IIIII[BII[B)V", "")]
		public unsafe NurBroadcast (int bc_tag, int bc_devtype, int bc_company, int f_type, int f_op, byte[] f_data, int bc_cmd, int bc_len, byte[] bc_data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early here also skips the array conversion below, so nothing needs
			// releasing in that case.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each byte array is copied into a new Java array held by a local reference; both
			// references are freed in the finally block.
			IntPtr native_f_data = global::Android.Runtime.JNIEnv.NewArray (f_data);
			IntPtr native_bc_data = global::Android.Runtime.JNIEnv.NewArray (bc_data);
			try {
				const string __id = "(IIIII[BII[B)V";
				// Nine argument slots live on the stack, filled in the order of the JNI signature:
				// five ints, a byte[], two ints, a byte[]. For example, bc_cmd goes into slot 6
				// because it follows f_data in both the signature and the parameter list.
				var __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (bc_tag);
				__args [1] = new JniArgumentValue (bc_devtype);
				__args [2] = new JniArgumentValue (bc_company);
				__args [3] = new JniArgumentValue (f_type);
				__args [4] = new JniArgumentValue (f_op);
				__args [5] = new JniArgumentValue (native_f_data);
				__args [6] = new JniArgumentValue (bc_cmd);
				__args [7] = new JniArgumentValue (bc_len);
				__args [8] = new JniArgumentValue (native_bc_data);
				// StartCreateInstance allocates the Java object for the runtime type, and
				// SetHandle binds it to this wrapper. FinishCreateInstance then runs the Java
				// constructor with the same arguments.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies the Java array's contents back into f_data, so any change the Java
				// constructor made to it reaches the caller, then frees the local reference. A
				// null array skips both steps; bc_data below is handled the same way.
				if (f_data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_f_data, f_data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_f_data);
				}

				if (bc_data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bc_data, bc_data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bc_data);
				}
				// Keeps both managed arrays reachable until the copies back have finished.
				global::System.GC.KeepAlive (f_data);
				global::System.GC.KeepAlive (bc_data);
			}
		}

	}
}
