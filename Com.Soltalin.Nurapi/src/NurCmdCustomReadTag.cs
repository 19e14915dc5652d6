/*
 * Binds a Java read command object built from eleven int and bool values plus an sMask byte array,
 * and reads its response as a byte array. The constructor copies sMask to a Java array and passes
 * all twelve values in signature order. In a finally block it copies the Java array back into
 * sMask and deletes it. GetResponse copies the Java byte array into a new managed array. For a
 * managed subclass that overrides GetResponse, Java gets the result through GetGetResponseHandler
 * and n_GetResponse, which copy it into a new Java array.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Soltalin.Nurapi
{
    [global::Android.Runtime.Register("com/soltalin/nurapi/NurCmdCustomReadTag", DoNotGenerateAcw = true)]
    public class NurCmdCustomReadTag : NurCmd
    {

        /// <summary>
        /// Register links this constant to the Java static field CMD; as a C# const its value is
        /// compiled into callers.
        /// </summary>
        [global::Android.Runtime.Register("CMD")]
        public const int Cmd = (int)60;
        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdCustomReadTag", typeof(NurCmdCustomReadTag));
        /// <summary>
        /// Caches the delegate Java uses to call a managed GetResponse override; null until first
        /// requested.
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

        protected NurCmdCustomReadTag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(IIIIIZIII[BII)V", "")]
        public unsafe NurCmdCustomReadTag(int rdCmd, int cmdBits, int rdBank, int bankBits, int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int rdAddress, int rdByteCount) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set before this body runs means the Java object exists already, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // sMask is copied into a new Java byte array; a null sMask passes as a Java null.
            var native_sMask = JNIEnv.NewArray(sMask);
            try
            {
                const string __id = "(IIIIIZIII[BII)V";
                // Twelve slots following "(IIIIIZIII[BII)V": secured is the Z at index 5, sMask
                // the [B at index 9, and rdAddress and rdByteCount close the list at indexes 10
                // and 11.
                JniArgumentValue* __args = stackalloc JniArgumentValue[12];
                __args[0] = new JniArgumentValue(rdCmd);
                __args[1] = new JniArgumentValue(cmdBits);
                __args[2] = new JniArgumentValue(rdBank);
                __args[3] = new JniArgumentValue(bankBits);
                __args[4] = new JniArgumentValue(passwd);
                __args[5] = new JniArgumentValue(secured);
                __args[6] = new JniArgumentValue(sBank);
                __args[7] = new JniArgumentValue(sAddress);
                __args[8] = new JniArgumentValue(sMaskBitLength);
                __args[9] = new JniArgumentValue(native_sMask);
                __args[10] = new JniArgumentValue(rdAddress);
                __args[11] = new JniArgumentValue(rdByteCount);
                // For this exact type the Java object is constructed here. For a subclass it is
                // only allocated, bound by SetHandle, and then constructed by
                // FinishCreateInstance, so callbacks during construction find the peer.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Only a non-null sMask produced a Java array. Copying back shows Java-side
                // changes in the caller's array, and freeing the local reference keeps repeated
                // calls from filling the JNI local table.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }

                // Keeps sMask reachable until the Java call and the copy-back have finished.
                global::System.GC.KeepAlive(sMask);
            }
        }

        static Delegate GetGetResponseHandler()
        {
            // Built once and stored, so repeated lookups return the same delegate.
            if (cb_getResponse == null)
                cb_getResponse = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetResponse);
            return cb_getResponse;
        }

        static IntPtr n_GetResponse(IntPtr jnienv, IntPtr native__this)
        {
            // native__this stays owned by the Java caller. The managed bytes go into a new Java
            // byte array whose local reference Java receives.
            return JNIEnv.NewArray(global::Java.Lang.Object.GetObject<NurCmdCustomReadTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetResponse());
        }

        [global::Android.Runtime.Register("getResponse", "()[B", "GetGetResponseHandler")]
        public virtual unsafe byte[]? GetResponse()
        {
            const string __id = "getResponse.()[B";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // GetArray copies the returned Java bytes into a new managed array and releases the
            // local reference; a null Java result gives null.
            return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

    }
}
