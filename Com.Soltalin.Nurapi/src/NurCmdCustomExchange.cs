/*
 * Binds a Java exchange command object and reads its response as a NurRespCustomExchange. It is
 * built from a NurApi object, passwd, a secured flag and a CustomExchangeParams object; the second
 * constructor also takes three ints and an sMask byte array. Java objects are passed by their JNI
 * handles and kept reachable until the Java constructor returns, while sMask is copied to Java and
 * back. The Response getter asks Java for the response object and wraps it. When a managed
 * subclass overrides Response, Java reaches that override through GetGetResponseHandler and
 * n_GetResponse, which return its result as a local JNI reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Soltalin.Nurapi
{
    [global::Android.Runtime.Register("com/soltalin/nurapi/NurCmdCustomExchange", DoNotGenerateAcw = true)]
    public class NurCmdCustomExchange : NurCmd
    {

        /// <summary>
        /// Register links this constant to the Java static field CMD; callers get the value
        /// compiled in.
        /// </summary>
        [global::Android.Runtime.Register("CMD")]
        public const int Cmd = (int)63;
        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdCustomExchange", typeof(NurCmdCustomExchange));
        /// <summary>
        /// Caches the delegate for Java-to-managed getResponse calls; it stays null until
        /// GetGetResponseHandler first runs.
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

        protected NurCmdCustomExchange(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/soltalin/nurapi/NurApi;IZLcom/soltalin/nurapi/CustomExchangeParams;)V", "")]
        public unsafe NurCmdCustomExchange(global::Com.Soltalin.Nurapi.NurApi api, int passwd, bool secured, global::Com.Soltalin.Nurapi.CustomExchangeParams @params) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set before this body runs means the Java object already exists, so none is
            // created here.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                const string __id = "(Lcom/soltalin/nurapi/NurApi;IZLcom/soltalin/nurapi/CustomExchangeParams;)V";
                // Four slots in signature order: api, passwd, secured and params.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // Java objects travel as their JNI handle, read through the Java.Lang.Object cast;
                // a null api becomes IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue(api == null ? IntPtr.Zero : ((global::Java.Lang.Object)api).Handle);
                __args[1] = new JniArgumentValue(passwd);
                __args[2] = new JniArgumentValue(secured);
                // The same null rule holds for params: a null one reaches the Java constructor as
                // null.
                __args[3] = new JniArgumentValue(@params == null ? IntPtr.Zero : ((global::Java.Lang.Object)@params).Handle);
                // For this exact type the Java object is constructed here at once. For a subclass
                // it is only allocated, bound by SetHandle, and then constructed by
                // FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps api and params reachable until the Java constructor returns, so the
                // handles placed in the argument slots stay valid during the call.
                global::System.GC.KeepAlive(api);
                global::System.GC.KeepAlive(@params);
            }
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/soltalin/nurapi/NurApi;IZIII[BLcom/soltalin/nurapi/CustomExchangeParams;)V", "")]
        public unsafe NurCmdCustomExchange(global::Com.Soltalin.Nurapi.NurApi api, int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, global::Com.Soltalin.Nurapi.CustomExchangeParams @params) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Copies sMask into a new Java byte array, or passes a Java null when sMask is null.
            var native_sMask = JNIEnv.NewArray(sMask);
            try
            {
                const string __id = "(Lcom/soltalin/nurapi/NurApi;IZIII[BLcom/soltalin/nurapi/CustomExchangeParams;)V";
                // Eight slots following the signature: api, passwd, secured, then sBank, sAddress
                // and sMaskBitLength as ints. The mask array sits at index 6 and params last at
                // index 7.
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(api == null ? IntPtr.Zero : ((global::Java.Lang.Object)api).Handle);
                __args[1] = new JniArgumentValue(passwd);
                __args[2] = new JniArgumentValue(secured);
                __args[3] = new JniArgumentValue(sBank);
                __args[4] = new JniArgumentValue(sAddress);
                __args[5] = new JniArgumentValue(sMaskBitLength);
                __args[6] = new JniArgumentValue(native_sMask);
                __args[7] = new JniArgumentValue(@params == null ? IntPtr.Zero : ((global::Java.Lang.Object)@params).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Only a non-null sMask created a Java array. Its contents are copied back so any
                // change the Java constructor made shows in the caller's array, then the local
                // reference is freed.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }

                global::System.GC.KeepAlive(api);
                global::System.GC.KeepAlive(sMask);
                global::System.GC.KeepAlive(@params);
            }
        }

        static Delegate GetGetResponseHandler()
        {
            // Built on first use and stored, so each later lookup gets the same delegate.
            if (cb_getResponse == null)
                cb_getResponse = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetResponse);
            return cb_getResponse;
        }

        static IntPtr n_GetResponse(IntPtr jnienv, IntPtr native__this)
        {
            // The peer is found without taking over native__this. ToLocalJniHandle returns a new
            // local reference to the override's result, or zero when it returned null.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<NurCmdCustomExchange>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Response);
        }

        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange? Response
        {
            [global::Android.Runtime.Register("getResponse", "()Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetGetResponseHandler")]
            get
            {
                const string __id = "getResponse.()Lcom/soltalin/nurapi/NurRespCustomExchange;";

                // The call goes through the peer members with the method ID cached under this
                // signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // With TransferLocalRef, GetObject takes over the local reference while returning
                // the managed wrapper; a null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
