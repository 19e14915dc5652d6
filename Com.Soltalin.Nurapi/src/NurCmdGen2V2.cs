/*
 * Lets .NET code build a Java command object in one of seven forms and read back either an
 * authentication result or a read-buffer result from it. Each form picks its JNI constructor by
 * signature. Constructors that take a byte array first make a Java copy of it and pass that along
 * with the other arguments. A finally block then copies the Java contents back into the caller's
 * array, releases the Java copy and keeps the managed arguments alive, so cleanup happens even if
 * creation throws. Both response getters call into Java on each read, and each has a cached
 * handler pair that lets Java reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']"
	[Register ("com/soltalin/nurapi/NurCmdGen2V2", DoNotGenerateAcw=true)]
	public class NurCmdGen2V2 : global::Com.Soltalin.Nurapi.NurCmd {
		/// <summary>
		/// Shadows NurCmd.class_ref with the JNI class handle of this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Mirrors the Java static CMD; the SUBCMD_ values below are separate constants mirrored
		/// the same way, all fixed into callers at build time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("CMD")]
		public const int Cmd = 70;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("SUBCMD_AUTHENTICATE")]
		public const int SubcmdAuthenticate = 213;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("SUBCMD_READBUFFER")]
		public const int SubcmdReadbuffer = 210;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("SUBCMD_UNTRACEABLE")]
		public const int SubcmdUntraceable = 57856;

		/// <summary>
		/// The values 2 and 1 occupy distinct bits, so OR-ing both gives 3 and each can still be
		/// tested alone with AND.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("V2_RESELECT_BIT")]
		public const int V2ReselectBit = 2;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802:Use literals where appropriate", Justification="Supposed to be a literal according to the Java code.")]
		[Register ("V2_RX_ATTN_BIT")]
		public const int V2RxAttnBit = 1;

		/// <summary>
		/// Hands the base class this type's member table so its JNI lookups resolve here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI class and managed type to the
		/// base class.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer tells whether this instance takes over
		/// javaReference.
		/// </summary>
		protected NurCmdGen2V2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/constructor[@name='NurCmdGen2V2' and count(parameter)=7 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='com.soltalin.nurapi.NurV2ReadBufferParam']]"
		[Register (".ctor", "(ZIIII[BLcom/soltalin/nurapi/NurV2ReadBufferParam;)V", "")]
		public unsafe NurCmdGen2V2 (bool secured, int password, int selBank, int selAddr, int maskBitLen, byte[]? selMask, global::Com.Soltalin.Nurapi.NurV2ReadBufferParam? rdParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java peer is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ZIIII[BLcom/soltalin/nurapi/NurV2ReadBufferParam;)V";
			// Made before the try so the finally block can reach the Java copy; the try covers
			// everything after it.
			IntPtr native_selMask = JNIEnv.NewArray (selMask);
			try {
				var native_secured = secured;
				var native_password = password;
				var native_selBank = selBank;
				var native_selAddr = selAddr;
				var native_maskBitLen = maskBitLen;
				var native_rdParam = rdParam;
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_secured);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue (native_selBank);
				__args [3] = new JniArgumentValue (native_selAddr);
				__args [4] = new JniArgumentValue (native_maskBitLen);
				__args [5] = new JniArgumentValue (native_selMask);
				// A null rdParam is sent as a zero handle, which JNI treats as a null object;
				// otherwise the wrapper's own Java handle is passed.
				__args [6] = new JniArgumentValue (native_rdParam is null ? IntPtr.Zero : ((global::Java.Lang.Object) native_rdParam).Handle);
				// GetType() lets a managed subclass get a Java object of its own registered type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Bound between start and finish so this instance owns the reference when the Java
				// constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only a non-null selMask had a Java copy to read back and delete; any changes the
				// Java constructor made to that copy reach the caller's array through CopyArray.
				if (selMask != null) {
					JNIEnv.CopyArray (native_selMask, selMask);
					// The Java copy is released as soon as the call is over rather than left until
					// the native frame ends.
					JNIEnv.DeleteLocalRef (native_selMask);
				}
				// Keeps selMask and rdParam reachable until here so they are not collected while
				// Java still uses their handles.
				GC.KeepAlive (selMask);
				GC.KeepAlive (rdParam);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/constructor[@name='NurCmdGen2V2' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.soltalin.nurapi.NurAuthenticateParam']]"
		[Register (".ctor", "([BLcom/soltalin/nurapi/NurAuthenticateParam;)V", "")]
		public unsafe NurCmdGen2V2 (byte[]? epc, global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// In the epc and authParam form, the byte array is copied to Java first, which gives
			// the two-slot signature of [B followed by an object.
			const string __id = "([BLcom/soltalin/nurapi/NurAuthenticateParam;)V";
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				var native_authParam = authParam;
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_epc);
				__args [1] = new JniArgumentValue (native_authParam is null ? IntPtr.Zero : ((global::Java.Lang.Object) native_authParam).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Same cleanup rule as above: copy back and delete only when epc is non-null.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				GC.KeepAlive (epc);
				GC.KeepAlive (authParam);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/constructor[@name='NurCmdGen2V2' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurAuthenticateParam']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurAuthenticateParam;)V", "")]
		public unsafe NurCmdGen2V2 (global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// There is no array here, so only authParam needs to stay alive, and the whole
			// creation sits inside the try.
			try {
				const string __id = "(Lcom/soltalin/nurapi/NurAuthenticateParam;)V";
				var native_authParam = authParam;
				var __args = stackalloc JniArgumentValue [1];
				// A null authParam goes to Java as a zero handle.
				__args [0] = new JniArgumentValue (native_authParam is null ? IntPtr.Zero : ((global::Java.Lang.Object) native_authParam).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (authParam);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/constructor[@name='NurCmdGen2V2' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='com.soltalin.nurapi.NurUntraceableParam']]"
		[Register (".ctor", "(I[BLcom/soltalin/nurapi/NurUntraceableParam;)V", "")]
		public unsafe NurCmdGen2V2 (int password, byte[]? epc, global::Com.Soltalin.Nurapi.NurUntraceableParam? utrParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Password as I, epc as [B, then the NurUntraceableParam object, matching the three
			// slots below.
			const string __id = "(I[BLcom/soltalin/nurapi/NurUntraceableParam;)V";
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				var native_password = password;
				var native_utrParam = utrParam;
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_password);
				// Slot 1 carries the Java array copy of epc, not the managed array.
				__args [1] = new JniArgumentValue (native_epc);
				__args [2] = new JniArgumentValue (native_utrParam is null ? IntPtr.Zero : ((global::Java.Lang.Object) native_utrParam).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Changes made to epc on the Java side are copied back before its local reference
				// is freed.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				GC.KeepAlive (epc);
				GC.KeepAlive (utrParam);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/constructor[@name='NurCmdGen2V2' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.soltalin.nurapi.NurUntraceableParam']]"
		[Register (".ctor", "(ILcom/soltalin/nurapi/NurUntraceableParam;)V", "")]
		public unsafe NurCmdGen2V2 (int password, global::Com.Soltalin.Nurapi.NurUntraceableParam? utrParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(ILcom/soltalin/nurapi/NurUntraceableParam;)V";
				var native_password = password;
				var native_utrParam = utrParam;
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_password);
				__args [1] = new JniArgumentValue (native_utrParam is null ? IntPtr.Zero : ((global::Java.Lang.Object) native_utrParam).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// utrParam is the only managed object whose handle was passed, so it is the only
				// one kept alive.
				GC.KeepAlive (utrParam);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/constructor[@name='NurCmdGen2V2' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.soltalin.nurapi.NurAuthenticateParam']]"
		[Register (".ctor", "(III[BLcom/soltalin/nurapi/NurAuthenticateParam;)V", "")]
		public unsafe NurCmdGen2V2 (int selBank, int selAddr, int maskBitLen, byte[]? selMask, global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(III[BLcom/soltalin/nurapi/NurAuthenticateParam;)V";
			IntPtr native_selMask = JNIEnv.NewArray (selMask);
			try {
				var native_selBank = selBank;
				var native_selAddr = selAddr;
				var native_maskBitLen = maskBitLen;
				var native_authParam = authParam;
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_selBank);
				__args [1] = new JniArgumentValue (native_selAddr);
				__args [2] = new JniArgumentValue (native_maskBitLen);
				// The fourth slot holds the Java copy of selMask created before the try.
				__args [3] = new JniArgumentValue (native_selMask);
				__args [4] = new JniArgumentValue (native_authParam is null ? IntPtr.Zero : ((global::Java.Lang.Object) native_authParam).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The mask copy is read back and released even if either creation step throws.
				if (selMask != null) {
					JNIEnv.CopyArray (native_selMask, selMask);
					JNIEnv.DeleteLocalRef (native_selMask);
				}
				GC.KeepAlive (selMask);
				GC.KeepAlive (authParam);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/constructor[@name='NurCmdGen2V2' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.soltalin.nurapi.NurUntraceableParam']]"
		[Register (".ctor", "(IIII[BLcom/soltalin/nurapi/NurUntraceableParam;)V", "")]
		public unsafe NurCmdGen2V2 (int password, int selBank, int selAddr, int maskBitLen, byte[]? selMask, global::Com.Soltalin.Nurapi.NurUntraceableParam? utrParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IIII[BLcom/soltalin/nurapi/NurUntraceableParam;)V";
			IntPtr native_selMask = JNIEnv.NewArray (selMask);
			try {
				var native_password = password;
				var native_selBank = selBank;
				var native_selAddr = selAddr;
				var native_maskBitLen = maskBitLen;
				var native_utrParam = utrParam;
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_password);
				__args [1] = new JniArgumentValue (native_selBank);
				__args [2] = new JniArgumentValue (native_selAddr);
				__args [3] = new JniArgumentValue (native_maskBitLen);
				__args [4] = new JniArgumentValue (native_selMask);
				// The last slot is zero when utrParam is null, otherwise its Java handle.
				__args [5] = new JniArgumentValue (native_utrParam is null ? IntPtr.Zero : ((global::Java.Lang.Object) native_utrParam).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (selMask != null) {
					JNIEnv.CopyArray (native_selMask, selMask);
					JNIEnv.DeleteLocalRef (native_selMask);
				}
				// Both managed arguments stay reachable through the Java call.
				GC.KeepAlive (selMask);
				GC.KeepAlive (utrParam);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getAuthResponse, made on first request by the handler
		/// below.
		/// </summary>
		static Delegate? cb_getAuthResponse;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AuthResponse names this method, which is how the runtime finds
		/// the handler when a managed type overrides the property.
		/// </summary>
		static Delegate GetGetAuthResponseHandler ()
		{
			if (cb_getAuthResponse == null)
				cb_getAuthResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthResponse);
			return cb_getAuthResponse;
		}

		static IntPtr n_GetAuthResponse (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed instance for the Java this without owning the reference and
			// reads AuthResponse virtually, so an override answers.
			global::Com.Soltalin.Nurapi.NurCmdGen2V2 __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdGen2V2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the result into a local JNI reference that becomes the Java return value.
			return JNIEnv.ToLocalJniHandle (__this.AuthResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getAuthResponse; nothing is stored on the managed side.
		/// </summary>
		public unsafe virtual global::Com.Soltalin.Nurapi.NurAuthenticateResp? AuthResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/method[@name='getAuthResponse' and count(parameter)=0]"
			[Register ("getAuthResponse", "()Lcom/soltalin/nurapi/NurAuthenticateResp;", "GetGetAuthResponseHandler")]
			get {
				const string __id = "getAuthResponse.()Lcom/soltalin/nurapi/NurAuthenticateResp;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference while wrapping it as
				// NurAuthenticateResp.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateResp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getRdBufferResp delegate, filled on first use and then reused.
		/// </summary>
		static Delegate? cb_getRdBufferResp;
#pragma warning disable 0169
		static Delegate GetGetRdBufferRespHandler ()
		{
			if (cb_getRdBufferResp == null)
				cb_getRdBufferResp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRdBufferResp);
			return cb_getRdBufferResp;
		}

		static IntPtr n_GetRdBufferResp (IntPtr jnienv, IntPtr native__this)
		{
			// Same reverse path as for AuthResponse, here reading RdBufferResp.
			global::Com.Soltalin.Nurapi.NurCmdGen2V2 __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdGen2V2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RdBufferResp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getRdBufferResp and wraps the result as NurRespV2ReadBuffer.
		/// </summary>
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer? RdBufferResp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCmdGen2V2']/method[@name='getRdBufferResp' and count(parameter)=0]"
			[Register ("getRdBufferResp", "()Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGetRdBufferRespHandler")]
			get {
				const string __id = "getRdBufferResp.()Lcom/soltalin/nurapi/NurRespV2ReadBuffer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static lookup table bound to this JNI class name; every constructor and getter above
		/// resolves through it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdGen2V2", typeof (NurCmdGen2V2));
	}
}
