/*
 * Connects .NET code to the Java NurApi class over JNI. Each public member forwards to the
 * same-named Java method through _members, converts its arguments into JNI values, and wraps the
 * returned reference as a managed object, string or array. Members that Java can call back into
 * come in threes: a managed virtual method, a static n_ callback that rebuilds managed values from
 * raw handles and calls that method, and a Get…Handler that builds the callback delegate once and
 * caches it. Local references made for arguments are released in finally blocks, and GC.KeepAlive
 * keeps passed wrappers alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	/// <summary>
	///  Interface to NUR class.
	/// 
	///  <p> The NurApi class is used to communicate with and control NUR.
	/// </summary>
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurApi", DoNotGenerateAcw=true)]
	public partial class NurApi : global::Java.Lang.Object {
		/// <summary>
		/// Named by the third argument of the Register attribute on the UiThreadRunner getter. The
		/// delegate is built on the first request and cached, so later lookups reuse it rather than
		/// wrapping n_GetUiThreadRunner again.
		/// </summary>
		static Delegate GetGetUiThreadRunnerHandler ()
		{
			// Null means no delegate has been built yet. The check takes no lock, so concurrent
			// first calls may each build one, and either may end up cached.
			if (cb_getUiThreadRunner == null)
				cb_getUiThreadRunner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUiThreadRunner));
			return cb_getUiThreadRunner;
		}

		/// <summary>
		/// Entered from Java when it calls getUiThreadRunner on a managed instance. DoNotTransfer
		/// leaves the this reference with the JNI caller. The result goes through the managed
		/// property, so an override of UiThreadRunner is honored.
		/// </summary>
		static IntPtr n_GetUiThreadRunner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference, or a null handle when the
			// property returns null.
			return JNIEnv.ToLocalJniHandle (__this.UiThreadRunner);
		}

		static Delegate GetSetUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_Handler ()
		{
			if (cb_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_ == null)
				cb_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_));
			return cb_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_;
		}

		/// <summary>
		/// Java-side entry for setUiThreadRunner. The runner handle stays owned by the caller, and
		/// a zero handle becomes a null runner, which the property then receives.
		/// </summary>
		static void n_SetUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runner)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.INurApiUiThreadRunner? runner = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUiThreadRunner> (native_runner, JniHandleOwnership.DoNotTransfer);
			__this.UiThreadRunner = runner;
		}

		static Delegate GetGetVersionsHandler ()
		{
			if (cb_getVersions == null)
				cb_getVersions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVersions));
			return cb_getVersions;
		}

		/// <summary>
		/// Same shape as n_GetUiThreadRunner, returning the Versions result to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetVersions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Versions);
		}

		/// <summary>
		/// Read-only wrapper for getVersions. Each read asks Java again and builds or looks up a
		/// wrapper for the returned object.
		/// </summary>
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespVersions? Versions {
			[Register ("getVersions", "()Lcom/soltalin/nurapi/NurRespVersions;", "GetGetVersionsHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVersions.()Lcom/soltalin/nurapi/NurRespVersions;", this, null);
				// TransferLocalRef lets the wrapper take over and release the local reference from
				// the call; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespVersions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static and registered with an empty handler name, so Java has no callback path into
		/// managed code for it and subclasses cannot override it.
		/// </summary>
		[Register ("AES128_CBCDecrypt", "([B[B[B)[B", "")]
		public static unsafe byte[]? AES128_CBCDecrypt (byte[]? input, byte[]? key, byte[]? iv)
		{
			// NewArray copies each managed array into a new Java byte array. A null argument
			// produces IntPtr.Zero, which Java receives as null.
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_key = JNIEnv.NewArray (key);
			IntPtr native_iv = JNIEnv.NewArray (iv);
			try {
				// stackalloc keeps the argument block on the stack. Its three slots follow the
				// ([B[B[B) order of the JNI signature: input, key, iv.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_iv);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("AES128_CBCDecrypt.([B[B[B)[B", __args);
				// GetArray copies the returned Java array into a new managed byte[] and releases
				// its local reference, so the result shares no memory with the arguments.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Java may have written into the arrays it received, so their contents are copied
				// back into the caller's arrays before the local references are freed. Arrays that
				// were null got no Java copy and are skipped. This runs even when the Java call
				// throws.
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				if (iv != null) {
					JNIEnv.CopyArray (native_iv, iv);
					JNIEnv.DeleteLocalRef (native_iv);
				}
				// Keeps the managed arrays reachable until after the copy-back, so the collector
				// cannot reclaim them while the call is in flight.
				global::System.GC.KeepAlive (input);
				global::System.GC.KeepAlive (key);
				global::System.GC.KeepAlive (iv);
			}
		}

		/// <summary>
		/// Mirror of AES128_CBCDecrypt that calls AES128_CBCEncrypt with the same marshalling:
		/// arrays are copied in, copied back after the call, and the result comes back as a fresh
		/// managed array.
		/// </summary>
		[Register ("AES128_CBCEncrypt", "([B[B[B)[B", "")]
		public static unsafe byte[]? AES128_CBCEncrypt (byte[]? input, byte[]? key, byte[]? iv)
		{
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_key = JNIEnv.NewArray (key);
			IntPtr native_iv = JNIEnv.NewArray (iv);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_iv);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("AES128_CBCEncrypt.([B[B[B)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				if (iv != null) {
					JNIEnv.CopyArray (native_iv, iv);
					JNIEnv.DeleteLocalRef (native_iv);
				}
				global::System.GC.KeepAlive (input);
				global::System.GC.KeepAlive (key);
				global::System.GC.KeepAlive (iv);
			}
		}

		/// <summary>
		/// Two-argument form with no iv: only input and key are copied to Java, copied back
		/// afterward and released.
		/// </summary>
		[Register ("AES128_ECBDecrypt", "([B[B)[B", "")]
		public static unsafe byte[]? AES128_ECBDecrypt (byte[]? input, byte[]? key)
		{
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_key = JNIEnv.NewArray (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("AES128_ECBDecrypt.([B[B)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				global::System.GC.KeepAlive (input);
				global::System.GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Same two-array marshalling as AES128_ECBDecrypt, calling AES128_ECBEncrypt. A null input
		/// or key reaches Java as null, and Java alone decides the result for it.
		/// </summary>
		[Register ("AES128_ECBEncrypt", "([B[B)[B", "")]
		public static unsafe byte[]? AES128_ECBEncrypt (byte[]? input, byte[]? key)
		{
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_key = JNIEnv.NewArray (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("AES128_ECBEncrypt.([B[B)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				global::System.GC.KeepAlive (input);
				global::System.GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java calls to DLog reach a managed override.
		/// </summary>
		static Delegate GetDLog_Ljava_lang_String_Handler ()
		{
			if (cb_DLog_Ljava_lang_String_ == null)
				cb_DLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DLog_Ljava_lang_String_));
			return cb_DLog_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string with DoNotTransfer, since the caller still owns that reference,
		/// then dispatches through the virtual DLog.
		/// </summary>
		static void n_DLog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.DLog (txt);
		}

		[Register ("DLog", "(Ljava/lang/String;)V", "GetDLog_Ljava_lang_String_Handler")]
		public virtual unsafe void DLog (string? txt)
		{
			// NewString makes a Java string local reference, or IntPtr.Zero for a null txt.
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_txt);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("DLog.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleted in finally so the local reference is released even if the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

		static Delegate GetELog_Ljava_lang_String_Handler ()
		{
			if (cb_ELog_Ljava_lang_String_ == null)
				cb_ELog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ELog_Ljava_lang_String_));
			return cb_ELog_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback shape as n_DLog_Ljava_lang_String_, routed to ELog.
		/// </summary>
		static void n_ELog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.ELog (txt);
		}

		/// <summary>
		/// Uses the same marshalling of txt as DLog, forwarding to Java's ELog.
		/// </summary>
		[Register ("ELog", "(Ljava/lang/String;)V", "GetELog_Ljava_lang_String_Handler")]
		public virtual unsafe void ELog (string? txt)
		{
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_txt);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ELog.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

		static Delegate GetLog_ILjava_lang_String_Handler ()
		{
			if (cb_Log_ILjava_lang_String_ == null)
				cb_Log_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_Log_ILjava_lang_String_));
			return cb_Log_ILjava_lang_String_;
		}

		/// <summary>
		/// The level int passes through unchanged. The null-forgiving mark on txt only silences the
		/// compiler, so a null Java string still arrives as null.
		/// </summary>
		static void n_Log_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int level, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.Log (level, txt!);
		}

		[Register ("Log", "(ILjava/lang/String;)V", "GetLog_ILjava_lang_String_Handler")]
		public virtual unsafe void Log (int level, string? txt)
		{
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_txt);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Log.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

		static Delegate GetULog_Ljava_lang_String_Handler ()
		{
			if (cb_ULog_Ljava_lang_String_ == null)
				cb_ULog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ULog_Ljava_lang_String_));
			return cb_ULog_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback shape as the other single-string log methods, routed to ULog.
		/// </summary>
		static void n_ULog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.ULog (txt);
		}

		/// <summary>
		/// Forwards to Java's ULog with the same NewString and DeleteLocalRef pairing as DLog.
		/// </summary>
		[Register ("ULog", "(Ljava/lang/String;)V", "GetULog_Ljava_lang_String_Handler")]
		public virtual unsafe void ULog (string? txt)
		{
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_txt);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ULog.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

		static Delegate GetVLog_Ljava_lang_String_Handler ()
		{
			if (cb_VLog_Ljava_lang_String_ == null)
				cb_VLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_VLog_Ljava_lang_String_));
			return cb_VLog_Ljava_lang_String_;
		}

		static void n_VLog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.VLog (txt);
		}

		/// <summary>
		/// Forwards to Java's VLog. Like its siblings it returns nothing, and the string reference
		/// is freed in finally.
		/// </summary>
		[Register ("VLog", "(Ljava/lang/String;)V", "GetVLog_Ljava_lang_String_Handler")]
		public virtual unsafe void VLog (string? txt)
		{
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_txt);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("VLog.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

		static Delegate GetAddUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_Handler ()
		{
			if (cb_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ == null)
				cb_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_));
			return cb_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_;
		}

		/// <summary>
		/// Java passes the listener handle without ownership. A zero handle becomes null, and the
		/// null-forgiving mark does not stop that null from reaching AddUnknownEventListener.
		/// </summary>
		static void n_AddUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.INurApiUnknownEventListener? l = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUnknownEventListener> (native_l, JniHandleOwnership.DoNotTransfer);
			__this.AddUnknownEventListener (l!);
		}

		[Register ("addUnknownEventListener", "(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V", "GetAddUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_Handler")]
		public virtual unsafe void AddUnknownEventListener (global::Com.Soltalin.Nurapi.INurApiUnknownEventListener? l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to reach its JNI handle, so an
				// implementation that is not a Java.Lang.Object subclass throws
				// InvalidCastException here. A null listener is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((l == null) ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addUnknownEventListener.(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V", this, __args);
			} finally {
				// Keeps the listener alive until Java has received it; whether Java holds a
				// reference afterward is decided on the Java side.
				global::System.GC.KeepAlive (l);
			}
		}

		static Delegate GetAntennaIdToPhysicalAntenna_IHandler ()
		{
			if (cb_antennaIdToPhysicalAntenna_I == null)
				cb_antennaIdToPhysicalAntenna_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_AntennaIdToPhysicalAntenna_I));
			return cb_antennaIdToPhysicalAntenna_I;
		}

		/// <summary>
		/// Returns the managed result to Java as a new local string reference, or a null handle
		/// when the method returns null.
		/// </summary>
		static IntPtr n_AntennaIdToPhysicalAntenna_I (IntPtr jnienv, IntPtr native__this, int antennaId)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AntennaIdToPhysicalAntenna (antennaId));
		}

		[Register ("antennaIdToPhysicalAntenna", "(I)Ljava/lang/String;", "GetAntennaIdToPhysicalAntenna_IHandler")]
		public virtual unsafe string? AntennaIdToPhysicalAntenna (int antennaId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (antennaId);
			// antennaId is passed as a JNI int with no range check on this side.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("antennaIdToPhysicalAntenna.(I)Ljava/lang/String;", this, __args);
			// TransferLocalRef converts the Java string and frees its reference in one step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetAsyncNotification_Ljava_lang_Runnable_Handler ()
		{
			if (cb_asyncNotification_Ljava_lang_Runnable_ == null)
				cb_asyncNotification_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AsyncNotification_Ljava_lang_Runnable_));
			return cb_asyncNotification_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Rebuilds the Runnable wrapper from its handle and calls the one-argument
		/// AsyncNotification, so Java reaches any managed override of it.
		/// </summary>
		static void n_AsyncNotification_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runFunc)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? runFunc = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runFunc, JniHandleOwnership.DoNotTransfer);
			__this.AsyncNotification (runFunc!);
		}

		[Register ("asyncNotification", "(Ljava/lang/Runnable;)V", "GetAsyncNotification_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void AsyncNotification (global::Java.Lang.IRunnable? runFunc)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast-to-Java.Lang.Object handle lookup as AddUnknownEventListener, with
				// null sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((runFunc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runFunc).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("asyncNotification.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (runFunc);
			}
		}

		static Delegate GetAsyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_ZHandler ()
		{
			if (cb_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z == null)
				cb_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLZ_V (n_AsyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z));
			return cb_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z;
		}

		/// <summary>
		/// Callback for the protected three-argument overload. cmd may be null, and replace arrives
		/// as a plain bool.
		/// </summary>
		static void n_AsyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_runFunc, IntPtr native_cmd, bool replace)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? runFunc = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runFunc, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurCmd? cmd = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmd> (native_cmd, JniHandleOwnership.DoNotTransfer);
			__this.AsyncNotification (runFunc!, cmd, replace);
		}

		[Register ("asyncNotification", "(Ljava/lang/Runnable;Lcom/soltalin/nurapi/NurCmd;Z)V", "GetAsyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_ZHandler")]
		protected virtual unsafe void AsyncNotification (global::Java.Lang.IRunnable? runFunc, global::Com.Soltalin.Nurapi.NurCmd? cmd, bool replace)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((runFunc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runFunc).Handle);
				__args [1] = new JniArgumentValue ((cmd == null) ? IntPtr.Zero : cmd.Handle);
				__args [2] = new JniArgumentValue (replace);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("asyncNotification.(Ljava/lang/Runnable;Lcom/soltalin/nurapi/NurCmd;Z)V", this, __args);
			} finally {
				// Both wrappers stay alive until Java returns, which keeps their handles valid for
				// the call.
				global::System.GC.KeepAlive (runFunc);
				global::System.GC.KeepAlive (cmd);
			}
		}

		static Delegate GetBeepHandler ()
		{
			if (cb_beep == null)
				cb_beep = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Beep));
			return cb_beep;
		}

		/// <summary>
		/// Parameterless callback that only looks up the managed instance and calls Beep.
		/// </summary>
		static void n_Beep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Beep ();
		}

		[Register ("beep", "()V", "GetBeepHandler")]
		public virtual unsafe void Beep ()
		{
			// Passing null for the arguments pointer is how a zero-argument JNI call is made.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("beep.()V", this, null);
		}

		static Delegate GetBeep_IIIHandler ()
		{
			if (cb_beep_III == null)
				cb_beep_III = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIII_V (n_Beep_III));
			return cb_beep_III;
		}

		/// <summary>
		/// The three ints come straight from Java and are forwarded in the same order.
		/// </summary>
		static void n_Beep_III (IntPtr jnienv, IntPtr native__this, int frequency, int time, int duty)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Beep (frequency, time, duty);
		}

		[Register ("beep", "(III)V", "GetBeep_IIIHandler")]
		public virtual unsafe void Beep (int frequency, int time, int duty)
		{
			// No finally block is needed, because plain ints create no JNI references to release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (frequency);
			__args [1] = new JniArgumentValue (time);
			__args [2] = new JniArgumentValue (duty);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("beep.(III)V", this, __args);
		}

		static Delegate GetBeepBroadcastHandler ()
		{
			if (cb_beepBroadcast == null)
				cb_beepBroadcast = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_BeepBroadcast));
			return cb_beepBroadcast;
		}

		/// <summary>
		/// Returns the int from the managed BeepBroadcast to Java unchanged.
		/// </summary>
		static int n_BeepBroadcast (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BeepBroadcast ();
		}

		[Register ("beepBroadcast", "()I", "GetBeepBroadcastHandler")]
		public virtual unsafe int BeepBroadcast ()
		{
			// The int comes straight back from Java, which defines its meaning.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("beepBroadcast.()I", this, null);
		}

		static Delegate GetBeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_Handler ()
		{
			if (cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_ == null)
				cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_));
			return cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_;
		}

		/// <summary>
		/// Callback for the filter overload of beepBroadcast. A zero filter handle becomes null and
		/// is still forwarded despite the null-forgiving mark.
		/// </summary>
		static int n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.NurBroadcastFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return __this.BeepBroadcast (filter!);
		}

		/// <summary>
		/// Reads and writes go to Java on every access; no value is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Soltalin.Nurapi.INurApiTransport? Transport {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getTransport' and count(parameter)=0]"
			[Register ("getTransport", "()Lcom/soltalin/nurapi/NurApiTransport;", "GetGetTransportHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTransport.()Lcom/soltalin/nurapi/NurApiTransport;", this, null);
				// Wraps the returned transport as the interface type and takes over the local
				// reference; the result is null when Java has no transport.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setTransport' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurApiTransport']]"
			[Register ("setTransport", "(Lcom/soltalin/nurapi/NurApiTransport;)V", "GetSetTransport_Lcom_soltalin_nurapi_NurApiTransport_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter's cast has the same requirement as the listener cast: a non-null
					// value must be a Java.Lang.Object subclass.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransport.(Lcom/soltalin/nurapi/NurApiTransport;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Backed by Java's getUiThreadRunner and setUiThreadRunner. n_GetUiThreadRunner and
		/// n_SetUiThreadRunner route Java calls back to this property.
		/// </summary>
		public virtual unsafe global::Com.Soltalin.Nurapi.INurApiUiThreadRunner? UiThreadRunner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getUiThreadRunner' and count(parameter)=0]"
			[Register ("getUiThreadRunner", "()Lcom/soltalin/nurapi/NurApiUiThreadRunner;", "GetGetUiThreadRunnerHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUiThreadRunner.()Lcom/soltalin/nurapi/NurApiUiThreadRunner;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUiThreadRunner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setUiThreadRunner' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurApiUiThreadRunner']]"
			[Register ("setUiThreadRunner", "(Lcom/soltalin/nurapi/NurApiUiThreadRunner;)V", "GetSetUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Setting null sends IntPtr.Zero. Any other runner must be a Java.Lang.Object
					// subclass for the cast to succeed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUiThreadRunner.(Lcom/soltalin/nurapi/NurApiUiThreadRunner;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
