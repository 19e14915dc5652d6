/*
 * Lets .NET code create a Java command object and read back the tag it holds. Each public
 * constructor builds the Java object in three steps: start creation, bind the returned reference
 * to this instance, then finish creation. Every constructor and method is resolved by JNI
 * signature through the static _members table. The Response getter calls into Java, while
 * GetGetResponseHandler and n_GetResponse form the reverse path that lets Java reach a managed
 * override of Response.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdFetchTagAt']"
	[Register ("com/soltalin/nurapi/NurCmdFetchTagAt", DoNotGenerateAcw=true)]
	public class NurCmdFetchTagAt : global::Com.Soltalin.Nurapi.NurCmd {
		/// <summary>
		/// Hides the base class_ref so this type's JNI class handle, not NurCmd's, is returned.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Mirrors the Java static field CMD; as a C# const its value is copied into callers at
		/// build time, so a change on the Java side needs a rebuild here.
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
		/// Wraps an existing Java object instead of creating one; transfer decides whether this
		/// instance takes over the reference.
		/// </summary>
		protected NurCmdFetchTagAt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdFetchTagAt']/constructor[@name='NurCmdFetchTagAt' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register (".ctor", "(ZI)V", "")]
		public unsafe NurCmdFetchTagAt (bool includeMeta, int num) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already bound means the Java object exists, so creating another is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ZI)V";
			var native_includeMeta = includeMeta;
			var native_num = num;
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_includeMeta);
			__args [1] = new JniArgumentValue (native_num);
			// Passing GetType() lets a managed subclass get a Java object of its own registered
			// type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The new local reference is bound here, between start and finish, so this instance
			// owns it before the Java constructor completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdFetchTagAt']/constructor[@name='NurCmdFetchTagAt' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(ZIZ)V", "")]
		public unsafe NurCmdFetchTagAt (bool includeMeta, int num, bool xpcRemove) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same steps as above, with a trailing Z that passes xpcRemove as the third argument.
			const string __id = "(ZIZ)V";
			var native_includeMeta = includeMeta;
			var native_num = num;
			var native_xpcRemove = xpcRemove;
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_includeMeta);
			__args [1] = new JniArgumentValue (native_num);
			__args [2] = new JniArgumentValue (native_xpcRemove);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate? cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			// Created once on first request and reused for every later call.
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);
			return cb_getResponse;
		}

		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java this without taking ownership, then reads
			// Response virtually so an override runs.
			global::Com.Soltalin.Nurapi.NurCmdFetchTagAt __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdFetchTagAt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Response);
		}
#pragma warning restore 0169

		public unsafe virtual global::Com.Soltalin.Nurapi.NurTag? Response {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdFetchTagAt']/method[@name='getResponse' and count(parameter)=0]"
			[Register ("getResponse", "()Lcom/soltalin/nurapi/NurTag;", "GetGetResponseHandler")]
			get {
				const string __id = "getResponse.()Lcom/soltalin/nurapi/NurTag;";
				// Each read calls Java getResponse anew; the wrap below takes over the returned
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdFetchTagAt", typeof (NurCmdFetchTagAt));
	}
}
