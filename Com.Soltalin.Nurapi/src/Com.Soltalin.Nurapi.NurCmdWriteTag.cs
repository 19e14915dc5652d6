/*
 * Lets managed code build Java com/soltalin/nurapi/NurCmdWriteTag objects from a password, a
 * secured flag, a select bank, address, mask bit length and mask, and a write bank, address, byte
 * count and data; the second public constructor also takes a leading newcmd value. Each public
 * constructor copies the two managed byte arrays into new Java arrays, fills the argument block in
 * signature order, then creates and binds the Java object. A finally block copies the Java arrays
 * back into the managed ones and releases them, whether or not construction succeeded. The
 * protected constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurCmdWriteTag", DoNotGenerateAcw=true)]
	public class NurCmdWriteTag : global::Com.Soltalin.Nurapi.NurCmd {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdWriteTag']/field[@name='CMD']"
		[Register ("CMD")]
		public const int Cmd = (int) 52;

		/// <summary>
		/// Shared, static JNI lookup table for this class; both public constructors find their Java
		/// constructor in it by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdWriteTag", typeof (NurCmdWriteTag));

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
		/// Used when the Java object already exists; transfer says whether this object takes over
		/// that reference.
		/// </summary>
		protected NurCmdWriteTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdWriteTag']/constructor[@name='NurCmdWriteTag' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='byte[]']]"
		[Register (".ctor", "(IZIII[BIII[B)V", "")]
		public unsafe NurCmdWriteTag (int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, no new one is created and the arrays are
			// never converted.
			if (Handle != IntPtr.Zero)
				return;

			// Decoded, the signature is int, boolean, int, int, int, byte[], int, int, int,
			// byte[], returning void: ten parameters, matching the ten slots below and the order
			// of the C# parameters.
			const string __id = "(IZIII[BIII[B)V";
			// Each managed array is copied into a new Java array before the call; a null array
			// yields a zero handle, which reaches Java as null.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (passwd);
				// The bool travels as a JNI boolean, matching the Z in the signature.
				__args [1] = new JniArgumentValue (secured);
				__args [2] = new JniArgumentValue (sBank);
				__args [3] = new JniArgumentValue (sAddress);
				__args [4] = new JniArgumentValue (sMaskBitLength);
				__args [5] = new JniArgumentValue (native_sMask);
				__args [6] = new JniArgumentValue (wrBank);
				__args [7] = new JniArgumentValue (wrAddress);
				__args [8] = new JniArgumentValue (wrByteCount);
				__args [9] = new JniArgumentValue (native_wrData);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle must run between Start and Finish so this object owns the Java
				// reference before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copying back makes any change the Java constructor made to the array visible in
				// the caller's array, then the local reference is freed; the null check skips both
				// when no array was passed.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
				// Keeps both managed arrays reachable until the JNI call and the copy-back have
				// finished.
				GC.KeepAlive (sMask);
				GC.KeepAlive (wrData);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdWriteTag']/constructor[@name='NurCmdWriteTag' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='byte[]']]"
		[Register (".ctor", "(IIZIII[BIII[B)V", "")]
		public unsafe NurCmdWriteTag (int newcmd, int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This signature is the ten-parameter one with an extra leading int for newcmd, so
			// every later argument moves up one slot, giving eleven in all.
			const string __id = "(IIZIII[BIII[B)V";
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (newcmd);
				__args [1] = new JniArgumentValue (passwd);
				__args [2] = new JniArgumentValue (secured);
				__args [3] = new JniArgumentValue (sBank);
				__args [4] = new JniArgumentValue (sAddress);
				__args [5] = new JniArgumentValue (sMaskBitLength);
				__args [6] = new JniArgumentValue (native_sMask);
				__args [7] = new JniArgumentValue (wrBank);
				__args [8] = new JniArgumentValue (wrAddress);
				__args [9] = new JniArgumentValue (wrByteCount);
				// The write data sits in the last slot, index 10, matching the final [B in the
				// signature.
				__args [10] = new JniArgumentValue (native_wrData);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
				GC.KeepAlive (sMask);
				GC.KeepAlive (wrData);
			}
		}

	}
}
