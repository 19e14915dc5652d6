/*
 * Wraps a Java command that is built either with no arguments or from a byte buffer and a length,
 * and reads its response back as a byte array. Bytes cross JNI as copies. The constructor copies
 * the managed buffer into a Java array and back again afterwards. GetResponse copies the returned
 * Java array into a new managed array. Java calls to getResponse on a managed subclass enter
 * through n_GetResponse.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi {
    [Register ("com/soltalin/nurapi/NurCmdRfSettings", DoNotGenerateAcw=true)]
    public partial class NurCmdRfSettings : global::Com.Soltalin.Nurapi.NurCmd {
        [Register ("CMD")]
        public const int Cmd = 100;

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected NurCmdRfSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NurCmdRfSettings ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// bufferLength goes to Java as given, and nothing here checks it against buffer.Length.
        /// </summary>
        [Register (".ctor", "([BI)V", "")]
        public unsafe NurCmdRfSettings (byte[] buffer, int bufferLength)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // NewArray copies the managed bytes into a new Java byte[] that is held as a local
            // reference.
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_buffer);
                __args [1] = new JniArgumentValue (bufferLength);
                var __r = _members.InstanceMethods.StartCreateInstance ("([BI)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
            } finally {
                // Copying back makes any changes the Java constructor made to its array visible in
                // the caller's buffer, and the local reference is then freed. Both steps happen
                // only when buffer is non-null.
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }

                // Keeps buffer reachable until the Java call and the copy-back have finished.
                global::System.GC.KeepAlive (buffer);
            }
        }

        /// <summary>
        /// Holds the callback delegate once it is built, so GetGetResponseHandler hands out the
        /// same instance each time.
        /// </summary>
        static Delegate? cb_getResponse;
        static Delegate GetGetResponseHandler ()
        {
            if (cb_getResponse is null)
                cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);
            return cb_getResponse;
        }

        /// <summary>
        /// Reads GetResponse on the managed peer and copies the result into a new Java byte[] for
        /// the Java caller.
        /// </summary>
        static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray(Java.Lang.Object.GetObject<NurCmdRfSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetResponse ());
        }

        [Register ("getResponse", "()[B", "GetGetResponseHandler")]
        public virtual unsafe byte[] GetResponse ()
        {
            // The Java result arrives as a local reference. GetArray copies it into a new managed
            // byte[], and with TransferLocalRef the local reference is released.
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdRfSettings", typeof (NurCmdRfSettings));
    }
}
