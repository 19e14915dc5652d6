/*
 * Lets managed code read a Java command object's byte-array response through JNI. It also lets
 * Java read that response back from a managed subclass. The static peer-member table resolves the
 * Java class once and caches method IDs, which the threshold properties and GetResponse use. When
 * Java calls getResponse on a managed subclass, the runtime looks up the handler named in the
 * Register attribute. GetGetResponseHandler supplies a delegate for n_GetResponse, which finds the
 * managed peer, calls its GetResponse and hands Java a new byte array.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Soltalin.Nurapi
{
    [global::Android.Runtime.Register("com/soltalin/nurapi/NurCmdCustom", DoNotGenerateAcw = true)]
    public class NurCmdCustom : NurCmd
    {
        /// <summary>
        /// Shared by every instance and keyed by the Java class name, so the class lookup and
        /// method IDs are resolved once rather than per call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdCustom", typeof(NurCmdCustom));
        /// <summary>
        /// Holds the Java-to-managed delegate once GetGetResponseHandler has first run; null until
        /// then.
        /// </summary>
        static Delegate? cb_getResponse;
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        protected NurCmdCustom(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static Delegate GetGetResponseHandler()
        {
            // Created once and kept in the static field, so later lookups reuse it and it stays
            // reachable while Java holds it.
            if (cb_getResponse == null)
                cb_getResponse = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetResponse);
            return cb_getResponse;
        }

        static IntPtr n_GetResponse(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the Java caller. The managed result is
            // copied into a new Java byte array, and that array's local reference is returned.
            return JNIEnv.NewArray(global::Java.Lang.Object.GetObject<NurCmdCustom>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetResponse());
        }

        [global::Android.Runtime.Register("getResponse", "()[B", "GetGetResponseHandler")]
        public virtual unsafe byte[]? GetResponse()
        {
            const string __id = "getResponse.()[B";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // With TransferLocalRef, GetArray copies the Java bytes into a new managed array and
            // then releases the local reference.
            return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

    }
}
