/*
 * Lets C# code call the Java NurApi methods, and lets Java calls reach C# overrides of them. Each
 * Java method has four parts: a static delegate field, a handler getter named in the Register
 * attribute, a static n_ callback that Java enters, and the public virtual wrapper that C# calls.
 * A wrapper packs its arguments into a stack buffer and invokes the Java method through _members
 * by a "name.descriptor" id. It then wraps the returned reference and takes ownership of it. Byte
 * arrays are copied into new Java arrays before a call and copied back after it, in both
 * directions, so changes made in place survive. The only shared state is the set of lazily cached
 * static delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object {


		/// <summary>
		/// Stays null until GetClearIdBufferHandler first runs. After that, every later request
		/// reuses the same delegate instead of wrapping n_ClearIdBuffer again.
		/// </summary>
		static Delegate? cb_clearIdBuffer;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ClearIdBuffer names this method, so the runtime calls it when
		/// a managed override has to be bound to the Java method. It creates the wrapped delegate
		/// once and returns the cached one afterward.
		/// </summary>
		static Delegate GetClearIdBufferHandler ()
		{
			if (cb_clearIdBuffer is null)
				cb_clearIdBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearIdBuffer);
			return cb_clearIdBuffer;
		}

		/// <summary>
		/// Java enters here when it calls clearIdBuffer on an object whose managed type overrides
		/// ClearIdBuffer. DoNotTransfer marks the handle as borrowed from the caller, so the
		/// wrapper lookup must not release it. Calling the virtual method then runs the override.
		/// </summary>
		static void n_ClearIdBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearIdBuffer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='clearIdBuffer' and count(parameter)=0]"
		[Register ("clearIdBuffer", "()V", "GetClearIdBufferHandler")]
		public virtual unsafe void ClearIdBuffer ()
		{
			// The id joins the Java method name to its JNI descriptor; "()V" means no parameters
			// and a void return. _members finds the Java method by this text, so it must match the
			// Register attribute exactly.
			const string __id = "clearIdBuffer.()V";
			try {

				// A null argument pointer is how a call with zero arguments is made. Virtual
				// invocation lets a Java subclass's override of clearIdBuffer run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The boolean overload needs its own cache because its descriptor, delegate shape and
		/// callback all differ from the no-argument form.
		/// </summary>
		static Delegate? cb_clearIdBuffer_Z;
#pragma warning disable 0169
		static Delegate GetClearIdBuffer_ZHandler ()
		{
			if (cb_clearIdBuffer_Z is null)
				cb_clearIdBuffer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ClearIdBuffer_Z);
			return cb_clearIdBuffer_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool, so it is forwarded unchanged to the
		/// override.
		/// </summary>
		static void n_ClearIdBuffer_Z (IntPtr jnienv, IntPtr native__this, bool clearInternal)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearIdBuffer (clearInternal);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='clearIdBuffer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("clearIdBuffer", "(Z)V", "GetClearIdBuffer_ZHandler")]
		public virtual unsafe void ClearIdBuffer (bool clearInternal)
		{
			const string __id = "clearIdBuffer.(Z)V";
			try {
				// stackalloc gives a one-slot argument buffer that needs no freeing. Its length
				// must equal the number of parameters in "(Z)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (clearInternal);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_connect;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the clearIdBuffer handlers: the delegate is built on the first
		/// request and reused after that.
		/// </summary>
		static Delegate GetConnectHandler ()
		{
			if (cb_connect is null)
				cb_connect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Connect);
			return cb_connect;
		}

		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override of Connect with the managed wrapper of the Java object
			// that was called.
			__this.Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "GetConnectHandler")]
		public virtual unsafe void Connect ()
		{
			const string __id = "connect.()V";
			try {

				// A Java exception thrown by connect surfaces as a managed exception from this
				// call, because nothing in this method catches it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for customCmd(int, byte[]). It is the first handler in this class that has to
		/// marshal an array in both directions.
		/// </summary>
		static Delegate? cb_customCmd_IarrayB;
#pragma warning disable 0169
		static Delegate GetCustomCmd_IarrayBHandler ()
		{
			// The delegate shape must match n_CustomCmd_IarrayB: env and this pointers, an int, an
			// array reference, and a reference as the return value.
			if (cb_customCmd_IarrayB is null)
				cb_customCmd_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CustomCmd_IarrayB);
			return cb_customCmd_IarrayB;
		}

		/// <summary>
		/// Java-to-managed path for customCmd: copy the Java array in, run the override, return a
		/// new Java array, then write the edits back.
		/// </summary>
		static IntPtr n_CustomCmd_IarrayB (IntPtr jnienv, IntPtr native__this, int cmd, IntPtr native_dataIn)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array. The cast and the later null
			// check show the result is null when Java passed null.
			var dataIn = (byte[]?) JNIEnv.GetArray (native_dataIn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's byte[] result is copied into a new Java array, and that handle
			// becomes the return value. The "!" only silences nullability warnings; a null still
			// reaches the override.
			IntPtr __ret = JNIEnv.NewArray (__this.CustomCmd (cmd, dataIn!));
			// Writes the override's in-place edits back into the Java array so the Java caller
			// sees them. This is skipped when the caller passed null, since there is nothing to
			// write to.
			if (dataIn != null)
				JNIEnv.CopyArray (dataIn, native_dataIn);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customCmd' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("customCmd", "(I[B)[B", "GetCustomCmd_IarrayBHandler")]
		public virtual unsafe byte[] CustomCmd (int cmd, byte[] dataIn)
		{
			// "(I[B)[B" describes an int and a byte array as input and a byte array as output.
			const string __id = "customCmd.(I[B)[B";
			// Makes a Java copy of dataIn as a local reference. It is created before the try block
			// so the finally block can always copy it back and delete it.
			IntPtr native_dataIn = JNIEnv.NewArray (dataIn);
			try {
				// Two slots, in descriptor order: cmd first, then the Java array handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (cmd);
				__args [1] = new JniArgumentValue (native_dataIn);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives ownership of the returned local reference to GetArray,
				// which copies the elements into a new managed byte[] and releases the reference.
				// The caller gets a copy, not a live view.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs whether the call returned or threw. The copy-back comes before
				// DeleteLocalRef because copying reads the Java array. Example: if Java sets
				// element 0 of a 4-byte buffer to 1, dataIn[0] is 1 after return.
				if (dataIn != null) {
					JNIEnv.CopyArray (native_dataIn, dataIn);
					JNIEnv.DeleteLocalRef (native_dataIn);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// both finished.
				GC.KeepAlive (dataIn);
			}
		}

		/// <summary>
		/// Cache for the overload that adds a trailing int timeout. It uses the same array round
		/// trip as the two-argument form.
		/// </summary>
		static Delegate? cb_customCmd_IarrayBI;
#pragma warning disable 0169
		static Delegate GetCustomCmd_IarrayBIHandler ()
		{
			if (cb_customCmd_IarrayBI is null)
				cb_customCmd_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_L) n_CustomCmd_IarrayBI);
			return cb_customCmd_IarrayBI;
		}

		/// <summary>
		/// The timeout int passes straight through; only the array needs conversion and copy-back.
		/// </summary>
		static IntPtr n_CustomCmd_IarrayBI (IntPtr jnienv, IntPtr native__this, int cmd, IntPtr native_dataIn, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dataIn = (byte[]?) JNIEnv.GetArray (native_dataIn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is created before the copy-back at the next step, so the returned
			// handle and the written-back input are independent.
			IntPtr __ret = JNIEnv.NewArray (__this.CustomCmd (cmd, dataIn!, timeout));
			if (dataIn != null)
				JNIEnv.CopyArray (dataIn, native_dataIn);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customCmd' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("customCmd", "(I[BI)[B", "GetCustomCmd_IarrayBIHandler")]
		public virtual unsafe byte[] CustomCmd (int cmd, byte[] dataIn, int timeout)
		{
			const string __id = "customCmd.(I[BI)[B";
			IntPtr native_dataIn = JNIEnv.NewArray (dataIn);
			try {
				// Three slots matching "(I[BI)[B": cmd, then the array handle, then timeout.
				// Swapping the two ints would send the timeout as the command.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cmd);
				__args [1] = new JniArgumentValue (native_dataIn);
				__args [2] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (dataIn != null) {
					// Same ordering as the two-argument overload: copy the Java array back into
					// dataIn, then delete the local reference.
					JNIEnv.CopyArray (native_dataIn, dataIn);
					JNIEnv.DeleteLocalRef (native_dataIn);
				}
				GC.KeepAlive (dataIn);
			}
		}

		/// <summary>
		/// Cache for the seven-parameter customExchange overload. The long field name spells out
		/// the descriptor so each overload gets a distinct field.
		/// </summary>
		static Delegate? cb_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
#pragma warning disable 0169
		static Delegate GetCustomExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ is null)
				cb_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZIIILL_L) n_CustomExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// Unwraps the mask array and the CustomExchangeParams peer, runs the override, and returns
		/// a new local reference to the result object for Java to use.
		/// </summary>
		static IntPtr n_CustomExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// GetObject gives the managed wrapper for the Java params object. The handle is
			// borrowed, so it is not released here.
			var @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference from the managed result, so Java
			// receives a handle that is valid in this call frame.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchange (passwd, secured, sBank, sAddress, sMaskBitLength, sMask!, @params!));
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customExchange' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("customExchange", "(IZIII[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchange (int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, global::Com.Soltalin.Nurapi.CustomExchangeParams? @params)
		{
			const string __id = "customExchange.(IZIII[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;";
			// sMask is the only array. passwd, secured and the three ints go by value and need no
			// copy-back.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (secured);
				__args [2] = new JniArgumentValue (sBank);
				__args [3] = new JniArgumentValue (sAddress);
				__args [4] = new JniArgumentValue (sMaskBitLength);
				__args [5] = new JniArgumentValue (native_sMask);
				// A null params is sent as a zero handle, which Java sees as null. Otherwise only
				// the raw handle crosses over, which is why params is kept alive in the finally
				// block.
				__args [6] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and wraps it as a
				// NurRespCustomExchange.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				GC.KeepAlive (sMask);
				// Without this, the params wrapper could become unreachable after its Handle is
				// read, even though Java is still using that handle.
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cache for the five-parameter overload, which drops passwd and secured but otherwise
		/// marshals the same way.
		/// </summary>
		static Delegate? cb_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
#pragma warning disable 0169
		static Delegate GetCustomExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ is null)
				cb_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILL_L) n_CustomExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		static IntPtr n_CustomExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			// The params argument is forwarded exactly as GetObject returned it; the "!" does not
			// turn a Java null into an object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchange (sBank, sAddress, sMaskBitLength, sMask!, @params!));
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customExchange' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("customExchange", "(III[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchange (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, global::Com.Soltalin.Nurapi.CustomExchangeParams? @params)
		{
			const string __id = "customExchange.(III[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;";
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Five slots: sBank, sAddress, sMaskBitLength, the mask handle, then the params
				// handle, in the order of "(III[B...".
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				__args [3] = new JniArgumentValue (native_sMask);
				__args [4] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				GC.KeepAlive (sMask);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cache for customExchangeByEpc with only an EPC array and params.
		/// </summary>
		static Delegate? cb_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_;
#pragma warning disable 0169
		static Delegate GetCustomExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_ is null)
				cb_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CustomExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// Copies the epc array in, runs the override, returns a local reference to the result,
		/// then writes any epc edits back to Java.
		/// </summary>
		static IntPtr n_CustomExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epc, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epc = (byte[]?) JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchangeByEpc (epc!, @params!));
			if (epc != null)
				JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customExchangeByEpc' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("customExchangeByEpc", "([BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchangeByEpc (byte[] epc, global::Com.Soltalin.Nurapi.CustomExchangeParams? @params)
		{
			const string __id = "customExchangeByEpc.([BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;";
			// epc gets the same copy-in and copy-back treatment as sMask, so a change Java makes
			// in place reaches the caller's array.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_epc);
				// A null params again becomes a zero handle.
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				GC.KeepAlive (epc);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cache for the customExchangeByEpc overload that takes passwd and secured before the
		/// array.
		/// </summary>
		static Delegate? cb_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
#pragma warning disable 0169
		static Delegate GetCustomExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_ is null)
				cb_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZLL_L) n_CustomExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		static IntPtr n_CustomExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, int passwd, bool secured, IntPtr native_epc, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epc = (byte[]?) JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			// The override receives passwd and secured unchanged, with the copied epc and the
			// wrapped params.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchangeByEpc (passwd, secured, epc!, @params!));
			if (epc != null)
				JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customExchangeByEpc' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("customExchangeByEpc", "(IZ[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchangeByEpc (int passwd, bool secured, byte[] epc, global::Com.Soltalin.Nurapi.CustomExchangeParams? @params)
		{
			const string __id = "customExchangeByEpc.(IZ[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;";
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				// Four slots: passwd, secured, the epc handle and the params handle, matching
				// "(IZ[B...".
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (secured);
				__args [2] = new JniArgumentValue (native_epc);
				__args [3] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back is skipped for a null epc. In that case NewArray produced no Java
				// array that could need deleting.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				GC.KeepAlive (epc);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cache for the argument-free disableCustomReselect callback.
		/// </summary>
		static Delegate? cb_disableCustomReselect;
#pragma warning disable 0169
		static Delegate GetDisableCustomReselectHandler ()
		{
			if (cb_disableCustomReselect is null)
				cb_disableCustomReselect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableCustomReselect);
			return cb_disableCustomReselect;
		}

		static void n_DisableCustomReselect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed override. There is nothing to marshal in either direction.
			__this.DisableCustomReselect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='disableCustomReselect' and count(parameter)=0]"
		[Register ("disableCustomReselect", "()V", "GetDisableCustomReselectHandler")]
		public virtual unsafe void DisableCustomReselect ()
		{
			const string __id = "disableCustomReselect.()V";
			try {

				// No arguments and no result, so the only possible outcome besides success is an
				// exception from the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the disconnect callback, built on its first request.
		/// </summary>
		static Delegate? cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect is null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Disconnect override for the Java object that was called.
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			try {

				// Invokes the Java disconnect method virtually by its "name.descriptor" id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the dispose callback.
		/// </summary>
		static Delegate? cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose is null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's dispose call on an overriding object comes here and runs the managed Dispose
			// declared below.
			__this.Dispose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			const string __id = "dispose.()V";
			try {

				// Calling Dispose through a NurApi reference invokes the Java dispose method
				// registered under this id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for doDataLog, whose shape is an array reference, an int and a boolean, with a
		/// void return.
		/// </summary>
		static Delegate? cb_doDataLog_arrayBIZ;
#pragma warning disable 0169
		static Delegate GetDoDataLog_arrayBIZHandler ()
		{
			if (cb_doDataLog_arrayBIZ is null)
				cb_doDataLog_arrayBIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_DoDataLog_arrayBIZ);
			return cb_doDataLog_arrayBIZ;
		}

		/// <summary>
		/// There is no return value, so after the override runs the only remaining work is writing
		/// array edits back to Java.
		/// </summary>
		static void n_DoDataLog_arrayBIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, int len, bool dataIn)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var d = (byte[]?) JNIEnv.GetArray (native_d, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// len arrives as its own int and is not checked against d's length here. For example,
			// a 16-byte d with len 4 is forwarded exactly as given.
			__this.DoDataLog (d!, len, dataIn);
			if (d != null)
				JNIEnv.CopyArray (d, native_d);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='doDataLog' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("doDataLog", "([BIZ)V", "GetDoDataLog_arrayBIZHandler")]
		public virtual unsafe void DoDataLog (byte[] d, int len, bool dataIn)
		{
			const string __id = "doDataLog.([BIZ)V";
			// The whole of d is copied to Java regardless of len; len only travels as a separate
			// argument.
			IntPtr native_d = JNIEnv.NewArray (d);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_d);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (dataIn);
				// Three slots in the order of "([BIZ)V": the array handle, len, then the dataIn
				// flag.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (d != null) {
					JNIEnv.CopyArray (native_d, d);
					JNIEnv.DeleteLocalRef (native_d);
				}
				GC.KeepAlive (d);
			}
		}

		/// <summary>
		/// Cache for enableInventoryStreamZeros(boolean).
		/// </summary>
		static Delegate? cb_enableInventoryStreamZeros_Z;
#pragma warning disable 0169
		static Delegate GetEnableInventoryStreamZeros_ZHandler ()
		{
			if (cb_enableInventoryStreamZeros_Z is null)
				cb_enableInventoryStreamZeros_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableInventoryStreamZeros_Z);
			return cb_enableInventoryStreamZeros_Z;
		}

		static void n_EnableInventoryStreamZeros_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the flag to the managed override unchanged.
			__this.EnableInventoryStreamZeros (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='enableInventoryStreamZeros' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableInventoryStreamZeros", "(Z)V", "GetEnableInventoryStreamZeros_ZHandler")]
		public virtual unsafe void EnableInventoryStreamZeros (bool enable)
		{
			const string __id = "enableInventoryStreamZeros.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored in the single argument slot as a JNI boolean.
				__args [0] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for enableXPCRemoval(boolean).
		/// </summary>
		static Delegate? cb_enableXPCRemoval_Z;
#pragma warning disable 0169
		static Delegate GetEnableXPCRemoval_ZHandler ()
		{
			if (cb_enableXPCRemoval_Z is null)
				cb_enableXPCRemoval_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableXPCRemoval_Z);
			return cb_enableXPCRemoval_Z;
		}

		static void n_EnableXPCRemoval_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag to the override. This callback shares its delegate shape with the
			// other boolean setters.
			__this.EnableXPCRemoval (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='enableXPCRemoval' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableXPCRemoval", "(Z)V", "GetEnableXPCRemoval_ZHandler")]
		public virtual unsafe void EnableXPCRemoval (bool enable)
		{
			const string __id = "enableXPCRemoval.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				// Invokes the Java method virtually with the one boolean argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the argument-free enterBootLoader callback.
		/// </summary>
		static Delegate? cb_enterBootLoader;
#pragma warning disable 0169
		static Delegate GetEnterBootLoaderHandler ()
		{
			if (cb_enterBootLoader is null)
				cb_enterBootLoader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnterBootLoader);
			return cb_enterBootLoader;
		}

		static void n_EnterBootLoader (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed EnterBootLoader override for the Java object that was called.
			__this.EnterBootLoader ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='enterBootLoader' and count(parameter)=0]"
		[Register ("enterBootLoader", "()V", "GetEnterBootLoaderHandler")]
		public virtual unsafe void EnterBootLoader ()
		{
			const string __id = "enterBootLoader.()V";
			try {

				// Calls the Java enterBootLoader method with no arguments. Any exception it throws
				// propagates to the caller.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for exchangeCommand(NurCmd), which takes and returns an object reference and
		/// involves no array copying.
		/// </summary>
		static Delegate? cb_exchangeCommand_Lcom_soltalin_nurapi_NurCmd_;
#pragma warning disable 0169
		static Delegate GetExchangeCommand_Lcom_soltalin_nurapi_NurCmd_Handler ()
		{
			if (cb_exchangeCommand_Lcom_soltalin_nurapi_NurCmd_ is null)
				cb_exchangeCommand_Lcom_soltalin_nurapi_NurCmd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExchangeCommand_Lcom_soltalin_nurapi_NurCmd_);
			return cb_exchangeCommand_Lcom_soltalin_nurapi_NurCmd_;
		}

		/// <summary>
		/// Wraps the borrowed NurCmd handle, runs the override, and returns its result as a new
		/// local reference. With no arrays, there is nothing to copy back.
		/// </summary>
		static IntPtr n_ExchangeCommand_Lcom_soltalin_nurapi_NurCmd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cmd)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cmd = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmd> (native_cmd, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExchangeCommand (cmd!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='exchangeCommand' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurCmd']]"
		[Register ("exchangeCommand", "(Lcom/soltalin/nurapi/NurCmd;)Lcom/soltalin/nurapi/NurCmd;", "GetExchangeCommand_Lcom_soltalin_nurapi_NurCmd_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurCmd ExchangeCommand (global::Com.Soltalin.Nurapi.NurCmd cmd)
		{
			const string __id = "exchangeCommand.(Lcom/soltalin/nurapi/NurCmd;)Lcom/soltalin/nurapi/NurCmd;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cmd becomes a zero handle. Otherwise the Java object's own handle is
				// passed, so Java works on the same object rather than on a copy, as it would with
				// a byte array.
				__args [0] = new JniArgumentValue ((cmd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmd).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and wraps it as a NurCmd.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the cmd wrapper reachable while Java uses the raw handle taken from it.
				GC.KeepAlive (cmd);
			}
		}

		/// <summary>
		/// Cache for the exchangeCommand overload whose descriptor has a NurCmd followed by an int.
		/// </summary>
		static Delegate? cb_exchangeCommand_Lcom_soltalin_nurapi_NurCmd_I;
#pragma warning disable 0169
		static Delegate GetExchangeCommand_Lcom_soltalin_nurapi_NurCmd_IHandler ()
		{
			// The delegate shape is env and this pointers, a reference and an int, with a
			// reference as the return value. It is built once, the first time the handler is
			// requested.
			if (cb_exchangeCommand_Lcom_soltalin_nurapi_NurCmd_I is null)
				cb_exchangeCommand_Lcom_soltalin_nurapi_NurCmd_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_ExchangeCommand_Lcom_soltalin_nurapi_NurCmd_I);
			return cb_exchangeCommand_Lcom_soltalin_nurapi_NurCmd_I;
		}
#pragma warning restore 0169
	}
}
