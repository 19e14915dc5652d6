/*
 * Exposes three static JNI calls for ISelectControlParameters: append its settings to a Java
 * StringBuilder, parse one setting from a reply string, and reset it to defaults. Each call
 * follows the same path: fetch the Java method by name and signature from _members, put the raw
 * handles into a stack-allocated argument array, invoke, then release or keep alive the arguments
 * in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/SelectControlParameters", DoNotGenerateAcw=true)]
	public sealed class SelectControlParameters : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle taken from the peer type that _members caches, so no fresh class
		/// lookup occurs.
		/// </summary>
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

		internal SelectControlParameters (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SelectControlParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, building another below would leave
			// one without its managed owner.
			if (Handle != IntPtr.Zero)
				return;

			// Start creates the Java object; it must come before SetHandle, which adopts the local
			// reference, and before FinishCreateInstance, which needs that handle set.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("appendToCommandLine", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectControlParameters;Ljava/lang/StringBuilder;)V", "")]
		public static unsafe void AppendToCommandLine (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParameters p0, global::Java.Lang.StringBuilder p1)
		{
			try {
				// stackalloc keeps the argument block on the stack for just this call, with one
				// slot per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("appendToCommandLine.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectControlParameters;Ljava/lang/StringBuilder;)V", __args);
			} finally {
				// Prevents either argument from being collected while Java still holds its handle
				// during the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("parseParameterFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectControlParameters;Ljava/lang/String;)Z", "")]
		public static unsafe bool ParseParameterFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParameters p0, string p1)
		{
			// Creates a Java copy of the reply string; its local reference is deleted in finally
			// even when the call throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Returns the Java method's boolean unchanged; the signature key must match the
				// Java declaration exactly or the lookup fails.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("parseParameterFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectControlParameters;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setDefaultParametersFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectControlParameters;)V", "")]
		public static unsafe void SetDefaultParametersFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParameters p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null p0 is sent as a null Java reference; the Java method decides what that
				// means.
				_members.StaticMethods.InvokeVoidMethod ("setDefaultParametersFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectControlParameters;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single shared binding from this class to its Java class name, used by every member
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/parameters/SelectControlParameters", typeof (SelectControlParameters));
	}
}
