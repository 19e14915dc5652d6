/*
 * Binds the Java class NurCmdPageWrite, a NurCmd subclass whose only public constructor takes a
 * page number and a byte buffer. The constructor copies the buffer into a new Java byte array and
 * passes it with the page as the two arguments of "(I[B)V". After creation it copies the Java
 * array back into the managed buffer, deletes the local reference and keeps the buffer alive. The
 * managed and Java arrays are separate copies, so only the copy-back makes changes made on the
 * Java side visible to the caller.
 */
namespace Com.Soltalin.Nurapi {
    [Android.Runtime.Register ("com/soltalin/nurapi/NurCmdPageWrite", DoNotGenerateAcw=true)]
    public class NurCmdPageWrite : Com.Soltalin.Nurapi.NurCmd {
        [Android.Runtime.Register ("CMD")]
        public const int Cmd = (int) 0x71;

        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/soltalin/nurapi/NurCmdPageWrite", typeof (NurCmdPageWrite));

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
        /// Wraps an existing Java object instead of creating one; transfer decides who owns
        /// javaReference.
        /// </summary>
        protected NurCmdPageWrite (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.Register (".ctor", "(I[B)V", "")]
        public unsafe NurCmdPageWrite (int page, byte[] buffer) : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(I[B)V";
            if (Handle != System.IntPtr.Zero)
                return;

            // Created before the try, so a failed conversion leaves nothing for the finally block
            // to release.
            nint nativeBuffer = Android.Runtime.JNIEnv.NewArray (buffer);
            try {
                // The slot order follows "(I[B)V": page at 0, the array handle at 1.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [2];
                args [0] = new Java.Interop.JniArgumentValue (page);
                args [1] = new Java.Interop.JniArgumentValue (nativeBuffer);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                // SetHandle keeps the new Java object as this wrapper's handle and, per
                // TransferLocalRef, releases the local reference it came with.
                SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // A null buffer has nothing to copy back into, so the copy and release are
                // skipped.
                if (buffer != null) {
                    Android.Runtime.JNIEnv.CopyArray (nativeBuffer, buffer);
                    Android.Runtime.JNIEnv.DeleteLocalRef (nativeBuffer);
                }
                // Keeps the buffer from being collected before the JNI work on it is done.
                System.GC.KeepAlive (buffer);
            }
        }
    }
}
