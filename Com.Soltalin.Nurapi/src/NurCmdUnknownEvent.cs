/*
 * Wraps com/soltalin/nurapi/NurCmdUnknownEvent, which is built from a single int and returns a
 * NurEventUnknown as its response. Unlike the other command classes, CMD here is a per-instance
 * Java field rather than a constant, so Cmd reads and writes it through JNI on every access. Java
 * calls to getResponse reach a managed override of Response through the static handler pair.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurCmdUnknownEvent", DoNotGenerateAcw=true)]
	public class NurCmdUnknownEvent : global::Com.Soltalin.Nurapi.NurCmd {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdUnknownEvent", typeof (NurCmdUnknownEvent));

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

		protected NurCmdUnknownEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The cmd value goes to the Java "(I)V" constructor. The Handle guard skips creation when
		/// this instance is being attached to a Java object that already exists.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe NurCmdUnknownEvent (int cmd)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cmd);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}


		/// <summary>
		/// Accesses the Java field by the key "CMD.I", meaning name CMD and type int. The value
		/// lives only in the Java object, so two reads can differ if Java code changes it in
		/// between.
		/// </summary>
		[global::Android.Runtime.Register ("CMD")]
		public int Cmd {
			get {
				try {
					return _members.InstanceFields.GetInt32Value ("CMD.I", this);
				} finally {
				}
			}
			set {
				try {
					_members.InstanceFields.SetValue ("CMD.I", this, value);
				} finally {
				}
			}
		}

		static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResponse));
			return cb_getResponse;
		}

		/// <summary>
		/// Serves as the native body of getResponse for managed overrides. It resolves native__this
		/// to its managed instance, reads Response, and returns a new local JNI reference to the
		/// result for Java.
		/// </summary>
		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdUnknownEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Response);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Soltalin.Nurapi.NurEventUnknown Response {
			[global::Android.Runtime.Register ("getResponse", "()Lcom/soltalin/nurapi/NurEventUnknown;", "GetGetResponseHandler")]
			get {
				// Because GetObject is given TransferLocalRef, it takes over the local reference
				// produced by the call. The returned wrapper therefore owns it, and no separate
				// release is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventUnknown> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()Lcom/soltalin/nurapi/NurEventUnknown;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
