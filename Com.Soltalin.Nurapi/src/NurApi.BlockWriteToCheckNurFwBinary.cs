/*
 * Makes a group of Java NurApi methods callable from C# through JNI, and lets Java call C#
 * overrides of them. The methods forward block writes (blockWriteTag, blockWriteCustomTag,
 * blockWriteCustomTagByEpc), hex formatting of byte arrays, and firmware binary checks. Each
 * public wrapper turns its byte arrays and strings into Java local references and packs the
 * arguments, in Java parameter order, into a stack buffer. It then invokes the Java method by name
 * and signature, copies the Java array contents back into the caller's arrays, and frees the
 * references. Each static n_ method goes the other way, from a Java call to the virtual C# method,
 * and the Get…Handler methods create those callbacks as delegates once and cache them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Runs when Java invokes the registered native method. jnienv and native__this are the JNI
		/// environment and the Java object, and the ints arrive as plain values. DoNotTransfer
		/// leaves every handle owned by the Java caller, so nothing here deletes them. Once the C#
		/// method returns, each non-null managed array is written back into its Java array, so the
		/// Java caller sees any bytes the C# side changed. There is no try/finally here, so an
		/// exception from the C# method skips that write-back.
		/// </summary>
		static void n_BlockWriteCustomTag_IIIIIIIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is treated as nullable, which is why each write-back below checks for
			// null before touching the Java array.
			byte[] sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The call is virtual, so a C# subclass override runs here. Without one, the base
			// wrapper below forwards the call back into Java.
			__this.BlockWriteCustomTag (password, wrCmd, cmdBits, wrBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, wrAddress, wrByteCount, wrBuffer);
			// The copy runs from managed to Java here, the reverse of the direction used in the
			// public wrapper's finally block.
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			if (wrBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteCustomTag' and count(parameter)=12 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='byte[]']]"
		[Register ("blockWriteCustomTag", "(IIIIIIII[BII[B)V", "GetBlockWriteCustomTag_IIIIIIIIarrayBIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTag (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int wrAddress, int wrByteCount, byte[]? wrBuffer)
		{
			// The Java method receives its own Java array rather than the C# one. That is why the
			// finally block copies its contents back into sMask and wrBuffer after the call.
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			IntPtr native_wrBuffer = global::Android.Runtime.JNIEnv.NewArray (wrBuffer);
			try {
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
				// The key is the Java method name, a dot, and its JNI signature. It must match the
				// Java declaration exactly or the method cannot be resolved. A virtual invoke lets
				// a Java subclass override take effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteCustomTag.(IIIIIIII[BII[B)V", this, __args);
			} finally {
				// The finally block runs even when the Java call throws. Java-side changes are
				// therefore copied back and the local reference released in both cases, so
				// repeated calls do not build up local references.
				if (sMask != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
				// Keeps the managed arrays reachable until after the copy-back and the reference
				// cleanup.
				GC.KeepAlive (sMask);
				GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that the runtime binds as the JNI native for this Java
		/// overload, named by the third argument of its Register attribute. It caches the delegate
		/// in the static field it checks, so later lookups reuse the same one. The letters of the
		/// delegate type follow the n_ parameter list: PP for jnienv and native__this, IIII for
		/// four ints, L for the EPC array handle, III for three ints, L for the write array handle,
		/// and _V for a void return.
		/// </summary>
		static Delegate GetBlockWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB == null)
				cb_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIIIL_V) n_BlockWriteCustomTagByEpc_IIIIarrayBIIIarrayB);
			return cb_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB;
		}

		/// <summary>
		/// Follows the same flow as the callback for blockWriteCustomTag, with the EPC buffer in
		/// place of the select mask. epcBufferLength arrives as its own int and is passed on
		/// unchanged. Nothing here compares it with the array's real length.
		/// </summary>
		static void n_BlockWriteCustomTagByEpc_IIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, IntPtr native_epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] epcBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// With nine arguments, C# overload resolution selects the overload without a password,
			// which matches the Java overload this callback is bound to.
			__this.BlockWriteCustomTagByEpc (wrCmd, cmdBits, wrBank, bankBits, epcBuffer, epcBufferLength, wrAddress, wrByteCount, wrBuffer);
			if (epcBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteCustomTagByEpc' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]']]"
		[Register ("blockWriteCustomTagByEpc", "(IIII[BIII[B)V", "GetBlockWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTagByEpc (int wrCmd, int cmdBits, int wrBank, int bankBits, byte[]? epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, byte[]? wrBuffer)
		{
			// Each of the two arrays gets its own Java array and local reference. Each is cleaned
			// up separately in the finally block, and a null array skips its own cleanup without
			// affecting the other.
			IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrBuffer = global::Android.Runtime.JNIEnv.NewArray (wrBuffer);
			try {
				// There are 9 slots for "(IIII[BIII[B)V": four I, [B, three I, [B.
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
				// The signature string separates this overload from the ten-parameter one below,
				// which uses the same Java name with a leading password int.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteCustomTagByEpc.(IIII[BIII[B)V", this, __args);
			} finally {
				// Cleanup is the same as in the wrapper above: copy back, delete the local
				// reference, then keep each managed array alive past the copy.
				if (epcBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (wrBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
				GC.KeepAlive (epcBuffer);
				GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		static Delegate GetBlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB == null)
				cb_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILIIIL_V) n_BlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB);
			return cb_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB;
		}

		/// <summary>
		/// This callback differs from the nine-parameter one only by the leading password int,
		/// which is passed straight through to the C# overload.
		/// </summary>
		static void n_BlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, IntPtr native_epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] epcBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteCustomTagByEpc (password, wrCmd, cmdBits, wrBank, bankBits, epcBuffer, epcBufferLength, wrAddress, wrByteCount, wrBuffer);
			if (epcBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteCustomTagByEpc' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='byte[]']]"
		[Register ("blockWriteCustomTagByEpc", "(IIIII[BIII[B)V", "GetBlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTagByEpc (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, byte[]? epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, byte[]? wrBuffer)
		{
			// The arrays are marshalled as in the nine-parameter wrapper. The password is a plain
			// int and needs no conversion or cleanup.
			IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrBuffer = global::Android.Runtime.JNIEnv.NewArray (wrBuffer);
			try {
				// There are 10 slots for "(IIIII[BIII[B)V": five I, [B, three I, [B. The password
				// takes slot 0 and shifts every other index up by one compared with the
				// nine-parameter form.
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
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteCustomTagByEpc.(IIIII[BIII[B)V", this, __args);
			} finally {
				if (epcBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (wrBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
				GC.KeepAlive (epcBuffer);
				GC.KeepAlive (wrBuffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the shortest blockWriteTag overload. _JniMarshal_PPIIIL_V reads as three
		/// ints followed by a single array handle.
		/// </summary>
		static Delegate GetBlockWriteTag_IIIarrayBHandler ()
		{
			if (cb_blockWriteTag_IIIarrayB == null)
				cb_blockWriteTag_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_BlockWriteTag_IIIarrayB);
			return cb_blockWriteTag_IIIarrayB;
		}

		/// <summary>
		/// Only wrData needs marshalling, and it is copied back to Java after the C# method returns
		/// when it is not null.
		/// </summary>
		static void n_BlockWriteTag_IIIarrayB (IntPtr jnienv, IntPtr native__this, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] wrData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteTag (wrBank, wrAddress, wrByteCount, wrData);
			if (wrData != null)
				global::Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("blockWriteTag", "(III[B)V", "GetBlockWriteTag_IIIarrayBHandler")]
		public virtual unsafe void BlockWriteTag (int wrBank, int wrAddress, int wrByteCount, byte[]? wrData)
		{
			// This is the single-array form of the wrapper pattern: one Java array in, one
			// copy-back and one reference deletion in the finally block.
			IntPtr native_wrData = global::Android.Runtime.JNIEnv.NewArray (wrData);
			try {
				// There are 4 slots for "(III[B)V": wrBank, wrAddress, wrByteCount, and the data
				// array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (wrBank);
				__args [1] = new JniArgumentValue (wrAddress);
				__args [2] = new JniArgumentValue (wrByteCount);
				__args [3] = new JniArgumentValue (native_wrData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteTag.(III[B)V", this, __args);
			} finally {
				if (wrData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wrData, wrData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wrData);
				}
				GC.KeepAlive (wrData);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the eight-parameter blockWriteTag, in which the select mask fields come
		/// before the write fields.
		/// </summary>
		static Delegate GetBlockWriteTag_IIIarrayBIIIarrayBHandler ()
		{
			if (cb_blockWriteTag_IIIarrayBIIIarrayB == null)
				cb_blockWriteTag_IIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIIIL_V) n_BlockWriteTag_IIIarrayBIIIarrayB);
			return cb_blockWriteTag_IIIarrayBIIIarrayB;
		}

		/// <summary>
		/// The two arrays are converted independently, so either one may be null on its own. The
		/// write-back checks for each are also independent.
		/// </summary>
		static void n_BlockWriteTag_IIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The argument order sBank, sAddress, sMaskBitLength, sMask, then the write fields
			// must match the C# overload's parameter order, because all but the arrays are plain
			// ints and a swap would still compile.
			__this.BlockWriteTag (sBank, sAddress, sMaskBitLength, sMask, wrBank, wrAddress, wrByteCount, wrData);
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			if (wrData != null)
				global::Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteTag' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
		[Register ("blockWriteTag", "(III[BIII[B)V", "GetBlockWriteTag_IIIarrayBIIIarrayBHandler")]
		public virtual unsafe void BlockWriteTag (int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int wrBank, int wrAddress, int wrByteCount, byte[]? wrData)
		{
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			IntPtr native_wrData = global::Android.Runtime.JNIEnv.NewArray (wrData);
			try {
				// There are 8 slots for "(III[BIII[B)V". The select group fills slots 0 to 3 and
				// the write group fills slots 4 to 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				__args [3] = new JniArgumentValue (native_sMask);
				__args [4] = new JniArgumentValue (wrBank);
				__args [5] = new JniArgumentValue (wrAddress);
				__args [6] = new JniArgumentValue (wrByteCount);
				__args [7] = new JniArgumentValue (native_wrData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteTag.(III[BIII[B)V", this, __args);
			} finally {
				if (sMask != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wrData, wrData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wrData);
				}
				GC.KeepAlive (sMask);
				GC.KeepAlive (wrData);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the five-parameter blockWriteTag, which adds passwd in front of the
		/// four-parameter form.
		/// </summary>
		static Delegate GetBlockWriteTag_IIIIarrayBHandler ()
		{
			if (cb_blockWriteTag_IIIIarrayB == null)
				cb_blockWriteTag_IIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_BlockWriteTag_IIIIarrayB);
			return cb_blockWriteTag_IIIIarrayB;
		}

		/// <summary>
		/// passwd is passed through unchanged. Only wrData needs conversion and write-back.
		/// </summary>
		static void n_BlockWriteTag_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] wrData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteTag (passwd, wrBank, wrAddress, wrByteCount, wrData);
			if (wrData != null)
				global::Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteTag' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[Register ("blockWriteTag", "(IIII[B)V", "GetBlockWriteTag_IIIIarrayBHandler")]
		public virtual unsafe void BlockWriteTag (int passwd, int wrBank, int wrAddress, int wrByteCount, byte[]? wrData)
		{
			// Marshalling is the same as in the four-parameter wrapper. The password is a plain
			// int argument and needs no cleanup.
			IntPtr native_wrData = global::Android.Runtime.JNIEnv.NewArray (wrData);
			try {
				// There are 5 slots for "(IIII[B)V": passwd, wrBank, wrAddress, wrByteCount, and
				// the data array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (wrBank);
				__args [2] = new JniArgumentValue (wrAddress);
				__args [3] = new JniArgumentValue (wrByteCount);
				__args [4] = new JniArgumentValue (native_wrData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteTag.(IIII[B)V", this, __args);
			} finally {
				if (wrData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wrData, wrData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wrData);
				}
				GC.KeepAlive (wrData);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the nine-parameter blockWriteTag, which combines the password, the select
		/// mask and the write data. _JniMarshal_PPIIIILIIIL_V has the same shape as the
		/// nine-parameter blockWriteCustomTagByEpc handler, but it is bound to a different Java
		/// method.
		/// </summary>
		static Delegate GetBlockWriteTag_IIIIarrayBIIIarrayBHandler ()
		{
			if (cb_blockWriteTag_IIIIarrayBIIIarrayB == null)
				cb_blockWriteTag_IIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIIIL_V) n_BlockWriteTag_IIIIarrayBIIIarrayB);
			return cb_blockWriteTag_IIIIarrayBIIIarrayB;
		}

		/// <summary>
		/// Converts both arrays, calls the nine-argument C# overload, then writes each non-null
		/// array back into its Java array.
		/// </summary>
		static void n_BlockWriteTag_IIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteTag (passwd, sBank, sAddress, sMaskBitLength, sMask, wrBank, wrAddress, wrByteCount, wrData);
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			if (wrData != null)
				global::Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteTag' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]']]"
		[Register ("blockWriteTag", "(IIII[BIII[B)V", "GetBlockWriteTag_IIIIarrayBIIIarrayBHandler")]
		public virtual unsafe void BlockWriteTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int wrBank, int wrAddress, int wrByteCount, byte[]? wrData)
		{
			// Both arrays become separate Java arrays. The finally block copies each back and
			// deletes its reference independently.
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			IntPtr native_wrData = global::Android.Runtime.JNIEnv.NewArray (wrData);
			try {
				// There are 9 slots for "(IIII[BIII[B)V": passwd, three select ints, the mask,
				// three write ints, and the data.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				__args [4] = new JniArgumentValue (native_sMask);
				__args [5] = new JniArgumentValue (wrBank);
				__args [6] = new JniArgumentValue (wrAddress);
				__args [7] = new JniArgumentValue (wrByteCount);
				__args [8] = new JniArgumentValue (native_wrData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteTag.(IIII[BIII[B)V", this, __args);
			} finally {
				if (sMask != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wrData, wrData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wrData);
				}
				GC.KeepAlive (sMask);
				GC.KeepAlive (wrData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='byteArrayToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string? ByteArrayToHexString (byte[]? b)
		{
			// This method is static and its Register attribute names no handler, so there is no n_
			// callback and Java cannot route it to C# code. The array is still copied back
			// afterward, like every array parameter in this file.
			IntPtr native_b = global::Android.Runtime.JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_b);
				// InvokeObjectMethod returns a reference to the Java String the method produced.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHexString.([B)Ljava/lang/String;", __args);
				// TransferLocalRef hands the returned local reference to the conversion, so the
				// result needs no separate DeleteLocalRef. Because this return value is computed
				// before the finally block runs, the copy-back happens after the string is built.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (b != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_b, b);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='byteArrayToHexString' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='char']]"
		[Register ("byteArrayToHexString", "([BC)Ljava/lang/String;", "")]
		public static unsafe string? ByteArrayToHexString (byte[]? b, char delim)
		{
			// This overload differs only by the delimiter char, which is passed as a value and
			// needs no reference cleanup.
			IntPtr native_b = global::Android.Runtime.JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_b);
				// The C# char maps to the Java char parameter, shown as C in
				// "([BC)Ljava/lang/String;".
				__args [1] = new JniArgumentValue (delim);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHexString.([BC)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (b != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_b, b);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='byteArrayToHexString' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("byteArrayToHexString", "([BII)Ljava/lang/String;", "")]
		public static unsafe string? ByteArrayToHexString (byte[]? b, int offset, int len)
		{
			// offset and len are passed through untouched. Any range check against the array
			// happens on the Java side, if at all.
			IntPtr native_b = global::Android.Runtime.JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_b);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				// The signature "([BII)" separates this overload from the one- and two-argument
				// forms of the same Java name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHexString.([BII)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (b != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_b, b);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (b);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_L reads as two object handles in (the byte array and the module-type
		/// string) and one object handle returned.
		/// </summary>
		static Delegate GetCheckNurFwBinary_arrayBLjava_lang_String_Handler ()
		{
			if (cb_checkNurFwBinary_arrayBLjava_lang_String_ == null)
				cb_checkNurFwBinary_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CheckNurFwBinary_arrayBLjava_lang_String_);
			return cb_checkNurFwBinary_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// The return type is IntPtr because Java expects a JNI reference to the NurBinFileType
		/// object, not the managed wrapper.
		/// </summary>
		static IntPtr n_CheckNurFwBinary_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nurFwBinary, IntPtr native_desiredModuleType)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] nurFwBinary = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_nurFwBinary, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A Java string cannot be changed in place, so unlike the array it is never copied
			// back to Java.
			string? desiredModuleType = global::Android.Runtime.JNIEnv.GetString (native_desiredModuleType, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the nullable warning, so a null
			// desiredModuleType can still reach the C# method. ToLocalJniHandle makes a local
			// reference from the managed result for Java to receive. The handle is created before
			// the array copy-back, so any array changes the C# method made are still written to
			// Java afterward.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CheckNurFwBinary (nurFwBinary, desiredModuleType!));
			if (nurFwBinary != null)
				global::Android.Runtime.JNIEnv.CopyArray (nurFwBinary, native_nurFwBinary);
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='checkNurFwBinary' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("checkNurFwBinary", "([BLjava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;", "GetCheckNurFwBinary_arrayBLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurBinFileType? CheckNurFwBinary (byte[]? nurFwBinary, string? desiredModuleType)
		{
			IntPtr native_nurFwBinary = global::Android.Runtime.JNIEnv.NewArray (nurFwBinary);
			// The string becomes a Java String local reference, which the finally block always
			// deletes.
			IntPtr native_desiredModuleType = global::Android.Runtime.JNIEnv.NewString (desiredModuleType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_nurFwBinary);
				__args [1] = new JniArgumentValue (native_desiredModuleType);
				// InvokeVirtualObjectMethod returns a reference to the NurBinFileType the Java
				// method returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkNurFwBinary.([BLjava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;", this, __args);
				// TransferLocalRef gives that reference to the managed wrapper that GetObject
				// returns, so the finally block does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBinFileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (nurFwBinary != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_nurFwBinary, nurFwBinary);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nurFwBinary);
				}
				// The string reference is deleted without a null check, unlike the arrays, and it
				// has no copy-back because Java strings are immutable.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_desiredModuleType);
				GC.KeepAlive (nurFwBinary);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler has the same delegate shape as the one for checkNurFwBinary, with two
		/// handles in and one out, but it binds the file-name overload.
		/// </summary>
		static Delegate GetCheckNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CheckNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both inputs are strings and nothing is written back, so the callback is just convert,
		/// call, and return a fresh local reference.
		/// </summary>
		static IntPtr n_CheckNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, IntPtr native_desiredModuleType)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = global::Android.Runtime.JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string? desiredModuleType = global::Android.Runtime.JNIEnv.GetString (native_desiredModuleType, JniHandleOwnership.DoNotTransfer);
			// As in the byte-array callback, the null-forgiving operators only silence warnings. A
			// null file name or module type from Java reaches the C# method unchanged.
			global::Com.Soltalin.Nurapi.NurBinFileType? __ret = __this.CheckNurFwBinaryFile (fileName!, desiredModuleType!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='checkNurFwBinaryFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("checkNurFwBinaryFile", "(Ljava/lang/String;Ljava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;", "GetCheckNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurBinFileType? CheckNurFwBinaryFile (string? fileName, string? desiredModuleType)
		{
			// Each string becomes its own Java local reference. Both are released in the finally
			// block whether or not the Java call throws.
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			IntPtr native_desiredModuleType = global::Android.Runtime.JNIEnv.NewString (desiredModuleType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (native_desiredModuleType);
				// The first argument is a file name rather than file contents, but the call and
				// the returned NurBinFileType are handled the same way as in CheckNurFwBinary.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkNurFwBinaryFile.(Ljava/lang/String;Ljava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBinFileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted after the return value has been wrapped,
				// because the return expression is evaluated before the finally block runs.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_desiredModuleType);
			}
		}

	}
}
