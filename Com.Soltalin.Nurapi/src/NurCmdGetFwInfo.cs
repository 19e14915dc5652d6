/*
 * Lets .NET code create a Java command object with no arguments and read back its result as text.
 * Unlike the object-returning getters nearby, Response crosses the boundary as a string. Reads
 * convert a Java string into a .NET string, and the reverse handler builds a new Java string from
 * a managed override's value. The constructor follows the usual start, bind and finish sequence
 * through _members.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGetFwInfo']"
	[Register ("com/soltalin/nurapi/NurCmdGetFwInfo", DoNotGenerateAcw=true)]
	public class NurCmdGetFwInfo : global::Com.Soltalin.Nurapi.NurCmd {
		/// <summary>
		/// Returns this class's JNI class handle, hiding the one from NurCmd.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Mirrors the Java static CMD, value 30, which is copied into callers at build time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("CMD")]
		public const int Cmd = 30;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of making one.
		/// </summary>
		protected NurCmdGetFwInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGetFwInfo']/constructor[@name='NurCmdGetFwInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurCmdGetFwInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// There are no arguments, so null is passed as the argument buffer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			// The delegate is built on first request and cached in cb_getResponse.
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);
			return cb_getResponse;
		}

		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurCmdGetFwInfo __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdGetFwInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh Java string from the managed value to hand back as the
			// return value.
			return JNIEnv.NewString (__this.Response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getResponse; the string is not cached here.
		/// </summary>
		public unsafe virtual string? Response {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGetFwInfo']/method[@name='getResponse' and count(parameter)=0]"
			[Register ("getResponse", "()Ljava/lang/String;", "GetGetResponseHandler")]
			get {
				const string __id = "getResponse.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdGetFwInfo", typeof (NurCmdGetFwInfo));
	}
}
