/*
 * Binds the Java class NurCmdProductionCfg, a NurCmd subclass, with two public constructors. One
 * takes an int dwCode; the other also takes a NurProductionConfigure object. Both skip creation
 * when a handle is already bound, and otherwise create the Java object, bind its handle and finish
 * construction. The second passes the configuration object's JNI handle, or a zero handle when it
 * is null, and keeps the managed wrapper alive until the call returns.
 */
namespace Com.Soltalin.Nurapi {
    [Android.Runtime.Register ("com/soltalin/nurapi/NurCmdProductionCfg", DoNotGenerateAcw=true)]
    public class NurCmdProductionCfg : Com.Soltalin.Nurapi.NurCmd {
        [Android.Runtime.Register ("CMD")]
        public const int Cmd = (int) 0x76;

        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/soltalin/nurapi/NurCmdProductionCfg", typeof (NurCmdProductionCfg));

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

        /// <summary>
        /// This is the runtime's entry for wrapping an existing Java object; transfer decides who
        /// owns javaReference.
        /// </summary>
        protected NurCmdProductionCfg (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.Register (".ctor", "(I)V", "")]
        public unsafe NurCmdProductionCfg (int dwCode) : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(I)V";
            if (Handle != System.IntPtr.Zero)
                return;

            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
            // dwCode is passed unchanged as the JNI int of "(I)V".
            args [0] = new Java.Interop.JniArgumentValue (dwCode);
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        }

        [Android.Runtime.Register (".ctor", "(ILcom/soltalin/nurapi/NurProductionConfigure;)V", "")]
        public unsafe NurCmdProductionCfg (int dwCode, Com.Soltalin.Nurapi.NurProductionConfigure cfg) : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The L...; entry means cfg is passed as an object reference, so no temporary Java
            // copy is made and nothing needs copying back.
            const string signature = "(ILcom/soltalin/nurapi/NurProductionConfigure;)V";
            if (Handle != System.IntPtr.Zero)
                return;

            // There is no array to release here; the try exists so that the finally block can keep
            // cfg alive.
            try {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [2];
                args [0] = new Java.Interop.JniArgumentValue (dwCode);
                // A null cfg becomes a zero handle, which Java receives as null; otherwise the
                // wrapper's existing handle is passed without creating a new reference.
                args [1] = new Java.Interop.JniArgumentValue (cfg == null ? System.IntPtr.Zero : cfg.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Without this, cfg could be collected and its Java peer released while its handle
                // is still in use during construction.
                System.GC.KeepAlive (cfg);
            }
        }
    }
}
