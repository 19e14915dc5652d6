/*
 * Exposes Java RFID-reader methods (beepBroadcast, bit-buffer helpers, blockEraseTag,
 * blockEraseTagByEpc, blockWriteCustomTag) to C# as members of the NurApi peer class. Each public
 * method packs its arguments into a stack-allocated JNI argument array and invokes the Java method
 * by a "name.signature" key through the shared _members table. Overridable methods also carry a
 * static Get…Handler connector and an n_… callback, so a Java-side call can reach a managed
 * override. Byte arrays cross as Java copies that are written back into the managed array after
 * the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	public partial class NurApi : global::Java.Lang.Object {

		/// <summary>
		/// The Register attribute ties this method to Java's beepBroadcast with signature
		/// (Lcom/soltalin/nurapi/NurBroadcastFilter;)I, meaning one NurBroadcastFilter argument and
		/// an int result; the third string names the connector the runtime looks up to route Java
		/// calls into a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("beepBroadcast", "(Lcom/soltalin/nurapi/NurBroadcastFilter;)I", "GetBeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_Handler")]
		public unsafe virtual int BeepBroadcast (global::Com.Soltalin.Nurapi.NurBroadcastFilter? filter)
		{
			// The try/finally exists only so GC.KeepAlive runs after the Java call, whether it
			// returns or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter is sent to Java as a null reference (IntPtr.Zero); otherwise the
				// filter's existing JNI handle is passed, so no new reference is created or freed
				// here.
				__args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				// The key string must match the Java name and JNI signature exactly, because it is
				// used to find the Java method; the int Java returns is handed back unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("beepBroadcast.(Lcom/soltalin/nurapi/NurBroadcastFilter;)I", this, __args);
			} finally {
				// Keeps the managed filter reachable until the call ends, so its peer cannot be
				// collected and its handle released while Java still uses it.
				global::System.GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Named in the Register attribute of the three-argument BeepBroadcast; it builds the
		/// native-callable delegate on first use and caches it in a static field, so later
		/// registrations reuse the same delegate and it stays referenced while native code holds
		/// it.
		/// </summary>
		static Delegate GetBeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_IIHandler ()
		{
			if (cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II == null)
				cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II);
			return cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II;
		}

		/// <summary>
		/// Entry point when Java calls beepBroadcast(filter, time, duty) on an object whose managed
		/// type overrides it: it turns the JNI handles back into managed objects and dispatches
		/// through the virtual C# method.
		/// </summary>
		static int n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, int time, int duty)
		{
			// DoNotTransfer leaves ownership of the incoming handle with the JNI caller, so the
			// wrapper does not delete it; the null-forgiving operator is used because the receiver
			// is the object the call came in on.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The filter is looked up as an optional peer, so a null Java argument reaches the
			// managed method as null.
			global::Com.Soltalin.Nurapi.NurBroadcastFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return __this.BeepBroadcast (filter, time, duty);
		}

		/// <summary>
		/// JNI signature (Lcom/soltalin/nurapi/NurBroadcastFilter;II)I: a filter plus two ints,
		/// returning an int. Its argument order matches the three slots filled below.
		/// </summary>
		[global::Android.Runtime.Register ("beepBroadcast", "(Lcom/soltalin/nurapi/NurBroadcastFilter;II)I", "GetBeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_IIHandler")]
		public unsafe virtual int BeepBroadcast (global::Com.Soltalin.Nurapi.NurBroadcastFilter? filter, int time, int duty)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				// Ints are passed by value, so unlike the filter they need no KeepAlive or
				// cleanup.
				__args [1] = new JniArgumentValue (time);
				__args [2] = new JniArgumentValue (duty);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("beepBroadcast.(Lcom/soltalin/nurapi/NurBroadcastFilter;II)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Same lazy, cached connector pattern as above, for the two-int beepBroadcast overload.
		/// </summary>
		static Delegate GetBeepBroadcast_IIHandler ()
		{
			if (cb_beepBroadcast_II == null)
				cb_beepBroadcast_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_BeepBroadcast_II);
			return cb_beepBroadcast_II;
		}

		/// <summary>
		/// Callback for Java calls to beepBroadcast(int, int); with only primitive arguments, it
		/// just resolves the receiver and forwards.
		/// </summary>
		static int n_BeepBroadcast_II (IntPtr jnienv, IntPtr native__this, int time, int duty)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BeepBroadcast (time, duty);
		}

		/// <summary>
		/// Overload with no filter argument; the method body has no object or array arguments to
		/// keep alive or copy back, so it needs no try/finally.
		/// </summary>
		[global::Android.Runtime.Register ("beepBroadcast", "(II)I", "GetBeepBroadcast_IIHandler")]
		public unsafe virtual int BeepBroadcast (int time, int duty)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (time);
			__args [1] = new JniArgumentValue (duty);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("beepBroadcast.(II)I", this, __args);
		}

		[global::Android.Runtime.Register ("bitBufferAddEBV32", "([BII)I", "")]
		public unsafe static int BitBufferAddEBV32 (byte[]? bitBuffer, int ebvValue, int curPointer)
		{
			// The managed array is copied into a new Java array, because Java cannot see managed
			// memory directly; the local reference created here must be freed in the finally.
			IntPtr native_bitBuffer = JNIEnv.NewArray (bitBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bitBuffer);
				__args [1] = new JniArgumentValue (ebvValue);
				__args [2] = new JniArgumentValue (curPointer);
				// Static methods are invoked without an instance, and the Java int result is
				// returned as is.
				var __rm = _members.StaticMethods.InvokeInt32Method ("bitBufferAddEBV32.([BII)I", __args);
				return __rm;
			} finally {
				// The copy-back and the reference release only run when an array was given, since
				// with null there is no Java array to copy from or free.
				if (bitBuffer != null) {
					// Copies the Java array's contents back into the caller's array, so any bytes
					// the Java method wrote become visible in C#; without this, changes would be
					// lost with the temporary Java copy.
					JNIEnv.CopyArray (native_bitBuffer, bitBuffer);
					// Frees the local reference made by NewArray; skipping it would leak a slot in
					// the JNI local-reference table on each call.
					JNIEnv.DeleteLocalRef (native_bitBuffer);
				}
				// Keeps the managed array alive until after the copy-back has finished.
				global::System.GC.KeepAlive (bitBuffer);
			}
		}

		[global::Android.Runtime.Register ("bitBufferAddValue", "([BJII)I", "")]
		public unsafe static int BitBufferAddValue (byte[]? buffer, long longValue, int nrBits, int curPointer)
		{
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (longValue);
				__args [2] = new JniArgumentValue (nrBits);
				__args [3] = new JniArgumentValue (curPointer);
				// The returned int comes straight from Java; this wrapper neither reads it nor
				// checks it.
				var __rm = _members.StaticMethods.InvokeInt32Method ("bitBufferAddValue.([BJII)I", __args);
				return __rm;
			} finally {
				// As in BitBufferAddEBV32, the Java copy is written back so the caller's buffer
				// reflects what the Java side stored.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Even this read-style helper copies the array back afterwards, so the caller's array ends
		/// up with the same contents as the Java copy after the call.
		/// </summary>
		[global::Android.Runtime.Register ("bitBufferGetBit", "([BI)I", "")]
		public unsafe static int BitBufferGetBit (byte[]? bitBuffer, int bitNumber)
		{
			IntPtr native_bitBuffer = JNIEnv.NewArray (bitBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bitBuffer);
				__args [1] = new JniArgumentValue (bitNumber);
				var __rm = _members.StaticMethods.InvokeInt32Method ("bitBufferGetBit.([BI)I", __args);
				return __rm;
			} finally {
				if (bitBuffer != null) {
					JNIEnv.CopyArray (native_bitBuffer, bitBuffer);
					JNIEnv.DeleteLocalRef (native_bitBuffer);
				}
				global::System.GC.KeepAlive (bitBuffer);
			}
		}

		/// <summary>
		/// Signature ([BIZ)I: byte array, int, boolean, returning int. The Z slot takes a C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("bitBufferSetBit", "([BIZ)I", "")]
		public unsafe static int BitBufferSetBit (byte[]? bitBuffer, int bitNumber, bool set)
		{
			IntPtr native_bitBuffer = JNIEnv.NewArray (bitBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bitBuffer);
				__args [1] = new JniArgumentValue (bitNumber);
				// The bool is marshalled as a JNI boolean to match the Z in the signature.
				__args [2] = new JniArgumentValue (set);
				var __rm = _members.StaticMethods.InvokeInt32Method ("bitBufferSetBit.([BIZ)I", __args);
				return __rm;
			} finally {
				if (bitBuffer != null) {
					JNIEnv.CopyArray (native_bitBuffer, bitBuffer);
					JNIEnv.DeleteLocalRef (native_bitBuffer);
				}
				global::System.GC.KeepAlive (bitBuffer);
			}
		}

		/// <summary>
		/// Only primitive arguments, so no arrays are created and no try/finally is needed.
		/// </summary>
		[global::Android.Runtime.Register ("bitLenToByteLen", "(I)I", "")]
		public unsafe static int BitLenToByteLen (int nrBits)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nrBits);
			var __rm = _members.StaticMethods.InvokeInt32Method ("bitLenToByteLen.(I)I", __args);
			return __rm;
		}

		/// <summary>
		/// Connector for blockEraseTag(int, int, int); it creates and caches a delegate of the
		/// three-int, void-returning marshal shape.
		/// </summary>
		static Delegate GetBlockEraseTag_IIIHandler ()
		{
			if (cb_blockEraseTag_III == null)
				cb_blockEraseTag_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_BlockEraseTag_III);
			return cb_blockEraseTag_III;
		}

		/// <summary>
		/// Forwards a Java call of blockEraseTag(III)V to the managed virtual method; nothing is
		/// returned to Java, and nothing is copied back because all arguments are ints.
		/// </summary>
		static void n_BlockEraseTag_III (IntPtr jnienv, IntPtr native__this, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BlockEraseTag (erBank, erAddress, erWords);
		}

		/// <summary>
		/// Void Java method with three int arguments; any Java exception surfaces through the
		/// invoke call, since nothing here catches it.
		/// </summary>
		[global::Android.Runtime.Register ("blockEraseTag", "(III)V", "GetBlockEraseTag_IIIHandler")]
		public unsafe virtual void BlockEraseTag (int erBank, int erAddress, int erWords)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (erBank);
			__args [1] = new JniArgumentValue (erAddress);
			__args [2] = new JniArgumentValue (erWords);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("blockEraseTag.(III)V", this, __args);
		}

		/// <summary>
		/// Connector for the seven-argument blockEraseTag that also takes a byte mask.
		/// </summary>
		static Delegate GetBlockEraseTag_IIIarrayBIIIHandler ()
		{
			if (cb_blockEraseTag_IIIarrayBIII == null)
				cb_blockEraseTag_IIIarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIII_V) n_BlockEraseTag_IIIarrayBIII);
			return cb_blockEraseTag_IIIarrayBIII;
		}

		/// <summary>
		/// Callback variant with an array argument: the Java array must be turned into a managed
		/// copy before the override runs, and then written back.
		/// </summary>
		static void n_BlockEraseTag_IIIarrayBIII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes a managed copy of the Java array; with DoNotTransfer, the incoming
			// reference stays owned by the JNI caller and is not deleted here.
			byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockEraseTag (sBank, sAddress, sMaskBitLength, sMask, erBank, erAddress, erWords);
			// Copies any changes the managed override made to the mask back into the caller's Java
			// array; it is skipped when sMask is null.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}

		/// <summary>
		/// Signature (III[BIII)V: three ints, a byte array, then three ints. The array therefore
		/// fills the fourth slot (index 3).
		/// </summary>
		[global::Android.Runtime.Register ("blockEraseTag", "(III[BIII)V", "GetBlockEraseTag_IIIarrayBIIIHandler")]
		public unsafe virtual void BlockEraseTag (int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int erBank, int erAddress, int erWords)
		{
			// NewArray runs before the try, so the finally only ever frees a reference that was
			// actually created.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				__args [3] = new JniArgumentValue (native_sMask);
				__args [4] = new JniArgumentValue (erBank);
				__args [5] = new JniArgumentValue (erAddress);
				__args [6] = new JniArgumentValue (erWords);
				// After this call, the finally copies the mask back and frees it, even when the
				// call throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockEraseTag.(III[BIII)V", this, __args);
			} finally {
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				global::System.GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// Connector for the four-int blockEraseTag overload, whose first int is passwd.
		/// </summary>
		static Delegate GetBlockEraseTag_IIIIHandler ()
		{
			if (cb_blockEraseTag_IIII == null)
				cb_blockEraseTag_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_BlockEraseTag_IIII);
			return cb_blockEraseTag_IIII;
		}

		/// <summary>
		/// Callback for blockEraseTag(IIII)V; all four values are plain ints, so it only resolves
		/// the receiver and forwards.
		/// </summary>
		static void n_BlockEraseTag_IIII (IntPtr jnienv, IntPtr native__this, int passwd, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BlockEraseTag (passwd, erBank, erAddress, erWords);
		}

		/// <summary>
		/// Same as the three-int overload, with passwd added as the first Java argument.
		/// </summary>
		[global::Android.Runtime.Register ("blockEraseTag", "(IIII)V", "GetBlockEraseTag_IIIIHandler")]
		public unsafe virtual void BlockEraseTag (int passwd, int erBank, int erAddress, int erWords)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (erBank);
			__args [2] = new JniArgumentValue (erAddress);
			__args [3] = new JniArgumentValue (erWords);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("blockEraseTag.(IIII)V", this, __args);
		}

		/// <summary>
		/// Connector for the eight-argument blockEraseTag that combines passwd with a mask array.
		/// </summary>
		static Delegate GetBlockEraseTag_IIIIarrayBIIIHandler ()
		{
			if (cb_blockEraseTag_IIIIarrayBIII == null)
				cb_blockEraseTag_IIIIarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIII_V) n_BlockEraseTag_IIIIarrayBIII);
			return cb_blockEraseTag_IIIIarrayBIII;
		}

		/// <summary>
		/// Converts the mask array as in the seven-argument callback, then forwards passwd first.
		/// </summary>
		static void n_BlockEraseTag_IIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed copy lets the override read and change the mask; the copy-back after the
			// call is what carries the changes to Java.
			byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockEraseTag (passwd, sBank, sAddress, sMaskBitLength, sMask, erBank, erAddress, erWords);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}

		/// <summary>
		/// Signature (IIII[BIII)V: the array is the fifth Java argument, so native_sMask takes slot
		/// index 4.
		/// </summary>
		[global::Android.Runtime.Register ("blockEraseTag", "(IIII[BIII)V", "GetBlockEraseTag_IIIIarrayBIIIHandler")]
		public unsafe virtual void BlockEraseTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int erBank, int erAddress, int erWords)
		{
			// Created before the try, so the finally frees only a reference that exists.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Eight slots match the eight parameters in Java order; a mismatch with the
				// signature would pass the wrong values to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				__args [4] = new JniArgumentValue (native_sMask);
				__args [5] = new JniArgumentValue (erBank);
				__args [6] = new JniArgumentValue (erAddress);
				__args [7] = new JniArgumentValue (erWords);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockEraseTag.(IIII[BIII)V", this, __args);
			} finally {
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				global::System.GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// Connector for blockEraseTagByEpc with an EPC buffer and three ints.
		/// </summary>
		static Delegate GetBlockEraseTagByEpc_arrayBIIIHandler ()
		{
			if (cb_blockEraseTagByEpc_arrayBIII == null)
				cb_blockEraseTagByEpc_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_BlockEraseTagByEpc_arrayBIII);
			return cb_blockEraseTagByEpc_arrayBIII;
		}

		/// <summary>
		/// Callback for blockEraseTagByEpc([BIII)V; epcBuf is copied into managed memory for the
		/// override and written back afterwards.
		/// </summary>
		static void n_BlockEraseTagByEpc_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuf, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? epcBuf = (byte[]?) JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockEraseTagByEpc (epcBuf, erBank, erAddress, erWords);
			if (epcBuf != null)
				JNIEnv.CopyArray (epcBuf, native_epcBuf);
		}

		/// <summary>
		/// The EPC bytes are the first Java argument here, so they take slot 0, ahead of the three
		/// ints.
		/// </summary>
		[global::Android.Runtime.Register ("blockEraseTagByEpc", "([BIII)V", "GetBlockEraseTagByEpc_arrayBIIIHandler")]
		public unsafe virtual void BlockEraseTagByEpc (byte[]? epcBuf, int erBank, int erAddress, int erWords)
		{
			IntPtr native_epcBuf = JNIEnv.NewArray (epcBuf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_epcBuf);
				__args [1] = new JniArgumentValue (erBank);
				__args [2] = new JniArgumentValue (erAddress);
				__args [3] = new JniArgumentValue (erWords);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockEraseTagByEpc.([BIII)V", this, __args);
			} finally {
				if (epcBuf != null) {
					JNIEnv.CopyArray (native_epcBuf, epcBuf);
					JNIEnv.DeleteLocalRef (native_epcBuf);
				}
				global::System.GC.KeepAlive (epcBuf);
			}
		}

		/// <summary>
		/// Connector for the blockEraseTagByEpc overload that takes passwd first.
		/// </summary>
		static Delegate GetBlockEraseTagByEpc_IarrayBIIIHandler ()
		{
			if (cb_blockEraseTagByEpc_IarrayBIII == null)
				cb_blockEraseTagByEpc_IarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIII_V) n_BlockEraseTagByEpc_IarrayBIII);
			return cb_blockEraseTagByEpc_IarrayBIII;
		}

		static void n_BlockEraseTagByEpc_IarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuf, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? epcBuf = (byte[]?) JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockEraseTagByEpc (passwd, epcBuf, erBank, erAddress, erWords);
			if (epcBuf != null)
				JNIEnv.CopyArray (epcBuf, native_epcBuf);
		}

		/// <summary>
		/// Signature (I[BIII)V: passwd, EPC buffer, then three ints. The buffer is copied back
		/// after the call like the other arrays.
		/// </summary>
		[global::Android.Runtime.Register ("blockEraseTagByEpc", "(I[BIII)V", "GetBlockEraseTagByEpc_IarrayBIIIHandler")]
		public unsafe virtual void BlockEraseTagByEpc (int passwd, byte[]? epcBuf, int erBank, int erAddress, int erWords)
		{
			IntPtr native_epcBuf = JNIEnv.NewArray (epcBuf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (native_epcBuf);
				__args [2] = new JniArgumentValue (erBank);
				__args [3] = new JniArgumentValue (erAddress);
				__args [4] = new JniArgumentValue (erWords);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockEraseTagByEpc.(I[BIII)V", this, __args);
			} finally {
				if (epcBuf != null) {
					JNIEnv.CopyArray (native_epcBuf, epcBuf);
					JNIEnv.DeleteLocalRef (native_epcBuf);
				}
				global::System.GC.KeepAlive (epcBuf);
			}
		}

		/// <summary>
		/// Connector for the seven-argument blockWriteCustomTag with one data buffer.
		/// </summary>
		static Delegate GetBlockWriteCustomTag_IIIIIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTag_IIIIIIarrayB == null)
				cb_blockWriteCustomTag_IIIIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIL_V) n_BlockWriteCustomTag_IIIIIIarrayB);
			return cb_blockWriteCustomTag_IIIIIIarrayB;
		}

		/// <summary>
		/// Forwards Java's blockWriteCustomTag(IIIIII[B)V to the override; wrBuffer is copied both
		/// ways around the call.
		/// </summary>
		static void n_BlockWriteCustomTag_IIIIIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? wrBuffer = (byte[]?) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteCustomTag (wrCmd, cmdBits, wrBank, bankBits, wrAddress, wrByteCount, wrBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}

		/// <summary>
		/// Six ints followed by the byte buffer, so native_wrBuffer fills the last slot (index 6).
		/// </summary>
		[global::Android.Runtime.Register ("blockWriteCustomTag", "(IIIIII[B)V", "GetBlockWriteCustomTag_IIIIIIarrayBHandler")]
		public unsafe virtual void BlockWriteCustomTag (int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, byte[]? wrBuffer)
		{
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (wrCmd);
				__args [1] = new JniArgumentValue (cmdBits);
				__args [2] = new JniArgumentValue (wrBank);
				__args [3] = new JniArgumentValue (bankBits);
				__args [4] = new JniArgumentValue (wrAddress);
				__args [5] = new JniArgumentValue (wrByteCount);
				__args [6] = new JniArgumentValue (native_wrBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteCustomTag.(IIIIII[B)V", this, __args);
			} finally {
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

		/// <summary>
		/// Connector for the blockWriteCustomTag overload with password as the first argument.
		/// </summary>
		static Delegate GetBlockWriteCustomTag_IIIIIIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTag_IIIIIIIarrayB == null)
				cb_blockWriteCustomTag_IIIIIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIIL_V) n_BlockWriteCustomTag_IIIIIIIarrayB);
			return cb_blockWriteCustomTag_IIIIIIIarrayB;
		}

		static void n_BlockWriteCustomTag_IIIIIIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? wrBuffer = (byte[]?) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteCustomTag (password, wrCmd, cmdBits, wrBank, bankBits, wrAddress, wrByteCount, wrBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}

		/// <summary>
		/// Same marshalling as the previous overload, shifted by one slot for password; the buffer
		/// therefore lands at index 7.
		/// </summary>
		[global::Android.Runtime.Register ("blockWriteCustomTag", "(IIIIIII[B)V", "GetBlockWriteCustomTag_IIIIIIIarrayBHandler")]
		public unsafe virtual void BlockWriteCustomTag (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, byte[]? wrBuffer)
		{
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (password);
				__args [1] = new JniArgumentValue (wrCmd);
				__args [2] = new JniArgumentValue (cmdBits);
				__args [3] = new JniArgumentValue (wrBank);
				__args [4] = new JniArgumentValue (bankBits);
				__args [5] = new JniArgumentValue (wrAddress);
				__args [6] = new JniArgumentValue (wrByteCount);
				__args [7] = new JniArgumentValue (native_wrBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteCustomTag.(IIIIIII[B)V", this, __args);
			} finally {
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

		/// <summary>
		/// Connector for the eleven-argument blockWriteCustomTag that carries both a mask array and
		/// a data buffer.
		/// </summary>
		static Delegate GetBlockWriteCustomTag_IIIIIIIarrayBIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTag_IIIIIIIarrayBIIarrayB == null)
				cb_blockWriteCustomTag_IIIIIIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIILIIL_V) n_BlockWriteCustomTag_IIIIIIIarrayBIIarrayB);
			return cb_blockWriteCustomTag_IIIIIIIarrayBIIarrayB;
		}

		/// <summary>
		/// Callback with two array arguments: each gets its own managed copy and its own copy-back.
		/// </summary>
		static void n_BlockWriteCustomTag_IIIIIIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Each Java array is converted separately, so a null mask and a non-null buffer, or
			// the reverse, are each handled independently.
			byte[]? wrBuffer = (byte[]?) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteCustomTag (wrCmd, cmdBits, wrBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, wrAddress, wrByteCount, wrBuffer);
			// Each copy-back has its own null guard, so one missing array does not stop the other
			// from being written back.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}

		/// <summary>
		/// In (IIIIIII[BII[B)V the two arrays sit at positions 7 and 10, which is where
		/// native_sMask and native_wrBuffer are placed below.
		/// </summary>
		[global::Android.Runtime.Register ("blockWriteCustomTag", "(IIIIIII[BII[B)V", "GetBlockWriteCustomTag_IIIIIIIarrayBIIarrayBHandler")]
		public unsafe virtual void BlockWriteCustomTag (int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int wrAddress, int wrByteCount, byte[]? wrBuffer)
		{
			// Both Java arrays are created before the try; the finally then copies back and frees
			// each one on its own.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Eleven slots, one for each parameter, in the order the Java signature gives.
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
				_members.InstanceMethods.InvokeVirtualVoidMethod ("blockWriteCustomTag.(IIIIIII[BII[B)V", this, __args);
			} finally {
				// The mask and buffer are restored and released one after the other, each only
				// when present.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
				// Both managed arrays are kept alive until both copy-backs have finished.
				global::System.GC.KeepAlive (sMask);
				global::System.GC.KeepAlive (wrBuffer);
			}
		}

		/// <summary>
		/// Connector for the twelve-argument blockWriteCustomTag variant; it caches its delegate in
		/// a static field like the other handlers.
		/// </summary>
		static Delegate GetBlockWriteCustomTag_IIIIIIIIarrayBIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB == null)
				cb_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIIILIIL_V) n_BlockWriteCustomTag_IIIIIIIIarrayBIIarrayB);
			return cb_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB;
		}
	}
}
