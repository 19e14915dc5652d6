/*
 * Exposes a set of Java instance methods of NurApi to C# and lets C# overrides answer calls that
 * come from Java. Most operations come as a trio of members. A static getter lazily creates and
 * caches a delegate. A static n_ callback receives a call from Java, turns JNI handles into
 * managed values and calls the virtual C# method. A public virtual method packs its arguments into
 * a stack buffer and invokes the Java method by its name-plus-signature key. Byte arrays are
 * copied between the managed and Java sides in both directions, so changes made on either side are
 * seen by the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	public partial class NurApi : global::Java.Lang.Object {

		/// <summary>
		/// The second string is the JNI signature. Here "(IZIII[B)V" means int, boolean, int, int,
		/// int and byte[], returning void. The six slots filled below must follow that order, and
		/// the third string names the getter that supplies the reverse-direction callback.
		/// </summary>
		[global::Android.Runtime.Register ("nxpEas", "(IZIII[B)V", "GetNxpEas_IZIIIarrayBHandler")]
		public virtual unsafe void NxpEas (int passwd, bool set, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
		{
			// Makes a Java byte[] copy of sMask and holds it as a local reference, so Java sees
			// the managed contents at call time.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// The buffer lives on the stack only for this call; its length of 6 must equal the
				// parameter count in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (set);
				__args [2] = new JniArgumentValue (sBank);
				__args [3] = new JniArgumentValue (sAddress);
				__args [4] = new JniArgumentValue (sMaskBitLength);
				// The Java array handle goes in, not the managed array, because the JNI call only
				// accepts references.
				__args [5] = new JniArgumentValue (native_sMask);
				// The key "name.(signature)" selects the Java method. It is dispatched virtually,
				// so an override in a Java subclass runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("nxpEas.(IZIII[B)V", this, __args);
			} finally {
				// When sMask is null, no copy-back or delete is attempted. When it is not null,
				// the local reference made above is released here whether or not the Java call
				// threw.
				if (sMask is not null) {
					// Copies the Java array back into sMask, so any bytes Java wrote into the mask
					// become visible to the C# caller.
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}

				// Keeps the managed array reachable until the Java call and copy-back have
				// finished.
				global::System.GC.KeepAlive (sMask);
			}
		}

		/// <summary>
		/// Builds the callback delegate on first request and caches it in a static field, so later
		/// requests reuse one instance.
		/// </summary>
		static Delegate GetNxpReadProtect_IZIIIarrayBHandler ()
		{
			if (cb_nxpReadProtect_IZIIIarrayB is null)
				cb_nxpReadProtect_IZIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZIIIL_V) n_NxpReadProtect_IZIIIarrayB);
			return cb_nxpReadProtect_IZIIIarrayB;
		}

		/// <summary>
		/// Entry point when Java calls nxpReadProtect on an object backed by a C# instance. It runs
		/// the C# virtual method so managed overrides handle the call.
		/// </summary>
		static void n_NxpReadProtect_IZIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, bool set, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
		{
			// DoNotTransfer leaves ownership of the incoming handle with the JNI caller. The
			// null-forgiving operator assumes a wrapper always exists for this.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed byte[], or yields null when the handle is
			// null.
			var sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NxpReadProtect (passwd, set, sBank, sAddress, sMaskBitLength, sMask);
			// Writes any changes the C# method made to the mask back into the Java array, so the
			// Java caller sees them. This mirrors the copy-back in the outbound method.
			if (sMask is not null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}

		/// <summary>
		/// Same shape as NxpEas, with the same "(IZIII[B)V" signature and the same six argument
		/// slots, but bound to nxpReadProtect.
		/// </summary>
		[global::Android.Runtime.Register ("nxpReadProtect", "(IZIII[B)V", "GetNxpReadProtect_IZIIIarrayBHandler")]
		public virtual unsafe void NxpReadProtect (int passwd, bool set, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
		{
			// The rest of this method follows NxpEas step for step: create a Java copy, invoke,
			// copy back, release, keep alive.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (set);
				__args [2] = new JniArgumentValue (sBank);
				__args [3] = new JniArgumentValue (sAddress);
				__args [4] = new JniArgumentValue (sMaskBitLength);
				__args [5] = new JniArgumentValue (native_sMask);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("nxpReadProtect.(IZIII[B)V", this, __args);
			} finally {
				if (sMask is not null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}

				global::System.GC.KeepAlive (sMask);
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Cached callback for the argument-less alarm-stream start. It uses the same lazy
		/// create-once pattern as the other getters.
		/// </summary>
		static Delegate GetNxpStartAlarmStreamHandler ()
		{
			if (cb_nxpStartAlarmStream is null)
				cb_nxpStartAlarmStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NxpStartAlarmStream);
			return cb_nxpStartAlarmStream;
		}

		/// <summary>
		/// Only the receiver needs resolving here, since "()V" carries no arguments and returns
		/// nothing.
		/// </summary>
		static void n_NxpStartAlarmStream (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NxpStartAlarmStream ();
		}

		[global::Android.Runtime.Register ("nxpStartAlarmStream", "()V", "GetNxpStartAlarmStreamHandler")]
		public virtual unsafe void NxpStartAlarmStream ()
		{
			// Passing null for the argument buffer is valid because the signature "()V" has no
			// parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("nxpStartAlarmStream.()V", this, null);
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Stop counterpart of the alarm-stream getter, built and cached the same way.
		/// </summary>
		static Delegate GetNxpStopAlarmStreamHandler ()
		{
			if (cb_nxpStopAlarmStream is null)
				cb_nxpStopAlarmStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NxpStopAlarmStream);
			return cb_nxpStopAlarmStream;
		}

		/// <summary>
		/// Forwards a Java call of nxpStopAlarmStream to the C# virtual method on the resolved
		/// wrapper.
		/// </summary>
		static void n_NxpStopAlarmStream (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NxpStopAlarmStream ();
		}

		/// <summary>
		/// No JNI handles are created here, so no try/finally is needed to release anything.
		/// </summary>
		[global::Android.Runtime.Register ("nxpStopAlarmStream", "()V", "GetNxpStopAlarmStreamHandler")]
		public virtual unsafe void NxpStopAlarmStream ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("nxpStopAlarmStream.()V", this, null);
		}
#pragma warning restore CA1416

		/// <summary>
		/// Delegate for openStateLock. Its marshal type's parameter list matches
		/// n_OpenStateLock_IIIarrayBII: two pointers, three ints, an array handle and two ints.
		/// </summary>
		static Delegate GetOpenStateLock_IIIarrayBIIHandler ()
		{
			if (cb_openStateLock_IIIarrayBII is null)
				cb_openStateLock_IIIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILII_V) n_OpenStateLock_IIIarrayBII);
			return cb_openStateLock_IIIarrayBII;
		}

		/// <summary>
		/// The byte array sits fourth here, not last, so argument order must match "(III[BII)V"
		/// exactly.
		/// </summary>
		static void n_OpenStateLock_IIIarrayBII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int memoryMask, int action)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OpenStateLock (sBank, sAddress, sMaskBitLength, sMask, memoryMask, action);
			if (sMask is not null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}

		/// <summary>
		/// Signature "(III[BII)V" means three ints, byte[], then two ints. Slot 3 below carries the
		/// array handle to match.
		/// </summary>
		[global::Android.Runtime.Register ("openStateLock", "(III[BII)V", "GetOpenStateLock_IIIarrayBIIHandler")]
		public virtual unsafe void OpenStateLock (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int memoryMask, int action)
		{
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				__args [3] = new JniArgumentValue (native_sMask);
				__args [4] = new JniArgumentValue (memoryMask);
				__args [5] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("openStateLock.(III[BII)V", this, __args);
			} finally {
				if (sMask is not null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}

				global::System.GC.KeepAlive (sMask);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the EPC-buffer overload of the open-state lock.
		/// </summary>
		static Delegate GetOpenStateLockByEpc_arrayBIIIHandler ()
		{
			if (cb_openStateLockByEpc_arrayBIII is null)
				cb_openStateLockByEpc_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OpenStateLockByEpc_arrayBIII);
			return cb_openStateLockByEpc_arrayBIII;
		}

		/// <summary>
		/// The buffer length travels as a separate int, so the C# method receives both the array
		/// and epcBufferLength as Java passed them.
		/// </summary>
		static void n_OpenStateLockByEpc_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength, int memoryMask, int action)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var epcBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OpenStateLockByEpc (epcBuffer, epcBufferLength, memoryMask, action);
			if (epcBuffer is not null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		}

		/// <summary>
		/// Signature "([BIII)V" means the byte[] comes first, followed by three ints, so the buffer
		/// has four slots.
		/// </summary>
		[global::Android.Runtime.Register ("openStateLockByEpc", "([BIII)V", "GetOpenStateLockByEpc_arrayBIIIHandler")]
		public virtual unsafe void OpenStateLockByEpc (byte[] epcBuffer, int epcBufferLength, int memoryMask, int action)
		{
			// Java-side copy of epcBuffer. It is copied back and released in finally only when
			// epcBuffer is not null.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_epcBuffer);
				__args [1] = new JniArgumentValue (epcBufferLength);
				__args [2] = new JniArgumentValue (memoryMask);
				__args [3] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("openStateLockByEpc.([BIII)V", this, __args);
			} finally {
				if (epcBuffer is not null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}

				global::System.GC.KeepAlive (epcBuffer);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the raw open-state lock. It shares the marshal delegate type of
		/// openStateLock because the parameter shapes are identical.
		/// </summary>
		static Delegate GetOpenStateLockRaw_IIIarrayBIIHandler ()
		{
			if (cb_openStateLockRaw_IIIarrayBII is null)
				cb_openStateLockRaw_IIIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILII_V) n_OpenStateLockRaw_IIIarrayBII);
			return cb_openStateLockRaw_IIIarrayBII;
		}

		/// <summary>
		/// Parameter layout is identical to the non-raw callback; only the last two ints carry
		/// different names and go to a different C# method.
		/// </summary>
		static void n_OpenStateLockRaw_IIIarrayBII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int lockMask, int lockAction)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sMask = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OpenStateLockRaw (sBank, sAddress, sMaskBitLength, sMask, lockMask, lockAction);
			if (sMask is not null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}

		/// <summary>
		/// Same "(III[BII)V" layout as OpenStateLock, invoking openStateLockRaw instead.
		/// </summary>
		[global::Android.Runtime.Register ("openStateLockRaw", "(III[BII)V", "GetOpenStateLockRaw_IIIarrayBIIHandler")]
		public virtual unsafe void OpenStateLockRaw (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int lockMask, int lockAction)
		{
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				__args [3] = new JniArgumentValue (native_sMask);
				__args [4] = new JniArgumentValue (lockMask);
				__args [5] = new JniArgumentValue (lockAction);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("openStateLockRaw.(III[BII)V", this, __args);
			} finally {
				if (sMask is not null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}

				global::System.GC.KeepAlive (sMask);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the string-to-int antenna lookup. It returns a value, unlike the
		/// void callbacks above.
		/// </summary>
		static Delegate GetPhysicalAntennaToNurAntennaId_Ljava_lang_String_Handler ()
		{
			if (cb_physicalAntennaToNurAntennaId_Ljava_lang_String_ is null)
				cb_physicalAntennaToNurAntennaId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PhysicalAntennaToNurAntennaId_Ljava_lang_String_);
			return cb_physicalAntennaToNurAntennaId_Ljava_lang_String_;
		}

		/// <summary>
		/// The int result goes straight back to Java as the JNI return value.
		/// </summary>
		static int n_PhysicalAntennaToNurAntennaId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalAntenna)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java string into a managed string without taking ownership of its handle.
			// The null-forgiving operator assumes Java never passes null here.
			var physicalAntenna = JNIEnv.GetString (native_physicalAntenna, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.PhysicalAntennaToNurAntennaId (physicalAntenna);
			return __ret;
		}

		/// <summary>
		/// Signature "(Ljava/lang/String;)I" means one String argument and an int result.
		/// </summary>
		[global::Android.Runtime.Register ("physicalAntennaToNurAntennaId", "(Ljava/lang/String;)I", "GetPhysicalAntennaToNurAntennaId_Ljava_lang_String_Handler")]
		public virtual unsafe int PhysicalAntennaToNurAntennaId (string physicalAntenna)
		{
			// The Java string copy is a local reference that must be released, which the finally
			// block does even on exceptions.
			IntPtr native_physicalAntenna = JNIEnv.NewString (physicalAntenna);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_physicalAntenna);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("physicalAntennaToNurAntennaId.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// No null check is made here, unlike the array methods. The handle is deleted
				// unconditionally.
				JNIEnv.DeleteLocalRef (native_physicalAntenna);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for ping, whose callback returns a Java object handle.
		/// </summary>
		static Delegate GetPingHandler ()
		{
			if (cb_ping is null)
				cb_ping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Ping);
			return cb_ping;
		}

		/// <summary>
		/// Returns a new Java string built from the C# result. Java receives it as the method's
		/// return value.
		/// </summary>
		static IntPtr n_Ping (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ping ());
		}

		/// <summary>
		/// Signature "()Ljava/lang/String;" means no arguments and a String result.
		/// </summary>
		[global::Android.Runtime.Register ("ping", "()Ljava/lang/String;", "GetPingHandler")]
		public virtual unsafe string Ping ()
		{
			// TransferLocalRef lets GetString take ownership of the returned local reference and
			// release it after converting. The null-forgiving operator assumes Java returned a
			// string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("ping.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for programApplication, the buffer-plus-length variant.
		/// </summary>
		static Delegate GetProgramApplication_arrayBIHandler ()
		{
			if (cb_programApplication_arrayBI is null)
				cb_programApplication_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProgramApplication_arrayBI);
			return cb_programApplication_arrayBI;
		}

		/// <summary>
		/// The C# method receives the buffer and the length as separate values; nothing here checks
		/// them against each other.
		/// </summary>
		static void n_ProgramApplication_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int bufferLength)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ProgramApplication (buffer, bufferLength);
			if (buffer is not null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		/// <summary>
		/// Signature "([BI)V" means byte[] then int, filling two slots.
		/// </summary>
		[global::Android.Runtime.Register ("programApplication", "([BI)V", "GetProgramApplication_arrayBIHandler")]
		public virtual unsafe void ProgramApplication (byte[] buffer, int bufferLength)
		{
			// Java-side copy of buffer. The Java method can read and modify it, and its contents
			// are copied back into buffer afterward when buffer is not null.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (bufferLength);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("programApplication.([BI)V", this, __args);
			} finally {
				if (buffer is not null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the file-name variant of application programming.
		/// </summary>
		static Delegate GetProgramApplicationFile_Ljava_lang_String_Handler ()
		{
			if (cb_programApplicationFile_Ljava_lang_String_ is null)
				cb_programApplicationFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProgramApplicationFile_Ljava_lang_String_);
			return cb_programApplicationFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming file name and forwards it. There is no return value and no array
		/// copy-back.
		/// </summary>
		static void n_ProgramApplicationFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			__this.ProgramApplicationFile (filename);
		}

		/// <summary>
		/// One String argument; the local string reference is released in finally.
		/// </summary>
		[global::Android.Runtime.Register ("programApplicationFile", "(Ljava/lang/String;)V", "GetProgramApplicationFile_Ljava_lang_String_Handler")]
		public virtual unsafe void ProgramApplicationFile (string filename)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("programApplicationFile.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for programBootLoader. Its shape matches programApplication's
		/// buffer-plus-length callback.
		/// </summary>
		static Delegate GetProgramBootLoader_arrayBIHandler ()
		{
			if (cb_programBootLoader_arrayBI is null)
				cb_programBootLoader_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProgramBootLoader_arrayBI);
			return cb_programBootLoader_arrayBI;
		}

		/// <summary>
		/// Copies the Java buffer in, calls the C# method, then copies any modifications back to
		/// Java.
		/// </summary>
		static void n_ProgramBootLoader_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int bufferLength)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ProgramBootLoader (buffer, bufferLength);
			if (buffer is not null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		/// <summary>
		/// Same "([BI)V" shape and copy-in, copy-back handling as ProgramApplication.
		/// </summary>
		[global::Android.Runtime.Register ("programBootLoader", "([BI)V", "GetProgramBootLoader_arrayBIHandler")]
		public virtual unsafe void ProgramBootLoader (byte[] buffer, int bufferLength)
		{
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (bufferLength);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("programBootLoader.([BI)V", this, __args);
			} finally {
				if (buffer is not null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the bootloader file-name variant.
		/// </summary>
		static Delegate GetProgramBootloaderFile_Ljava_lang_String_Handler ()
		{
			if (cb_programBootloaderFile_Ljava_lang_String_ is null)
				cb_programBootloaderFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProgramBootloaderFile_Ljava_lang_String_);
			return cb_programBootloaderFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the receiver and the file name, then hands both to the C# method.
		/// </summary>
		static void n_ProgramBootloaderFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			__this.ProgramBootloaderFile (filename);
		}

		/// <summary>
		/// Mirrors ProgramApplicationFile with a different Java method key.
		/// </summary>
		[global::Android.Runtime.Register ("programBootloaderFile", "(Ljava/lang/String;)V", "GetProgramBootloaderFile_Ljava_lang_String_Handler")]
		public virtual unsafe void ProgramBootloaderFile (string filename)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("programBootloaderFile.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the filter-less device query.
		/// </summary>
		static Delegate GetQueryEthDevicesHandler ()
		{
			if (cb_queryEthDevices is null)
				cb_queryEthDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_QueryEthDevices);
			return cb_queryEthDevices;
		}

		/// <summary>
		/// Converts the C# list result into a new local Java list handle, which Java receives as
		/// the return value.
		/// </summary>
		static IntPtr n_QueryEthDevices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.ToLocalJniHandle (__this.QueryEthDevices ());
		}

		/// <summary>
		/// Signature "()Ljava/util/ArrayList;" means no arguments and an ArrayList result.
		/// </summary>
		[global::Android.Runtime.Register ("queryEthDevices", "()Ljava/util/ArrayList;", "GetQueryEthDevicesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Soltalin.Nurapi.NurEthConfig?>? QueryEthDevices ()
		{
			// TransferLocalRef hands the returned ArrayList reference to the JavaList wrapper,
			// which then owns it.
			return JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("queryEthDevices.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the filtered query overload. Its key includes the filter type, so it
		/// is kept separate from the no-argument one.
		/// </summary>
		static Delegate GetQueryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_Handler ()
		{
			if (cb_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_ is null)
				cb_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QueryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_);
			return cb_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_;
		}

		/// <summary>
		/// Receives a filter handle as well as the receiver and returns a Java list handle.
		/// </summary>
		static IntPtr n_QueryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the managed wrapper for the filter. With no null-forgiving operator, a null
			// filter stays null and is passed on as such.
			var filter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.ToLocalJniHandle (__this.QueryEthDevices (filter));
		}

		/// <summary>
		/// The overload is told apart from the argument-less one only by signature, both in this
		/// key and in the invoke key below.
		/// </summary>
		[global::Android.Runtime.Register ("queryEthDevices", "(Lcom/soltalin/nurapi/NurBroadcastFilter;)Ljava/util/ArrayList;", "GetQueryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Soltalin.Nurapi.NurEthConfig?>? QueryEthDevices (global::Com.Soltalin.Nurapi.NurBroadcastFilter? filter)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("queryEthDevices.(Lcom/soltalin/nurapi/NurBroadcastFilter;)Ljava/util/ArrayList;", this, __args);
				return JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the filter wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (filter);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the six-int readCustomTag overload.
		/// </summary>
		static Delegate GetReadCustomTag_IIIIIIHandler ()
		{
			if (cb_readCustomTag_IIIIII is null)
				cb_readCustomTag_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIII_L) n_ReadCustomTag_IIIIII);
			return cb_readCustomTag_IIIIII;
		}

		/// <summary>
		/// Returns the C# byte[] to Java as a newly created Java array handle.
		/// </summary>
		static IntPtr n_ReadCustomTag_IIIIII (IntPtr jnienv, IntPtr native__this, int rdCmd, int cmdBits, int rdBank, int bankBits, int rdAddress, int rdByteCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadCustomTag (rdCmd, cmdBits, rdBank, bankBits, rdAddress, rdByteCount));
		}

		/// <summary>
		/// Signature "(IIIIII)[B" means six ints and a byte[] result.
		/// </summary>
		[global::Android.Runtime.Register ("readCustomTag", "(IIIIII)[B", "GetReadCustomTag_IIIIIIHandler")]
		public virtual unsafe byte[]? ReadCustomTag (int rdCmd, int cmdBits, int rdBank, int bankBits, int rdAddress, int rdByteCount)
		{
			// All arguments are primitives, so no handles are created and no finally block is
			// needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (rdCmd);
			__args [1] = new JniArgumentValue (cmdBits);
			__args [2] = new JniArgumentValue (rdBank);
			__args [3] = new JniArgumentValue (bankBits);
			__args [4] = new JniArgumentValue (rdAddress);
			__args [5] = new JniArgumentValue (rdByteCount);
			// Converts the returned Java array into a new managed byte[], or null, while taking
			// ownership of the local reference.
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("readCustomTag.(IIIIII)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for the seven-int overload, whose leading int is passwd.
		/// </summary>
		static Delegate GetReadCustomTag_IIIIIIIHandler ()
		{
			if (cb_readCustomTag_IIIIIII is null)
				cb_readCustomTag_IIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIII_L) n_ReadCustomTag_IIIIIII);
			return cb_readCustomTag_IIIIIII;
		}

		/// <summary>
		/// Same as the six-int callback, with passwd passed first.
		/// </summary>
		static IntPtr n_ReadCustomTag_IIIIIII (IntPtr jnienv, IntPtr native__this, int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, int rdAddress, int rdByteCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadCustomTag (passwd, rdCmd, cmdBits, rdBank, bankBits, rdAddress, rdByteCount));
		}

		/// <summary>
		/// Signature "(IIIIIII)[B". It differs from the six-int overload only by the extra leading
		/// int.
		/// </summary>
		[global::Android.Runtime.Register ("readCustomTag", "(IIIIIII)[B", "GetReadCustomTag_IIIIIIIHandler")]
		public virtual unsafe byte[]? ReadCustomTag (int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, int rdAddress, int rdByteCount)
		{
			// Seven slots, with passwd at index 0 and the remaining arguments shifted one position
			// compared with the six-int overload.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (rdCmd);
			__args [2] = new JniArgumentValue (cmdBits);
			__args [3] = new JniArgumentValue (rdBank);
			__args [4] = new JniArgumentValue (bankBits);
			__args [5] = new JniArgumentValue (rdAddress);
			__args [6] = new JniArgumentValue (rdByteCount);
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("readCustomTag.(IIIIIII)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning restore CA1416

		/// <summary>
		/// Cached delegate for a readCustomTag overload whose signature adds a byte array and two
		/// ints after seven ints. It uses the same lazy create-once pattern.
		/// </summary>
		static Delegate GetReadCustomTag_IIIIIIIarrayBIIHandler ()
		{
			if (cb_readCustomTag_IIIIIIIarrayBII is null)
				cb_readCustomTag_IIIIIIIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIILII_L) n_ReadCustomTag_IIIIIIIarrayBII);
			return cb_readCustomTag_IIIIIIIarrayBII;
		}
	}
}
