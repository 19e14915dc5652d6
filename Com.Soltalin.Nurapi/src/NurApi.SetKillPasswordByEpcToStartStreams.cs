/*
 * Exposes a set of Java instance methods of the bound class to C#. The public virtual methods
 * convert their arguments to JNI values, creating Java arrays, strings or peer handles as needed,
 * and invoke the Java method through _members by a name-plus-signature key. Each public method has
 * a static handler that lazily builds and caches a delegate over an n_ callback. That callback is
 * how Java reaches a managed override: it turns incoming handles back into managed values, calls
 * the virtual method and hands any result back as a Java reference. Array parameters act as in/out
 * buffers, because contents are copied back after every call in both directions, and GC.KeepAlive
 * holds array and object arguments reachable until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']"
	public partial class NurApi : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setKillPasswordByEpc' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setKillPasswordByEpc", "([BII)V", "GetSetKillPasswordByEpc_arrayBIIHandler")]
		public unsafe virtual void SetKillPasswordByEpc (byte[] epcBuffer, int epcBufferLen, int newPassword)
		{
			// The key is the Java method name, a dot, then its JNI signature. _members looks the
			// method up by this key, so it must match "([BII)V" exactly: a byte array, two ints
			// and a void return. A typo here still compiles and only fails when the method is
			// first called.
			const string __id = "setKillPasswordByEpc.([BII)V";
			// Creates a Java byte array holding a copy of epcBuffer's contents; a 12-byte buffer
			// becomes a new Java byte[12]. The returned local reference has to be released, which
			// the finally block does.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				// The argument buffer lives on the stack only for this call, so no heap allocation
				// is made. Slot order must follow the signature: the array first, then
				// epcBufferLen, then newPassword.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_epcBuffer);
				// epcBufferLen travels as its own int and is not compared with epcBuffer.Length
				// here, so whatever the caller passes reaches the Java method unchanged.
				__args [1] = new JniArgumentValue (epcBufferLen);
				__args [2] = new JniArgumentValue (newPassword);
				// For a plain instance this is a virtual Java call. For a managed subclass that
				// overrides this method, the call is made non-virtually, so Java's own
				// implementation runs instead of looping back into the override through the n_
				// callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When epcBuffer is null there is nothing to copy back into, so the copy-back and
				// the release are both skipped.
				if (epcBuffer != null) {
					// Copies whatever the Java method left in its array back into epcBuffer, so
					// changes made on the Java side become visible to the caller. Because this
					// sits in finally, it also runs when the call throws.
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					// Frees the local reference from NewArray. Without this, repeated calls on a
					// long-lived thread would keep adding entries to the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				// Keeps epcBuffer reachable until both the Java call and the copy-back have
				// finished.
				GC.KeepAlive (epcBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this handler. The runtime asks it for the delegate that
		/// Java's native method is bound to when a managed subclass overrides SetKillPasswordByEpc.
		/// The delegate is built once and stored in a static field, which also stops it from being
		/// collected while native code can still call it.
		/// </summary>
		static Delegate GetSetKillPasswordByEpc_arrayBIIHandler ()
		{
			// Initialisation is lazy and has no lock. Two threads racing here may each build a
			// delegate and the last assignment wins, but both delegates wrap the same callback.
			if (cb_setKillPasswordByEpc_arrayBII == null)
				cb_setKillPasswordByEpc_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_SetKillPasswordByEpc_arrayBII);
			return cb_setKillPasswordByEpc_arrayBII;
		}

		/// <summary>
		/// Entry point from Java into a managed override. Every handle arrives with DoNotTransfer
		/// because the JNI caller owns these local references, and the managed side must not free
		/// them.
		/// </summary>
		static void n_SetKillPasswordByEpc_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLen, int newPassword)
		{
			// Looks up the managed peer of the Java object, so the virtual call below lands in the
			// override.
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array. The result is typed as
			// nullable, hence the check after the call.
			var native_epcBuffer_arr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetKillPasswordByEpc (native_epcBuffer_arr, epcBufferLen, newPassword);
			// Writes the override's changes back into the Java array so the Java caller sees them.
			// This mirrors the copy-back on the outgoing path.
			if (native_epcBuffer_arr != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer_arr, native_epcBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setKillPasswordByEpc' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setKillPasswordByEpc", "(I[BII)V", "GetSetKillPasswordByEpc_IarrayBIIHandler")]
		public unsafe virtual void SetKillPasswordByEpc (int password, byte[] epcBuffer, int epcBufferLen, int newPassword)
		{
			// Signature (I[BII)V: the three-argument overload with an int password added in front.
			// Slot 0 is that int, slot 1 the array, and slots 2 and 3 the length and newPassword.
			const string __id = "setKillPasswordByEpc.(I[BII)V";
			// Same copy-in, copy-back and release cycle for epcBuffer as in the overload above.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (native_epcBuffer);
				__args [2] = new JniArgumentValue (epcBufferLen);
				__args [3] = new JniArgumentValue (newPassword);
				// Dispatched the same way as the three-argument overload, but through its own key,
				// so the two overloads resolve to different Java methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The null guard again protects both the copy-back and the reference release.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				GC.KeepAlive (epcBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the four-argument overload in its own static field, separate
		/// from the three-argument one.
		/// </summary>
		static Delegate GetSetKillPasswordByEpc_IarrayBIIHandler ()
		{
			if (cb_setKillPasswordByEpc_IarrayBII == null)
				cb_setKillPasswordByEpc_IarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILII_V) n_SetKillPasswordByEpc_IarrayBII);
			return cb_setKillPasswordByEpc_IarrayBII;
		}

		/// <summary>
		/// The password int arrives first, matching the Java signature, and is passed straight
		/// through to the override.
		/// </summary>
		static void n_SetKillPasswordByEpc_IarrayBII (IntPtr jnienv, IntPtr native__this, int password, IntPtr native_epcBuffer, int epcBufferLen, int newPassword)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array is read without taking ownership of the caller's reference.
			var native_epcBuffer_arr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetKillPasswordByEpc (password, native_epcBuffer_arr, epcBufferLen, newPassword);
			// Copies the override's changes back, as in the other array callbacks.
			if (native_epcBuffer_arr != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer_arr, native_epcBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLock' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("setLock", "(IIII[BII)V", "GetSetLock_IIIIarrayBIIHandler")]
		public unsafe virtual void SetLock (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int memoryMask, int action)
		{
			// Signature (IIII[BII)V: four ints, the byte array, two ints, void. The slots below
			// follow that order, so passwd is slot 0, the mask array slot 4 and action slot 6.
			// Swapping two of the int arguments would still compile and reach Java unnoticed.
			const string __id = "setLock.(IIII[BII)V";
			// sMask is copied into a new Java array. sMaskBitLength is passed separately, for
			// example 32 bits alongside a 4-byte sMask, and nothing here checks that the two
			// agree.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				__args [4] = new JniArgumentValue (native_sMask);
				__args [5] = new JniArgumentValue (memoryMask);
				__args [6] = new JniArgumentValue (action);
				// The mask array reaches Java as a reference, while the six ints are passed by
				// value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (sMask != null) {
					// Any change the Java side makes to the mask is copied back into sMask before
					// the reference is released.
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				// Keeps sMask reachable until the call and copy-back are complete.
				GC.KeepAlive (sMask);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for SetLock overrides.
		/// </summary>
		static Delegate GetSetLock_IIIIarrayBIIHandler ()
		{
			if (cb_setLock_IIIIarrayBII == null)
				cb_setLock_IIIIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILII_V) n_SetLock_IIIIarrayBII);
			return cb_setLock_IIIIarrayBII;
		}

		/// <summary>
		/// The native parameters keep the Java order, so native_sMask sits fifth between the four
		/// leading ints and the trailing two.
		/// </summary>
		static void n_SetLock_IIIIarrayBII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int memoryMask, int action)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java mask yields no managed array, and then the copy-back below is skipped.
			var native_sMask_arr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetLock (passwd, sBank, sAddress, sMaskBitLength, native_sMask_arr, memoryMask, action);
			// Propagates the override's edits of the mask back to the Java array.
			if (native_sMask_arr != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_sMask_arr, native_sMask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLockByEpc' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setLockByEpc", "(I[BIII)V", "GetSetLockByEpc_IarrayBIIIHandler")]
		public unsafe virtual void SetLockByEpc (int passwd, byte[] epcBuffer, int epcBufferLength, int memoryMask, int action)
		{
			// Five arguments in (I[BIII)V order: passwd, the EPC array, its length, then
			// memoryMask and action.
			const string __id = "setLockByEpc.(I[BIII)V";
			// Same array handling as the other EPC-based calls: copied in here, copied back and
			// released in finally.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (native_epcBuffer);
				__args [2] = new JniArgumentValue (epcBufferLength);
				__args [3] = new JniArgumentValue (memoryMask);
				__args [4] = new JniArgumentValue (action);
				// Dispatched like the other void calls; only the key and argument count differ.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and release are skipped for a null epcBuffer.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				GC.KeepAlive (epcBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for SetLockByEpc overrides.
		/// </summary>
		static Delegate GetSetLockByEpc_IarrayBIIIHandler ()
		{
			if (cb_setLockByEpc_IarrayBIII == null)
				cb_setLockByEpc_IarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIII_V) n_SetLockByEpc_IarrayBIII);
			return cb_setLockByEpc_IarrayBIII;
		}

		/// <summary>
		/// Unpacks the five Java arguments in order and forwards them to the override.
		/// </summary>
		static void n_SetLockByEpc_IarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength, int memoryMask, int action)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_epcBuffer_arr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetLockByEpc (passwd, native_epcBuffer_arr, epcBufferLength, memoryMask, action);
			// Copies the override's edits of the EPC array back to Java.
			if (native_epcBuffer_arr != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer_arr, native_epcBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLockRaw' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("setLockRaw", "(IIII[BII)V", "GetSetLockRaw_IIIIarrayBIIHandler")]
		public unsafe virtual void SetLockRaw (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int lockMask, int lockAction)
		{
			// Same argument layout as SetLock, (IIII[BII)V. Only the Java method called differs,
			// along with the names of the last two parameters.
			const string __id = "setLockRaw.(IIII[BII)V";
			// The mask array follows the same copy-in, copy-back and release cycle.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				__args [4] = new JniArgumentValue (native_sMask);
				__args [5] = new JniArgumentValue (lockMask);
				__args [6] = new JniArgumentValue (lockAction);
				// The key selects setLockRaw, so this reaches a different Java method than SetLock
				// despite the identical signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The null guard again covers both the copy-back and the release.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				GC.KeepAlive (sMask);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for SetLockRaw overrides, using the same delegate type as
		/// SetLock because their signatures match.
		/// </summary>
		static Delegate GetSetLockRaw_IIIIarrayBIIHandler ()
		{
			if (cb_setLockRaw_IIIIarrayBII == null)
				cb_setLockRaw_IIIIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILII_V) n_SetLockRaw_IIIIarrayBII);
			return cb_setLockRaw_IIIIarrayBII;
		}

		/// <summary>
		/// Forwards all seven Java arguments to the override unchanged.
		/// </summary>
		static void n_SetLockRaw_IIIIarrayBII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int lockMask, int lockAction)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_sMask_arr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetLockRaw (passwd, sBank, sAddress, sMaskBitLength, native_sMask_arr, lockMask, lockAction);
			// Copies the override's edits of the mask back to the Java array.
			if (native_sMask_arr != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_sMask_arr, native_sMask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLogToStdout' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLogToStdout", "(Z)V", "GetSetLogToStdout_ZHandler")]
		public unsafe virtual void SetLogToStdout (bool enable)
		{
			// Only a bool is passed, converted to a JNI boolean, so no reference is created and no
			// try/finally is needed.
			const string __id = "setLogToStdout.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for SetLogToStdout overrides.
		/// </summary>
		static Delegate GetSetLogToStdout_ZHandler ()
		{
			if (cb_setLogToStdout_Z == null)
				cb_setLogToStdout_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLogToStdout_Z);
			return cb_setLogToStdout_Z;
		}

		/// <summary>
		/// The boolean arrives already converted and goes straight to the override.
		/// </summary>
		static void n_SetLogToStdout_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLogToStdout (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setModuleSetup' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurSetup'] and parameter[2][@type='int']]"
		[Register ("setModuleSetup", "(Lcom/soltalin/nurapi/NurSetup;I)Lcom/soltalin/nurapi/NurSetup;", "GetSetModuleSetup_Lcom_soltalin_nurapi_NurSetup_IHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurSetup? SetModuleSetup (global::Com.Soltalin.Nurapi.NurSetup? setup, int flags)
		{
			// The signature returns an object, so the object-returning invoke is used below.
			const string __id = "setModuleSetup.(Lcom/soltalin/nurapi/NurSetup;I)Lcom/soltalin/nurapi/NurSetup;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null setup is sent as a zero handle, which JNI treats as Java null. Otherwise
				// the peer's existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((setup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setup).Handle);
				__args [1] = new JniArgumentValue (flags);
				// __rm carries a local reference to the Java return value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to the managed wrapper, so no
				// DeleteLocalRef is needed here. A null Java result gives a null return.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSetup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps setup, and with it the Java object its handle refers to, alive until Java
				// has returned.
				GC.KeepAlive (setup);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for SetModuleSetup overrides.
		/// </summary>
		static Delegate GetSetModuleSetup_Lcom_soltalin_nurapi_NurSetup_IHandler ()
		{
			if (cb_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I == null)
				cb_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_SetModuleSetup_Lcom_soltalin_nurapi_NurSetup_I);
			return cb_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I;
		}

		/// <summary>
		/// Returns a handle rather than void, because the Java method returns a NurSetup.
		/// </summary>
		static IntPtr n_SetModuleSetup_Lcom_soltalin_nurapi_NurSetup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_setup, int flags)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming setup handle without taking ownership of it.
			global::Com.Soltalin.Nurapi.NurSetup? setup = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSetup> (native_setup, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurSetup? __ret = __this.SetModuleSetup (setup, flags);
			// Converts the override's result into a new local reference, which the JNI caller
			// receives as the Java return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setPerAntennaPower' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setPerAntennaPower", "([I)V", "GetSetPerAntennaPower_arrayIHandler")]
		public unsafe virtual void SetPerAntennaPower (int[] antPower)
		{
			const string __id = "setPerAntennaPower.([I)V";
			// int[] uses the same in/out scheme as the byte arrays. A four-element antPower
			// becomes a Java int[4], and after the call its four values, as Java left them, are
			// copied back.
			IntPtr native_antPower = JNIEnv.NewArray (antPower);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_antPower);
				// The array is the only argument, so the buffer has a single slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release apply only when antPower is not null.
				if (antPower != null) {
					JNIEnv.CopyArray (native_antPower, antPower);
					JNIEnv.DeleteLocalRef (native_antPower);
				}
				GC.KeepAlive (antPower);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for SetPerAntennaPower overrides.
		/// </summary>
		static Delegate GetSetPerAntennaPower_arrayIHandler ()
		{
			if (cb_setPerAntennaPower_arrayI == null)
				cb_setPerAntennaPower_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPerAntennaPower_arrayI);
			return cb_setPerAntennaPower_arrayI;
		}

		static void n_SetPerAntennaPower_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_antPower)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java int array into a managed int[]; the result may be null.
			var native_antPower_arr = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_antPower, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPerAntennaPower (native_antPower_arr);
			// Propagates the override's edits of the array back to Java.
			if (native_antPower_arr != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_antPower_arr, native_antPower);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setPerAntennaPowerEx' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setPerAntennaPowerEx", "([I)V", "GetSetPerAntennaPowerEx_arrayIHandler")]
		public unsafe virtual void SetPerAntennaPowerEx (int[] antPowerEx)
		{
			const string __id = "setPerAntennaPowerEx.([I)V";
			// Same in/out int array handling as SetPerAntennaPower, through a different Java
			// method key.
			IntPtr native_antPowerEx = JNIEnv.NewArray (antPowerEx);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_antPowerEx);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The null guard covers the copy-back and release, as above.
				if (antPowerEx != null) {
					JNIEnv.CopyArray (native_antPowerEx, antPowerEx);
					JNIEnv.DeleteLocalRef (native_antPowerEx);
				}
				GC.KeepAlive (antPowerEx);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for SetPerAntennaPowerEx overrides.
		/// </summary>
		static Delegate GetSetPerAntennaPowerEx_arrayIHandler ()
		{
			if (cb_setPerAntennaPowerEx_arrayI == null)
				cb_setPerAntennaPowerEx_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPerAntennaPowerEx_arrayI);
			return cb_setPerAntennaPowerEx_arrayI;
		}

		static void n_SetPerAntennaPowerEx_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_antPowerEx)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java int array for the override.
			var native_antPowerEx_arr = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_antPowerEx, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPerAntennaPowerEx (native_antPowerEx_arr);
			// Copies the override's changes back to the Java array.
			if (native_antPowerEx_arr != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_antPowerEx_arr, native_antPowerEx);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSensors' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurSensors']]"
		[Register ("setSensors", "(Lcom/soltalin/nurapi/NurSensors;)Lcom/soltalin/nurapi/NurSensors;", "GetSetSensors_Lcom_soltalin_nurapi_NurSensors_Handler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurSensors? SetSensors (global::Com.Soltalin.Nurapi.NurSensors? sensors)
		{
			const string __id = "setSensors.(Lcom/soltalin/nurapi/NurSensors;)Lcom/soltalin/nurapi/NurSensors;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sensors object goes to Java as a zero handle; otherwise its peer handle
				// is passed.
				__args [0] = new JniArgumentValue ((sensors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sensors).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference, and a null Java
				// result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSensors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps sensors alive until the Java call has returned.
				GC.KeepAlive (sensors);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for SetSensors overrides.
		/// </summary>
		static Delegate GetSetSensors_Lcom_soltalin_nurapi_NurSensors_Handler ()
		{
			if (cb_setSensors_Lcom_soltalin_nurapi_NurSensors_ == null)
				cb_setSensors_Lcom_soltalin_nurapi_NurSensors_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSensors_Lcom_soltalin_nurapi_NurSensors_);
			return cb_setSensors_Lcom_soltalin_nurapi_NurSensors_;
		}

		/// <summary>
		/// Returns the override's result to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_SetSensors_Lcom_soltalin_nurapi_NurSensors_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sensors)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurSensors? sensors = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSensors> (native_sensors, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurSensors? __ret = __this.SetSensors (sensors);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupInventoryRssiFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setSetupInventoryRssiFilter", "(II)V", "GetSetSetupInventoryRssiFilter_IIHandler")]
		public unsafe virtual void SetSetupInventoryRssiFilter (int min, int max)
		{
			const string __id = "setSetupInventoryRssiFilter.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// min and max travel as two ints in that order, and nothing here checks that min is at
			// most max.
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetSetupInventoryRssiFilter_IIHandler ()
		{
			// Lazily caches the delegate for SetSetupInventoryRssiFilter overrides.
			if (cb_setSetupInventoryRssiFilter_II == null)
				cb_setSetupInventoryRssiFilter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetSetupInventoryRssiFilter_II);
			return cb_setSetupInventoryRssiFilter_II;
		}

		static void n_SetSetupInventoryRssiFilter_II (IntPtr jnienv, IntPtr native__this, int min, int max)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSetupInventoryRssiFilter (min, max);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupReadRssiFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setSetupReadRssiFilter", "(II)V", "GetSetSetupReadRssiFilter_IIHandler")]
		public unsafe virtual void SetSetupReadRssiFilter (int min, int max)
		{
			// Same two-int shape as the inventory filter setter, but keyed to the read filter's
			// Java method.
			const string __id = "setSetupReadRssiFilter.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetSetupReadRssiFilter_IIHandler ()
		{
			// Lazily caches the delegate for SetSetupReadRssiFilter overrides.
			if (cb_setSetupReadRssiFilter_II == null)
				cb_setSetupReadRssiFilter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetSetupReadRssiFilter_II);
			return cb_setSetupReadRssiFilter_II;
		}

		static void n_SetSetupReadRssiFilter_II (IntPtr jnienv, IntPtr native__this, int min, int max)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSetupReadRssiFilter (min, max);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupWriteRssiFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setSetupWriteRssiFilter", "(II)V", "GetSetSetupWriteRssiFilter_IIHandler")]
		public unsafe virtual void SetSetupWriteRssiFilter (int min, int max)
		{
			// Same two-int shape again, keyed to the write filter's Java method.
			const string __id = "setSetupWriteRssiFilter.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetSetupWriteRssiFilter_IIHandler ()
		{
			// Lazily caches the delegate for SetSetupWriteRssiFilter overrides.
			if (cb_setSetupWriteRssiFilter_II == null)
				cb_setSetupWriteRssiFilter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetSetupWriteRssiFilter_II);
			return cb_setSetupWriteRssiFilter_II;
		}

		static void n_SetSetupWriteRssiFilter_II (IntPtr jnienv, IntPtr native__this, int min, int max)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSetupWriteRssiFilter (min, max);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTitle", "(Ljava/lang/String;)Ljava/lang/String;", "GetSetTitle_Ljava_lang_String_Handler")]
		public unsafe virtual string? SetTitle (string? title)
		{
			const string __id = "setTitle.(Ljava/lang/String;)Ljava/lang/String;";
			// Creates a new Java string from title. Its local reference is released in finally
			// whether the call succeeds or throws.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string to a C# string and, through TransferLocalRef,
				// releases that local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference created above. It is deleted unconditionally, unlike
				// the arrays, which are deleted only when non-null.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for SetTitle overrides.
		/// </summary>
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming Java string without taking ownership of the caller's reference.
			string? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.SetTitle (title);
			// Builds a fresh Java string from the override's result as a local reference that the
			// JNI caller takes as the return value.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startEpcEnumStream' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEpcEnumParam']]"
		[Register ("startEpcEnumStream", "(Lcom/soltalin/nurapi/NurEpcEnumParam;)Lcom/soltalin/nurapi/NurRespEpcEnum;", "GetStartEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_Handler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespEpcEnum? StartEpcEnumStream (global::Com.Soltalin.Nurapi.NurEpcEnumParam? @params)
		{
			const string __id = "startEpcEnumStream.(Lcom/soltalin/nurapi/NurEpcEnumParam;)Lcom/soltalin/nurapi/NurRespEpcEnum;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// params is a C# keyword, hence @params. A null value goes to Java as a zero
				// handle.
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper, which takes ownership of
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespEpcEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps @params reachable until Java has returned.
				GC.KeepAlive (@params);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for StartEpcEnumStream overrides.
		/// </summary>
		static Delegate GetStartEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_Handler ()
		{
			if (cb_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_ == null)
				cb_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_);
			return cb_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_;
		}

		/// <summary>
		/// Wraps the parameter object for the override and returns its result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_StartEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurEpcEnumParam? @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEpcEnumParam> (native__params, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurRespEpcEnum? __ret = __this.StartEpcEnumStream (@params);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startInventoryExtendedStream' and count(parameter)=0]"
		[Register ("startInventoryExtendedStream", "()V", "GetStartInventoryExtendedStreamHandler")]
		public unsafe virtual void StartInventoryExtendedStream ()
		{
			const string __id = "startInventoryExtendedStream.()V";
			// With no arguments, a null argument pointer is passed and no stack buffer is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for the parameterless StartInventoryExtendedStream override.
		/// </summary>
		static Delegate GetStartInventoryExtendedStreamHandler ()
		{
			if (cb_startInventoryExtendedStream == null)
				cb_startInventoryExtendedStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartInventoryExtendedStream);
			return cb_startInventoryExtendedStream;
		}

		/// <summary>
		/// Only the peer lookup is needed before calling the override, since there are no arguments
		/// to convert.
		/// </summary>
		static void n_StartInventoryExtendedStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartInventoryExtendedStream ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches a delegate over
		/// n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_
		/// in the same lazy way as the handlers above. Its delegate type, _JniMarshal_PPLL_V,
		/// differs from the _JniMarshal_PP_V used for the parameterless overload.
		/// </summary>
		static Delegate GetStartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler ()
		{
			if (cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ == null)
				cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_);
			return cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_;
		}
#pragma warning restore 0169
	}
}
