/*
 * Wraps a Java sensors command that is created empty or from a NurSensors object, and reports a
 * NurSensors result from getResponse. Two more int constants mirror Java fields alongside CMD.
 * Objects cross JNI as handles: the constructor passes the argument's Java handle, and Response
 * wraps the returned handle in a managed NurSensors.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi {
    [Register ("com/soltalin/nurapi/NurCmdSensors", DoNotGenerateAcw=true)]
    public partial class NurCmdSensors : global::Com.Soltalin.Nurapi.NurCmd {
        /// <summary>
        /// The Register attribute binds this constant to the Java CMD field of this class.
        /// </summary>
        [Register ("CMD")]
        public const int Cmd = 18;

        /// <summary>
        /// Mirrors the Java field NUR_SENSOR_LIGHT, with the value as given.
        /// </summary>
        [Register ("NUR_SENSOR_LIGHT")]
        public const int NurSensorLight = 2;

        /// <summary>
        /// Mirrors the Java field NUR_SENSOR_TAP, with the value as given.
        /// </summary>
        [Register ("NUR_SENSOR_TAP")]
        public const int NurSensorTap = 1;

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

        protected NurCmdSensors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NurCmdSensors ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Unlike the no-argument constructor, this one hands an existing NurSensors object to the
        /// Java constructor.
        /// </summary>
        [Register (".ctor", "(Lcom/soltalin/nurapi/NurSensors;)V", "")]
        public unsafe NurCmdSensors (global::Com.Soltalin.Nurapi.NurSensors? sensors)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null sensors is passed as IntPtr.Zero, which is a Java null. Otherwise the
                // existing Java object is passed by its handle.
                __args [0] = new JniArgumentValue ((sensors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sensors).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/soltalin/nurapi/NurSensors;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/soltalin/nurapi/NurSensors;)V", this, __args);
            } finally {
                // Keeps sensors reachable, so its handle stays valid until the Java constructor
                // has returned.
                global::System.GC.KeepAlive (sensors);
            }
        }

        /// <summary>
        /// Caches the delegate for Java-to-managed calls of getResponse after the first request.
        /// </summary>
        static Delegate? cb_getResponse;
        static Delegate GetGetResponseHandler ()
        {
            if (cb_getResponse is null)
                cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);
            return cb_getResponse;
        }

        /// <summary>
        /// Reads Response on the managed peer found for native__this and returns it to Java as a
        /// local JNI reference.
        /// </summary>
        static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurCmdSensors>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Response);
        }

        /// <summary>
        /// Each read calls the Java getter again.
        /// </summary>
        public virtual unsafe global::Com.Soltalin.Nurapi.NurSensors Response {
            [Register ("getResponse", "()Lcom/soltalin/nurapi/NurSensors;", "GetGetResponseHandler")]
            get {
                // TransferLocalRef lets the wrapper take over and release the local reference
                // returned by the call.
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSensors>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()Lcom/soltalin/nurapi/NurSensors;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdSensors", typeof (NurCmdSensors));
    }
}
