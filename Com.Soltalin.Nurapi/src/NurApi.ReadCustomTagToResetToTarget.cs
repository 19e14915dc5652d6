/*
 * Lets .NET code call a group of tag-reading, listener-removal, reset and tune methods on the Java
 * NurApi object, and lets Java call .NET overrides of them. Each Java method has two halves. A
 * public virtual method packs its arguments into a JniArgumentValue block and invokes the Java
 * method by its name-plus-signature id through _members. A static n_ method, which Java reaches
 * through the delegate that a Get...Handler method builds and caches, finds the managed peer,
 * converts the arguments, calls the virtual method and converts the result back. Byte arrays cross
 * the boundary as copies, so both directions copy the array back after the call; changes made on
 * the far side are then seen by the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']"
	public partial class NurApi : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Callback Java uses for the ten-argument readCustomTag when ReadCustomTag is overridden
		/// in managed code. jnienv and native__this identify the call, and the rest follow the
		/// (IIIIIII[BII)[B order, with the mask arriving as a Java array handle.
		/// </summary>
		static IntPtr n_ReadCustomTag_IIIIIIIarrayBII (IntPtr jnienv, IntPtr native__this, int rdCmd, int cmdBits, int rdBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int rdAddress, int rdByteCount)
		{
			// DoNotTransfer is used because the JNI caller still owns this handle, so the lookup
			// must neither keep nor release it. The result is the managed NurApi already bound to
			// that Java object.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java mask into a new managed array. A null handle gives null, which the
			// null-forgiving operator on the next line passes on unchanged, so an override can
			// receive null despite the non-nullable parameter.
			var sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The call is virtual, so the most-derived managed override runs. The array it returns
			// is copied into a new Java byte array, and that local reference becomes the JNI
			// return value.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadCustomTag (rdCmd, cmdBits, rdBank, bankBits, sBank, sAddress, sMaskBitLength, sMask!, rdAddress, rdByteCount));
			// Writes any change the override made to its managed copy back into the caller's Java
			// array, so both sides hold the same mask afterwards. This is skipped when Java passed
			// null.
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTag' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register ("readCustomTag", "(IIIIIII[BII)[B", "GetReadCustomTag_IIIIIIIarrayBIIHandler")]
		public virtual unsafe byte[] ReadCustomTag (int rdCmd, int cmdBits, int rdBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdAddress, int rdByteCount)
		{
			// The id is the Java method name plus its JNI signature: seven ints, a byte array and
			// two ints, returning a byte array. It must match the Java declaration exactly for the
			// lookup to succeed.
			const string __id = "readCustomTag.(IIIIIII[BII)[B";
			// Creates a Java-side copy of the managed mask. The Java method works on this copy,
			// not on sMask itself.
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			// The try makes the copy-back and reference release in the finally block run even when
			// the Java call throws.
			try {
				// There are ten stack slots, one per Java parameter, and their order must follow
				// the signature: rdCmd goes in slot 0, the mask handle in slot 7 and rdByteCount
				// in slot 9.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (rdCmd);
				__args [1] = new JniArgumentValue (cmdBits);
				__args [2] = new JniArgumentValue (rdBank);
				__args [3] = new JniArgumentValue (bankBits);
				__args [4] = new JniArgumentValue (sBank);
				__args [5] = new JniArgumentValue (sAddress);
				__args [6] = new JniArgumentValue (sMaskBitLength);
				__args [7] = new JniArgumentValue (native_sMask);
				__args [8] = new JniArgumentValue (rdAddress);
				__args [9] = new JniArgumentValue (rdByteCount);
				// Invoking through the virtual path lets a Java subclass override of readCustomTag
				// run. The result is a local reference to the Java array it returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to GetArray, which copies the
				// contents into a new managed byte[] and then releases the reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// This runs only when a mask was supplied. It copies the Java array back in case
				// the Java method altered it, then frees the local reference that NewArray
				// created.
				if (sMask != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
				// Keeps sMask reachable until the Java call and the copy-back have both finished.
				global::System.GC.KeepAlive (sMask);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the eleven-argument readCustomTag callback. It stays null until its
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_readCustomTag_IIIIIIIIarrayBII;
#pragma warning disable 0169
		/// <summary>
		/// This is the getter named in the Register attribute of the eleven-argument ReadCustomTag.
		/// The delegate it returns is what Java invokes when that method is overridden in managed
		/// code.
		/// </summary>
		static Delegate GetReadCustomTag_IIIIIIIIarrayBIIHandler ()
		{
			// The delegate is built on first use and reused afterwards. CreateDelegate wraps
			// n_ReadCustomTag_IIIIIIIIarrayBII in a marshal delegate type whose parameters line up
			// with that method's.
			if (cb_readCustomTag_IIIIIIIIarrayBII == null)
				cb_readCustomTag_IIIIIIIIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIIILII_L) n_ReadCustomTag_IIIIIIIIarrayBII);
			return cb_readCustomTag_IIIIIIIIarrayBII;
		}

		/// <summary>
		/// Works like the ten-argument callback but with passwd in front. Every argument is
		/// forwarded in the same position to the eleven-argument ReadCustomTag.
		/// </summary>
		static IntPtr n_ReadCustomTag_IIIIIIIIarrayBII (IntPtr jnienv, IntPtr native__this, int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// If Java passed a null mask, the override receives null here and the copy-back below
			// is skipped.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadCustomTag (passwd, rdCmd, cmdBits, rdBank, bankBits, sBank, sAddress, sMaskBitLength, sMask!, rdAddress, rdByteCount));
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTag' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
		[Register ("readCustomTag", "(IIIIIIII[BII)[B", "GetReadCustomTag_IIIIIIIIarrayBIIHandler")]
		public virtual unsafe byte[] ReadCustomTag (int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdAddress, int rdByteCount)
		{
			// Compared with the ten-argument form, the signature gains a leading int for passwd.
			// As a result the id changes and every later argument slot shifts up by one.
			const string __id = "readCustomTag.(IIIIIIII[BII)[B";
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// Eleven slots: passwd goes in 0, the mask handle in 8 and rdByteCount in 10.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (rdCmd);
				__args [2] = new JniArgumentValue (cmdBits);
				__args [3] = new JniArgumentValue (rdBank);
				__args [4] = new JniArgumentValue (bankBits);
				__args [5] = new JniArgumentValue (sBank);
				__args [6] = new JniArgumentValue (sAddress);
				__args [7] = new JniArgumentValue (sMaskBitLength);
				__args [8] = new JniArgumentValue (native_sMask);
				__args [9] = new JniArgumentValue (rdAddress);
				__args [10] = new JniArgumentValue (rdByteCount);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java array is copied into a fresh managed array, and its local
				// reference is released by GetArray.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (sMask != null) {
					// Mirrors the Java-side mask into the caller's sMask, so any change made in
					// Java is visible after the call returns.
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
				// Prevents sMask from being collected while Java may still be reading its copy.
				global::System.GC.KeepAlive (sMask);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the eight-argument readCustomTagByEpc callback.
		/// </summary>
		static Delegate cb_readCustomTagByEpc_IIIIarrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first call. Java reaches
		/// n_ReadCustomTagByEpc_IIIIarrayBIII through it.
		/// </summary>
		static Delegate GetReadCustomTagByEpc_IIIIarrayBIIIHandler ()
		{
			if (cb_readCustomTagByEpc_IIIIarrayBIII == null)
				cb_readCustomTagByEpc_IIIIarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIII_L) n_ReadCustomTagByEpc_IIIIarrayBIII);
			return cb_readCustomTagByEpc_IIIIarrayBIII;
		}

		/// <summary>
		/// Here the array parameter is epcBuf rather than a mask. Its length travels separately as
		/// epcBufferLength, which this layer forwards unchanged without comparing it to the array's
		/// actual length.
		/// </summary>
		static IntPtr n_ReadCustomTagByEpc_IIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int rdCmd, int cmdBits, int rdBank, int bankBits, IntPtr native_epcBuf, int epcBufferLength, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var epcBuf = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override receives a managed copy of the EPC bytes. The Java array is updated
			// from that copy only afterwards, on the next line.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadCustomTagByEpc (rdCmd, cmdBits, rdBank, bankBits, epcBuf!, epcBufferLength, rdAddress, rdByteCount));
			// Any edits the override makes to epcBuf are pushed back to the Java caller's array.
			if (epcBuf != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuf, native_epcBuf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTagByEpc' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("readCustomTagByEpc", "(IIII[BIII)[B", "GetReadCustomTagByEpc_IIIIarrayBIIIHandler")]
		public virtual unsafe byte[] ReadCustomTagByEpc (int rdCmd, int cmdBits, int rdBank, int bankBits, byte[] epcBuf, int epcBufferLength, int rdAddress, int rdByteCount)
		{
			// Four ints, a byte array and three ints, returning a byte array.
			const string __id = "readCustomTagByEpc.(IIII[BIII)[B";
			// The Java method sees this new Java array, not the caller's managed epcBuf.
			IntPtr native_epcBuf = global::Android.Runtime.JNIEnv.NewArray (epcBuf);
			try {
				// Eight slots: the EPC array handle sits in slot 4 and its length in slot 5, ahead
				// of rdAddress and rdByteCount.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (rdCmd);
				__args [1] = new JniArgumentValue (cmdBits);
				__args [2] = new JniArgumentValue (rdBank);
				__args [3] = new JniArgumentValue (bankBits);
				__args [4] = new JniArgumentValue (native_epcBuf);
				__args [5] = new JniArgumentValue (epcBufferLength);
				__args [6] = new JniArgumentValue (rdAddress);
				__args [7] = new JniArgumentValue (rdByteCount);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// When epcBuf is null there is neither a copy-back nor a reference to delete.
				if (epcBuf != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuf, epcBuf);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuf);
				}
				// Keeps epcBuf alive until the finally block has finished using it.
				global::System.GC.KeepAlive (epcBuf);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the nine-argument readCustomTagByEpc callback, which takes passwd
		/// first.
		/// </summary>
		static Delegate cb_readCustomTagByEpc_IIIIIarrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy create-once pattern as the other getters, for the passwd variant.
		/// </summary>
		static Delegate GetReadCustomTagByEpc_IIIIIarrayBIIIHandler ()
		{
			if (cb_readCustomTagByEpc_IIIIIarrayBIII == null)
				cb_readCustomTagByEpc_IIIIIarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILIII_L) n_ReadCustomTagByEpc_IIIIIarrayBIII);
			return cb_readCustomTagByEpc_IIIIIarrayBIII;
		}

		/// <summary>
		/// Compared with the eight-argument callback there is an extra leading passwd; the EPC
		/// array handle is now the sixth value after the two JNI pointers.
		/// </summary>
		static IntPtr n_ReadCustomTagByEpc_IIIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, IntPtr native_epcBuf, int epcBufferLength, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var epcBuf = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Arguments are forwarded in Java order to the nine-argument ReadCustomTagByEpc, so
			// the most-derived override runs.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadCustomTagByEpc (passwd, rdCmd, cmdBits, rdBank, bankBits, epcBuf!, epcBufferLength, rdAddress, rdByteCount));
			if (epcBuf != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuf, native_epcBuf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTagByEpc' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register ("readCustomTagByEpc", "(IIIII[BIII)[B", "GetReadCustomTagByEpc_IIIIIarrayBIIIHandler")]
		public virtual unsafe byte[] ReadCustomTagByEpc (int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, byte[] epcBuf, int epcBufferLength, int rdAddress, int rdByteCount)
		{
			// This signature is the eight-argument one with an extra int in front.
			const string __id = "readCustomTagByEpc.(IIIII[BIII)[B";
			IntPtr native_epcBuf = global::Android.Runtime.JNIEnv.NewArray (epcBuf);
			try {
				// Nine slots: passwd goes in 0, the EPC array handle in 5 and its length in 6.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (rdCmd);
				__args [2] = new JniArgumentValue (cmdBits);
				__args [3] = new JniArgumentValue (rdBank);
				__args [4] = new JniArgumentValue (bankBits);
				__args [5] = new JniArgumentValue (native_epcBuf);
				__args [6] = new JniArgumentValue (epcBufferLength);
				__args [7] = new JniArgumentValue (rdAddress);
				__args [8] = new JniArgumentValue (rdByteCount);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The Java array is copied back into epcBuf before its local reference is deleted;
				// the reverse order would read from a freed reference.
				if (epcBuf != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuf, epcBuf);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuf);
				}
				// Keeps epcBuf reachable through the copy-back.
				global::System.GC.KeepAlive (epcBuf);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the three-int readTag callback.
		/// </summary>
		static Delegate cb_readTag_III;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate that links Java's readTag(int,int,int) to n_ReadTag_III.
		/// </summary>
		static Delegate GetReadTag_IIIHandler ()
		{
			if (cb_readTag_III == null)
				cb_readTag_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_ReadTag_III);
			return cb_readTag_III;
		}

		/// <summary>
		/// There are no array parameters, so only the returned array needs converting and there is
		/// no copy-back step.
		/// </summary>
		static IntPtr n_ReadTag_III (IntPtr jnienv, IntPtr native__this, int rdBank, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java byte array, whose local reference is
			// returned to Java.
			return global::Android.Runtime.JNIEnv.NewArray (__this.ReadTag (rdBank, rdAddress, rdByteCount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readTag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("readTag", "(III)[B", "GetReadTag_IIIHandler")]
		public virtual unsafe byte[] ReadTag (int rdBank, int rdAddress, int rdByteCount)
		{
			// Three ints in, a byte array out.
			const string __id = "readTag.(III)[B";
			// With no Java array to free, no try/finally is needed. The ints are stored by value
			// in the slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (rdBank);
			__args [1] = new JniArgumentValue (rdAddress);
			__args [2] = new JniArgumentValue (rdByteCount);
			// The local reference to the returned Java array is passed straight to GetArray below.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the Java result into a managed array and releases the reference in the same
			// step.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the seven-argument readTag callback that takes a mask.
		/// </summary>
		static Delegate cb_readTag_IIIarrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute for readTag(III[BIII). It caches on first use.
		/// </summary>
		static Delegate GetReadTag_IIIarrayBIIIHandler ()
		{
			if (cb_readTag_IIIarrayBIII == null)
				cb_readTag_IIIarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIII_L) n_ReadTag_IIIarrayBIII);
			return cb_readTag_IIIarrayBIII;
		}

		/// <summary>
		/// The s-prefixed values come first with the mask handle after them, then the rd-prefixed
		/// values, matching the Java parameter order.
		/// </summary>
		static IntPtr n_ReadTag_IIIarrayBIII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int rdBank, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override gets a copy of the mask. Its return value becomes a new Java
			// array.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadTag (sBank, sAddress, sMaskBitLength, sMask!, rdBank, rdAddress, rdByteCount));
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readTag' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("readTag", "(III[BIII)[B", "GetReadTag_IIIarrayBIIIHandler")]
		public virtual unsafe byte[] ReadTag (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdBank, int rdAddress, int rdByteCount)
		{
			// Three ints, a byte array and three ints, returning a byte array.
			const string __id = "readTag.(III[BIII)[B";
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// Seven slots: the s-prefixed arguments and the mask occupy slots 0–3, and the
				// rd-prefixed ones slots 4–6.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				__args [3] = new JniArgumentValue (native_sMask);
				__args [4] = new JniArgumentValue (rdBank);
				__args [5] = new JniArgumentValue (rdAddress);
				__args [6] = new JniArgumentValue (rdByteCount);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java mask back and frees it only when a mask was given.
				if (sMask != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
				// The managed mask must stay reachable until copy-back completes.
				global::System.GC.KeepAlive (sMask);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the four-int readTag callback.
		/// </summary>
		static Delegate cb_readTag_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_ReadTag_IIII and then returns the cached one.
		/// </summary>
		static Delegate GetReadTag_IIIIHandler ()
		{
			if (cb_readTag_IIII == null)
				cb_readTag_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_ReadTag_IIII);
			return cb_readTag_IIII;
		}

		/// <summary>
		/// Same as the three-int callback with passwd in front. There is no array argument and so
		/// no copy-back.
		/// </summary>
		static IntPtr n_ReadTag_IIII (IntPtr jnienv, IntPtr native__this, int passwd, int rdBank, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.ReadTag (passwd, rdBank, rdAddress, rdByteCount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readTag", "(IIII)[B", "GetReadTag_IIIIHandler")]
		public virtual unsafe byte[] ReadTag (int passwd, int rdBank, int rdAddress, int rdByteCount)
		{
			// Four ints, returning a byte array.
			const string __id = "readTag.(IIII)[B";
			// Four slots with passwd first. No try/finally is needed because no local reference is
			// created here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (rdBank);
			__args [2] = new JniArgumentValue (rdAddress);
			__args [3] = new JniArgumentValue (rdByteCount);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the eight-argument readTag callback that takes both passwd and a
		/// mask.
		/// </summary>
		static Delegate cb_readTag_IIIIarrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_ReadTag_IIIIarrayBIII once and reuses it.
		/// </summary>
		static Delegate GetReadTag_IIIIarrayBIIIHandler ()
		{
			if (cb_readTag_IIIIarrayBIII == null)
				cb_readTag_IIIIarrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIII_L) n_ReadTag_IIIIarrayBIII);
			return cb_readTag_IIIIarrayBIII;
		}

		/// <summary>
		/// This is the seven-argument mask callback with passwd added in front.
		/// </summary>
		static IntPtr n_ReadTag_IIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int rdBank, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Arguments are forwarded in Java order. The override's result is copied into a new
			// Java array.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadTag (passwd, sBank, sAddress, sMaskBitLength, sMask!, rdBank, rdAddress, rdByteCount));
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readTag' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("readTag", "(IIII[BIII)[B", "GetReadTag_IIIIarrayBIIIHandler")]
		public virtual unsafe byte[] ReadTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdBank, int rdAddress, int rdByteCount)
		{
			// Four ints, a byte array and three ints, returning a byte array.
			const string __id = "readTag.(IIII[BIII)[B";
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);
			try {
				// Eight slots: passwd goes in 0, the mask handle in 4, and rdBank, rdAddress and
				// rdByteCount in 5–7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (sBank);
				__args [2] = new JniArgumentValue (sAddress);
				__args [3] = new JniArgumentValue (sMaskBitLength);
				__args [4] = new JniArgumentValue (native_sMask);
				__args [5] = new JniArgumentValue (rdBank);
				__args [6] = new JniArgumentValue (rdAddress);
				__args [7] = new JniArgumentValue (rdByteCount);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Synchronises sMask with the Java copy, then deletes the local reference.
				if (sMask != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
				global::System.GC.KeepAlive (sMask);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for readTagByEpc with the EPC array first.
		/// </summary>
		static Delegate cb_readTagByEpc_arrayBIIII;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it if this is the first call.
		/// </summary>
		static Delegate GetReadTagByEpc_arrayBIIIIHandler ()
		{
			if (cb_readTagByEpc_arrayBIIII == null)
				cb_readTagByEpc_arrayBIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_L) n_ReadTagByEpc_arrayBIIII);
			return cb_readTagByEpc_arrayBIIII;
		}

		/// <summary>
		/// The EPC array handle comes before its length and the three read values.
		/// </summary>
		static IntPtr n_ReadTagByEpc_arrayBIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var epcBuf = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override receives epcBuf as a managed copy. Changes to it reach Java only
			// through the copy-back below.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadTagByEpc (epcBuf!, epcBufferLength, rdBank, rdAddress, rdByteCount));
			if (epcBuf != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuf, native_epcBuf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readTagByEpc' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("readTagByEpc", "([BIIII)[B", "GetReadTagByEpc_arrayBIIIIHandler")]
		public virtual unsafe byte[] ReadTagByEpc (byte[] epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		{
			// A byte array and four ints, returning a byte array.
			const string __id = "readTagByEpc.([BIIII)[B";
			IntPtr native_epcBuf = global::Android.Runtime.JNIEnv.NewArray (epcBuf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The array handle goes in slot 0 here, unlike the custom-tag variants, where it
				// comes after the integer arguments.
				__args [0] = new JniArgumentValue (native_epcBuf);
				__args [1] = new JniArgumentValue (epcBufferLength);
				__args [2] = new JniArgumentValue (rdBank);
				__args [3] = new JniArgumentValue (rdAddress);
				__args [4] = new JniArgumentValue (rdByteCount);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java array into managed memory and releases its reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The copy-back and release run even if the Java method threw.
				if (epcBuf != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuf, epcBuf);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuf);
				}
				global::System.GC.KeepAlive (epcBuf);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for readTagByEpc with passwd before the EPC array.
		/// </summary>
		static Delegate cb_readTagByEpc_IarrayBIIII;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy cache as the other handler getters.
		/// </summary>
		static Delegate GetReadTagByEpc_IarrayBIIIIHandler ()
		{
			if (cb_readTagByEpc_IarrayBIIII == null)
				cb_readTagByEpc_IarrayBIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIII_L) n_ReadTagByEpc_IarrayBIIII);
			return cb_readTagByEpc_IarrayBIIII;
		}

		/// <summary>
		/// passwd is followed by the EPC array handle and its length.
		/// </summary>
		static IntPtr n_ReadTagByEpc_IarrayBIIII (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var epcBuf = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Forwards to the six-argument ReadTagByEpc, so a managed override of that overload
			// runs.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadTagByEpc (passwd, epcBuf!, epcBufferLength, rdBank, rdAddress, rdByteCount));
			if (epcBuf != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuf, native_epcBuf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readTagByEpc' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("readTagByEpc", "(I[BIIII)[B", "GetReadTagByEpc_IarrayBIIIIHandler")]
		public virtual unsafe byte[] ReadTagByEpc (int passwd, byte[] epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		{
			// An int, a byte array and four ints, returning a byte array.
			const string __id = "readTagByEpc.(I[BIIII)[B";
			IntPtr native_epcBuf = global::Android.Runtime.JNIEnv.NewArray (epcBuf);
			try {
				// Six slots: passwd goes in 0 and the array handle in 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (native_epcBuf);
				__args [2] = new JniArgumentValue (epcBufferLength);
				__args [3] = new JniArgumentValue (rdBank);
				__args [4] = new JniArgumentValue (rdAddress);
				__args [5] = new JniArgumentValue (rdByteCount);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (epcBuf != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuf, epcBuf);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuf);
				}
				global::System.GC.KeepAlive (epcBuf);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the removeUnknownEventListener callback.
		/// </summary>
		static Delegate cb_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that lets Java invoke a managed override of
		/// RemoveUnknownEventListener.
		/// </summary>
		static Delegate GetRemoveUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_Handler ()
		{
			if (cb_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ == null)
				cb_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_);
			return cb_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_;
		}

		/// <summary>
		/// Java passes the listener as an object handle, which may be null.
		/// </summary>
		static void n_RemoveUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java listener to its managed wrapper without taking ownership of the
			// handle. A null handle gives null, which is passed on.
			global::Com.Soltalin.Nurapi.INurApiUnknownEventListener? l = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUnknownEventListener> (native_l, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUnknownEventListener (l);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='removeUnknownEventListener' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurApiUnknownEventListener']]"
		[Register ("removeUnknownEventListener", "(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V", "GetRemoveUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_Handler")]
		public virtual unsafe void RemoveUnknownEventListener (global::Com.Soltalin.Nurapi.INurApiUnknownEventListener? l)
		{
			// Takes one NurApiUnknownEventListener object and returns void.
			const string __id = "removeUnknownEventListener.(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a null JNI reference. Otherwise the listener is cast to
				// Java.Lang.Object to read its Handle, so an implementation that does not derive
				// from Java.Lang.Object throws InvalidCastException here, before Java is called.
				__args [0] = new JniArgumentValue ((l == null) ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
				// Uses the void form of the virtual invoke, so no result needs converting.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's managed wrapper alive until Java returns, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (l);
			}
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the parameterless reset callback.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_Reset on first request and reuses it after that.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Only the JNI environment and the object handle arrive, because reset takes no arguments.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a managed subclass override of Reset runs.
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// No parameters and no result.
			const string __id = "reset.()V";
			// null serves as the argument block because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the resetToTarget callback.
		/// </summary>
		static Delegate cb_resetToTarget_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate linking Java's resetToTarget(int, boolean) to
		/// n_ResetToTarget_IZ.
		/// </summary>
		static Delegate GetResetToTarget_IZHandler ()
		{
			if (cb_resetToTarget_IZ == null)
				cb_resetToTarget_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_ResetToTarget_IZ);
			return cb_resetToTarget_IZ;
		}

		/// <summary>
		/// targetIsA arrives already converted from a JNI boolean to bool.
		/// </summary>
		static void n_ResetToTarget_IZ (IntPtr jnienv, IntPtr native__this, int session, bool targetIsA)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both values unchanged. Nothing is returned to Java.
			__this.ResetToTarget (session, targetIsA);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='resetToTarget' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("resetToTarget", "(IZ)V", "GetResetToTarget_IZHandler")]
		public virtual unsafe void ResetToTarget (int session, bool targetIsA)
		{
			// An int and then a JNI boolean, returning void.
			const string __id = "resetToTarget.(IZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (session);
			// The bool overload of JniArgumentValue stores the value as a JNI boolean, matching
			// the Z in the signature.
			__args [1] = new JniArgumentValue (targetIsA);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
#pragma warning restore AV1135, AV1136

		/// <summary>
		/// Cached delegate for the revertTune callback, which takes one int and returns void.
		/// </summary>
		static Delegate cb_revertTune_I;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy pattern as the other handler getters: it creates the delegate on
		/// first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetRevertTune_IHandler ()
		{
			// This null check is the only guard, so the delegate is normally created once and then
			// shared by all later calls.
			if (cb_revertTune_I == null)
				cb_revertTune_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RevertTune_I);
			return cb_revertTune_I;
		}
#pragma warning restore 0169
	}
}
