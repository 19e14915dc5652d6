/*
 * Lets managed code apply, read back, or reset ISelectMaskParameters through static methods on a
 * Java class. The managed side holds no parameter state: AppendToCommandLine lets Java write into
 * the caller's Java StringBuilder, ParseParameterFor hands Java a reply string and returns its
 * boolean result, and SetDefaultParametersFor passes just the parameter object. All three resolve
 * their Java methods through the cached _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/SelectMaskParameters", DoNotGenerateAcw=true)]
	public sealed class SelectMaskParameters : global::Java.Lang.Object {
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
		/// Used to wrap an existing Java object; transfer says who owns the reference afterwards.
		/// </summary>
		internal SelectMaskParameters (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SelectMaskParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already bound to this peer, so a second one
			// is never made for it.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the local reference from StartCreateInstance; FinishCreateInstance must
			// follow, not precede, since it works on this bound handle.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("appendToCommandLine", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectMaskParameters;Ljava/lang/StringBuilder;)V", "")]
		public static unsafe void AppendToCommandLine (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParameters p0, global::Java.Lang.StringBuilder p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast to Java.Lang.Object throws InvalidCastException for an implementation
				// that is not a Java peer; null is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The method key is the Java name joined to its JNI signature: two object
				// parameters, then V for a void return.
				_members.StaticMethods.InvokeVoidMethod ("appendToCommandLine.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectMaskParameters;Ljava/lang/StringBuilder;)V", __args);
			} finally {
				// Keeps both peers alive until Java returns so their handles stay valid for the
				// whole call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("parseParameterFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectMaskParameters;Ljava/lang/String;)Z", "")]
		public static unsafe bool ParseParameterFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParameters p0, string p1)
		{
			// New Java string holding p1; it is deleted in finally so each call frees its own
			// local reference.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("parseParameterFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectMaskParameters;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setDefaultParametersFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectMaskParameters;)V", "")]
		public static unsafe void SetDefaultParametersFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParameters p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Only one argument slot is needed here, since the Java method takes just the
				// parameter object.
				_members.StaticMethods.InvokeVoidMethod ("setDefaultParametersFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ISelectMaskParameters;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared binding to the Java class name that every member above resolves through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/parameters/SelectMaskParameters", typeof (SelectMaskParameters));
	}
}
