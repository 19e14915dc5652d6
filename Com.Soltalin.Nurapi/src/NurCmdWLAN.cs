/*
 * Wraps com/soltalin/nurapi/NurCmdWLAN, which is built from two signed bytes passed to the Java
 * "(BB)V" constructor. Its reply is exposed as a NurWLANStatus through StatusReply. Reading
 * StatusReply calls Java getStatusReply. A managed override of StatusReply is reached from Java
 * through the static handler pair.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurCmdWLAN", DoNotGenerateAcw=true)]
	public class NurCmdWLAN : global::Com.Soltalin.Nurapi.NurCmd {

		/// <summary>
		/// NurCmdWLANFile and NurCmdWLANProfile share this value of 176, so Cmd alone cannot tell
		/// these three classes apart.
		/// </summary>
		[global::Android.Runtime.Register ("CMD")]
		public const int Cmd = 176;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdWLAN", typeof (NurCmdWLAN));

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

		protected NurCmdWLAN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The parameters are sbyte because Java byte (B) is signed, with a range of -128 to 127.
		/// An unsigned value such as 200 must therefore be passed as its signed form: 200 - 256 =
		/// -56.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(BB)V", "")]
		public unsafe NurCmdWLAN (sbyte wlanCommand, sbyte byteParameter)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each argument goes into a stack buffer that lasts only for this constructor call.
			// The two values keep the order wlanCommand, then byteParameter, as "(BB)V" requires.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (wlanCommand);
			__args [1] = new JniArgumentValue (byteParameter);
			var __r = _members.InstanceMethods.StartCreateInstance ("(BB)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(BB)V", this, __args);
		}


		/// <summary>
		/// Holds the delegate for Java-to-managed calls of getStatusReply. It is created once on
		/// first request.
		/// </summary>
		static Delegate cb_getStatusReply;
#pragma warning disable 0169
		static Delegate GetGetStatusReplyHandler ()
		{
			if (cb_getStatusReply == null)
				cb_getStatusReply = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStatusReply));
			return cb_getStatusReply;
		}

		/// <summary>
		/// Resolves the managed instance without taking ownership of native__this, reads
		/// StatusReply, and returns a new local reference for Java.
		/// </summary>
		static IntPtr n_GetStatusReply (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdWLAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StatusReply);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Soltalin.Nurapi.NurWLANStatus StatusReply {
			[global::Android.Runtime.Register ("getStatusReply", "()Lcom/soltalin/nurapi/NurWLANStatus;", "GetGetStatusReplyHandler")]
			get {
				// Takes over the local reference from the call, so the returned wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurWLANStatus> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatusReply.()Lcom/soltalin/nurapi/NurWLANStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
