/*
 * Exposes a group of Java reader-API instance methods to C#. Managed code can call them, and
 * managed subclasses can override them. Each Java method is bound in two directions. A public
 * virtual method packs its arguments into a stack array of JNI values and calls the Java method by
 * its name and JNI signature. A static n_ callback, handed to the runtime by a Get…Handler method
 * that caches its delegate, is what Java calls to run a managed override. Byte arrays are copied
 * into a fresh Java array for the call and copied back afterwards. Passed wrappers are kept
 * reachable with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object
	{
#pragma warning disable 0169

		/// <summary>
		/// Java calls this when exchangeCommand is invoked on an object whose managed type
		/// overrides ExchangeCommand. Both incoming handles are borrowed from the Java frame, so
		/// they are wrapped with DoNotTransfer and never released here.
		/// </summary>
		static IntPtr n_ExchangeCommand_Lcom_soltalin_nurapi_NurCmd_I (IntPtr jnienv, IntPtr native__this, IntPtr native_cmd, int timeout)
		{
			// The null-forgiving operator is sound because an instance call from Java always has a
			// non-null receiver.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The command argument may be null if Java passed null, so it is kept nullable and
			// forwarded as is.
			global::Com.Soltalin.Nurapi.NurCmd? cmd = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmd> (native_cmd, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference that becomes the Java
			// caller's return value; the JNI frame owns it after return.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ExchangeCommand (cmd, timeout));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='exchangeCommand' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurCmd'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("exchangeCommand", "(Lcom/soltalin/nurapi/NurCmd;I)Lcom/soltalin/nurapi/NurCmd;", "GetExchangeCommand_Lcom_soltalin_nurapi_NurCmd_IHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurCmd? ExchangeCommand (global::Com.Soltalin.Nurapi.NurCmd? cmd, int timeout)
		{
			// The try/finally exists only for the KeepAlive below; the command's handle belongs to
			// its wrapper and needs no explicit release.
			try {
				// The stack buffer holds exactly one slot per Java parameter, in signature order:
				// slot 0 the command reference, slot 1 the int timeout.
				var __args = stackalloc JniArgumentValue [2];
				// A null command becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((cmd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmd).Handle);
				__args [1] = new JniArgumentValue (timeout);
				// The lookup key is the Java method name, a dot, then the JNI signature; it must
				// match the Register attribute's signature character for character, or the method
				// lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("exchangeCommand.(Lcom/soltalin/nurapi/NurCmd;I)Lcom/soltalin/nurapi/NurCmd;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so it is
				// released once wrapped instead of leaking into the local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the command wrapper reachable until the Java call has returned, so a
				// collection mid-call cannot finalize it and release the handle Java is still
				// using.
				GC.KeepAlive (cmd);
			}
		}

		/// <summary>
		/// Named in the Register attribute of ExitBootLoader, so the runtime asks for it when
		/// wiring a Java subclass's native method to managed code; the delegate is created once and
		/// reused on later requests.
		/// </summary>
		static Delegate GetExitBootLoaderHandler ()
		{
			// CreateDelegate wraps the callback so a managed exception is handled at the JNI
			// boundary instead of unwinding through Java frames.
			if (cb_exitBootLoader == null)
				cb_exitBootLoader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExitBootLoader);
			return cb_exitBootLoader;
		}

		/// <summary>
		/// Callback for exitBootLoader: it takes no arguments beyond the JNI environment and
		/// receiver and returns nothing.
		/// </summary>
		static void n_ExitBootLoader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a managed override of ExitBootLoader runs here.
			__this.ExitBootLoader ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='exitBootLoader' and count(parameter)=0]"
		[global::Android.Runtime.Register ("exitBootLoader", "()V", "GetExitBootLoaderHandler")]
		public virtual unsafe void ExitBootLoader ()
		{
			// A null argument pointer is passed because the signature "()V" has no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("exitBootLoader.()V", this, null);
		}

		/// <summary>
		/// The delegate type's name follows the callback's shape: two pointers, one int, and a void
		/// return, matching n_FactoryReset_I.
		/// </summary>
		static Delegate GetFactoryReset_IHandler ()
		{
			if (cb_factoryReset_I == null)
				cb_factoryReset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_FactoryReset_I);
			return cb_factoryReset_I;
		}

		/// <summary>
		/// Forwards the int reset code from Java unchanged; nothing is checked or converted here.
		/// </summary>
		static void n_FactoryReset_I (IntPtr jnienv, IntPtr native__this, int resetCode)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.FactoryReset (resetCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='factoryReset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("factoryReset", "(I)V", "GetFactoryReset_IHandler")]
		public virtual unsafe void FactoryReset (int resetCode)
		{
			// One slot for the single int; primitives are copied by value, so no cleanup or
			// KeepAlive is needed.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resetCode);
			// A void call; any Java exception thrown by factoryReset surfaces from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("factoryReset.(I)V", this, __args);
		}

		/// <summary>
		/// The two FetchTagAt overloads have separate cached delegates keyed by the ZI and ZIZ
		/// suffixes, because each Java overload must be registered with a callback of matching
		/// arity.
		/// </summary>
		static Delegate GetFetchTagAt_ZIHandler ()
		{
			if (cb_fetchTagAt_ZI == null)
				cb_fetchTagAt_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_L) n_FetchTagAt_ZI);
			return cb_fetchTagAt_ZI;
		}

		/// <summary>
		/// Runs a managed override of the two-argument FetchTagAt and returns its tag to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_FetchTagAt_ZI (IntPtr jnienv, IntPtr native__this, bool includeMeta, int num)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The tag is obtained and converted in one step; the returned local reference belongs
			// to the JNI frame of this native call.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FetchTagAt (includeMeta, num));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='fetchTagAt' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("fetchTagAt", "(ZI)Lcom/soltalin/nurapi/NurTag;", "GetFetchTagAt_ZIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTag? FetchTagAt (bool includeMeta, int num)
		{
			// Slots follow the "(ZI)" signature: slot 0 is the boolean, slot 1 the int index.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (includeMeta);
			__args [1] = new JniArgumentValue (num);
			// An object-returning call, because the Java method returns a tag reference rather
			// than a primitive.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fetchTagAt.(ZI)Lcom/soltalin/nurapi/NurTag;", this, __args);
			// Ownership of the returned local reference moves to the wrapper; a null Java result
			// gives a null wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the three-argument FetchTagAt callback; it is kept apart from the ZI cache so
		/// the two overloads never share a delegate.
		/// </summary>
		static Delegate GetFetchTagAt_ZIZHandler ()
		{
			if (cb_fetchTagAt_ZIZ == null)
				cb_fetchTagAt_ZIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIZ_L) n_FetchTagAt_ZIZ);
			return cb_fetchTagAt_ZIZ;
		}

		/// <summary>
		/// Same flow as the two-argument callback, with the trailing boolean forwarded as the third
		/// argument.
		/// </summary>
		static IntPtr n_FetchTagAt_ZIZ (IntPtr jnienv, IntPtr native__this, bool includeMeta, int num, bool removeXPC)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FetchTagAt (includeMeta, num, removeXPC));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='fetchTagAt' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("fetchTagAt", "(ZIZ)Lcom/soltalin/nurapi/NurTag;", "GetFetchTagAt_ZIZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTag? FetchTagAt (bool includeMeta, int num, bool removeXPC)
		{
			// Three slots in "(ZIZ)" order: boolean, int, boolean.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (includeMeta);
			__args [1] = new JniArgumentValue (num);
			// The second boolean goes last; swapping it with the first would pass values to the
			// wrong Java parameters without any error.
			__args [2] = new JniArgumentValue (removeXPC);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fetchTagAt.(ZIZ)Lcom/soltalin/nurapi/NurTag;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the parameterless fetchTags callback; it is separate from the one-boolean
		/// overload's cache.
		/// </summary>
		static Delegate GetFetchTagsHandler ()
		{
			if (cb_fetchTags == null)
				cb_fetchTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FetchTags);
			return cb_fetchTags;
		}

		/// <summary>
		/// Lets a managed override of FetchTags() run when Java calls the parameterless overload.
		/// </summary>
		static void n_FetchTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.FetchTags ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='fetchTags' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fetchTags", "()V", "GetFetchTagsHandler")]
		public virtual unsafe void FetchTags ()
		{
			// No arguments, so the argument pointer is null, as in ExitBootLoader.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fetchTags.()V", this, null);
		}

		/// <summary>
		/// Handler for the fetchTags(boolean) overload; the Z suffix marks its one boolean
		/// parameter.
		/// </summary>
		static Delegate GetFetchTags_ZHandler ()
		{
			if (cb_fetchTags_Z == null)
				cb_fetchTags_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_FetchTags_Z);
			return cb_fetchTags_Z;
		}

		/// <summary>
		/// The boolean from Java is forwarded unchanged to the managed one-argument FetchTags.
		/// </summary>
		static void n_FetchTags_Z (IntPtr jnienv, IntPtr native__this, bool includeMeta)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.FetchTags (includeMeta);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='fetchTags' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("fetchTags", "(Z)V", "GetFetchTags_ZHandler")]
		public virtual unsafe void FetchTags (bool includeMeta)
		{
			// One boolean slot, matching "(Z)V".
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (includeMeta);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fetchTags.(Z)V", this, __args);
		}

		/// <summary>
		/// Handler for the one-parameter gen2v2Authenticate; its delegate takes one reference and
		/// returns one, per _JniMarshal_PPL_L.
		/// </summary>
		static Delegate GetGen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_Handler ()
		{
			if (cb_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_ == null)
				cb_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_);
			return cb_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_;
		}

		/// <summary>
		/// Wraps the borrowed parameter handle and returns the managed override's response to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_Gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authParam)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The parameter wrapper is looked up without taking ownership, because Java still owns
			// that reference.
			global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateParam> (native_authParam, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The response object is converted to a local reference for the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Gen2v2Authenticate (authParam));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2Authenticate' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurAuthenticateParam']]"
		[global::Android.Runtime.Register ("gen2v2Authenticate", "(Lcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", "GetGen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurAuthenticateResp? Gen2v2Authenticate (global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam)
		{
			// The try/finally guarantees KeepAlive runs even if the Java call throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null parameter object is sent as a zero handle.
				__args [0] = new JniArgumentValue ((authParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authParam).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gen2v2Authenticate.(Lcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateResp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents the parameter wrapper from being collected while Java may still read
				// through its handle.
				GC.KeepAlive (authParam);
			}
		}

		/// <summary>
		/// The delegate shape reads: environment and receiver pointers, three ints, two references
		/// (mask array and parameter object), returning a reference.
		/// </summary>
		static Delegate GetGen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_Handler ()
		{
			if (cb_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_ == null)
				cb_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILL_L) n_Gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_);
			return cb_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_;
		}

		/// <summary>
		/// Java passes the mask as a Java array handle. It is copied into a managed array, handed
		/// to the override, and written back afterwards so Java sees any changes.
		/// </summary>
		static IntPtr n_Gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_ (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, IntPtr native_authParam)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetArray produces a managed copy of the Java array; DoNotTransfer leaves the
			// caller's array reference untouched.
			byte[]? sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateParam> (native_authParam, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The result is taken before the copy-back, so every write the override made to sMask
			// is done by the time it is copied.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Gen2v2Authenticate (sBank, sAddress, sMaskBitLength, sMask, authParam));
			// Copy-back gives Java caller-visible mutation, as it would have with a Java override;
			// it is skipped when Java passed a null mask.
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2Authenticate' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.soltalin.nurapi.NurAuthenticateParam']]"
		[global::Android.Runtime.Register ("gen2v2Authenticate", "(III[BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", "GetGen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurAuthenticateResp? Gen2v2Authenticate (int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam)
		{
			// A new Java array is created holding a copy of sMask; this wrapper owns that local
			// reference and must delete it.
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			// Everything after the array is created sits in try, so the array is cleaned up even
			// when the call throws.
			try {
				// Five slots in "(III[BL…)" order: three ints, the array handle, then the
				// parameter object handle.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				// The slot gets the Java copy's handle, not the managed array; the Java method
				// sees only that copy until the copy-back.
				__args [3] = new JniArgumentValue (native_sMask);
				// A null parameter object maps to a zero handle.
				__args [4] = new JniArgumentValue ((authParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authParam).Handle);
				// The signature string names the return type too, so overloads that differ only in
				// return type would still resolve distinctly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gen2v2Authenticate.(III[BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateResp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This block only runs when a mask was given, because there is then a Java array
				// to read back and free.
				if (sMask != null) {
					// Copies any bytes Java changed back into the caller's managed array. For
					// example, if Java sets element 0 to 7, sMask[0] becomes 7 after the call.
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					// Frees the array's local reference at once; JNI local reference slots are
					// limited, and repeated calls in a long-running native frame could exhaust
					// them.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}

				// Keeps the managed array reachable through the copy-back above.
				GC.KeepAlive (sMask);
				// Keeps the parameter wrapper reachable until Java has finished with its handle.
				GC.KeepAlive (authParam);
			}
		}

		/// <summary>
		/// Handler for gen2v2AuthenticateByEpc, which takes a byte array and a parameter object;
		/// the delegate shape is two references in and one out.
		/// </summary>
		static Delegate GetGen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_Handler ()
		{
			if (cb_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_ == null)
				cb_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_);
			return cb_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_;
		}

		/// <summary>
		/// Same array round trip as the masked Authenticate callback: copy in, call the override,
		/// copy back to Java.
		/// </summary>
		static IntPtr n_Gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epc, IntPtr native_authParam)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java epc array into a managed array; a null Java array skips the later
			// copy-back.
			byte[]? epc = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateParam> (native_authParam, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The result is computed before the copy-back so the override's edits to epc are
			// complete.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Gen2v2AuthenticateByEpc (epc, authParam));
			// Propagates managed changes to epc back to the Java caller's array.
			if (epc != null)
				global::Android.Runtime.JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2AuthenticateByEpc' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.soltalin.nurapi.NurAuthenticateParam']]"
		[global::Android.Runtime.Register ("gen2v2AuthenticateByEpc", "([BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", "GetGen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurAuthenticateResp? Gen2v2AuthenticateByEpc (byte[]? epc, global::Com.Soltalin.Nurapi.NurAuthenticateParam? authParam)
		{
			// Creates the Java copy of epc that is passed, read back, and deleted below.
			IntPtr native_epc = global::Android.Runtime.JNIEnv.NewArray (epc);
			// The try covers the call so the Java array is always read back and freed.
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the array handle and slot 1 the parameter object, per "([BL…)".
				__args [0] = new JniArgumentValue (native_epc);
				__args [1] = new JniArgumentValue ((authParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authParam).Handle);
				// Invokes the Java method with the epc copy and the parameter handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gen2v2AuthenticateByEpc.([BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", this, __args);
				// Takes ownership of the returned response's local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateResp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// There is an array to read back and free only when epc was provided.
				if (epc != null) {
					// Brings Java-side writes to the array back into epc.
					global::Android.Runtime.JNIEnv.CopyArray (native_epc, epc);
					// Deletes the local reference this wrapper created, so none is left behind per
					// call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epc);
				}

				// Keeps epc alive through the copy-back.
				GC.KeepAlive (epc);
				// Keeps the parameter wrapper alive until after the Java call.
				GC.KeepAlive (authParam);
			}
		}

		/// <summary>
		/// Handler for the six-argument gen2v2ReadBuffer; the delegate reads three ints, the mask
		/// reference, and two ints, returning a reference.
		/// </summary>
		static Delegate GetGen2v2ReadBuffer_IIIarrayBIIHandler ()
		{
			if (cb_gen2v2ReadBuffer_IIIarrayBII == null)
				cb_gen2v2ReadBuffer_IIIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILII_L) n_Gen2v2ReadBuffer_IIIarrayBII);
			return cb_gen2v2ReadBuffer_IIIarrayBII;
		}

		/// <summary>
		/// Runs a managed override of the six-argument Gen2v2ReadBuffer, copying the mask array in
		/// and back out around the call.
		/// </summary>
		static IntPtr n_Gen2v2ReadBuffer_IIIarrayBII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int bitAddress, int bitCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the caller's Java mask into a managed array without taking its reference.
			byte[]? sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// All six values are forwarded in declaration order; the read-buffer response becomes
			// the return handle.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Gen2v2ReadBuffer (sBank, sAddress, sMaskBitLength, sMask, bitAddress, bitCount));
			// Writes the override's mask changes back to Java; skipped for a null mask.
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2ReadBuffer' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("gen2v2ReadBuffer", "(III[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGen2v2ReadBuffer_IIIarrayBIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer? Gen2v2ReadBuffer (int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int bitAddress, int bitCount)
		{
			// Creates the Java copy of the mask that is passed to the call.
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// Six slots: slot 3 is the array handle, with three ints before it and two after,
				// matching "(III[BII)".
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				// The Java copy's handle goes in, not the managed array itself.
				__args [3] = new JniArgumentValue (native_sMask);
				__args [4] = new JniArgumentValue (bitAddress);
				__args [5] = new JniArgumentValue (bitCount);
				// Calls gen2v2ReadBuffer and receives a local reference to the read-buffer
				// response.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gen2v2ReadBuffer.(III[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (sMask != null) {
					// Reads the Java array back into sMask after the call, including when the call
					// threw.
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}

				// Only the mask needs KeepAlive here, because no object wrapper is passed to this
				// overload.
				GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// The password-first overload has its own signature "(IIII[BII)" and so its own cached
		/// delegate.
		/// </summary>
		static Delegate GetGen2v2ReadBuffer_IIIIarrayBIIHandler ()
		{
			if (cb_gen2v2ReadBuffer_IIIIarrayBII == null)
				cb_gen2v2ReadBuffer_IIIIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILII_L) n_Gen2v2ReadBuffer_IIIIarrayBII);
			return cb_gen2v2ReadBuffer_IIIIarrayBII;
		}

		/// <summary>
		/// Same as the six-argument callback, with the int password as the first Java argument.
		/// </summary>
		static IntPtr n_Gen2v2ReadBuffer_IIIIarrayBII (IntPtr jnienv, IntPtr native__this, int password, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int bitAddress, int bitCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The mask is copied into a managed array; the caller's reference is not taken.
			byte[]? sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Forwards all seven arguments in order, password first.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Gen2v2ReadBuffer (password, sBank, sAddress, sMaskBitLength, sMask, bitAddress, bitCount));
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2ReadBuffer' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("gen2v2ReadBuffer", "(IIII[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGen2v2ReadBuffer_IIIIarrayBIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer? Gen2v2ReadBuffer (int password, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int bitAddress, int bitCount)
		{
			// The Java mask copy is created before try, so the finally never sees an unset handle.
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// Seven slots; the array handle moves to slot 4 because the password occupies slot
				// 0.
				var __args = stackalloc JniArgumentValue [7];
				// The password is passed as a plain int; nothing here converts or validates it.
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				__args [4] = new JniArgumentValue (native_sMask);
				__args [5] = new JniArgumentValue (bitAddress);
				__args [6] = new JniArgumentValue (bitCount);
				// The key string must include the extra leading I, or it would resolve the
				// six-argument overload's signature instead.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gen2v2ReadBuffer.(IIII[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (sMask != null) {
					// Copies Java-side mask changes into sMask.
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}

				// Keeps sMask reachable until the copy-back has completed.
				GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// Handler for gen2v2ReadBufferByEpc(byte[], int, int); the shape is one reference, two
		/// ints, returning a reference.
		/// </summary>
		static Delegate GetGen2v2ReadBufferByEpc_arrayBIIHandler ()
		{
			if (cb_gen2v2ReadBufferByEpc_arrayBII == null)
				cb_gen2v2ReadBufferByEpc_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Gen2v2ReadBufferByEpc_arrayBII);
			return cb_gen2v2ReadBufferByEpc_arrayBII;
		}

		/// <summary>
		/// Bridges the Java call to a managed override, carrying the epc array both ways.
		/// </summary>
		static IntPtr n_Gen2v2ReadBufferByEpc_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_epc, int bitAddress, int bitCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the Java epc array; it stays null if Java passed null.
			byte[]? epc = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the override first, then the array is copied back.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Gen2v2ReadBufferByEpc (epc, bitAddress, bitCount));
			if (epc != null)
				global::Android.Runtime.JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2ReadBufferByEpc' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("gen2v2ReadBufferByEpc", "([BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGen2v2ReadBufferByEpc_arrayBIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer? Gen2v2ReadBufferByEpc (byte[]? epc, int bitAddress, int bitCount)
		{
			// Creates the Java epc copy that this wrapper owns and frees.
			IntPtr native_epc = global::Android.Runtime.JNIEnv.NewArray (epc);
			try {
				// Three slots: array handle, bit address, bit count.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_epc);
				__args [1] = new JniArgumentValue (bitAddress);
				__args [2] = new JniArgumentValue (bitCount);
				// Returns a local reference to the read-buffer response, or zero for a null Java
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gen2v2ReadBufferByEpc.([BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (epc != null) {
					// Java-side epc changes come back into the managed array.
					global::Android.Runtime.JNIEnv.CopyArray (native_epc, epc);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epc);
				}

				// Keeps epc reachable through the copy-back.
				GC.KeepAlive (epc);
			}
		}

		/// <summary>
		/// Handler for the password-first ByEpc overload "(I[BII)"; its cache field is separate
		/// from the three-argument one.
		/// </summary>
		static Delegate GetGen2v2ReadBufferByEpc_IarrayBIIHandler ()
		{
			if (cb_gen2v2ReadBufferByEpc_IarrayBII == null)
				cb_gen2v2ReadBufferByEpc_IarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILII_L) n_Gen2v2ReadBufferByEpc_IarrayBII);
			return cb_gen2v2ReadBufferByEpc_IarrayBII;
		}

		/// <summary>
		/// Same round trip as the three-argument ByEpc callback, with the password forwarded first.
		/// </summary>
		static IntPtr n_Gen2v2ReadBufferByEpc_IarrayBII (IntPtr jnienv, IntPtr native__this, int password, IntPtr native_epc, int bitAddress, int bitCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies Java's epc into a managed array for the override.
			byte[]? epc = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Password, epc, bit address and bit count are forwarded in declaration order.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Gen2v2ReadBufferByEpc (password, epc, bitAddress, bitCount));
			if (epc != null)
				global::Android.Runtime.JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2ReadBufferByEpc' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("gen2v2ReadBufferByEpc", "(I[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGen2v2ReadBufferByEpc_IarrayBIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer? Gen2v2ReadBufferByEpc (int password, byte[]? epc, int bitAddress, int bitCount)
		{
			// The Java epc copy is created before try, so the finally always has a handle to work
			// with.
			IntPtr native_epc = global::Android.Runtime.JNIEnv.NewArray (epc);
			try {
				// Four slots, in "(I[BII)" order.
				var __args = stackalloc JniArgumentValue [4];
				// The password takes slot 0, which moves the array handle to slot 1.
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (native_epc);
				__args [2] = new JniArgumentValue (bitAddress);
				__args [3] = new JniArgumentValue (bitCount);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gen2v2ReadBufferByEpc.(I[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", this, __args);
				// Wraps the returned response and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (epc != null) {
					// Reads any Java edits back into epc before the array is freed.
					global::Android.Runtime.JNIEnv.CopyArray (native_epc, epc);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epc);
				}

				GC.KeepAlive (epc);
			}
		}

		/// <summary>
		/// Handler for the void gen2v2Untraceable(int, parameter object); the delegate shape ends
		/// in V because nothing is returned.
		/// </summary>
		static Delegate GetGen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_Handler ()
		{
			if (cb_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_ == null)
				cb_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_);
			return cb_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_;
		}

		/// <summary>
		/// Callback for gen2v2Untraceable: it wraps the borrowed parameter handle and calls the
		/// managed virtual method with the password.
		/// </summary>
		static void n_Gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_ (IntPtr jnienv, IntPtr native__this, int password, IntPtr native_utrParam)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The parameter object is wrapped without taking ownership and may be null.
			global::Com.Soltalin.Nurapi.NurUntraceableParam? utrParam = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurUntraceableParam> (native_utrParam, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// There is no return value, so nothing is converted back to a JNI handle.
			__this.Gen2v2Untraceable (password, utrParam);
		}

#pragma warning restore 0169
	}
}
