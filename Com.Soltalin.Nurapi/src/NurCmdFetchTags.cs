/*
 * Lets .NET code create a Java command object, either with no arguments or with an includeMeta
 * flag, and declares no methods of its own. Both constructors follow the same start, bind and
 * finish sequence through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdFetchTags']"
	[Register ("com/soltalin/nurapi/NurCmdFetchTags", DoNotGenerateAcw=true)]
	public class NurCmdFetchTags : global::Com.Soltalin.Nurapi.NurCmd {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the same value 6 as NurCmdFetchTagAt.Cmd, and CmdMeta below also matches; both
		/// mirror Java constants by their Register names.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("CMD")]
		public const int Cmd = 6;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("CMD_META")]
		public const int CmdMeta = 7;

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
		/// Runtime entry point for wrapping a Java object that already exists, so no new one is
		/// created.
		/// </summary>
		protected NurCmdFetchTags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdFetchTags']/constructor[@name='NurCmdFetchTags' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurCmdFetchTags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, and the body must not build
			// a second one.
			if (Handle != IntPtr.Zero)
				return;

			// There are no arguments, so null is passed instead of an argument buffer and the
			// constructor needs no unsafe context.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the fresh local reference to this instance, which manages it
			// from then on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdFetchTags']/constructor[@name='NurCmdFetchTags' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe NurCmdFetchTags (bool includeMeta) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A single Z slot carries includeMeta; the buffer size of 1 must match the signature.
			const string __id = "(Z)V";
			var native_includeMeta = includeMeta;
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_includeMeta);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Per-class lookup table keyed by this JNI class name; every member above resolves through
		/// it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdFetchTags", typeof (NurCmdFetchTags));
	}
}
