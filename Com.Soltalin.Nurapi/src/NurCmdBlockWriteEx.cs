/*
 * Wraps a Java write command built like the block-write command but with no separate byte count;
 * the write data array is followed by a block size. The constructor copies the mask and the data
 * into temporary Java arrays and calls the Java constructor with ten values. It then copies both
 * arrays back and frees them, even when construction throws. Unlike the block-write wrapper, it
 * derives directly from NurCmd and defines no command constant.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    [Register("com/soltalin/nurapi/NurCmdBlockWriteEx", DoNotGenerateAcw = true)]
    public class NurCmdBlockWriteEx : NurCmd
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdBlockWriteEx", typeof(NurCmdBlockWriteEx));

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
        /// Used by the runtime to wrap a Java object that already exists.
        /// </summary>
        protected NurCmdBlockWriteEx(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(IZIII[BII[BI)V", "")]
        public unsafe NurCmdBlockWriteEx(int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrBank, int wrAddress, byte[] wrData, int blockSize)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(IZIII[BII[BI)V";

            // Returns early when the handle is already set by a Java-side activation, so only one
            // Java instance exists.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMask = JNIEnv.NewArray(sMask);
            // The data array is converted whole. Its length is the only size Java receives besides
            // blockSize.
            IntPtr nativeData = JNIEnv.NewArray(wrData);
            try
            {
                // Slot order follows the signature string: data sits at slot 8 and blockSize at
                // slot 9, the reverse of the block-write order.
                JniArgumentValue* args = stackalloc JniArgumentValue[10];
                args[0] = new JniArgumentValue(passwd);
                args[1] = new JniArgumentValue(secured);
                args[2] = new JniArgumentValue(sBank);
                args[3] = new JniArgumentValue(sAddress);
                args[4] = new JniArgumentValue(sMaskBitLength);
                args[5] = new JniArgumentValue(nativeMask);
                args[6] = new JniArgumentValue(wrBank);
                args[7] = new JniArgumentValue(wrAddress);
                args[8] = new JniArgumentValue(nativeData);
                args[9] = new JniArgumentValue(blockSize);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Copies back and frees the mask only when one was given, because a null mask
                // produced no Java array.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(nativeMask, sMask);
                    JNIEnv.DeleteLocalRef(nativeMask);
                }
                // Same handling for the data array: copy back any changes, then delete the local
                // reference.
                if (wrData != null)
                {
                    JNIEnv.CopyArray(nativeData, wrData);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(sMask);
                // Keeps the managed arrays alive until the native calls above have returned.
                GC.KeepAlive(wrData);
            }
        }
    }
}
