/*
 * Exposes the Java class com/soltalin/nurapi/NurCmdNotifyTTInventory to managed code as a NurCmd
 * subclass, with its CMD constant, a no-argument constructor and a getResponse accessor that
 * returns bytes. Constructing a managed instance creates the Java object through JNI and binds its
 * handle. The static _members cache holds the class and method lookups that every instance shares.
 * Managed calls to GetResponse go into Java. When Java calls getResponse on an object whose
 * managed type overrides it, GetGetResponseHandler supplies the delegate that routes the call back
 * through n_GetResponse.
 */
namespace Com.Soltalin.Nurapi {
    [Android.Runtime.Register ("com/soltalin/nurapi/NurCmdNotifyTTInventory", DoNotGenerateAcw=true)]
    public class NurCmdNotifyTTInventory : Com.Soltalin.Nurapi.NurCmd {
        /// <summary>
        /// Mirrors the Java CMD field; because it is a const, its value is compiled into callers,
        /// so it must be kept equal to the Java side by hand.
        /// </summary>
        [Android.Runtime.Register ("CMD")]
        public const int Cmd = (int) 0x83;

        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/soltalin/nurapi/NurCmdNotifyTTInventory", typeof (NurCmdNotifyTTInventory));

        /// <summary>
        /// GetGetResponseHandler fills this on first request, and later requests reuse the same
        /// marshalling delegate.
        /// </summary>
        static System.Delegate cb_getResponse;

        internal static nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected NurCmdNotifyTTInventory (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NurCmdNotifyTTInventory () : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A handle that is already bound means the Java object exists, so no second one is
            // created.
            if (Handle != System.IntPtr.Zero)
                return;

            // StartCreateInstance either builds the Java object outright or, for a managed
            // subclass, only allocates it. In the second case FinishCreateInstance runs the Java
            // constructor, which is why SetHandle must come between the two calls.
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
            SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, null);
        }

        static System.Delegate GetGetResponseHandler ()
        {
            if (cb_getResponse == null)
                cb_getResponse = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResponse));
            return cb_getResponse;
        }

        static nint n_GetResponse (nint jnienv, nint native__this)
        {
            // DoNotTransfer leaves the JNI reference with the Java caller; the lookup only finds
            // the bound managed peer.
            var self = Java.Lang.Object.GetObject<NurCmdNotifyTTInventory> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method so a managed override supplies the bytes, then copies them
            // into a new Java byte array that is returned to Java.
            return Android.Runtime.JNIEnv.NewArray (self.GetResponse ());
        }

        [Android.Runtime.Register ("getResponse", "()[B", "GetGetResponseHandler")]
        public virtual unsafe byte[] GetResponse ()
        {
            const string id = "getResponse.()[B";
            // The virtual invocation honours Java-side overrides of getResponse.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
            // TransferLocalRef lets GetArray release the returned local reference after it copies
            // the Java array into a new managed byte[].
            return (byte[]) Android.Runtime.JNIEnv.GetArray (result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
        }
    }
}
