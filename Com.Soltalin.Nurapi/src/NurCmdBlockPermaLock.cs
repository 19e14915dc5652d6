/*
 * Wraps a Java command built from a password, a secured flag, a selection bank, address and mask,
 * and a target bank and address, followed by either a block count or an array of lock words. Its
 * result comes back as a NurRespPermalock object. Each constructor copies its array arguments into
 * temporary Java arrays, calls the matching Java constructor by its JNI signature, then copies the
 * arrays back and frees them. The Response getter calls Java's getResponse, and n_GetResponse lets
 * Java call a managed override of that getter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    [Register("com/soltalin/nurapi/NurCmdBlockPermaLock", DoNotGenerateAcw = true)]
    public class NurCmdBlockPermaLock : NurCmd
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdBlockPermaLock", typeof(NurCmdBlockPermaLock));

        /// <summary>
        /// Delegate for the getResponse callback from Java, created lazily by
        /// GetGetResponseHandler.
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
        /// Wraps an existing Java instance and creates no new object.
        /// </summary>
        protected NurCmdBlockPermaLock(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(IZIII[BIII)V", "")]
        public unsafe NurCmdBlockPermaLock(int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdBank, int rdAddress, int rdBlockCount)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(IZIII[BIII)V";

            // A handle that is already set means Java created this object, so constructing another
            // Java instance would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            // A null mask becomes a zero handle and reaches Java as null.
            IntPtr nativeMask = JNIEnv.NewArray(sMask);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[9];
                args[0] = new JniArgumentValue(passwd);
                args[1] = new JniArgumentValue(secured);
                args[2] = new JniArgumentValue(sBank);
                args[3] = new JniArgumentValue(sAddress);
                args[4] = new JniArgumentValue(sMaskBitLength);
                args[5] = new JniArgumentValue(nativeMask);
                args[6] = new JniArgumentValue(rdBank);
                args[7] = new JniArgumentValue(rdAddress);
                args[8] = new JniArgumentValue(rdBlockCount);
                // The signature selects which of the two Java constructors runs. It must match the
                // argument types filled in above.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Runs even when construction throws: it copies the mask back, frees the local
                // reference, and skips both steps when the mask was null.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(nativeMask, sMask);
                    JNIEnv.DeleteLocalRef(nativeMask);
                }
                GC.KeepAlive(sMask);
            }
        }

        /// <summary>
        /// Second overload. The ninth argument is a short array instead of a block count, so the
        /// signature ends in [S and a second temporary Java array has to be managed.
        /// </summary>
        [Register(".ctor", "(IZIII[BII[S)V", "")]
        public unsafe NurCmdBlockPermaLock(int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdBank, int rdAddress, short[] lockWords)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(IZIII[BII[S)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMask = JNIEnv.NewArray(sMask);
            // Both arrays are created before the try block, so each one needs its own null check
            // in finally.
            IntPtr nativeLockWords = JNIEnv.NewArray(lockWords);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[9];
                args[0] = new JniArgumentValue(passwd);
                args[1] = new JniArgumentValue(secured);
                args[2] = new JniArgumentValue(sBank);
                args[3] = new JniArgumentValue(sAddress);
                args[4] = new JniArgumentValue(sMaskBitLength);
                args[5] = new JniArgumentValue(nativeMask);
                args[6] = new JniArgumentValue(rdBank);
                args[7] = new JniArgumentValue(rdAddress);
                args[8] = new JniArgumentValue(nativeLockWords);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                if (sMask != null)
                {
                    JNIEnv.CopyArray(nativeMask, sMask);
                    JNIEnv.DeleteLocalRef(nativeMask);
                }
                // Copies any changes to the lock words back into the caller's array, then frees
                // the temporary Java array. This is skipped when lockWords was null.
                if (lockWords != null)
                {
                    JNIEnv.CopyArray(nativeLockWords, lockWords);
                    JNIEnv.DeleteLocalRef(nativeLockWords);
                }
                GC.KeepAlive(sMask);
                // Keeps both managed arrays reachable until the copies back from Java are done.
                GC.KeepAlive(lockWords);
            }
        }

        static Delegate GetGetResponseHandler()
        {
            if (cb_getResponse == null)
                cb_getResponse = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetResponse));
            return cb_getResponse;
        }

        /// <summary>
        /// Java calls this for the registered getter. It turns the managed Response back into a
        /// local JNI reference, and a null response becomes a zero handle.
        /// </summary>
        static IntPtr n_GetResponse(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<NurCmdBlockPermaLock>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Response);
        }

        public virtual unsafe NurRespPermalock Response
        {
            [Register("getResponse", "()Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetResponseHandler")]
            get
            {
                const string id = "getResponse.()Lcom/soltalin/nurapi/NurRespPermalock;";
                // Calls Java's getResponse through the cached method id.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                // Wraps the returned Java object in its managed NurRespPermalock peer and takes
                // ownership of the local reference.
                return Java.Lang.Object.GetObject<NurRespPermalock>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
