/*
 * Lets managed code call a Java object that implements NurApiTransport, and lets Java call a
 * managed implementation of the same interface. The constructor checks that the handle is an
 * instance of the interface and keeps a global reference to the object's runtime class. Each
 * public member looks up its Java method ID from that class on first use, caches it in a
 * per-instance field, then calls the method on Handle. Each static Get*Handler method builds and
 * caches a delegate for an n_* method, which turns the Java this pointer back into the managed
 * INurApiTransport and forwards the call.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiTransport']"
	[Register ("com/soltalin/nurapi/NurApiTransport", DoNotGenerateAcw=true)]
	internal class INurApiTransportInvoker : global::Java.Lang.Object, INurApiTransport {

		/// <summary>
		/// Peer member table keyed by the interface's Java name; java_class_ref reads the interface
		/// class from it for the instance check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurApiTransport", typeof (INurApiTransportInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's own runtime class held in class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static INurApiTransport GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INurApiTransport> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any peer is bound.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.soltalin.nurapi.NurApiTransport"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released at most once: zeroing it afterwards makes a
			// repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INurApiTransportInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only for the current JNI frame.
			// Promoting it to a global reference keeps it usable for later method ID lookups, and
			// the local one is deleted so it does not accumulate.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			// The delegate is created on the first request and kept in a static field, so every
			// later request returns the same instance and it stays reachable while native code may
			// call it.
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer wraps the Java this pointer without taking ownership of the reference,
			// which belongs to the calling JNI frame.
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		IntPtr id_isConnected;
		public bool IsConnected {
			get {
				// Method IDs start as IntPtr.Zero and are resolved against class_ref on first use;
				// the constructor has already set class_ref by then.
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
			}
		}

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Connect);
			return cb_connect;
		}

		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}
#pragma warning restore 0169

		IntPtr id_connect;
		public void Connect ()
		{
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_connect);
		}

		static Delegate cb_disableAck;
#pragma warning disable 0169
		static Delegate GetDisableAckHandler ()
		{
			if (cb_disableAck == null)
				cb_disableAck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DisableAck);
			return cb_disableAck;
		}

		static bool n_DisableAck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisableAck ();
		}
#pragma warning restore 0169

		IntPtr id_disableAck;
		public bool DisableAck ()
		{
			if (id_disableAck == IntPtr.Zero)
				id_disableAck = JNIEnv.GetMethodID (class_ref, "disableAck", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_disableAck);
		}

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		IntPtr id_disconnect;
		public void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_disconnect);
		}

		static Delegate cb_readData_arrayB;
#pragma warning disable 0169
		static Delegate GetReadData_arrayBHandler ()
		{
			if (cb_readData_arrayB == null)
				cb_readData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadData_arrayB);
			return cb_readData_arrayB;
		}

		/// <summary>
		/// The Java caller's byte array is copied into a managed array, the managed ReadData fills
		/// it, and the contents are copied back so the Java caller sees the bytes written; the
		/// returned int passes through unchanged.
		/// </summary>
		static int n_ReadData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readData_arrayB;
		public unsafe int ReadData (byte[] p0)
		{
			if (id_readData_arrayB == IntPtr.Zero)
				id_readData_arrayB = JNIEnv.GetMethodID (class_ref, "readData", "([B)I");
			// NewArray copies p0 into a new Java array; after the call its contents are copied
			// back into p0, so data the Java readData placed in the buffer reaches the caller. The
			// copy-back and the release of the local reference run only when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_readData_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_writeData_arrayBI;
#pragma warning disable 0169
		static Delegate GetWriteData_arrayBIHandler ()
		{
			if (cb_writeData_arrayBI == null)
				cb_writeData_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_WriteData_arrayBI);
			return cb_writeData_arrayBI;
		}

		static int n_WriteData_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteData (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_writeData_arrayBI;
		public unsafe int WriteData (byte[] p0, int p1)
		{
			if (id_writeData_arrayBI == IntPtr.Zero)
				id_writeData_arrayBI = JNIEnv.GetMethodID (class_ref, "writeData", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Arguments fill the stack buffer in signature order, with the byte array at index 0
			// and the int p1 at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallIntMethod (Handle, id_writeData_arrayBI, __args);
			// The copy-back happens for writes too, so any change the Java side makes to the
			// buffer is mirrored into p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

	}
}
