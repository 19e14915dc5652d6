/*
 * Bridges the managed NurApi peer and the Java methods writeCustomTag, writeCustomTagByEpc,
 * writeEpcByEpc and writeTag in both directions. A managed call copies each byte array into a new
 * Java array and packs the arguments in JNI signature order on the stack. It then invokes the Java
 * method virtually and, in a finally block, copies each Java array back and releases it. A call
 * from Java reaches a lazily cached delegate, then an n_ method that finds the managed object,
 * converts the arrays, calls the virtual managed method and copies the arrays back to Java. Either
 * way, bytes written by the callee reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object
	{
#pragma warning disable 0169
		static void n_WriteCustomTag_IIIIIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			// Looks up the managed object bound to the Java this reference. DoNotTransfer leaves
			// ownership of that handle with the Java caller, so it is not released here. The !
			// asserts the lookup yields an object.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the Java byte array as a managed byte[]. The copy-back after the call is what
			// carries the override's writes into the Java array.
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual managed method, so a subclass override runs when one exists.
			__this.WriteCustomTag (wrCmd, cmdBits, wrBank, bankBits, wrAddress, wrByteCount, wrBuffer);
			// Copies the managed bytes back so that anything the override wrote into wrBuffer is
			// seen by the Java caller. This is skipped when the array came through as null.
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeCustomTag' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]']]"
		[Register ("writeCustomTag", "(IIIIII[B)V", "GetWriteCustomTag_IIIIIIarrayBHandler")]
		public unsafe virtual void WriteCustomTag (int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			const string __id = "writeCustomTag.(IIIIII[B)V";
			// Creates a Java byte array holding wrBuffer's bytes and returns a local reference to
			// it. That reference is passed to Java below and deleted in the finally block.
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// One slot per Java parameter, seven here. The buffer lives on the stack only for
				// this call, so it needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Slot order must follow the signature exactly. Swapping two ints would still
				// compile, yet it would send each value to the wrong Java parameter.
				__args [0] = new JniArgumentValue (wrCmd);
				__args [1] = new JniArgumentValue (cmdBits);
				__args [2] = new JniArgumentValue (wrBank);
				__args [3] = new JniArgumentValue (bankBits);
				__args [4] = new JniArgumentValue (wrAddress);
				__args [5] = new JniArgumentValue (wrByteCount);
				// The array is passed as its Java reference, not as the managed array.
				__args [6] = new JniArgumentValue (native_wrBuffer);
				// Invokes writeCustomTag virtually on the Java object, so a Java subclass override
				// takes precedence. Any exception still leaves through the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs only when the caller gave an array. It copies the Java array's final bytes
				// back into wrBuffer, so writes by the Java method are visible to the managed
				// caller, then deletes the local reference so references do not pile up in the
				// current JNI frame.
				if (wrBuffer != null) {
					if (wrBuffer != null) {
						JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
						JNIEnv.DeleteLocalRef (native_wrBuffer);
					}
				}
				// Keeps wrBuffer reachable until the Java call and the copy-back have both
				// finished.
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to the eight-argument writeCustomTag overload.
		/// The delegate is built on first request and cached in a static field, so later requests
		/// reuse the same instance.
		/// </summary>
		static Delegate GetWriteCustomTag_IIIIIIIarrayBHandler ()
		{
			// The cast fixes the delegate's parameters to match the n_ method: the JNI
			// environment, the Java this reference, seven ints and the array reference.
			if (cb_writeCustomTag_IIIIIIIarrayB == null)
				cb_writeCustomTag_IIIIIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIIL_V) n_WriteCustomTag_IIIIIIIarrayB);
			return cb_writeCustomTag_IIIIIIIarrayB;
		}

		/// <summary>
		/// Same flow as the seven-argument entry point, with password received first.
		/// </summary>
		static void n_WriteCustomTag_IIIIIIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// password is forwarded unchanged as the first argument.
			__this.WriteCustomTag (password, wrCmd, cmdBits, wrBank, bankBits, wrAddress, wrByteCount, wrBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeCustomTag' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
		[Register ("writeCustomTag", "(IIIIIII[B)V", "GetWriteCustomTag_IIIIIIIarrayBHandler")]
		public unsafe virtual void WriteCustomTag (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			// (IIIIIII[B)V means seven ints, password first, then a byte array. It must match the
			// Register attribute above.
			const string __id = "writeCustomTag.(IIIIIII[B)V";
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Eight slots, one more than the overload without password.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// password takes slot 0, which shifts every later argument one slot to the right
				// compared with the seven-argument overload.
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (wrCmd);
				__args [2] = new JniArgumentValue (cmdBits);
				__args [3] = new JniArgumentValue (wrBank);
				__args [4] = new JniArgumentValue (bankBits);
				__args [5] = new JniArgumentValue (wrAddress);
				__args [6] = new JniArgumentValue (wrByteCount);
				__args [7] = new JniArgumentValue (native_wrBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and release run even when the Java call throws, so wrBuffer then
				// holds whatever the Java array held at that point.
				if (wrBuffer != null) {
					if (wrBuffer != null) {
						JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
						JNIEnv.DeleteLocalRef (native_wrBuffer);
					}
				}
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the eleven-argument writeCustomTag overload, which adds the sBank, sAddress,
		/// sMaskBitLength and sMask group. It is cached the same way as the other handlers.
		/// </summary>
		static Delegate GetWriteCustomTag_IIIIIIIarrayBIIarrayBHandler ()
		{
			if (cb_writeCustomTag_IIIIIIIarrayBIIarrayB == null)
				cb_writeCustomTag_IIIIIIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIILIIL_V) n_WriteCustomTag_IIIIIIIarrayBIIarrayB);
			return cb_writeCustomTag_IIIIIIIarrayBIIarrayB;
		}

		static void n_WriteCustomTag_IIIIIIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arrays are fetched before the call so the override receives managed arrays for
			// sMask and wrBuffer.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCustomTag (wrCmd, cmdBits, wrBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, wrAddress, wrByteCount, wrBuffer);
			// Each array is copied back on its own check, so a null sMask does not stop wrBuffer
			// from being copied.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeCustomTag' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='byte[]']]"
		[Register ("writeCustomTag", "(IIIIIII[BII[B)V", "GetWriteCustomTag_IIIIIIIarrayBIIarrayBHandler")]
		public unsafe virtual void WriteCustomTag (int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			// In (IIIIIII[BII[B)V the first [B is sMask and the second is wrBuffer, with wrAddress
			// and wrByteCount between them.
			const string __id = "writeCustomTag.(IIIIIII[BII[B)V";
			// Two Java arrays are created before the try. Each gets its own null check and release
			// below.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Eleven slots. Slot 7 carries sMask and slot 10 carries wrBuffer, matching the
				// two [B positions in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (wrCmd);
				__args [1] = new JniArgumentValue (cmdBits);
				__args [2] = new JniArgumentValue (wrBank);
				__args [3] = new JniArgumentValue (bankBits);
				__args [4] = new JniArgumentValue (sBank);
				__args [5] = new JniArgumentValue (sAddress);
				__args [6] = new JniArgumentValue (sMaskBitLength);
				__args [7] = new JniArgumentValue (native_sMask);
				__args [8] = new JniArgumentValue (wrAddress);
				__args [9] = new JniArgumentValue (wrByteCount);
				__args [10] = new JniArgumentValue (native_wrBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// sMask is treated like wrBuffer: any bytes Java changed in it appear in the
				// caller's array after the call.
				if (sMask != null) {
					if (sMask != null) {
						JNIEnv.CopyArray (native_sMask, sMask);
						JNIEnv.DeleteLocalRef (native_sMask);
					}
				}
				if (wrBuffer != null) {
					if (wrBuffer != null) {
						JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
						JNIEnv.DeleteLocalRef (native_wrBuffer);
					}
				}
				// Both managed arrays stay reachable until their copies back are done.
				global::System.GC.KeepAlive (sMask);
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the twelve-argument overload, which takes both password and the sBank group.
		/// </summary>
		static Delegate GetWriteCustomTag_IIIIIIIIarrayBIIarrayBHandler ()
		{
			if (cb_writeCustomTag_IIIIIIIIarrayBIIarrayB == null)
				cb_writeCustomTag_IIIIIIIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIIILIIL_V) n_WriteCustomTag_IIIIIIIIarrayBIIarrayB);
			return cb_writeCustomTag_IIIIIIIIarrayBIIarrayB;
		}

		static void n_WriteCustomTag_IIIIIIIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Arguments reach the override in the same order the Java side passed them, with
			// password first.
			__this.WriteCustomTag (password, wrCmd, cmdBits, wrBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, wrAddress, wrByteCount, wrBuffer);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeCustomTag' and count(parameter)=12 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='byte[]']]"
		[Register ("writeCustomTag", "(IIIIIIII[BII[B)V", "GetWriteCustomTag_IIIIIIIIarrayBIIarrayBHandler")]
		public unsafe virtual void WriteCustomTag (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			// (IIIIIIII[BII[B)V means eight ints ending with sMaskBitLength, then sMask, two ints
			// and wrBuffer.
			const string __id = "writeCustomTag.(IIIIIIII[BII[B)V";
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Twelve slots. Putting password at slot 0 pushes sMask to slot 8 and wrBuffer to
				// slot 11.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (wrCmd);
				__args [2] = new JniArgumentValue (cmdBits);
				__args [3] = new JniArgumentValue (wrBank);
				__args [4] = new JniArgumentValue (bankBits);
				__args [5] = new JniArgumentValue (sBank);
				__args [6] = new JniArgumentValue (sAddress);
				__args [7] = new JniArgumentValue (sMaskBitLength);
				__args [8] = new JniArgumentValue (native_sMask);
				__args [9] = new JniArgumentValue (wrAddress);
				__args [10] = new JniArgumentValue (wrByteCount);
				__args [11] = new JniArgumentValue (native_wrBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same per-array copy-back and release as the eleven-argument overload.
				if (sMask != null) {
					if (sMask != null) {
						JNIEnv.CopyArray (native_sMask, sMask);
						JNIEnv.DeleteLocalRef (native_sMask);
					}
				}
				if (wrBuffer != null) {
					if (wrBuffer != null) {
						JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
						JNIEnv.DeleteLocalRef (native_wrBuffer);
					}
				}
				global::System.GC.KeepAlive (sMask);
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for writeCustomTagByEpc without a password. Its delegate is created once and
		/// kept in its own static field.
		/// </summary>
		static Delegate GetWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler ()
		{
			if (cb_writeCustomTagByEpc_IIIIarrayBIIIarrayB == null)
				cb_writeCustomTagByEpc_IIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIIIL_V) n_WriteCustomTagByEpc_IIIIarrayBIIIarrayB);
			return cb_writeCustomTagByEpc_IIIIarrayBIIIarrayB;
		}

		/// <summary>
		/// epcBuffer arrives between bankBits and epcBufferLength, in the Java parameter order.
		/// </summary>
		static void n_WriteCustomTagByEpc_IIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, IntPtr native_epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// epcBufferLength is passed through as a separate int. Any agreement between it and
			// the array's actual length is left to the callee.
			__this.WriteCustomTagByEpc (wrCmd, cmdBits, wrBank, bankBits, epcBuffer, epcBufferLength, wrAddress, wrByteCount, wrBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeCustomTagByEpc' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]']]"
		[Register ("writeCustomTagByEpc", "(IIII[BIII[B)V", "GetWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler")]
		public unsafe virtual void WriteCustomTagByEpc (int wrCmd, int cmdBits, int wrBank, int bankBits, byte[] epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			// (IIII[BIII[B)V means four ints, epcBuffer, three ints, then wrBuffer.
			const string __id = "writeCustomTagByEpc.(IIII[BIII[B)V";
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Nine slots. epcBuffer's reference sits in slot 4 and wrBuffer's in slot 8.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (wrCmd);
				__args [1] = new JniArgumentValue (cmdBits);
				__args [2] = new JniArgumentValue (wrBank);
				__args [3] = new JniArgumentValue (bankBits);
				__args [4] = new JniArgumentValue (native_epcBuffer);
				__args [5] = new JniArgumentValue (epcBufferLength);
				__args [6] = new JniArgumentValue (wrAddress);
				__args [7] = new JniArgumentValue (wrByteCount);
				__args [8] = new JniArgumentValue (native_wrBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// epcBuffer and wrBuffer are each copied back and released only if the caller
				// supplied them.
				if (epcBuffer != null) {
					if (epcBuffer != null) {
						JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
						JNIEnv.DeleteLocalRef (native_epcBuffer);
					}
				}
				if (wrBuffer != null) {
					if (wrBuffer != null) {
						JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
						JNIEnv.DeleteLocalRef (native_wrBuffer);
					}
				}
				global::System.GC.KeepAlive (epcBuffer);
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the writeCustomTagByEpc overload with a leading password.
		/// </summary>
		static Delegate GetWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler ()
		{
			if (cb_writeCustomTagByEpc_IIIIIarrayBIIIarrayB == null)
				cb_writeCustomTagByEpc_IIIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILIIIL_V) n_WriteCustomTagByEpc_IIIIIarrayBIIIarrayB);
			return cb_writeCustomTagByEpc_IIIIIarrayBIIIarrayB;
		}

		static void n_WriteCustomTagByEpc_IIIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, IntPtr native_epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// password is forwarded first, followed by the same arguments as the overload without
			// it.
			__this.WriteCustomTagByEpc (password, wrCmd, cmdBits, wrBank, bankBits, epcBuffer, epcBufferLength, wrAddress, wrByteCount, wrBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeCustomTagByEpc' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='byte[]']]"
		[Register ("writeCustomTagByEpc", "(IIIII[BIII[B)V", "GetWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler")]
		public unsafe virtual void WriteCustomTagByEpc (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, byte[] epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			// (IIIII[BIII[B)V adds one leading int, password, to the layout of the overload above.
			const string __id = "writeCustomTagByEpc.(IIIII[BIII[B)V";
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Ten slots. Putting password at slot 0 moves epcBuffer to slot 5 and wrBuffer to
				// slot 9.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (wrCmd);
				__args [2] = new JniArgumentValue (cmdBits);
				__args [3] = new JniArgumentValue (wrBank);
				__args [4] = new JniArgumentValue (bankBits);
				__args [5] = new JniArgumentValue (native_epcBuffer);
				__args [6] = new JniArgumentValue (epcBufferLength);
				__args [7] = new JniArgumentValue (wrAddress);
				__args [8] = new JniArgumentValue (wrByteCount);
				__args [9] = new JniArgumentValue (native_wrBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in the other overloads, each array is copied back and released independently
				// of the other.
				if (epcBuffer != null) {
					if (epcBuffer != null) {
						JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
						JNIEnv.DeleteLocalRef (native_epcBuffer);
					}
				}
				if (wrBuffer != null) {
					if (wrBuffer != null) {
						JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
						JNIEnv.DeleteLocalRef (native_wrBuffer);
					}
				}
				global::System.GC.KeepAlive (epcBuffer);
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the four-argument writeEpcByEpc overload, which carries two arrays.
		/// </summary>
		static Delegate GetWriteEpcByEpc_arrayBIIarrayBHandler ()
		{
			if (cb_writeEpcByEpc_arrayBIIarrayB == null)
				cb_writeEpcByEpc_arrayBIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_V) n_WriteEpcByEpc_arrayBIIarrayB);
			return cb_writeEpcByEpc_arrayBIIarrayB;
		}

		static void n_WriteEpcByEpc_arrayBIIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength, int newEpcBufferLength, IntPtr native_newEpcBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] newEpcBuffer = (byte[]) JNIEnv.GetArray (native_newEpcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// newEpcBufferLength comes before newEpcBuffer, while epcBuffer comes before its own
			// length. Keep this order when changing the call.
			__this.WriteEpcByEpc (epcBuffer, epcBufferLength, newEpcBufferLength, newEpcBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (newEpcBuffer != null)
				JNIEnv.CopyArray (newEpcBuffer, native_newEpcBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeEpcByEpc' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("writeEpcByEpc", "([BII[B)V", "GetWriteEpcByEpc_arrayBIIarrayBHandler")]
		public unsafe virtual void WriteEpcByEpc (byte[] epcBuffer, int epcBufferLength, int newEpcBufferLength, byte[] newEpcBuffer)
		{
			// ([BII[B)V means a byte array, two ints, then a byte array, so the signature opens
			// with an array rather than an int.
			const string __id = "writeEpcByEpc.([BII[B)V";
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_newEpcBuffer = JNIEnv.NewArray (newEpcBuffer);
			try {
				// Four slots in the order epcBuffer, epcBufferLength, newEpcBufferLength,
				// newEpcBuffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_epcBuffer);
				__args [1] = new JniArgumentValue (epcBufferLength);
				__args [2] = new JniArgumentValue (newEpcBufferLength);
				__args [3] = new JniArgumentValue (native_newEpcBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// epcBuffer is copied back as well, so any change Java makes to it shows up in the
				// caller's array.
				if (epcBuffer != null) {
					if (epcBuffer != null) {
						JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
						JNIEnv.DeleteLocalRef (native_epcBuffer);
					}
				}
				if (newEpcBuffer != null) {
					if (newEpcBuffer != null) {
						JNIEnv.CopyArray (native_newEpcBuffer, newEpcBuffer);
						JNIEnv.DeleteLocalRef (native_newEpcBuffer);
					}
				}
				global::System.GC.KeepAlive (epcBuffer);
				global::System.GC.KeepAlive (newEpcBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for writeEpcByEpc with a leading passwd int.
		/// </summary>
		static Delegate GetWriteEpcByEpc_IarrayBIIarrayBHandler ()
		{
			if (cb_writeEpcByEpc_IarrayBIIarrayB == null)
				cb_writeEpcByEpc_IarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIL_V) n_WriteEpcByEpc_IarrayBIIarrayB);
			return cb_writeEpcByEpc_IarrayBIIarrayB;
		}

		static void n_WriteEpcByEpc_IarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength, int newEpcBufferLength, IntPtr native_newEpcBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] newEpcBuffer = (byte[]) JNIEnv.GetArray (native_newEpcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// passwd is forwarded first, as in the Java signature.
			__this.WriteEpcByEpc (passwd, epcBuffer, epcBufferLength, newEpcBufferLength, newEpcBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (newEpcBuffer != null)
				JNIEnv.CopyArray (newEpcBuffer, native_newEpcBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeEpcByEpc' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[Register ("writeEpcByEpc", "(I[BII[B)V", "GetWriteEpcByEpc_IarrayBIIarrayBHandler")]
		public unsafe virtual void WriteEpcByEpc (int passwd, byte[] epcBuffer, int epcBufferLength, int newEpcBufferLength, byte[] newEpcBuffer)
		{
			// (I[BII[B)V means passwd followed by the same four arguments as the overload above.
			const string __id = "writeEpcByEpc.(I[BII[B)V";
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_newEpcBuffer = JNIEnv.NewArray (newEpcBuffer);
			try {
				// Five slots. Every argument sits one slot later than in the four-argument
				// overload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (native_epcBuffer);
				__args [2] = new JniArgumentValue (epcBufferLength);
				__args [3] = new JniArgumentValue (newEpcBufferLength);
				__args [4] = new JniArgumentValue (native_newEpcBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (epcBuffer != null) {
					if (epcBuffer != null) {
						JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
						JNIEnv.DeleteLocalRef (native_epcBuffer);
					}
				}
				if (newEpcBuffer != null) {
					if (newEpcBuffer != null) {
						JNIEnv.CopyArray (native_newEpcBuffer, newEpcBuffer);
						JNIEnv.DeleteLocalRef (native_newEpcBuffer);
					}
				}
				global::System.GC.KeepAlive (epcBuffer);
				global::System.GC.KeepAlive (newEpcBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the four-argument writeTag overload.
		/// </summary>
		static Delegate GetWriteTag_IIIarrayBHandler ()
		{
			if (cb_writeTag_IIIarrayB == null)
				cb_writeTag_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_WriteTag_IIIarrayB);
			return cb_writeTag_IIIarrayB;
		}

		static void n_WriteTag_IIIarrayB (IntPtr jnienv, IntPtr native__this, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Forwards wrBank, wrAddress, wrByteCount and wrData unchanged to the virtual managed
			// method.
			__this.WriteTag (wrBank, wrAddress, wrByteCount, wrData);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("writeTag", "(III[B)V", "GetWriteTag_IIIarrayBHandler")]
		public unsafe virtual void WriteTag (int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			// (III[B)V means three ints followed by wrData.
			const string __id = "writeTag.(III[B)V";
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				// Four slots: wrBank, wrAddress, wrByteCount, then wrData's reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (wrBank);
				__args [1] = new JniArgumentValue (wrAddress);
				__args [2] = new JniArgumentValue (wrByteCount);
				__args [3] = new JniArgumentValue (native_wrData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// wrData is copied back and its local reference deleted only when the caller
				// passed an array.
				if (wrData != null) {
					if (wrData != null) {
						JNIEnv.CopyArray (native_wrData, wrData);
						JNIEnv.DeleteLocalRef (native_wrData);
					}
				}
				global::System.GC.KeepAlive (wrData);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the writeTag overload that puts the sBank, sAddress, sMaskBitLength and
		/// sMask group ahead of the write arguments.
		/// </summary>
		static Delegate GetWriteTag_IIIarrayBIIIarrayBHandler ()
		{
			if (cb_writeTag_IIIarrayBIIIarrayB == null)
				cb_writeTag_IIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIIIL_V) n_WriteTag_IIIarrayBIIIarrayB);
			return cb_writeTag_IIIarrayBIIIarrayB;
		}

		/// <summary>
		/// The sBank group comes first and the wr group second, each ending in its array reference.
		/// </summary>
		static void n_WriteTag_IIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the eight-argument managed WriteTag, so a subclass override receives the call.
			__this.WriteTag (sBank, sAddress, sMaskBitLength, sMask, wrBank, wrAddress, wrByteCount, wrData);
			// sMask and wrData are copied back separately, so changes the override made to either
			// array reach the Java caller.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169
	}
}
