/*
 * Wraps com/soltalin/nurapi/NurCmdWLANFile, whose one public constructor passes a file name string
 * to the Java "(Ljava/lang/String;)V" constructor. It declares no response getter of its own. Its
 * Cmd value is shared with the other WLAN command classes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurCmdWLANFile", DoNotGenerateAcw=true)]
	public class NurCmdWLANFile : global::Com.Soltalin.Nurapi.NurCmd {

		/// <summary>
		/// This value is shared with NurCmdWLAN and NurCmdWLANProfile, so it does not identify this
		/// class on its own.
		/// </summary>
		[global::Android.Runtime.Register ("CMD")]
		public const int Cmd = 176;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdWLANFile", typeof (NurCmdWLANFile));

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

		protected NurCmdWLANFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NurCmdWLANFile (string? fileToDelete)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string is converted into a Java string held by a local reference. That reference
			// is needed only while the constructor runs.
			IntPtr native_fileToDelete = JNIEnv.NewString (fileToDelete);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileToDelete);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not the constructor throws, so the local reference is always
				// released. If the Java object keeps the string, it holds its own reference, so
				// deleting this one does not take the string away from it.
				JNIEnv.DeleteLocalRef (native_fileToDelete);
			}
		}

	}
}
