/*
 * Lets managed code call several overloads of the Java NurApi class, and lets Java call back into
 * managed overrides of them. Each public method packs its arguments into a stack buffer of JNI
 * values and turns any byte array into a fresh Java array. It then invokes the Java method by name
 * and JNI signature through _members, copies the Java array back and deletes its local reference.
 * Each Get...Handler builds a delegate over an n_ method and caches it in a static field, and the
 * Register attribute names that handler. The n_ methods wrap Java arguments as managed objects,
 * call the managed method and copy arrays back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {

	public partial class NurApi : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2Untraceable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.soltalin.nurapi.NurUntraceableParam']]"
		[Register ("gen2v2Untraceable", "(ILcom/soltalin/nurapi/NurUntraceableParam;)V", "GetGen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_Handler")]
		public virtual unsafe void Gen2v2Untraceable (int password, global::Com.Soltalin.Nurapi.NurUntraceableParam? utrParam)
		{
			// The finally block must run even if the Java call throws, so that utrParam stays
			// reachable until the call has finished.
			try {
				// The buffer has two slots, one for each parameter in
				// "(ILcom/soltalin/nurapi/NurUntraceableParam;)V": an int (I) and an object
				// reference (L). The slots must stay in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (password);
				// A null managed parameter is passed as IntPtr.Zero, which Java receives as a null
				// reference.
				__args [1] = new JniArgumentValue (utrParam == null ? IntPtr.Zero : utrParam.Handle);
				// The lookup key is the Java method name, a dot, and the exact JNI signature.
				// _members resolves the method ID from this text, so it must match the Java
				// declaration character for character.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gen2v2Untraceable.(ILcom/soltalin/nurapi/NurUntraceableParam;)V", this, __args);
			} finally {
				// Only utrParam.Handle went into the buffer. Without this call the managed wrapper
				// could become unreachable during the Java call, and its Java reference could be
				// released while still in use.
				GC.KeepAlive (utrParam);
			}
		}

		/// <summary>
		/// Holds the delegate for the six-argument gen2v2Untraceable callback. It is null until the
		/// handler is first requested, then reused.
		/// </summary>
		static Delegate? cb_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_;
#pragma warning disable 0169
		/// <summary>
		/// The six-argument overload's Register attribute names this connector. It hands back the
		/// delegate that lets Java reach n_Gen2v2Untraceable_IIIIarrayB… when a managed subclass
		/// overrides the method.
		/// </summary>
		static Delegate GetGen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_Handler ()
		{
			// The delegate is built on first request and then served from the static field. The
			// cast's type must match the n_ method's shape: two pointers, four ints, two handles,
			// void return.
			if (cb_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_ is null)
				cb_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILL_V) n_Gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_);
			// The same cached instance is returned on every later call.
			return cb_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_;
		}

		/// <summary>
		/// This is the entry point Java uses to reach the managed method. After the environment and
		/// this pointers, the parameters follow "(IIII[BL…;)V": four ints, then a byte array
		/// handle, then an object handle.
		/// </summary>
		static void n_Gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_ (IntPtr jnienv, IntPtr native__this, int password, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, IntPtr native_utrParam)
		{
			// With DoNotTransfer, the wrapper does not take ownership of the handle. The reference
			// belongs to the JNI call frame and must not be deleted here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a new managed array, so the override works on a
			// copy. The result is treated as nullable and checked below.
			byte[]? sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var utrParam = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurUntraceableParam> (native_utrParam, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a managed subclass's override runs here.
			__this.Gen2v2Untraceable (password, sBank, sAddress, sMaskBitLength, sMask, utrParam);
			// Any changes the override made to its copy of the mask are written back into the Java
			// array, so the Java caller sees them. When sMask is null there is nothing to copy.
			if (sMask is not null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2Untraceable' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.soltalin.nurapi.NurUntraceableParam']]"
		[Register ("gen2v2Untraceable", "(IIII[BLcom/soltalin/nurapi/NurUntraceableParam;)V", "GetGen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_Handler")]
		public virtual unsafe void Gen2v2Untraceable (int password, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, global::Com.Soltalin.Nurapi.NurUntraceableParam? utrParam)
		{
			// NewArray creates a Java byte[] holding a copy of sMask. This method owns the local
			// reference it returns and must delete it.
			global::System.IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			// The try keeps the copy-back and the local-reference release on the path even when
			// the Java method throws.
			try {
				// The six slots follow the signature order: password, sBank, sAddress,
				// sMaskBitLength, the array handle, then utrParam.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				// The Java array is passed by its local reference handle, not by the managed
				// byte[].
				__args [4] = new JniArgumentValue (native_sMask);
				__args [5] = new JniArgumentValue (utrParam == null ? IntPtr.Zero : utrParam.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gen2v2Untraceable.(IIII[BLcom/soltalin/nurapi/NurUntraceableParam;)V", this, __args);
			} finally {
				// When sMask is null, no managed array exists to copy into, so both the copy and
				// the delete are skipped.
				if (sMask is not null) {
					// The Java method may write into the array it received. Copying it back makes
					// those bytes visible in the caller's own sMask array.
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					// Releasing the local reference straight away keeps references from piling up
					// when this is called many times within one native frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}

				// Both objects stay reachable until the Java call and the copy-back are complete.
				GC.KeepAlive (sMask);
				GC.KeepAlive (utrParam);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the gen2v2UntraceableByEpc callback.
		/// </summary>
		static Delegate? cb_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_;
#pragma warning disable 0169
		/// <summary>
		/// Registration finds this connector by the name given in the Register attribute of
		/// Gen2v2UntraceableByEpc.
		/// </summary>
		static Delegate GetGen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_Handler ()
		{
			// The delegate is created on first use. Its type takes two pointers, an int and two
			// handles, and returns void, matching n_Gen2v2UntraceableByEpc….
			if (cb_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_ is null)
				cb_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_Gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_);
			return cb_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_;
		}

		/// <summary>
		/// Java calls this with password, an EPC byte array handle and a parameter object handle,
		/// matching "(I[BL…;)V".
		/// </summary>
		static void n_Gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_ (IntPtr jnienv, IntPtr native__this, int password, IntPtr native_epc, IntPtr native_utrParam)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The EPC is copied into a managed array, so edits made by the override do not reach
			// Java until the copy-back below.
			byte[]? epc = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var utrParam = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurUntraceableParam> (native_utrParam, JniHandleOwnership.DoNotTransfer)!;
			// This runs the managed method, which may be an override.
			__this.Gen2v2UntraceableByEpc (password, epc, utrParam);
			// The EPC bytes are pushed back into the Java array the caller passed in. This mirrors
			// the copy-back the managed-to-Java direction performs.
			if (epc is not null)
				global::Android.Runtime.JNIEnv.CopyArray (epc, native_epc);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='gen2v2UntraceableByEpc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='com.soltalin.nurapi.NurUntraceableParam']]"
		[Register ("gen2v2UntraceableByEpc", "(I[BLcom/soltalin/nurapi/NurUntraceableParam;)V", "GetGen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_Handler")]
		public virtual unsafe void Gen2v2UntraceableByEpc (int password, byte[]? epc, global::Com.Soltalin.Nurapi.NurUntraceableParam? utrParam)
		{
			// A Java copy of epc is made here and released in the finally block.
			global::System.IntPtr native_epc = global::Android.Runtime.JNIEnv.NewArray (epc);
			try {
				// There are three slots for "(I[BL…;)V": the int password, the array reference and
				// the parameter reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (native_epc);
				__args [2] = new JniArgumentValue (utrParam == null ? IntPtr.Zero : utrParam.Handle);
				// The method returns void, so nothing comes back except any bytes Java wrote into
				// the array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gen2v2UntraceableByEpc.(I[BLcom/soltalin/nurapi/NurUntraceableParam;)V", this, __args);
			} finally {
				// The array is copied back and released only when a managed epc was supplied.
				if (epc is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epc, epc);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epc);
				}

				// Both managed objects are kept alive until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (epc);
				GC.KeepAlive (utrParam);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the four-argument getAccessPassword callback.
		/// </summary>
		static Delegate? cb_getAccessPassword_IIIarrayB;
#pragma warning disable 0169
		static Delegate GetGetAccessPassword_IIIarrayBHandler ()
		{
			// The delegate type takes two pointers, three ints and a handle, and returns an int.
			if (cb_getAccessPassword_IIIarrayB is null)
				cb_getAccessPassword_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_I) n_GetAccessPassword_IIIarrayB);
			return cb_getAccessPassword_IIIarrayB;
		}

		/// <summary>
		/// Java reaches the managed override here. The int the override returns goes straight back
		/// to Java as the method result.
		/// </summary>
		static int n_GetAccessPassword_IIIarrayB (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The mask handle is copied into a new managed array, which may be null.
			byte[]? sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is stored first, so the mask can be copied back before returning.
			int __ret = __this.GetAccessPassword (sBank, sAddress, sMaskBitLength, sMask);
			// Edits the override made to the mask reach the Java caller's array this way.
			if (sMask is not null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getAccessPassword' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("getAccessPassword", "(III[B)I", "GetGetAccessPassword_IIIarrayBHandler")]
		public virtual unsafe int GetAccessPassword (int sBank, int sAddress, int sMaskBitLength, byte[]? sMask)
		{
			// The mask is copied into a new Java array, released after the call.
			global::System.IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// The four slots follow "(III[B)I": three ints, then the byte array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				__args [3] = new JniArgumentValue (native_sMask);
				// The Java int is evaluated before the finally block runs. The copy-back therefore
				// happens after the call, and the caller receives the value afterwards.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAccessPassword.(III[B)I", this, __args);
			} finally {
				// When sMask is null there is no array to refresh or release.
				if (sMask is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}

				// sMask stays reachable until the finally block has copied into it.
				GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the five-argument getAccessPassword callback, the variant
		/// with a leading password.
		/// </summary>
		static Delegate? cb_getAccessPassword_IIIIarrayB;
#pragma warning disable 0169
		static Delegate GetGetAccessPassword_IIIIarrayBHandler ()
		{
			// The delegate shape is two pointers, four ints and a handle, returning an int.
			if (cb_getAccessPassword_IIIIarrayB is null)
				cb_getAccessPassword_IIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_I) n_GetAccessPassword_IIIIarrayB);
			return cb_getAccessPassword_IIIIarrayB;
		}

		/// <summary>
		/// The leading passwd comes before the same bank, address, bit-length and mask parameters
		/// as the four-argument variant.
		/// </summary>
		static int n_GetAccessPassword_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The call dispatches to the five-argument managed method, possibly an override.
			int __ret = __this.GetAccessPassword (passwd, sBank, sAddress, sMaskBitLength, sMask);
			// Mask changes made by the override are copied into the Java array.
			if (sMask is not null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getAccessPassword' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[Register ("getAccessPassword", "(IIII[B)I", "GetGetAccessPassword_IIIIarrayBHandler")]
		public virtual unsafe int GetAccessPassword (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask)
		{
			// A Java copy of sMask is created, and this method must release it.
			global::System.IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// There are five slots, in the order of "(IIII[B)I".
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				__args [4] = new JniArgumentValue (native_sMask);
				// The result is returned from inside the try, so the finally block still copies
				// the mask back and releases the local reference first.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAccessPassword.(IIII[B)I", this, __args);
			} finally {
				if (sMask is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}

				GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the two-argument getAccessPasswordByEpc callback.
		/// </summary>
		static Delegate? cb_getAccessPasswordByEpc_arrayBI;
#pragma warning disable 0169
		static Delegate GetGetAccessPasswordByEpc_arrayBIHandler ()
		{
			// The delegate shape is two pointers, a handle and an int, returning an int.
			if (cb_getAccessPasswordByEpc_arrayBI is null)
				cb_getAccessPasswordByEpc_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_GetAccessPasswordByEpc_arrayBI);
			return cb_getAccessPasswordByEpc_arrayBI;
		}

		/// <summary>
		/// Java passes an EPC array handle plus a separate length, following "([BI)I".
		/// </summary>
		static int n_GetAccessPasswordByEpc_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? epcBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// epcBufferLength is passed on as received, separate from the length of the copied
			// array.
			int __ret = __this.GetAccessPasswordByEpc (epcBuffer, epcBufferLength);
			// Changes the override made to the buffer are written back into the Java array.
			if (epcBuffer is not null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getAccessPasswordByEpc' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("getAccessPasswordByEpc", "([BI)I", "GetGetAccessPasswordByEpc_arrayBIHandler")]
		public virtual unsafe int GetAccessPasswordByEpc (byte[]? epcBuffer, int epcBufferLength)
		{
			// The EPC buffer is copied into a new Java array for the duration of the call.
			global::System.IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);
			try {
				// Two slots: the array reference first, then the length, as in "([BI)I".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_epcBuffer);
				// The length travels as its own int and is not taken from epcBuffer.Length here.
				__args [1] = new JniArgumentValue (epcBufferLength);
				// The int result is evaluated before the finally block copies the buffer back.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAccessPasswordByEpc.([BI)I", this, __args);
			} finally {
				// The copy-back and release happen only when a managed buffer exists.
				if (epcBuffer is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}

				// The buffer stays reachable until the copy-back has finished.
				GC.KeepAlive (epcBuffer);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the three-argument getAccessPasswordByEpc callback.
		/// </summary>
		static Delegate? cb_getAccessPasswordByEpc_IarrayBI;
#pragma warning disable 0169
		static Delegate GetGetAccessPasswordByEpc_IarrayBIHandler ()
		{
			// The delegate shape is two pointers, an int, a handle and an int, returning an int.
			if (cb_getAccessPasswordByEpc_IarrayBI is null)
				cb_getAccessPasswordByEpc_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_GetAccessPasswordByEpc_IarrayBI);
			return cb_getAccessPasswordByEpc_IarrayBI;
		}

		/// <summary>
		/// Java passes the password, then the EPC array handle, then the length, following
		/// "(I[BI)I".
		/// </summary>
		static int n_GetAccessPasswordByEpc_IarrayBI (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? epcBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The call dispatches to the managed overload that takes the password first.
			int __ret = __this.GetAccessPasswordByEpc (passwd, epcBuffer, epcBufferLength);
			// The buffer contents are written back into the Java array before the result is
			// returned.
			if (epcBuffer is not null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getAccessPasswordByEpc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("getAccessPasswordByEpc", "(I[BI)I", "GetGetAccessPasswordByEpc_IarrayBIHandler")]
		public virtual unsafe int GetAccessPasswordByEpc (int passwd, byte[]? epcBuffer, int epcBufferLength)
		{
			// A Java copy of the EPC buffer is made and released after the call.
			global::System.IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);
			try {
				// There are three slots, in the order passwd, array reference, length.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (native_epcBuffer);
				__args [2] = new JniArgumentValue (epcBufferLength);
				// The Java int is evaluated first, then the finally block runs, then the value
				// reaches the caller.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAccessPasswordByEpc.(I[BI)I", this, __args);
			} finally {
				// Without a managed buffer, nothing is copied back or released.
				if (epcBuffer is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}

				// epcBuffer is kept reachable across the Java call and the copy-back.
				GC.KeepAlive (epcBuffer);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the parameterless getAntennaMapping callback.
		/// </summary>
		static Delegate? cb_getAntennaMapping;
#pragma warning disable 0169
		static Delegate GetGetAntennaMappingHandler ()
		{
			// The delegate takes only the two pointers and returns a handle.
			if (cb_getAntennaMapping is null)
				cb_getAntennaMapping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAntennaMapping);
			return cb_getAntennaMapping;
		}

		/// <summary>
		/// Java gets back a Java array built from the managed override's AntennaMapping array.
		/// </summary>
		static IntPtr n_GetAntennaMapping (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray creates a Java object array whose elements are the Java objects behind the
			// managed wrappers. The handle returned here is what Java receives.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetAntennaMapping ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getAntennaMapping' and count(parameter)=0]"
		[Register ("getAntennaMapping", "()[Lcom/soltalin/nurapi/AntennaMapping;", "GetGetAntennaMappingHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.AntennaMapping[] GetAntennaMapping ()
		{
			// The method takes no arguments, so null is passed below instead of an argument
			// buffer.
			const string __id = "getAntennaMapping.()[Lcom/soltalin/nurapi/AntennaMapping;";
			// InvokeVirtualObjectMethod returns a local reference. With TransferLocalRef, GetArray
			// takes ownership of that reference, copies the elements into a managed
			// AntennaMapping[] and releases the Java array reference.
			return (global::Com.Soltalin.Nurapi.AntennaMapping[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.AntennaMapping));
		}

		/// <summary>
		/// Holds the cached delegate for the three-int getBlockPermaLock callback.
		/// </summary>
		static Delegate? cb_getBlockPermaLock_III;
#pragma warning disable 0169
		static Delegate GetGetBlockPermaLock_IIIHandler ()
		{
			// The delegate shape is two pointers and three ints, returning a handle.
			if (cb_getBlockPermaLock_III is null)
				cb_getBlockPermaLock_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetBlockPermaLock_III);
			return cb_getBlockPermaLock_III;
		}

		/// <summary>
		/// Java passes plBank, firstBlock and nBlocks and expects a NurRespPermalock object back.
		/// </summary>
		static IntPtr n_GetBlockPermaLock_III (IntPtr jnienv, IntPtr native__this, int plBank, int firstBlock, int nBlocks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLock (plBank, firstBlock, nBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLock' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getBlockPermaLock", "(III)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLock_IIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLock (int plBank, int firstBlock, int nBlocks)
		{
			// No byte array is involved, so this overload needs no try/finally, copy-back or
			// KeepAlive.
			const string __id = "getBlockPermaLock.(III)Lcom/soltalin/nurapi/NurRespPermalock;";
			// There are three int slots, in the order of "(III)L…;".
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (plBank);
			__args [1] = new JniArgumentValue (firstBlock);
			__args [2] = new JniArgumentValue (nBlocks);
			// GetObject takes ownership of the returned local reference and wraps it as a managed
			// NurRespPermalock for the caller.
			return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Holds the cached delegate for the seven-argument getBlockPermaLock callback, which takes
		/// a mask.
		/// </summary>
		static Delegate? cb_getBlockPermaLock_IIIarrayBIII;
#pragma warning disable 0169
		static Delegate GetGetBlockPermaLock_IIIarrayBIIIHandler ()
		{
			// The delegate shape is two pointers, three ints, a handle and three more ints,
			// returning a handle.
			if (cb_getBlockPermaLock_IIIarrayBIII is null)
				cb_getBlockPermaLock_IIIarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIII_L) n_GetBlockPermaLock_IIIarrayBIII);
			return cb_getBlockPermaLock_IIIarrayBIII;
		}

		/// <summary>
		/// The parameter list follows "(III[BIII)L…;": three select ints, the mask handle, then the
		/// bank, the first block and the block count.
		/// </summary>
		static IntPtr n_GetBlockPermaLock_IIIarrayBIII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int plBank, int firstBlock, int nBlocks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Java handle for the result is made before the mask is copied back, so the
			// copy-back does not affect the returned reference.
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLock (sBank, sAddress, sMaskBitLength, sMask, plBank, firstBlock, nBlocks));
			// Changes the override made to the mask are copied back into the Java array.
			if (sMask is not null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLock' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("getBlockPermaLock", "(III[BIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLock_IIIarrayBIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLock (int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int plBank, int firstBlock, int nBlocks)
		{
			// The JNI signature text must match the seven-parameter Java overload exactly.
			const string __id = "getBlockPermaLock.(III[BIII)Lcom/soltalin/nurapi/NurRespPermalock;";
			// The mask is copied into a Java array, released in the finally block.
			global::System.IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// The seven slots follow the signature: sBank, sAddress, sMaskBitLength, mask,
				// plBank, firstBlock, nBlocks.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				__args [3] = new JniArgumentValue (native_sMask);
				__args [4] = new JniArgumentValue (plBank);
				__args [5] = new JniArgumentValue (firstBlock);
				__args [6] = new JniArgumentValue (nBlocks);
				// The raw local reference is kept in __rm so it can be wrapped inside the try,
				// before the finally block runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The mask is refreshed and its Java copy deleted only when a managed mask was
				// given.
				if (sMask is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}

				// sMask stays reachable until the copy-back has finished.
				GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the four-int getBlockPermaLock callback, which takes a
		/// password.
		/// </summary>
		static Delegate? cb_getBlockPermaLock_IIII;
#pragma warning disable 0169
		static Delegate GetGetBlockPermaLock_IIIIHandler ()
		{
			// The delegate shape is two pointers and four ints, returning a handle.
			if (cb_getBlockPermaLock_IIII is null)
				cb_getBlockPermaLock_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_GetBlockPermaLock_IIII);
			return cb_getBlockPermaLock_IIII;
		}

		/// <summary>
		/// This matches "(IIII)L…;", with passwd ahead of the three block-range ints.
		/// </summary>
		static IntPtr n_GetBlockPermaLock_IIII (IntPtr jnienv, IntPtr native__this, int passwd, int plBank, int firstBlock, int nBlocks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLock (passwd, plBank, firstBlock, nBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLock' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getBlockPermaLock", "(IIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLock_IIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLock (int passwd, int plBank, int firstBlock, int nBlocks)
		{
			// No array is marshalled in this overload, so the arguments go straight into the
			// buffer.
			const string __id = "getBlockPermaLock.(IIII)Lcom/soltalin/nurapi/NurRespPermalock;";
			// There are four slots: passwd, plBank, firstBlock, nBlocks.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (plBank);
			__args [2] = new JniArgumentValue (firstBlock);
			__args [3] = new JniArgumentValue (nBlocks);
			// The returned local reference is adopted and wrapped as NurRespPermalock.
			return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Holds the cached delegate for the eight-argument getBlockPermaLock callback.
		/// </summary>
		static Delegate? cb_getBlockPermaLock_IIIIarrayBIII;
#pragma warning disable 0169
		static Delegate GetGetBlockPermaLock_IIIIarrayBIIIHandler ()
		{
			// The delegate shape is two pointers, four ints, a handle and three ints, returning a
			// handle.
			if (cb_getBlockPermaLock_IIIIarrayBIII is null)
				cb_getBlockPermaLock_IIIIarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIII_L) n_GetBlockPermaLock_IIIIarrayBIII);
			return cb_getBlockPermaLock_IIIIarrayBIII;
		}

		/// <summary>
		/// Compared with the seven-argument callback, this one adds a leading passwd and otherwise
		/// uses the same order.
		/// </summary>
		static IntPtr n_GetBlockPermaLock_IIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int plBank, int firstBlock, int nBlocks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is converted to a Java handle before the mask copy-back.
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLock (passwd, sBank, sAddress, sMaskBitLength, sMask, plBank, firstBlock, nBlocks));
			// Mask edits made by the override are written back into the Java array.
			if (sMask is not null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLock' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("getBlockPermaLock", "(IIII[BIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLock_IIIIarrayBIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLock (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int plBank, int firstBlock, int nBlocks)
		{
			// The signature "(IIII[BIII)L…;" has eight parameters, so the buffer below has eight
			// slots.
			const string __id = "getBlockPermaLock.(IIII[BIII)Lcom/soltalin/nurapi/NurRespPermalock;";
			// The mask is copied into a Java array, released in the finally block.
			global::System.IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// The slot order is passwd, sBank, sAddress, sMaskBitLength, mask, plBank,
				// firstBlock, nBlocks.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				__args [4] = new JniArgumentValue (native_sMask);
				__args [5] = new JniArgumentValue (plBank);
				__args [6] = new JniArgumentValue (firstBlock);
				__args [7] = new JniArgumentValue (nBlocks);
				// The returned local reference is captured inside the try, so it is wrapped before
				// the cleanup runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The mask is refreshed and the Java copy released only for a non-null managed
				// mask.
				if (sMask is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}

				// The mask stays reachable until the copy-back is complete.
				GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the four-argument getBlockPermaLockByEpc callback.
		/// </summary>
		static Delegate? cb_getBlockPermaLockByEpc_arrayBIII;
#pragma warning disable 0169
		static Delegate GetGetBlockPermaLockByEpc_arrayBIIIHandler ()
		{
			// The delegate shape is two pointers, a handle and three ints, returning a handle.
			if (cb_getBlockPermaLockByEpc_arrayBIII is null)
				cb_getBlockPermaLockByEpc_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_GetBlockPermaLockByEpc_arrayBIII);
			return cb_getBlockPermaLockByEpc_arrayBIII;
		}

		/// <summary>
		/// Java passes the EPC array handle and then the bank, first block and block count,
		/// following "([BIII)L…;".
		/// </summary>
		static IntPtr n_GetBlockPermaLockByEpc_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int plBank, int firstBlock, int nBlocks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? epcBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Java handle for the result is obtained before the EPC bytes are copied back.
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLockByEpc (epcBuffer, plBank, firstBlock, nBlocks));
			// Changes to the EPC buffer are written back into the Java array before returning.
			if (epcBuffer is not null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLockByEpc' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getBlockPermaLockByEpc", "([BIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLockByEpc_arrayBIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLockByEpc (byte[]? epcBuffer, int plBank, int firstBlock, int nBlocks)
		{
			// This key selects the Java overload that takes the EPC array first.
			const string __id = "getBlockPermaLockByEpc.([BIII)Lcom/soltalin/nurapi/NurRespPermalock;";
			// The EPC buffer is copied into a Java array for the call.
			global::System.IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);
			try {
				// The four slots follow the signature: array reference, plBank, firstBlock,
				// nBlocks.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_epcBuffer);
				__args [1] = new JniArgumentValue (plBank);
				__args [2] = new JniArgumentValue (firstBlock);
				__args [3] = new JniArgumentValue (nBlocks);
				// The raw result reference is held here and wrapped before the finally block runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only a non-null managed buffer gets the copy-back and release.
				if (epcBuffer is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}

				// epcBuffer stays reachable through the copy-back.
				GC.KeepAlive (epcBuffer);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the getBlockPermaLockByEpc callback that takes a leading
		/// int.
		/// </summary>
		static Delegate? cb_getBlockPermaLockByEpc_IarrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// This connector hands out the delegate for the int-first ByEpc overload.
		/// </summary>
		static Delegate GetGetBlockPermaLockByEpc_IarrayBIIIHandler ()
		{
			// The delegate is created on first request from a callback taking two pointers, an
			// int, a handle and three ints, returning a handle.
			if (cb_getBlockPermaLockByEpc_IarrayBIII is null)
				cb_getBlockPermaLockByEpc_IarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIII_L) n_GetBlockPermaLockByEpc_IarrayBIII);
			// The cached delegate is reused on every later request.
			return cb_getBlockPermaLockByEpc_IarrayBIII;
		}
#pragma warning restore 0169
	}
}
