/*
 * Wraps a Java command whose constructor takes one int and whose getResponse returns an int.
 * Managed reads of Response call out to Java through _members. Java calls to getResponse on a
 * managed subclass come back in through n_GetResponse, which the runtime finds through
 * GetGetResponseHandler, the name in the Register attribute on the getter.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi {
    [Register ("com/soltalin/nurapi/NurCmdRevertTune", DoNotGenerateAcw=true)]
    public partial class NurCmdRevertTune : global::Com.Soltalin.Nurapi.NurCmd {
        [Register ("CMD")]
        public const int Cmd = 102;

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

        protected NurCmdRevertTune (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// revertType is passed as the single int of the "(I)V" signature, unchanged and unchecked
        /// here.
        /// </summary>
        [Register (".ctor", "(I)V", "")]
        public unsafe NurCmdRevertTune (int revertType)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (revertType);
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        /// <summary>
        /// The callback delegate is built once and then kept in this field, so later lookups return
        /// the same object while Java can still call it.
        /// </summary>
        static Delegate? cb_getResponse;
        static Delegate GetGetResponseHandler ()
        {
            if (cb_getResponse is null)
                cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResponse);
            return cb_getResponse;
        }

        /// <summary>
        /// Finds the managed peer for native__this without taking ownership of the reference. It
        /// then reads Response, so a managed override is the one that runs.
        /// </summary>
        static int n_GetResponse (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurCmdRevertTune>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Response;
        }

        public virtual unsafe int Response {
            [Register ("getResponse", "()I", "GetGetResponseHandler")]
            get {
                // The Java method is invoked virtually, so a Java-side override is honored, and
                // its int comes back as is.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getResponse.()I", this, null);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdRevertTune", typeof (NurCmdRevertTune));
    }
}
