/*
 * Lets managed code create and hold instances of the Java class
 * com/soltalin/nurapi/NurCmdWriteRegister. The public constructor builds a new Java object from a
 * register number and a value through JNI and attaches its handle to this object. The protected
 * constructor instead wraps a Java object that already exists. Every JNI lookup goes through the
 * shared static _members, which also backs class_ref and the overridden peer and threshold
 * properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	/// <summary>
	/// Maps this type to its Java class; DoNotGenerateAcw=true means no Java callable wrapper is
	/// built for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurCmdWriteRegister", DoNotGenerateAcw=true)]
	public class NurCmdWriteRegister : global::Com.Soltalin.Nurapi.NurCmd {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdWriteRegister']/field[@name='CMD']"
		[Register ("CMD")]
		public const int Cmd = (int) 145;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdWriteRegister", typeof (NurCmdWriteRegister));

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
		/// Wraps an existing Java object; transfer says whether this object takes over the given
		/// reference.
		/// </summary>
		protected NurCmdWriteRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdWriteRegister']/constructor[@name='NurCmdWriteRegister' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe NurCmdWriteRegister (int register, int value)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, so the body returns
			// without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			// The signature (II)V declares two ints and a void return, so the block has exactly
			// two slots, filled in Java parameter order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (register);
			__args [1] = new JniArgumentValue (value);

			// Start creates the Java object for the runtime type, SetHandle binds it here and
			// takes over its local reference, and Finish completes construction, so this object is
			// bound before construction ends.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}
