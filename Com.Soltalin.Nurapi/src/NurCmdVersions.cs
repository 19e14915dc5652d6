/*
 * Wraps com/soltalin/nurapi/NurCmdVersions, a command built with no arguments whose response is a
 * NurRespVersions object. Construction runs the Java no-argument constructor and binds this
 * instance to the new object. Response invokes Java getResponse and wraps the returned reference.
 * When a managed subclass overrides Response, Java reaches it through GetGetResponseHandler and
 * n_GetResponse.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurCmdVersions", DoNotGenerateAcw=true)]
	public class NurCmdVersions : global::Com.Soltalin.Nurapi.NurCmd {

		[global::Android.Runtime.Register ("CMD")]
		public const int Cmd = 12;

		/// <summary>
		/// This single table serves the constructor, the getResponse call and the handle
		/// properties. All of them look up members by the class name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdVersions", typeof (NurCmdVersions));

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

		protected NurCmdVersions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurCmdVersions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this instance is being attached to a Java object that already exists, the Handle
			// guard skips creating another one.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// The delegate is built on first request from GetGetResponseHandler and reused on later
		/// requests.
		/// </summary>
		static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResponse));
			return cb_getResponse;
		}

		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			// Takes no ownership of native__this. It reads the managed Response and hands Java a
			// new local reference to that object.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdVersions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Response);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespVersions Response {
			[global::Android.Runtime.Register ("getResponse", "()Lcom/soltalin/nurapi/NurRespVersions;", "GetGetResponseHandler")]
			get {
				// Each read makes a JNI call and returns a wrapper around whatever object Java
				// gives back. The wrapper takes over the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespVersions> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()Lcom/soltalin/nurapi/NurRespVersions;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
