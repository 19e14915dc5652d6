/*
 * Wraps a Java single-scan command whose public constructor takes an int timeout, and exposes its
 * result as a NurRespReadData from the Java getResponse. Managed reads of Response go out to Java
 * through _members. Java calls to getResponse on a managed subclass come back in through
 * n_GetResponse, which the runtime reaches through GetGetResponseHandler.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi {
    [Register ("com/soltalin/nurapi/NurCmdScanSingle", DoNotGenerateAcw=true)]
    public partial class NurCmdScanSingle : global::Com.Soltalin.Nurapi.NurCmd {
        [Register ("CMD")]
        public const int Cmd = 48;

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

        protected NurCmdScanSingle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The only public constructor requires a timeout. The value is passed unchanged, so its
        /// unit and range are up to the Java side.
        /// </summary>
        [Register (".ctor", "(I)V", "")]
        public unsafe NurCmdScanSingle (int timeout)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A single stackalloc slot carries the int for the "(I)V" signature.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (timeout);
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        static Delegate? cb_getResponse;
        /// <summary>
        /// Builds the callback delegate the first time it is asked for and returns the cached one
        /// after that.
        /// </summary>
        static Delegate GetGetResponseHandler ()
        {
            if (cb_getResponse is null)
                cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);
            return cb_getResponse;
        }

        /// <summary>
        /// Looks up the managed peer without taking ownership of native__this, reads Response, and
        /// returns it to Java as a local JNI reference.
        /// </summary>
        static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurCmdScanSingle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Response);
        }

        /// <summary>
        /// Every read makes a new Java call instead of storing the result.
        /// </summary>
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData Response {
            [Register ("getResponse", "()Lcom/soltalin/nurapi/NurRespReadData;", "GetGetResponseHandler")]
            get {
                // GetObject returns the managed wrapper for the returned object, and
                // TransferLocalRef hands it the local reference to release.
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()Lcom/soltalin/nurapi/NurRespReadData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdScanSingle", typeof (NurCmdScanSingle));
    }
}
