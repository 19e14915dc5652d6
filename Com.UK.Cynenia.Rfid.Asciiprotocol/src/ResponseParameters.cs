/*
 * Wraps the Java helper that moves IResponseParameters settings between managed objects and the
 * reader's command text. Callers write settings onto a Java StringBuilder with either
 * AppendToCommandLine overload, read one back from a reply with ParseParameterFor, or restore
 * defaults with SetDefaultParametersFor. All four calls are static, share the cached lookup table
 * in _members, and keep nothing between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ResponseParameters", DoNotGenerateAcw=true)]
	public sealed class ResponseParameters : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal ResponseParameters (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ResponseParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, which means a Java object is already
			// bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("appendToCommandLine", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters;Ljava/lang/StringBuilder;)V", "")]
		public static unsafe void AppendToCommandLine (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParameters p0, global::Java.Lang.StringBuilder p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each managed argument is reduced to its raw JNI handle; null becomes
				// IntPtr.Zero, and an implementation that is not a Java.Lang.Object throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("appendToCommandLine.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters;Ljava/lang/StringBuilder;)V", __args);
			} finally {
				// Both arguments stay reachable until Java returns, so a peer cannot be finalized
				// and its handle released partway through the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds a distinct Java method: its signature ends in Z)V rather than )V, so the extra
		/// flag changes which Java method runs, not just one argument.
		/// </summary>
		[global::Android.Runtime.Register ("appendToCommandLine", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters;Ljava/lang/StringBuilder;Z)V", "")]
		public static unsafe void AppendToCommandLine (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParameters p0, global::Java.Lang.StringBuilder p1, bool p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The bool crosses as a JNI boolean; p2 needs no KeepAlive below because it is a
				// plain value, not a peer.
				__args [2] = new JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod ("appendToCommandLine.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters;Ljava/lang/StringBuilder;Z)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("parseParameterFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters;Ljava/lang/String;)Z", "")]
		public static unsafe bool ParseParameterFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParameters p0, string p1)
		{
			// The string is copied into a new Java string whose local reference is deleted in
			// finally, keeping repeated parses from exhausting the local reference table.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The trailing Z in the signature is why the boolean invoke is used; its result is
				// returned as is.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("parseParameterFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setDefaultParametersFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters;)V", "")]
		public static unsafe void SetDefaultParametersFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParameters p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setDefaultParametersFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Maps this class to its Java class name; every lookup above goes through this single
		/// shared instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/parameters/ResponseParameters", typeof (ResponseParameters));
	}
}
