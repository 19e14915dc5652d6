/*
 * Binds the Java class NurCmdPageRead, a NurCmd subclass built from a page number, and exposes its
 * getResponse result as a NurRespPageRead wrapper. Managed reads of Response call Java and wrap
 * the object it returns. When Java calls getResponse on an instance whose managed type overrides
 * Response, GetGetResponseHandler, the connector named in the Register attribute, supplies a
 * cached delegate that enters n_GetResponse. That callback finds the managed peer, reads Response
 * through the virtual getter and hands Java a local reference to the result's Java object.
 */
namespace Com.Soltalin.Nurapi {
    [Android.Runtime.Register ("com/soltalin/nurapi/NurCmdPageRead", DoNotGenerateAcw=true)]
    public class NurCmdPageRead : Com.Soltalin.Nurapi.NurCmd {
        [Android.Runtime.Register ("CMD")]
        public const int Cmd = (int) 0x72;

        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/soltalin/nurapi/NurCmdPageRead", typeof (NurCmdPageRead));

        /// <summary>
        /// Holds the delegate that GetGetResponseHandler creates on first request.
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

        protected NurCmdPageRead (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.Register (".ctor", "(I)V", "")]
        public unsafe NurCmdPageRead (int pageNum) : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(I)V";
            if (Handle != System.IntPtr.Zero)
                return;

            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
            args [0] = new Java.Interop.JniArgumentValue (pageNum);
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        }

        static System.Delegate GetGetResponseHandler ()
        {
            if (cb_getResponse == null)
                cb_getResponse = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResponse));
            return cb_getResponse;
        }

        static nint n_GetResponse (nint jnienv, nint native__this)
        {
            // Looks up the managed peer of the Java this without taking ownership of the caller's
            // reference.
            var self = Java.Lang.Object.GetObject<NurCmdPageRead> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the response's peer, and Java
            // then owns that reference.
            return Android.Runtime.JNIEnv.ToLocalJniHandle (self.Response);
        }

        public virtual unsafe Com.Soltalin.Nurapi.NurRespPageRead Response {
            // Register on the getter links the Java method getResponse to this property and to its
            // connector method.
            [Android.Runtime.Register ("getResponse", "()Lcom/soltalin/nurapi/NurRespPageRead;", "GetGetResponseHandler")]
            get {
                const string id = "getResponse.()Lcom/soltalin/nurapi/NurRespPageRead;";
                // The virtual invocation means an override of getResponse in Java is used.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
                // GetObject reuses or creates the managed wrapper for the returned object and
                // takes ownership of the local reference.
                return Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespPageRead> (result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
