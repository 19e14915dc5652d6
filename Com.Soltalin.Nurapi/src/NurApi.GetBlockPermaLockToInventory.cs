/*
 * Lets managed code call the methods of the bound Java class NurApi, and lets Java reach managed
 * subclasses that override them. Each public method packs its arguments into a stack-allocated JNI
 * argument array in signature order. It then calls the Java method through _members using a
 * name-plus-signature key and wraps or converts the returned value. Byte arrays go to Java as a
 * new Java copy, and their contents are copied back into the caller's array afterwards. Each n_
 * method runs the other way: it resolves the managed peer, copies arrays in, calls the virtual
 * managed method, copies arrays back and returns a JNI value. The Get...Handler methods create and
 * cache the delegates for those n_ methods, and each Register attribute names the handler that
 * links a Java method to its override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    public partial class NurApi : global::Java.Lang.Object
    {
        /// <summary>
        /// Java calls this when getBlockPermaLockByEpc is invoked on an object whose managed type
        /// overrides GetBlockPermaLockByEpc. The ints arrive as plain values and the byte array
        /// arrives as a JNI handle that still belongs to the Java caller.
        /// </summary>
        static IntPtr n_GetBlockPermaLockByEpc_IarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int plBank, int firstBlock, int nBlocks)
        {
            // DoNotTransfer looks up the managed peer without taking ownership of the caller's
            // reference, so this method never frees it.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array into a new managed byte[], so the override works on a
            // copy rather than on Java memory.
            var epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The managed result is handed back as a new local reference that the Java caller
            // receives.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLockByEpc (passwd, epcBuffer, plBank, firstBlock, nBlocks));
            // The override may have written into its copy. Copying back after the call makes those
            // bytes visible to the Java caller; skipping this step would silently drop them. A
            // null array is skipped.
            if (epcBuffer != null)
                JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLockByEpc' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register ("getBlockPermaLockByEpc", "(I[BIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLockByEpc_IarrayBIIIHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLockByEpc (int passwd, byte[] epcBuffer, int plBank, int firstBlock, int nBlocks)
        {
            // NewArray makes a Java-side copy of epcBuffer, which the Java method reads and may
            // change. The copy lives only for this call.
            IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
            try {
                // The slots must follow the JNI signature (I[BIII): slot 0 is passwd, slot 1 is
                // the array handle, and slots 2 to 4 are plBank, firstBlock and nBlocks.
                // Reordering them would pass wrong values without any error.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (passwd);
                __args [1] = new JniArgumentValue (native_epcBuffer);
                __args [2] = new JniArgumentValue (plBank);
                __args [3] = new JniArgumentValue (firstBlock);
                __args [4] = new JniArgumentValue (nBlocks);
                // The key is the Java method name and its JNI signature joined by a dot, and it
                // must match the Java declaration exactly for the method lookup to succeed.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBlockPermaLockByEpc.(I[BIII)Lcom/soltalin/nurapi/NurRespPermalock;", this, __args);
                // TransferLocalRef gives the returned local reference to the NurRespPermalock
                // wrapper, so it is released by the wrapper rather than left open.
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The finally block runs even if the Java call throws. It copies Java's view of
                // the buffer back into epcBuffer and then deletes the local reference, so repeated
                // calls do not fill the JNI local reference table. When epcBuffer is null, both
                // steps are skipped.
                if (epcBuffer != null) {
                    JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef (native_epcBuffer);
                }
                // Keeps the managed array reachable until the copy-back and cleanup have finished.
                GC.KeepAlive (epcBuffer);
            }
        }

        /// <summary>
        /// Builds the delegate that lets Java reach n_GetDiagReport_I and caches it in
        /// cb_getDiagReport_I, so later lookups reuse the same delegate. The Register attribute on
        /// GetDiagReport names this method.
        /// </summary>
        static Delegate GetGetDiagReport_IHandler ()
        {
            if (cb_getDiagReport_I == null)
                cb_getDiagReport_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetDiagReport_I));
            return cb_getDiagReport_I;
        }

        /// <summary>
        /// Java-to-managed path for getDiagReport. flags is a plain int and needs no conversion
        /// before being forwarded to the virtual method.
        /// </summary>
        static IntPtr n_GetDiagReport_I (IntPtr jnienv, IntPtr native__this, int flags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetDiagReport (flags));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getDiagReport' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getDiagReport", "(I)Lcom/soltalin/nurapi/NurRespDiagGetReport;", "GetGetDiagReport_IHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespDiagGetReport GetDiagReport (int flags)
        {
            // One slot holds flags, as the signature (I) requires, and the NurRespDiagGetReport
            // result is wrapped with ownership of its reference.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (flags);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDiagReport.(I)Lcom/soltalin/nurapi/NurRespDiagGetReport;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDiagGetReport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getEpcXpcSpec' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [global::Android.Runtime.Register ("getEpcXpcSpec", "(I[B)Lcom/soltalin/nurapi/NurApi$XPCSpec;", "")]
        public static unsafe global::Com.Soltalin.Nurapi.NurApi.XPCSpec GetEpcXpcSpec (int pc, byte[] epc)
        {
            // This static method's Register attribute names no handler, so calls only go from
            // managed code to Java. It forwards pc together with a Java copy of epc.
            IntPtr native_epc = JNIEnv.NewArray (epc);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (pc);
                __args [1] = new JniArgumentValue (native_epc);
                // StaticMethods invokes on the class, so no instance is passed. The $ in the
                // signature marks the nested Java type XPCSpec, which is wrapped as
                // NurApi.XPCSpec.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getEpcXpcSpec.(I[B)Lcom/soltalin/nurapi/NurApi$XPCSpec;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi.XPCSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Java may have changed its copy of epc, so it is copied back before the reference
                // is deleted, leaving the caller's array in step with Java's.
                if (epc != null) {
                    JNIEnv.CopyArray (native_epc, epc);
                    JNIEnv.DeleteLocalRef (native_epc);
                }
                GC.KeepAlive (epc);
            }
        }

        /// <summary>
        /// Same lazy cache as the other handler getters, here for a method with no arguments whose
        /// result is an array of objects.
        /// </summary>
        static Delegate GetGetGPIOConfigureHandler ()
        {
            if (cb_getGPIOConfigure == null)
                cb_getGPIOConfigure = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGPIOConfigure));
            return cb_getGPIOConfigure;
        }

        static IntPtr n_GetGPIOConfigure (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // An array result cannot be handed over as a single handle. NewArray builds a new Java
            // array of NurGPIOConfig references from the managed array for Java to receive.
            return JNIEnv.NewArray<global::Com.Soltalin.Nurapi.NurGPIOConfig> (__this.GetGPIOConfigure ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getGPIOConfigure' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getGPIOConfigure", "()[Lcom/soltalin/nurapi/NurGPIOConfig;", "GetGetGPIOConfigureHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurGPIOConfig[] GetGPIOConfigure ()
        {
            // With no arguments, null is passed for the argument pointer. GetArray turns the
            // returned Java array into a managed NurGPIOConfig[] and, through TransferLocalRef,
            // releases the Java reference.
            return (global::Com.Soltalin.Nurapi.NurGPIOConfig[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGPIOConfigure.()[Lcom/soltalin/nurapi/NurGPIOConfig;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurGPIOConfig));
        }

        static Delegate GetGetGPIOStatus_IHandler ()
        {
            if (cb_getGPIOStatus_I == null)
                cb_getGPIOStatus_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetGPIOStatus_I));
            return cb_getGPIOStatus_I;
        }

        /// <summary>
        /// Java-to-managed path for getGPIOStatus; gpio is passed unchanged to the virtual managed
        /// method.
        /// </summary>
        static IntPtr n_GetGPIOStatus_I (IntPtr jnienv, IntPtr native__this, int gpio)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetGPIOStatus (gpio));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getGPIOStatus' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getGPIOStatus", "(I)Lcom/soltalin/nurapi/NurRespGPIOStatus;", "GetGetGPIOStatus_IHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespGPIOStatus GetGPIOStatus (int gpio)
        {
            // The single slot carries gpio, matching the (I) parameter list in the signature.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (gpio);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGPIOStatus.(I)Lcom/soltalin/nurapi/NurRespGPIOStatus;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespGPIOStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetGetKillPassword_IIIarrayBHandler ()
        {
            if (cb_getKillPassword_IIIarrayB == null)
                cb_getKillPassword_IIIarrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIIL_I (n_GetKillPassword_IIIarrayB));
            return cb_getKillPassword_IIIarrayB;
        }

        /// <summary>
        /// The return type is int, so the result goes back to Java as a plain value. sMask is still
        /// copied into a managed array and written back after the call.
        /// </summary>
        static int n_GetKillPassword_IIIarrayB (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetKillPassword (sBank, sAddress, sMaskBitLength, sMask);
            if (sMask != null)
                JNIEnv.CopyArray (sMask, native_sMask);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getKillPassword' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
        [global::Android.Runtime.Register ("getKillPassword", "(III[B)I", "GetGetKillPassword_IIIarrayBHandler")]
        public virtual unsafe int GetKillPassword (int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
        {
            // sMask may be null. In that case the finally block neither copies back nor deletes a
            // reference.
            IntPtr native_sMask = JNIEnv.NewArray (sMask);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (sBank);
                __args [1] = new JniArgumentValue (sAddress);
                __args [2] = new JniArgumentValue (sMaskBitLength);
                __args [3] = new JniArgumentValue (native_sMask);
                // InvokeVirtualInt32Method returns the Java int directly, so no wrapper or
                // reference handling is needed for the result.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getKillPassword.(III[B)I", this, __args);
                return __rm;
            } finally {
                if (sMask != null) {
                    JNIEnv.CopyArray (native_sMask, sMask);
                    JNIEnv.DeleteLocalRef (native_sMask);
                }
                GC.KeepAlive (sMask);
            }
        }

        /// <summary>
        /// The five-argument overload gets its own cached delegate, because each JNI signature,
        /// here (IIII[B)I, needs a separate native entry point.
        /// </summary>
        static Delegate GetGetKillPassword_IIIIarrayBHandler ()
        {
            if (cb_getKillPassword_IIIIarrayB == null)
                cb_getKillPassword_IIIIarrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIIIL_I (n_GetKillPassword_IIIIarrayB));
            return cb_getKillPassword_IIIIarrayB;
        }

        /// <summary>
        /// The arguments arrive in Java declaration order: passwd, sBank, sAddress, sMaskBitLength,
        /// then the sMask handle.
        /// </summary>
        static int n_GetKillPassword_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetKillPassword (passwd, sBank, sAddress, sMaskBitLength, sMask);
            if (sMask != null)
                JNIEnv.CopyArray (sMask, native_sMask);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getKillPassword' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
        [global::Android.Runtime.Register ("getKillPassword", "(IIII[B)I", "GetGetKillPassword_IIIIarrayBHandler")]
        public virtual unsafe int GetKillPassword (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
        {
            IntPtr native_sMask = JNIEnv.NewArray (sMask);
            try {
                // With passwd in slot 0, every other value sits one slot later than in the
                // four-argument overload. Copying the four-argument layout here would shift each
                // argument and send the array handle as an int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (passwd);
                __args [1] = new JniArgumentValue (sBank);
                __args [2] = new JniArgumentValue (sAddress);
                __args [3] = new JniArgumentValue (sMaskBitLength);
                __args [4] = new JniArgumentValue (native_sMask);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getKillPassword.(IIII[B)I", this, __args);
                return __rm;
            } finally {
                if (sMask != null) {
                    JNIEnv.CopyArray (native_sMask, sMask);
                    JNIEnv.DeleteLocalRef (native_sMask);
                }
                GC.KeepAlive (sMask);
            }
        }

        static Delegate GetGetKillPasswordByEpc_arrayBIHandler ()
        {
            if (cb_getKillPasswordByEpc_arrayBI == null)
                cb_getKillPasswordByEpc_arrayBI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_I (n_GetKillPasswordByEpc_arrayBI));
            return cb_getKillPasswordByEpc_arrayBI;
        }

        /// <summary>
        /// epcBufferLen arrives as its own int and is not taken from the array, so the length and
        /// the array travel separately.
        /// </summary>
        static int n_GetKillPasswordByEpc_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLen)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The length is forwarded exactly as Java passed it. This code never compares it with
            // epcBuffer.Length.
            int __ret = __this.GetKillPasswordByEpc (epcBuffer, epcBufferLen);
            if (epcBuffer != null)
                JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getKillPasswordByEpc' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("getKillPasswordByEpc", "([BI)I", "GetGetKillPasswordByEpc_arrayBIHandler")]
        public virtual unsafe int GetKillPasswordByEpc (byte[] epcBuffer, int epcBufferLen)
        {
            // The whole managed epcBuffer is copied to Java, whatever epcBufferLen says.
            IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_epcBuffer);
                __args [1] = new JniArgumentValue (epcBufferLen);
                // The slot order is the array handle and then its length, matching ([BI)I.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getKillPasswordByEpc.([BI)I", this, __args);
                return __rm;
            } finally {
                if (epcBuffer != null) {
                    JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef (native_epcBuffer);
                }
                GC.KeepAlive (epcBuffer);
            }
        }

        static Delegate GetGetKillPasswordByEpc_IarrayBIHandler ()
        {
            if (cb_getKillPasswordByEpc_IarrayBI == null)
                cb_getKillPasswordByEpc_IarrayBI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILI_I (n_GetKillPasswordByEpc_IarrayBI));
            return cb_getKillPasswordByEpc_IarrayBI;
        }

        static int n_GetKillPasswordByEpc_IarrayBI (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLen)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetKillPasswordByEpc (passwd, epcBuffer, epcBufferLen);
            if (epcBuffer != null)
                JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getKillPasswordByEpc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("getKillPasswordByEpc", "(I[BI)I", "GetGetKillPasswordByEpc_IarrayBIHandler")]
        public virtual unsafe int GetKillPasswordByEpc (int passwd, byte[] epcBuffer, int epcBufferLen)
        {
            IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
            try {
                // Three slots in signature order: passwd, the array handle and epcBufferLen.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (passwd);
                __args [1] = new JniArgumentValue (native_epcBuffer);
                __args [2] = new JniArgumentValue (epcBufferLen);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getKillPasswordByEpc.(I[BI)I", this, __args);
                return __rm;
            } finally {
                if (epcBuffer != null) {
                    JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef (native_epcBuffer);
                }
                GC.KeepAlive (epcBuffer);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for n_GetModuleSetup_I, reused on later lookups.
        /// </summary>
        static Delegate GetGetModuleSetup_IHandler ()
        {
            if (cb_getModuleSetup_I == null)
                cb_getModuleSetup_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetModuleSetup_I));
            return cb_getModuleSetup_I;
        }

        static IntPtr n_GetModuleSetup_I (IntPtr jnienv, IntPtr native__this, int flags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetModuleSetup (flags));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getModuleSetup' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getModuleSetup", "(I)Lcom/soltalin/nurapi/NurSetup;", "GetGetModuleSetup_IHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurSetup GetModuleSetup (int flags)
        {
            // flags is forwarded as given, and the NurSetup result takes ownership of the returned
            // reference.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (flags);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModuleSetup.(I)Lcom/soltalin/nurapi/NurSetup;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSetup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetGetPerAntennaPowerHandler ()
        {
            if (cb_getPerAntennaPower == null)
                cb_getPerAntennaPower = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPerAntennaPower));
            return cb_getPerAntennaPower;
        }

        static IntPtr n_GetPerAntennaPower (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed int[] is copied into a new Java int array, so later changes to the
            // managed array do not reach Java.
            return JNIEnv.NewArray (__this.GetPerAntennaPower ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getPerAntennaPower' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getPerAntennaPower", "()[I", "GetGetPerAntennaPowerHandler")]
        public virtual unsafe int[] GetPerAntennaPower ()
        {
            // The Java int[] is copied into a new managed int[] and its local reference is freed.
            // The returned array is independent of Java memory, and changing it does not affect
            // the device-side values.
            return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPerAntennaPower.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        static Delegate GetGetPerAntennaPowerExHandler ()
        {
            if (cb_getPerAntennaPowerEx == null)
                cb_getPerAntennaPowerEx = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPerAntennaPowerEx));
            return cb_getPerAntennaPowerEx;
        }

        static IntPtr n_GetPerAntennaPowerEx (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetPerAntennaPowerEx ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getPerAntennaPowerEx' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getPerAntennaPowerEx", "()[I", "GetGetPerAntennaPowerExHandler")]
        public virtual unsafe int[] GetPerAntennaPowerEx ()
        {
            // Same conversion as GetPerAntennaPower, but through the separate Java method
            // getPerAntennaPowerEx.
            return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPerAntennaPowerEx.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        static Delegate GetGetReflectedPower_IHandler ()
        {
            if (cb_getReflectedPower_I == null)
                cb_getReflectedPower_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetReflectedPower_I));
            return cb_getReflectedPower_I;
        }

        static IntPtr n_GetReflectedPower_I (IntPtr jnienv, IntPtr native__this, int frequency)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The ReflectedPower result goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.GetReflectedPower (frequency));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getReflectedPower' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getReflectedPower", "(I)Lcom/soltalin/nurapi/ReflectedPower;", "GetGetReflectedPower_IHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.ReflectedPower GetReflectedPower (int frequency)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (frequency);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReflectedPower.(I)Lcom/soltalin/nurapi/ReflectedPower;", this, __args);
            // One slot for frequency, and the ReflectedPower result is wrapped with ownership of
            // its reference.
            return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.ReflectedPower> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetGetReflectedPowerF_IHandler ()
        {
            if (cb_getReflectedPowerF_I == null)
                cb_getReflectedPowerF_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_F (n_GetReflectedPowerF_I));
            return cb_getReflectedPowerF_I;
        }

        /// <summary>
        /// A float is returned straight to Java with no handle conversion.
        /// </summary>
        static float n_GetReflectedPowerF_I (IntPtr jnienv, IntPtr native__this, int frequency)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetReflectedPowerF (frequency);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getReflectedPowerF' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getReflectedPowerF", "(I)F", "GetGetReflectedPowerF_IHandler")]
        public virtual unsafe float GetReflectedPowerF (int frequency)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (frequency);
            // InvokeVirtualSingleMethod matches the F return type in (I)F, because Single is
            // .NET's 32-bit float.
            var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getReflectedPowerF.(I)F", this, __args);
            return __rm;
        }

        static Delegate GetGetRegionInfo_IHandler ()
        {
            if (cb_getRegionInfo_I == null)
                cb_getRegionInfo_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetRegionInfo_I));
            return cb_getRegionInfo_I;
        }

        static IntPtr n_GetRegionInfo_I (IntPtr jnienv, IntPtr native__this, int regionId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java-to-managed path for getRegionInfo; regionId is forwarded unchanged and the
            // result is returned as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.GetRegionInfo (regionId));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getRegionInfo' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getRegionInfo", "(I)Lcom/soltalin/nurapi/NurRespRegionInfo;", "GetGetRegionInfo_IHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespRegionInfo GetRegionInfo (int regionId)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (regionId);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRegionInfo.(I)Lcom/soltalin/nurapi/NurRespRegionInfo;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespRegionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getValueFromBitBuffer' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("getValueFromBitBuffer", "([BII)J", "")]
        public static unsafe long GetValueFromBitBuffer (byte[] bitBuffer, int bitAddress, int nrOfBits)
        {
            // Static with no handler, so calls only go from managed code to Java. bitBuffer is
            // copied into a new Java array before the call.
            IntPtr native_bitBuffer = JNIEnv.NewArray (bitBuffer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_bitBuffer);
                __args [1] = new JniArgumentValue (bitAddress);
                __args [2] = new JniArgumentValue (nrOfBits);
                // InvokeInt64Method matches the J return type in ([BII)J, so the result is a
                // 64-bit long. bitAddress and nrOfBits are passed exactly as given.
                var __rm = _members.StaticMethods.InvokeInt64Method ("getValueFromBitBuffer.([BII)J", __args);
                return __rm;
            } finally {
                // As with the other array arguments, the Java array is copied back into bitBuffer
                // and its reference deleted, but only when bitBuffer is non-null.
                if (bitBuffer != null) {
                    JNIEnv.CopyArray (native_bitBuffer, bitBuffer);
                    JNIEnv.DeleteLocalRef (native_bitBuffer);
                }
                GC.KeepAlive (bitBuffer);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='hexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] HexStringToByteArray (string s)
        {
            // NewString creates a Java string from s. Unlike the byte array arguments, nothing is
            // copied back, because Java strings cannot be changed.
            IntPtr native_s = JNIEnv.NewString (s);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_s);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("hexStringToByteArray.(Ljava/lang/String;)[B", __args);
                // The returned Java byte array is copied into a new managed byte[], and its local
                // reference is released through TransferLocalRef.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Deleting the string reference in finally frees it even when the Java call
                // throws.
                JNIEnv.DeleteLocalRef (native_s);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the parameterless inventory method.
        /// </summary>
        static Delegate GetInventoryHandler ()
        {
            if (cb_inventory == null)
                cb_inventory = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Inventory));
            return cb_inventory;
        }

        static IntPtr n_Inventory (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual Inventory overload with no arguments and returns its
            // NurRespInventory as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.Inventory ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventory' and count(parameter)=0]"
        [global::Android.Runtime.Register ("inventory", "()Lcom/soltalin/nurapi/NurRespInventory;", "GetInventoryHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespInventory Inventory ()
        {
            // With no arguments, null is passed for the argument pointer. The NurRespInventory
            // reference is wrapped and owned by the wrapper.
            return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (_members.InstanceMethods.InvokeVirtualObjectMethod ("inventory.()Lcom/soltalin/nurapi/NurRespInventory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This cache is separate from the parameterless inventory handler because the (III)
        /// overload has its own JNI signature and native entry point.
        /// </summary>
        static Delegate GetInventory_IIIHandler ()
        {
            if (cb_inventory_III == null)
                cb_inventory_III = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIII_L (n_Inventory_III));
            return cb_inventory_III;
        }

        /// <summary>
        /// rounds, Q and session arrive as ints in Java parameter order and are forwarded in the
        /// same order.
        /// </summary>
        static IntPtr n_Inventory_III (IntPtr jnienv, IntPtr native__this, int rounds, int Q, int session)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Inventory (rounds, Q, session));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventory' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("inventory", "(III)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventory_IIIHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespInventory Inventory (int rounds, int Q, int session)
        {
            // The order rounds, Q, session must match (III). All three are ints, so a swap would
            // still compile and pass the wrong values.
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (rounds);
            __args [1] = new JniArgumentValue (Q);
            __args [2] = new JniArgumentValue (session);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("inventory.(III)Lcom/soltalin/nurapi/NurRespInventory;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the parameterless inventoryExtended method.
        /// </summary>
        static Delegate GetInventoryExtendedHandler ()
        {
            if (cb_inventoryExtended == null)
                cb_inventoryExtended = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_InventoryExtended));
            return cb_inventoryExtended;
        }

        static IntPtr n_InventoryExtended (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InventoryExtended ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventoryExtended' and count(parameter)=0]"
        [global::Android.Runtime.Register ("inventoryExtended", "()Lcom/soltalin/nurapi/NurRespInventory;", "GetInventoryExtendedHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespInventory InventoryExtended ()
        {
            // Calls inventoryExtended with a null argument pointer and wraps the NurRespInventory
            // result with ownership of its reference.
            return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (_members.InstanceMethods.InvokeVirtualObjectMethod ("inventoryExtended.()Lcom/soltalin/nurapi/NurRespInventory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for the inventoryExtended overload that takes a NurInventoryExtended
        /// and a NurInventoryExtendedFilter. The field name spells out both parameter types to keep
        /// it apart from cb_inventoryExtended, which serves the parameterless overload.
        /// </summary>
        static Delegate GetInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler ()
        {
            if (cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ == null)
                cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_InventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_));
            return cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_;
        }
    }
}
