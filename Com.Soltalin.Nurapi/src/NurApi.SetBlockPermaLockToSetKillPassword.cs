/*
 * Bridges a group of Java instance methods on the Java peer of NurApi to overridable managed
 * methods, in both call directions. Each managed method packs its arguments into a stack array of
 * JNI values and turns any managed array into a new Java array. It then calls the Java method by
 * name and descriptor through the shared _members table, and afterwards copies array contents back
 * and frees the temporary local references. Each n_ method is the reverse path: Java calls into
 * it, and it resolves the managed peer and arguments, calls the managed virtual method so a
 * managed override runs, and copies array contents back to the Java arrays. The Get...Handler
 * methods create the JNI delegate for an n_ method once and cache it in a static field, and the
 * Register attribute on each managed method names its handler.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Soltalin.Nurapi
{
    public partial class NurApi : Java.Lang.Object
    {
        private static IntPtr n_SetBlockPermaLock_IIarrayS(IntPtr jnienv, IntPtr native__this, int plBank, int firstBlock, IntPtr native_lockWords)
        {
            // DoNotTransfer leaves the incoming this reference owned by the JNI caller, so this
            // method never deletes it.
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a managed copy of the Java short array; writes to that copy do not
            // reach Java until the copy back below.
            short[] lockWords = (short[])JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
            // The virtual call runs a managed override if one exists, and ToLocalJniHandle hands
            // the returned peer back to Java as a fresh local reference.
            IntPtr result = JNIEnv.ToLocalJniHandle(api.SetBlockPermaLock(plBank, firstBlock, lockWords));
            // Skipped when Java passed null, because then there is no managed array to copy from.
            if (lockWords != null)
            {
                // Copies the elements back, so an override that fills lockWords in place leaves
                // its values in the caller's Java array.
                JNIEnv.CopyArray(lockWords, native_lockWords);
            }
            return result;
        }

        /// <summary>
        /// Register ties this method to the Java name and JNI descriptor (two ints and a short
        /// array in, a NurRespPermalock out) and names the handler that supplies the delegate for
        /// Java-to-managed calls. The descriptor must match the string passed to
        /// InvokeVirtualObjectMethod below.
        /// </summary>
        [Register("setBlockPermaLock", "(II[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLock_IIarraySHandler")]
        public virtual unsafe NurRespPermalock SetBlockPermaLock(int plBank, int firstBlock, short[] lockWords)
        {
            // The Java array is a separate copy of lockWords, created before the try so the
            // finally block can refer to it for the copy back and release.
            IntPtr nativeLockWords = JNIEnv.NewArray(lockWords);
            try
            {
                // Slots follow the descriptor order: plBank, firstBlock, then the array; a
                // different order would hand values to the wrong Java parameters.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(plBank);
                args[1] = new JniArgumentValue(firstBlock);
                args[2] = new JniArgumentValue(nativeLockWords);
                // The call dispatches virtually on the Java side, so a Java subclass override of
                // setBlockPermaLock is the one that runs.
                JniObjectReference resultRef = _members.InstanceMethods.InvokeVirtualObjectMethod("setBlockPermaLock.(II[S)Lcom/soltalin/nurapi/NurRespPermalock;", this, args);
                // TransferLocalRef gives the returned local reference to the wrapper, which then
                // takes over releasing it.
                return Java.Lang.Object.GetObject<NurRespPermalock>(resultRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether the Java call returns or throws; when lockWords is null there is no
                // temporary array to copy or delete.
                if (lockWords != null)
                {
                    // The copy back must come before DeleteLocalRef, since the Java array cannot
                    // be read through a deleted reference. With a three-element lockWords, the
                    // three values the Java method left in its array overwrite the caller's three
                    // elements.
                    JNIEnv.CopyArray(nativeLockWords, lockWords);
                    JNIEnv.DeleteLocalRef(nativeLockWords);
                }
                // Keeps the managed array reachable up to this point, after the Java call and the
                // copy back have both finished.
                GC.KeepAlive(lockWords);
            }
        }

        /// <summary>
        /// Builds the JNI-callable delegate for the EPC overload without a password on first use
        /// and caches it in a static field, so later lookups return the same delegate.
        /// </summary>
        private static Delegate GetSetBlockPermaLockByEpc_arrayBIIarraySHandler()
        {
            if (cb_setBlockPermaLockByEpc_arrayBIIarrayS == null)
            {
                // The delegate type's parameter list has to match the n_ method it wraps, here two
                // pointers, one reference, two ints and one reference, returning a reference.
                cb_setBlockPermaLockByEpc_arrayBIIarrayS = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIL_L(n_SetBlockPermaLockByEpc_arrayBIIarrayS));
            }
            return cb_setBlockPermaLockByEpc_arrayBIIarrayS;
        }

        /// <summary>
        /// Same pattern as the block lock entry point, but with two arrays: each is copied to
        /// managed form before the call and copied back afterwards, each only when Java passed a
        /// non-null array.
        /// </summary>
        private static IntPtr n_SetBlockPermaLockByEpc_arrayBIIarrayS(IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int plBank, int firstBlock, IntPtr native_lockWords)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] epcBuffer = (byte[])JNIEnv.GetArray(native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof(byte));
            short[] lockWords = (short[])JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
            IntPtr result = JNIEnv.ToLocalJniHandle(api.SetBlockPermaLockByEpc(epcBuffer, plBank, firstBlock, lockWords));
            // epcBuffer is copied back as well as lockWords, so an override that changes either
            // array is reflected on the Java side.
            if (epcBuffer != null)
            {
                JNIEnv.CopyArray(epcBuffer, native_epcBuffer);
            }
            if (lockWords != null)
            {
                JNIEnv.CopyArray(lockWords, native_lockWords);
            }
            return result;
        }

        /// <summary>
        /// Overload that puts a byte array for the EPC ahead of the bank and block arguments; its
        /// descriptor ([BII[S) differs from the password overload below only by that overload's
        /// leading int.
        /// </summary>
        [Register("setBlockPermaLockByEpc", "([BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLockByEpc_arrayBIIarraySHandler")]
        public virtual unsafe NurRespPermalock SetBlockPermaLockByEpc(byte[] epcBuffer, int plBank, int firstBlock, short[] lockWords)
        {
            // Both temporary Java arrays are created up front, and each is released in finally
            // under its own null check. Passing one null array and one non-null array therefore
            // still releases the non-null one.
            IntPtr nativeEpcBuffer = JNIEnv.NewArray(epcBuffer);
            IntPtr nativeLockWords = JNIEnv.NewArray(lockWords);
            try
            {
                // Four slots in descriptor order: EPC array, bank, first block, lock words.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeEpcBuffer);
                args[1] = new JniArgumentValue(plBank);
                args[2] = new JniArgumentValue(firstBlock);
                args[3] = new JniArgumentValue(nativeLockWords);
                JniObjectReference resultRef = _members.InstanceMethods.InvokeVirtualObjectMethod("setBlockPermaLockByEpc.([BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", this, args);
                return Java.Lang.Object.GetObject<NurRespPermalock>(resultRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The two arrays are copied back and released independently; neither block depends
                // on the other.
                if (epcBuffer != null)
                {
                    JNIEnv.CopyArray(nativeEpcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef(nativeEpcBuffer);
                }
                if (lockWords != null)
                {
                    JNIEnv.CopyArray(nativeLockWords, lockWords);
                    JNIEnv.DeleteLocalRef(nativeLockWords);
                }
                // Both managed arrays are kept reachable until the call and both copy-backs are
                // done.
                GC.KeepAlive(epcBuffer);
                GC.KeepAlive(lockWords);
            }
        }

        /// <summary>
        /// Handler for the overload that also takes an int password; it has its own cache because
        /// its delegate type and n_ method differ from the overload without the password.
        /// </summary>
        private static Delegate GetSetBlockPermaLockByEpc_IarrayBIIarraySHandler()
        {
            if (cb_setBlockPermaLockByEpc_IarrayBIIarrayS == null)
            {
                cb_setBlockPermaLockByEpc_IarrayBIIarrayS = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILIIL_L(n_SetBlockPermaLockByEpc_IarrayBIIarrayS));
            }
            return cb_setBlockPermaLockByEpc_IarrayBIIarrayS;
        }

        /// <summary>
        /// passwd arrives as a plain int and needs no conversion; only the two arrays are copied in
        /// and out.
        /// </summary>
        private static IntPtr n_SetBlockPermaLockByEpc_IarrayBIIarrayS(IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int plBank, int firstBlock, IntPtr native_lockWords)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] epcBuffer = (byte[])JNIEnv.GetArray(native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof(byte));
            short[] lockWords = (short[])JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
            // Overload resolution picks the five-argument managed method, so a subclass that
            // overrides only the four-argument form is not reached from here.
            IntPtr result = JNIEnv.ToLocalJniHandle(api.SetBlockPermaLockByEpc(passwd, epcBuffer, plBank, firstBlock, lockWords));
            if (epcBuffer != null)
            {
                JNIEnv.CopyArray(epcBuffer, native_epcBuffer);
            }
            if (lockWords != null)
            {
                JNIEnv.CopyArray(lockWords, native_lockWords);
            }
            return result;
        }

        [Register("setBlockPermaLockByEpc", "(I[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLockByEpc_IarrayBIIarraySHandler")]
        public virtual unsafe NurRespPermalock SetBlockPermaLockByEpc(int passwd, byte[] epcBuffer, int plBank, int firstBlock, short[] lockWords)
        {
            IntPtr nativeEpcBuffer = JNIEnv.NewArray(epcBuffer);
            IntPtr nativeLockWords = JNIEnv.NewArray(lockWords);
            try
            {
                // Five slots: password first, then EPC array, bank, first block and lock words,
                // matching (I[BII[S).
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(passwd);
                args[1] = new JniArgumentValue(nativeEpcBuffer);
                args[2] = new JniArgumentValue(plBank);
                args[3] = new JniArgumentValue(firstBlock);
                args[4] = new JniArgumentValue(nativeLockWords);
                JniObjectReference resultRef = _members.InstanceMethods.InvokeVirtualObjectMethod("setBlockPermaLockByEpc.(I[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", this, args);
                return Java.Lang.Object.GetObject<NurRespPermalock>(resultRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Same independent copy back and release as in the overload without a password.
                if (epcBuffer != null)
                {
                    JNIEnv.CopyArray(nativeEpcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef(nativeEpcBuffer);
                }
                if (lockWords != null)
                {
                    JNIEnv.CopyArray(nativeLockWords, lockWords);
                    JNIEnv.DeleteLocalRef(nativeLockWords);
                }
                GC.KeepAlive(epcBuffer);
                GC.KeepAlive(lockWords);
            }
        }

        /// <summary>
        /// Handler for the six-argument hop table setter; its delegate returns nothing, matching
        /// the void Java method.
        /// </summary>
        private static Delegate GetSetCustomHopTable_arrayIIIIIIHandler()
        {
            if (cb_setCustomHopTable_arrayIIIIII == null)
            {
                cb_setCustomHopTable_arrayIIIIII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIIII_V(n_SetCustomHopTable_arrayIIIIII));
            }
            return cb_setCustomHopTable_arrayIIIIII;
        }

        /// <summary>
        /// Void entry point: only the int array needs conversion, and the five ints pass through
        /// unchanged.
        /// </summary>
        private static void n_SetCustomHopTable_arrayIIIIII(IntPtr jnienv, IntPtr native__this, IntPtr native_freqs, int nChan, int chTime, int pauseTime, int lf, int Tari)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int[] freqs = (int[])JNIEnv.GetArray(native_freqs, JniHandleOwnership.DoNotTransfer, typeof(int));
            // Nothing is returned to Java, so apart from side effects the only result the Java
            // caller sees is the copied-back freqs array.
            api.SetCustomHopTable(freqs, nChan, chTime, pauseTime, lf, Tari);
            if (freqs != null)
            {
                JNIEnv.CopyArray(freqs, native_freqs);
            }
        }

        /// <summary>
        /// Descriptor ([IIIIII)V: an int array followed by five ints, returning void. nChan travels
        /// separately from freqs, and this wrapper passes both as given without comparing them.
        /// </summary>
        [Register("setCustomHopTable", "([IIIIII)V", "GetSetCustomHopTable_arrayIIIIIIHandler")]
        public virtual unsafe void SetCustomHopTable(int[] freqs, int nChan, int chTime, int pauseTime, int lf, int Tari)
        {
            // The null checks in finally skip only the copy back and delete for a null freqs.
            IntPtr nativeFreqs = JNIEnv.NewArray(freqs);
            try
            {
                // Six slots in descriptor order, with Tari last.
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(nativeFreqs);
                args[1] = new JniArgumentValue(nChan);
                args[2] = new JniArgumentValue(chTime);
                args[3] = new JniArgumentValue(pauseTime);
                args[4] = new JniArgumentValue(lf);
                args[5] = new JniArgumentValue(Tari);
                // InvokeVirtualVoidMethod is used because the Java method returns void, so there
                // is no reference to wrap.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCustomHopTable.([IIIIII)V", this, args);
            }
            finally
            {
                if (freqs != null)
                {
                    // Lets values the Java method writes into its copy of freqs reach the caller's
                    // array.
                    JNIEnv.CopyArray(nativeFreqs, freqs);
                    JNIEnv.DeleteLocalRef(nativeFreqs);
                }
                GC.KeepAlive(freqs);
            }
        }

        /// <summary>
        /// Handler for the extended hop table setter, which adds two trailing ints to the basic
        /// form.
        /// </summary>
        private static Delegate GetSetCustomHopTableEx_arrayIIIIIIIIHandler()
        {
            if (cb_setCustomHopTableEx_arrayIIIIIIII == null)
            {
                cb_setCustomHopTableEx_arrayIIIIIIII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIIIIII_V(n_SetCustomHopTableEx_arrayIIIIIIII));
            }
            return cb_setCustomHopTableEx_arrayIIIIIIII;
        }

        /// <summary>
        /// Mirrors the basic hop table entry point, with lbtThresh and maxTxLevel passed through as
        /// ints.
        /// </summary>
        private static void n_SetCustomHopTableEx_arrayIIIIIIII(IntPtr jnienv, IntPtr native__this, IntPtr native_freqs, int nChan, int chTime, int pauseTime, int lf, int Tari, int lbtThresh, int maxTxLevel)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int[] freqs = (int[])JNIEnv.GetArray(native_freqs, JniHandleOwnership.DoNotTransfer, typeof(int));
            api.SetCustomHopTableEx(freqs, nChan, chTime, pauseTime, lf, Tari, lbtThresh, maxTxLevel);
            if (freqs != null)
            {
                JNIEnv.CopyArray(freqs, native_freqs);
            }
        }

        /// <summary>
        /// Descriptor ([IIIIIIII)V: the same leading array and five ints as setCustomHopTable, then
        /// lbtThresh and maxTxLevel.
        /// </summary>
        [Register("setCustomHopTableEx", "([IIIIIIII)V", "GetSetCustomHopTableEx_arrayIIIIIIIIHandler")]
        public virtual unsafe void SetCustomHopTableEx(int[] freqs, int nChan, int chTime, int pauseTime, int lf, int Tari, int lbtThresh, int maxTxLevel)
        {
            IntPtr nativeFreqs = JNIEnv.NewArray(freqs);
            try
            {
                // Eight slots; the two extra values must follow Tari in this order to line up with
                // the descriptor.
                JniArgumentValue* args = stackalloc JniArgumentValue[8];
                args[0] = new JniArgumentValue(nativeFreqs);
                args[1] = new JniArgumentValue(nChan);
                args[2] = new JniArgumentValue(chTime);
                args[3] = new JniArgumentValue(pauseTime);
                args[4] = new JniArgumentValue(lf);
                args[5] = new JniArgumentValue(Tari);
                args[6] = new JniArgumentValue(lbtThresh);
                args[7] = new JniArgumentValue(maxTxLevel);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCustomHopTableEx.([IIIIIIII)V", this, args);
            }
            finally
            {
                // Same copy back and release of the temporary frequency array as in the basic
                // form.
                if (freqs != null)
                {
                    JNIEnv.CopyArray(nativeFreqs, freqs);
                    JNIEnv.DeleteLocalRef(nativeFreqs);
                }
                GC.KeepAlive(freqs);
            }
        }

        /// <summary>
        /// Handler for the diagnostics setter, which takes only primitive parameters.
        /// </summary>
        private static Delegate GetSetDiagConfig_IIHandler()
        {
            if (cb_setDiagConfig_II == null)
            {
                cb_setDiagConfig_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_SetDiagConfig_II));
            }
            return cb_setDiagConfig_II;
        }

        /// <summary>
        /// With only ints there is nothing to convert or copy back, so the peer lookup and the call
        /// fit in one statement.
        /// </summary>
        private static void n_SetDiagConfig_II(IntPtr jnienv, IntPtr native__this, int flags, int interval)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDiagConfig(flags, interval);
        }

        /// <summary>
        /// No try/finally is needed here: this method creates no local references and holds no
        /// managed object that must be kept alive.
        /// </summary>
        [Register("setDiagConfig", "(II)V", "GetSetDiagConfig_IIHandler")]
        public virtual unsafe void SetDiagConfig(int flags, int interval)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(flags);
            args[1] = new JniArgumentValue(interval);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setDiagConfig.(II)V", this, args);
        }

        /// <summary>
        /// Handler for the broadcast Ethernet config setter; its delegate takes one object
        /// reference.
        /// </summary>
        private static Delegate GetSetEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_Handler()
        {
            if (cb_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_ == null)
            {
                cb_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_));
            }
            return cb_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_;
        }

        /// <summary>
        /// The config argument is resolved to its managed wrapper with DoNotTransfer as well, so
        /// the JNI caller keeps ownership of that reference too.
        /// </summary>
        private static void n_SetEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_ethConfig)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NurEthConfig ethConfig = Java.Lang.Object.GetObject<NurEthConfig>(native_ethConfig, JniHandleOwnership.DoNotTransfer);
            api.SetEthConfigBroadcast(ethConfig);
        }

        /// <summary>
        /// Takes a bound Java object rather than an array, so there is nothing to copy back: Java
        /// works on the object the handle refers to.
        /// </summary>
        [Register("setEthConfigBroadcast", "(Lcom/soltalin/nurapi/NurEthConfig;)V", "GetSetEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_Handler")]
        public virtual unsafe void SetEthConfigBroadcast(NurEthConfig ethConfig)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null config is sent as IntPtr.Zero, which Java receives as null.
                args[0] = new JniArgumentValue(ethConfig == null ? IntPtr.Zero : ethConfig.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setEthConfigBroadcast.(Lcom/soltalin/nurapi/NurEthConfig;)V", this, args);
            }
            finally
            {
                // Keeps ethConfig alive until the call completes, so its handle stays valid while
                // Java uses it.
                GC.KeepAlive(ethConfig);
            }
        }

        /// <summary>
        /// Handler for the boolean carrier switch.
        /// </summary>
        private static Delegate GetSetExtendedCarrier_ZHandler()
        {
            if (cb_setExtendedCarrier_Z == null)
            {
                cb_setExtendedCarrier_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetExtendedCarrier_Z));
            }
            return cb_setExtendedCarrier_Z;
        }

        private static void n_SetExtendedCarrier_Z(IntPtr jnienv, IntPtr native__this, bool on)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetExtendedCarrier(on);
        }

        /// <summary>
        /// Descriptor (Z)V: one boolean in, nothing out.
        /// </summary>
        [Register("setExtendedCarrier", "(Z)V", "GetSetExtendedCarrier_ZHandler")]
        public virtual unsafe void SetExtendedCarrier(bool on)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(on);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setExtendedCarrier.(Z)V", this, args);
        }

        /// <summary>
        /// Handler for the single-object GPIO overload; it is cached apart from the array overload
        /// because each handler points to a different n_ method.
        /// </summary>
        private static Delegate GetSetGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_Handler()
        {
            if (cb_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_ == null)
            {
                cb_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_));
            }
            return cb_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_;
        }

        /// <summary>
        /// Single-object entry point; the config arrives as a reference that the JNI caller keeps
        /// owning.
        /// </summary>
        private static void n_SetGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NurGPIOConfig config = Java.Lang.Object.GetObject<NurGPIOConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            api.SetGPIOConfigure(config);
        }

        /// <summary>
        /// Shares its Java name with the array overload below, and only the descriptor tells the
        /// two apart.
        /// </summary>
        [Register("setGPIOConfigure", "(Lcom/soltalin/nurapi/NurGPIOConfig;)V", "GetSetGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_Handler")]
        public virtual unsafe void SetGPIOConfigure(NurGPIOConfig config)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null config maps to IntPtr.Zero.
                args[0] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGPIOConfigure.(Lcom/soltalin/nurapi/NurGPIOConfig;)V", this, args);
            }
            finally
            {
                // Keeps config reachable until after the Java call.
                GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// Handler for the array overload of setGPIOConfigure.
        /// </summary>
        private static Delegate GetSetGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_Handler()
        {
            if (cb_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_ == null)
            {
                cb_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_));
            }
            return cb_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_;
        }

        /// <summary>
        /// GetArray builds a managed array of wrappers for the Java elements, and the CopyArray
        /// below writes the elements back into the Java array. An element replaced by an override
        /// is therefore visible to Java.
        /// </summary>
        private static void n_SetGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NurGPIOConfig[] config = (NurGPIOConfig[])JNIEnv.GetArray(native_config, JniHandleOwnership.DoNotTransfer, typeof(NurGPIOConfig));
            api.SetGPIOConfigure(config);
            if (config != null)
            {
                JNIEnv.CopyArray<NurGPIOConfig>(config, native_config);
            }
        }

        /// <summary>
        /// Descriptor ([L...;)V: one array of config objects, returning void.
        /// </summary>
        [Register("setGPIOConfigure", "([Lcom/soltalin/nurapi/NurGPIOConfig;)V", "GetSetGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_Handler")]
        public virtual unsafe void SetGPIOConfigure(NurGPIOConfig[] config)
        {
            // NewArray builds a new Java array from the elements of config.
            IntPtr nativeConfig = JNIEnv.NewArray<NurGPIOConfig>(config);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeConfig);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGPIOConfigure.([Lcom/soltalin/nurapi/NurGPIOConfig;)V", this, args);
            }
            finally
            {
                if (config != null)
                {
                    // Copies the Java array's elements back into config, so an element the Java
                    // method replaced shows up in the caller's array.
                    JNIEnv.CopyArray<NurGPIOConfig>(nativeConfig, config);
                    JNIEnv.DeleteLocalRef(nativeConfig);
                }
                GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// Handler for setting the state of one GPIO.
        /// </summary>
        private static Delegate GetSetGPIOStatus_IZHandler()
        {
            if (cb_setGPIOStatus_IZ == null)
            {
                cb_setGPIOStatus_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_SetGPIOStatus_IZ));
            }
            return cb_setGPIOStatus_IZ;
        }

        private static void n_SetGPIOStatus_IZ(IntPtr jnienv, IntPtr native__this, int gpio, bool state)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetGPIOStatus(gpio, state);
        }

        /// <summary>
        /// Descriptor (IZ)V: the gpio number as an int and the state as a boolean.
        /// </summary>
        [Register("setGPIOStatus", "(IZ)V", "GetSetGPIOStatus_IZHandler")]
        public virtual unsafe void SetGPIOStatus(int gpio, bool state)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(gpio);
            args[1] = new JniArgumentValue(state);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setGPIOStatus.(IZ)V", this, args);
        }

        /// <summary>
        /// Handler for the four-int IR config setter.
        /// </summary>
        private static Delegate GetSetIRConfig_IIIIHandler()
        {
            if (cb_setIRConfig_IIII == null)
            {
                cb_setIRConfig_IIII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIII_V(n_SetIRConfig_IIII));
            }
            return cb_setIRConfig_IIII;
        }

        private static void n_SetIRConfig_IIII(IntPtr jnienv, IntPtr native__this, int type, int bank, int addr, int nWords)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetIRConfig(type, bank, addr, nWords);
        }

        /// <summary>
        /// Four ints in descriptor order: type, bank, addr, nWords.
        /// </summary>
        [Register("setIRConfig", "(IIII)V", "GetSetIRConfig_IIIIHandler")]
        public virtual unsafe void SetIRConfig(int type, int bank, int addr, int nWords)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(type);
            args[1] = new JniArgumentValue(bank);
            args[2] = new JniArgumentValue(addr);
            args[3] = new JniArgumentValue(nWords);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setIRConfig.(IIII)V", this, args);
        }

        /// <summary>
        /// Handler for the IR run state switch.
        /// </summary>
        private static Delegate GetSetIRState_ZHandler()
        {
            if (cb_setIRState_Z == null)
            {
                cb_setIRState_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetIRState_Z));
            }
            return cb_setIRState_Z;
        }

        private static void n_SetIRState_Z(IntPtr jnienv, IntPtr native__this, bool running)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetIRState(running);
        }

        /// <summary>
        /// Descriptor (Z)V: one boolean, no result.
        /// </summary>
        [Register("setIRState", "(Z)V", "GetSetIRState_ZHandler")]
        public virtual unsafe void SetIRState(bool running)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(running);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setIRState.(Z)V", this, args);
        }

        /// <summary>
        /// Handler for the kill password overload that takes no access password.
        /// </summary>
        private static Delegate GetSetKillPassword_IIIarrayBIHandler()
        {
            if (cb_setKillPassword_IIIarrayBI == null)
            {
                cb_setKillPassword_IIIarrayBI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIILI_V(n_SetKillPassword_IIIarrayBI));
            }
            return cb_setKillPassword_IIIarrayBI;
        }

        /// <summary>
        /// sMask is the only array; the four ints pass through as they are.
        /// </summary>
        private static void n_SetKillPassword_IIIarrayBI(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int newPassword)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            api.SetKillPassword(sBank, sAddress, sMaskBitLength, sMask, newPassword);
            if (sMask != null)
            {
                JNIEnv.CopyArray(sMask, native_sMask);
            }
        }

        /// <summary>
        /// Descriptor (III[BI)V: bank, address, mask bit length, mask bytes, new password.
        /// sMaskBitLength travels separately from sMask, and this wrapper passes both as given.
        /// </summary>
        [Register("setKillPassword", "(III[BI)V", "GetSetKillPassword_IIIarrayBIHandler")]
        public virtual unsafe void SetKillPassword(int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int newPassword)
        {
            IntPtr nativeMask = JNIEnv.NewArray(sMask);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(sBank);
                args[1] = new JniArgumentValue(sAddress);
                args[2] = new JniArgumentValue(sMaskBitLength);
                // Carries the temporary Java copy of sMask: a 4-byte sMask becomes a 4-element
                // Java byte array in this slot.
                args[3] = new JniArgumentValue(nativeMask);
                args[4] = new JniArgumentValue(newPassword);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setKillPassword.(III[BI)V", this, args);
            }
            finally
            {
                if (sMask != null)
                {
                    // The copy back comes before the local reference is released.
                    JNIEnv.CopyArray(nativeMask, sMask);
                    JNIEnv.DeleteLocalRef(nativeMask);
                }
                GC.KeepAlive(sMask);
            }
        }

        /// <summary>
        /// Handler for the kill password overload that begins with an access password.
        /// </summary>
        private static Delegate GetSetKillPassword_IIIIarrayBIHandler()
        {
            if (cb_setKillPassword_IIIIarrayBI == null)
            {
                cb_setKillPassword_IIIIarrayBI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIIILI_V(n_SetKillPassword_IIIIarrayBI));
            }
            return cb_setKillPassword_IIIIarrayBI;
        }

        /// <summary>
        /// Same as the entry point above, with password added in front of the other arguments.
        /// </summary>
        private static void n_SetKillPassword_IIIIarrayBI(IntPtr jnienv, IntPtr native__this, int password, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int newPassword)
        {
            NurApi api = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            api.SetKillPassword(password, sBank, sAddress, sMaskBitLength, sMask, newPassword);
            if (sMask != null)
            {
                JNIEnv.CopyArray(sMask, native_sMask);
            }
        }

        /// <summary>
        /// Descriptor (IIII[BI)V; the mask array moves to the fifth position because password comes
        /// first.
        /// </summary>
        [Register("setKillPassword", "(IIII[BI)V", "GetSetKillPassword_IIIIarrayBIHandler")]
        public virtual unsafe void SetKillPassword(int password, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int newPassword)
        {
            IntPtr nativeMask = JNIEnv.NewArray(sMask);
            try
            {
                // Six slots: password, bank, address, mask bit length, mask array, new password.
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(password);
                args[1] = new JniArgumentValue(sBank);
                args[2] = new JniArgumentValue(sAddress);
                args[3] = new JniArgumentValue(sMaskBitLength);
                args[4] = new JniArgumentValue(nativeMask);
                args[5] = new JniArgumentValue(newPassword);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setKillPassword.(IIII[BI)V", this, args);
            }
            finally
            {
                if (sMask != null)
                {
                    // Same copy back and release of the temporary mask array as in the overload
                    // without a password.
                    JNIEnv.CopyArray(nativeMask, sMask);
                    JNIEnv.DeleteLocalRef(nativeMask);
                }
                // Keeps sMask reachable through the call and the copy back.
                GC.KeepAlive(sMask);
            }
        }
    }
}
