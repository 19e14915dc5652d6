/*
 * Binds the Java class NurCmdNxpReadProtect, a NurCmd subclass that NurCmdNxpEas extends, with its
 * CMD constant and two public constructors. Both take a password, a set flag, and a bank, address,
 * mask bit length and mask; the second puts an extra newcmd value first. Each constructor copies
 * the mask into a temporary Java byte array, packs its arguments in JNI signature order, and
 * creates and binds the Java object. In a finally block it then copies the array back, deletes its
 * local reference and keeps the managed mask alive. NurCmdNxpEas calls the protected constructor
 * with a zero handle and creates its own Java object.
 */
namespace Com.Soltalin.Nurapi {
    [Android.Runtime.Register ("com/soltalin/nurapi/NurCmdNxpReadProtect", DoNotGenerateAcw=true)]
    public class NurCmdNxpReadProtect : Com.Soltalin.Nurapi.NurCmd {
        [Android.Runtime.Register ("CMD")]
        public const int Cmd = (int) 0x50;

        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/soltalin/nurapi/NurCmdNxpReadProtect", typeof (NurCmdNxpReadProtect));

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
        /// Wraps an existing Java object. NurCmdNxpEas also reaches this as its base call with a
        /// zero handle, which leaves creation to the subclass.
        /// </summary>
        protected NurCmdNxpReadProtect (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.Register (".ctor", "(IZIII[B)V", "")]
        public unsafe NurCmdNxpReadProtect (int passwd, bool @set, int sBank, int sAddress, int sMaskBitLength, byte[] sMask) : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(IZIII[B)V";
            if (Handle != System.IntPtr.Zero)
                return;

            // This is allocated outside the try, so a failed conversion leaves nothing to free;
            // once it succeeds, the finally block releases it whether or not construction throws.
            nint nativeMask = Android.Runtime.JNIEnv.NewArray (sMask);
            try {
                // Six slots in the order of "(IZIII[B)V", with the mask handle last at index 5.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [6];
                args [0] = new Java.Interop.JniArgumentValue (passwd);
                args [1] = new Java.Interop.JniArgumentValue (@set);
                args [2] = new Java.Interop.JniArgumentValue (sBank);
                args [3] = new Java.Interop.JniArgumentValue (sAddress);
                args [4] = new Java.Interop.JniArgumentValue (sMaskBitLength);
                args [5] = new Java.Interop.JniArgumentValue (nativeMask);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Copy-back and release run only for a non-null mask.
                if (sMask != null) {
                    Android.Runtime.JNIEnv.CopyArray (nativeMask, sMask);
                    Android.Runtime.JNIEnv.DeleteLocalRef (nativeMask);
                }
                // Keeps sMask from being collected while JNI is still working on it.
                System.GC.KeepAlive (sMask);
            }
        }

        [Android.Runtime.Register (".ctor", "(IIZIII[B)V", "")]
        public unsafe NurCmdNxpReadProtect (int newcmd, int passwd, bool @set, int sBank, int sAddress, int sMaskBitLength, byte[] sMask) : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(IIZIII[B)V";
            if (Handle != System.IntPtr.Zero)
                return;

            // Follows the same rule as the six-argument constructor: the Java array is created
            // before the try and released in its finally.
            nint nativeMask = Android.Runtime.JNIEnv.NewArray (sMask);
            try {
                // Seven slots for "(IIZIII[B)V": newcmd is inserted first, so every other argument
                // sits one index later than in the six-argument constructor, e.g. passwd at 1 and
                // the mask at 6.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [7];
                args [0] = new Java.Interop.JniArgumentValue (newcmd);
                args [1] = new Java.Interop.JniArgumentValue (passwd);
                args [2] = new Java.Interop.JniArgumentValue (@set);
                args [3] = new Java.Interop.JniArgumentValue (sBank);
                args [4] = new Java.Interop.JniArgumentValue (sAddress);
                args [5] = new Java.Interop.JniArgumentValue (sMaskBitLength);
                args [6] = new Java.Interop.JniArgumentValue (nativeMask);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Copies any change the Java constructor made to the mask back into sMask, then
                // frees the local reference.
                if (sMask != null) {
                    Android.Runtime.JNIEnv.CopyArray (nativeMask, sMask);
                    Android.Runtime.JNIEnv.DeleteLocalRef (nativeMask);
                }
                System.GC.KeepAlive (sMask);
            }
        }
    }
}
