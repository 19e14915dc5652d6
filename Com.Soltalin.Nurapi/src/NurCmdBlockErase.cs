/*
 * Exposes a Java erase command built from a password, a secured flag, a selection bank, address
 * and mask, and an erase bank, address and word count, and reads its response back as bytes.
 * Construction copies the mask into a temporary Java array, passes all nine values to the Java
 * constructor, then copies the array back and frees it. GetResponse calls Java's getResponse.
 * GetGetResponseHandler and n_GetResponse form the reverse path, which lets Java reach a managed
 * override of that method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    [Register("com/soltalin/nurapi/NurCmdBlockErase", DoNotGenerateAcw = true)]
    public class NurCmdBlockErase : NurCmd
    {
        [Register("CMD")]
        public const int Cmd = 64;

        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdBlockErase", typeof(NurCmdBlockErase));

        /// <summary>
        /// Delegate for the getResponse callback from Java into managed code. It is created on
        /// first request and reused after that.
        /// </summary>
        static Delegate cb_getResponse;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime entry point for wrapping an existing Java instance.
        /// </summary>
        protected NurCmdBlockErase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(IZIII[BIII)V", "")]
        public unsafe NurCmdBlockErase(int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int erBank, int erAddress, int erWords)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(IZIII[BIII)V";

            // Skips Java construction when the handle is already set, as happens when Java created
            // the object and is attaching this managed peer.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed mask into a new Java byte array. A null mask gives a zero handle,
            // which the Java constructor receives as null.
            IntPtr nativeMask = JNIEnv.NewArray(sMask);
            try
            {
                // The nine slots must follow the order of the signature string: int, boolean,
                // three ints, byte array, three ints.
                JniArgumentValue* args = stackalloc JniArgumentValue[9];
                args[0] = new JniArgumentValue(passwd);
                args[1] = new JniArgumentValue(secured);
                args[2] = new JniArgumentValue(sBank);
                args[3] = new JniArgumentValue(sAddress);
                args[4] = new JniArgumentValue(sMaskBitLength);
                args[5] = new JniArgumentValue(nativeMask);
                args[6] = new JniArgumentValue(erBank);
                args[7] = new JniArgumentValue(erAddress);
                args[8] = new JniArgumentValue(erWords);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Runs even if construction throws. Any changes the Java constructor made to the
                // mask are copied back into the caller's array, and the temporary local reference
                // is freed. A null mask has nothing to copy or free.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(nativeMask, sMask);
                    JNIEnv.DeleteLocalRef(nativeMask);
                }
                // Keeps the managed mask reachable until the native copy is finished.
                GC.KeepAlive(sMask);
            }
        }

        /// <summary>
        /// Named in the Register attribute on GetResponse, so the runtime calls it when registering
        /// the Java-to-managed path.
        /// </summary>
        static Delegate GetGetResponseHandler()
        {
            if (cb_getResponse == null)
                cb_getResponse = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetResponse));
            return cb_getResponse;
        }

        /// <summary>
        /// Called from Java. It finds the managed peer without taking ownership of the handle, runs
        /// the possibly overridden GetResponse, and returns the bytes as a new Java array.
        /// </summary>
        static IntPtr n_GetResponse(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<NurCmdBlockErase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetResponse());
        }

        [Register("getResponse", "()[B", "GetGetResponseHandler")]
        public virtual unsafe byte[] GetResponse()
        {
            const string id = "getResponse.()[B";
            // Calls Java's getResponse through the cached method id with no arguments.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
            // Copies the Java byte array into a managed byte[] and releases the returned local
            // reference.
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }
    }
}
