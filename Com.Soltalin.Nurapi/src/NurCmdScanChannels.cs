/*
 * Wraps a Java channel-scan command that is built with no argument or with one int channel. It
 * offers its result in two ways: SingleResponse as one NurRespScanChannelInfo, and GetResponse as
 * an array of them. Each getter calls the Java method virtually through _members and wraps the
 * returned local reference. Each also has a static n_ callback and a cached delegate, so Java can
 * reach a managed override.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi {
    [Register ("com/soltalin/nurapi/NurCmdScanChannels", DoNotGenerateAcw=true)]
    public partial class NurCmdScanChannels : global::Com.Soltalin.Nurapi.NurCmd {
        [Register ("CMD")]
        public const int Cmd = 99;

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

        protected NurCmdScanChannels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NurCmdScanChannels ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The channel is passed as the one int of the "(I)V" signature, with no range check here.
        /// </summary>
        [Register (".ctor", "(I)V", "")]
        public unsafe NurCmdScanChannels (int channel)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // One stackalloc slot matches the single parameter in the signature.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (channel);
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        /// <summary>
        /// The delegate is cached here after its first creation, so the runtime gets the same
        /// instance on every lookup.
        /// </summary>
        static Delegate? cb_getSingleResponse;
        static Delegate GetGetSingleResponseHandler ()
        {
            if (cb_getSingleResponse is null)
                cb_getSingleResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleResponse);
            return cb_getSingleResponse;
        }

        /// <summary>
        /// Reads SingleResponse on the managed peer and turns the managed object into a local JNI
        /// reference that goes back to Java.
        /// </summary>
        static IntPtr n_GetSingleResponse (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurCmdScanChannels>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SingleResponse);
        }

        /// <summary>
        /// The ? marks that the Java getter may return null.
        /// </summary>
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespScanChannelInfo? SingleResponse {
            [Register ("getSingleResponse", "()Lcom/soltalin/nurapi/NurRespScanChannelInfo;", "GetGetSingleResponseHandler")]
            get {
                // GetObject gives the managed wrapper for the returned object, and
                // TransferLocalRef passes it ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespScanChannelInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getSingleResponse.()Lcom/soltalin/nurapi/NurRespScanChannelInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This cache is separate from cb_getSingleResponse because each Java getter needs its own
        /// callback.
        /// </summary>
        static Delegate? cb_getResponse;
        static Delegate GetGetResponseHandler ()
        {
            if (cb_getResponse is null)
                cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);
            return cb_getResponse;
        }

        /// <summary>
        /// Builds a new Java array from the managed result of GetResponse for the Java caller.
        /// </summary>
        static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray(Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurCmdScanChannels>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetResponse ());
        }

        [Register ("getResponse", "()[Lcom/soltalin/nurapi/NurRespScanChannelInfo;", "GetGetResponseHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespScanChannelInfo[]? GetResponse ()
        {
            // GetArray converts each Java element into a NurRespScanChannelInfo wrapper, and
            // TransferLocalRef releases the array's local reference.
            return (global::Com.Soltalin.Nurapi.NurRespScanChannelInfo[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()[Lcom/soltalin/nurapi/NurRespScanChannelInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurRespScanChannelInfo));
        }

        /// <summary>
        /// Both getters and both constructors resolve the Java class and methods through this
        /// descriptor.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdScanChannels", typeof (NurCmdScanChannels));
    }
}
