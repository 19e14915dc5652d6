/*
 * Binds a Java command object and reads its response as a NurCustomHopTableEx. It is built either
 * with no arguments or from an int array freqs and seven int values, which adds lbtThresh and
 * TxLevel to the values NurCmdCustomHop takes. Each constructor returns early when a Java handle
 * is already set; otherwise it creates the Java object and binds it to this instance. freqs is
 * copied into a Java int array for the call and copied back afterwards, even if construction
 * fails. Java reaches a managed Response override through GetGetResponseHandler and n_GetResponse.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Soltalin.Nurapi
{
    [global::Android.Runtime.Register("com/soltalin/nurapi/NurCmdCustomHopEx", DoNotGenerateAcw = true)]
    public class NurCmdCustomHopEx : NurCmd
    {

        /// <summary>
        /// Register links this constant to the Java static field CMD; callers get the value
        /// compiled in.
        /// </summary>
        [global::Android.Runtime.Register("CMD")]
        public const int Cmd = (int)42;
        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdCustomHopEx", typeof(NurCmdCustomHopEx));
        /// <summary>
        /// Caches the getResponse delegate for calls from Java; null until GetGetResponseHandler
        /// first runs.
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

        protected NurCmdCustomHopEx(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NurCmdCustomHopEx() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the Java object already exists, so one wrapper never gets two
            // Java objects.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // With no arguments null is passed. For this exact type the object is constructed at
            // once; for a subclass it is allocated, bound by SetHandle, and then constructed in
            // FinishCreateInstance.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [global::Android.Runtime.Register(".ctor", "([IIIIIIII)V", "")]
        public unsafe NurCmdCustomHopEx(int[]? freqs, int nChan, int chTime, int pauseTime, int lf, int Tari, int lbtThresh, int TxLevel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // freqs becomes a new Java int array, or a Java null when freqs is null.
            var native_freqs = JNIEnv.NewArray(freqs);
            try
            {
                const string __id = "([IIIIIIII)V";
                // Eight slots matching "([IIIIIIII)V": freqs at index 0, then nChan, chTime,
                // pauseTime, lf, Tari, lbtThresh and TxLevel as ints at indexes 1 to 7.
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(native_freqs);
                __args[1] = new JniArgumentValue(nChan);
                __args[2] = new JniArgumentValue(chTime);
                __args[3] = new JniArgumentValue(pauseTime);
                __args[4] = new JniArgumentValue(lf);
                __args[5] = new JniArgumentValue(Tari);
                __args[6] = new JniArgumentValue(lbtThresh);
                __args[7] = new JniArgumentValue(TxLevel);
                // SetHandle binds the Java object before FinishCreateInstance, so the managed peer
                // is already in place while the Java constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Only a non-null freqs has a Java copy. Its contents are written back so
                // Java-side changes reach the caller, then the local reference is deleted.
                if (freqs != null)
                {
                    JNIEnv.CopyArray(native_freqs, freqs);
                    JNIEnv.DeleteLocalRef(native_freqs);
                }

                // Keeps freqs reachable until the Java call and the copy-back finish.
                global::System.GC.KeepAlive(freqs);
            }
        }

        static Delegate GetGetResponseHandler()
        {
            // Created on first use and kept, so every later lookup returns the same delegate.
            if (cb_getResponse == null)
                cb_getResponse = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetResponse);
            return cb_getResponse;
        }

        static IntPtr n_GetResponse(IntPtr jnienv, IntPtr native__this)
        {
            // native__this stays owned by the Java caller. The override's result is returned as a
            // new local reference, or zero for null.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<NurCmdCustomHopEx>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Response);
        }

        public virtual unsafe global::Com.Soltalin.Nurapi.NurCustomHopTableEx? Response
        {
            [global::Android.Runtime.Register("getResponse", "()Lcom/soltalin/nurapi/NurCustomHopTableEx;", "GetGetResponseHandler")]
            get
            {
                const string __id = "getResponse.()Lcom/soltalin/nurapi/NurCustomHopTableEx;";

                // Invokes Java getResponse through the method ID cached under this exact
                // signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets GetObject release the local reference while returning the
                // managed wrapper; a null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCustomHopTableEx>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
