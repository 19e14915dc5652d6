/*
 * Wraps com/soltalin/nurapi/NurCmdUnlockAll, a command built with no arguments whose response is a
 * plain int. Construction runs the Java no-argument constructor. Response calls Java getResponse
 * each time it is read. The static handler pair lets Java reach a managed override of Response.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurCmdUnlockAll", DoNotGenerateAcw=true)]
	public class NurCmdUnlockAll : global::Com.Soltalin.Nurapi.NurCmd {

		/// <summary>
		/// This constant is copied into callers at compile time. It has to match the Java CMD
		/// constant.
		/// </summary>
		[global::Android.Runtime.Register ("CMD")]
		public const int Cmd = 112;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdUnlockAll", typeof (NurCmdUnlockAll));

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

		protected NurCmdUnlockAll (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurCmdUnlockAll ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// There are no arguments, so null stands in for the argument array. SetHandle still
			// comes before FinishCreateInstance so that callbacks made during the Java constructor
			// find this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetResponse));
			return cb_getResponse;
		}

		/// <summary>
		/// Returns the int straight to Java. A primitive value needs no reference conversion,
		/// unlike the object-returning handlers in the other command classes.
		/// </summary>
		static int n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdUnlockAll> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Response;
		}
#pragma warning restore 0169

		public virtual unsafe int Response {
			[global::Android.Runtime.Register ("getResponse", "()I", "GetGetResponseHandler")]
			get {
				// Each read makes a new JNI call, and nothing is cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getResponse.()I", this, null);
			}
		}

	}
}
