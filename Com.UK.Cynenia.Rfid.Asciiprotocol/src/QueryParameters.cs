/*
 * Forwards three static helpers for IQueryParameters to a Java class over JNI: write the settings
 * onto a Java StringBuilder, parse a reply string into them, or reset them. Each call looks up its
 * Java method through the shared _members table by name and signature, passes raw handles in a
 * stack array, and keeps the managed arguments alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/QueryParameters", DoNotGenerateAcw=true)]
	public sealed class QueryParameters : global::Java.Lang.Object {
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

		internal QueryParameters (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe QueryParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, and creating
			// another here would leave one of them unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			// These three steps keep this order: Start makes the Java object, SetHandle binds it
			// and takes over the local reference, and Finish completes construction once the
			// handle is set.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("appendToCommandLine", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IQueryParameters;Ljava/lang/StringBuilder;)V", "")]
		public static unsafe void AppendToCommandLine (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParameters p0, global::Java.Lang.StringBuilder p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument reaches Java as a null reference; an implementation that is not
				// a Java.Lang.Object throws InvalidCastException here, before any Java call.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key joins the Java name and JNI signature; if it stops matching the Java
				// class exactly, the method lookup fails the first time this runs.
				_members.StaticMethods.InvokeVoidMethod ("appendToCommandLine.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IQueryParameters;Ljava/lang/StringBuilder;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("parseParameterFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IQueryParameters;Ljava/lang/String;)Z", "")]
		public static unsafe bool ParseParameterFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParameters p0, string p1)
		{
			// The Java copy of the string is a local reference freed in finally, so calling this
			// in a loop does not fill the JNI local reference table.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("parseParameterFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IQueryParameters;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setDefaultParametersFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IQueryParameters;)V", "")]
		public static unsafe void SetDefaultParametersFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParameters p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setDefaultParametersFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/IQueryParameters;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Ties this class to its Java class name; every member above resolves the class and method
		/// IDs through this one shared instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/parameters/QueryParameters", typeof (QueryParameters));
	}
}
