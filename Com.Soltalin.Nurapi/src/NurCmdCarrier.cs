/*
 * Wraps a Java command class whose constructor takes no arguments. Creating the managed object
 * creates the Java instance, and all JNI lookups go through a peer-member cache for the class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    [Register("com/soltalin/nurapi/NurCmdCarrier", DoNotGenerateAcw = true)]
    public class NurCmdCarrier : NurCmd
    {
        /// <summary>
        /// Exposed as the Java field CMD. The const value is fixed into callers when they compile.
        /// </summary>
        [Register("CMD")]
        public const int Cmd = 98;

        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdCarrier", typeof(NurCmdCarrier));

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
        /// Wraps an existing Java instance for the runtime and does not construct a new one.
        /// </summary>
        protected NurCmdCarrier(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NurCmdCarrier()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // Skips creation when Java already constructed this object and is attaching the
            // managed peer.
            if (Handle != IntPtr.Zero)
                return;

            // With no arguments, null replaces the argument array both here and in
            // FinishCreateInstance.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            // The wrapper takes ownership of the local reference for the new Java instance.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }
    }
}
