/*
 * Exposes the Java class com.soltalin.nurapi.NurApi to C#, carrying every argument and result
 * across JNI in both directions. Each public method packs its arguments into a JniArgumentValue
 * buffer, or passes null when it has none, and invokes the Java method named by its
 * "name.signature" id through _members. Each static n_ method is entered from Java instead: it
 * wraps the raw handles as managed objects and calls the matching virtual method, so a C# override
 * also runs when Java starts the call. Each Get...Handler method builds its n_ delegate on first
 * use and caches it in a cb_ field. The Register attribute ties the Java name, the JNI signature
 * and that handler name together. Arrays are copied into a fresh array on the other side before
 * the call and copied back afterwards, so changes the callee makes reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    public partial class NurApi : global::Java.Lang.Object
    {
#pragma warning disable 0169
        /// <summary>
        /// Entry point from Java for the two-argument inventoryExtended. All three handles belong
        /// to the Java caller's frame, so they are wrapped with DoNotTransfer and this method must
        /// not release them. ToLocalJniHandle turns the managed result into a new local reference,
        /// which Java then owns.
        /// </summary>
        static IntPtr n_InventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invEx, IntPtr native_filter)
        {
            // GetObject finds the existing managed peer for this Java object or creates one. The !
            // only silences the nullable warning and adds no runtime check.
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // When Java passes null for invEx or filter, the null is forwarded as is to the
            // virtual method.
            var invEx = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurInventoryExtended> (native_invEx, JniHandleOwnership.DoNotTransfer);
            var filter = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurInventoryExtendedFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InventoryExtended (invEx, filter));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventoryExtended' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurInventoryExtended'] and parameter[2][@type='com.soltalin.nurapi.NurInventoryExtendedFilter']]"
        [Register ("inventoryExtended", "(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler")]
        public unsafe virtual global::Com.Soltalin.Nurapi.NurRespInventory? InventoryExtended (global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx, global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter? filter)
        {
            // The id joins the Java method name and its JNI signature with a dot. _members uses it
            // to look up the Java method, so it must match the Register signature character for
            // character or the lookup fails at run time.
            const string __id = "inventoryExtended.(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)Lcom/soltalin/nurapi/NurRespInventory;";
            try {
                // The argument buffer lives on the stack only for this call. Its length of 2 must
                // equal the number of parameters in the signature.
                var __args = stackalloc JniArgumentValue [2];
                // A null wrapper is sent as a zero handle, which Java sees as null. Otherwise the
                // wrapper's existing handle is passed and no Java object is copied.
                __args [0] = new JniArgumentValue ((invEx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) invEx).Handle);
                __args [1] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // TransferLocalRef hands the returned local reference to the wrapper, which
                    // then owns and releases it. A null Java result gives a null wrapper. The
                    // value is computed before the finally block runs.
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // KeepAlive holds both argument wrappers until the Java call has returned.
                // Otherwise a collection could finalize them and release the handles in __args
                // while Java still reads them.
                GC.KeepAlive (invEx);
                GC.KeepAlive (filter);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Runs when the runtime needs the Java-callable delegate for the three-argument
        /// inventoryExtended. The delegate is built on the first call and stored, so every later
        /// call returns the same instance. The cast picks the delegate type whose parameter list
        /// matches n_InventoryExtended_..._I exactly.
        /// </summary>
        static Delegate GetInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_IHandler ()
        {
            if (cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I is null) {
                cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_InventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I);
            }
            return cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I;
        }

        /// <summary>
        /// Entry from Java for the three-argument overload. The Java array is copied into a new
        /// managed array, the managed method may change its elements, and the elements are then
        /// written back so the Java caller sees the changes. filterCount is not checked against the
        /// array length: two filters with filterCount 3 reach InventoryExtended unchanged.
        /// </summary>
        static IntPtr n_InventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_invEx, IntPtr native_filters, int filterCount)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var invEx = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurInventoryExtended> (native_invEx, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the element references out of the Java array into a new managed
            // array, and a zero handle yields null.
            global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]? filters = (global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]?) JNIEnv.GetArray (native_filters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter));
            var __ret = JNIEnv.ToLocalJniHandle (__this.InventoryExtended (invEx, filters, filterCount));
            // This copy-back runs only after a normal return. If InventoryExtended throws, the
            // Java array keeps its original elements.
            if (filters != null)
                JNIEnv.CopyArray (filters, native_filters);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventoryExtended' and count(parameter)=3 and parameter[1][@type='com.soltalin.nurapi.NurInventoryExtended'] and parameter[2][@type='com.soltalin.nurapi.NurInventoryExtendedFilter[]'] and parameter[3][@type='int']]"
        [Register ("inventoryExtended", "(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;I)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_IHandler")]
        public unsafe virtual global::Com.Soltalin.Nurapi.NurRespInventory? InventoryExtended (global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx, global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]? filters, int filterCount)
        {
            // The [ before the filter type marks the second parameter as a Java array, so the Java
            // side receives one array object rather than single filters.
            const string __id = "inventoryExtended.(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;I)Lcom/soltalin/nurapi/NurRespInventory;";
            // NewArray builds a fresh Java array holding the filters' handles. The managed array
            // itself is not shared with Java, which is why the finally block copies the elements
            // back.
            var native_filters = JNIEnv.NewArray (filters);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((invEx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) invEx).Handle);
                __args [1] = new JniArgumentValue (native_filters);
                // filterCount goes over as a plain Java int, independent of filters.Length.
                __args [2] = new JniArgumentValue (filterCount);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The copy-back and the release of the local array reference run only when filters
                // is not null, because no Java array is made for a null argument. Because they sit
                // in finally, they also run when the Java call throws, so the caller's array can
                // show whatever Java changed before the failure.
                if (filters != null) {
                    // Reads each element of the Java array back into the same index of filters.
                    JNIEnv.CopyArray (native_filters, filters);
                    JNIEnv.DeleteLocalRef (native_filters);
                }
                GC.KeepAlive (invEx);
                GC.KeepAlive (filters);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_InventorySelect_IIIZIIIarrayB on first use and returns the
        /// cached instance afterwards.
        /// </summary>
        static Delegate GetInventorySelect_IIIZIIIarrayBHandler ()
        {
            if (cb_inventorySelect_IIIZIIIarrayB is null) {
                cb_inventorySelect_IIIZIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIZIIIL_L) n_InventorySelect_IIIZIIIarrayB);
            }
            return cb_inventorySelect_IIIZIIIarrayB;
        }

        /// <summary>
        /// Entry from Java for inventorySelect. The primitive arguments arrive by value, so only
        /// sMask needs converting. Its contents are copied back after the managed call, so an
        /// override's in-place edits reach the Java byte array.
        /// </summary>
        static IntPtr n_InventorySelect_IIIZIIIarrayB (IntPtr jnienv, IntPtr native__this, int rounds, int Q, int session, bool invertSelect, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero sMask handle gives a null array, and the copy-back below is then skipped.
            byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.ToLocalJniHandle (__this.InventorySelect (rounds, Q, session, invertSelect, sBank, sAddress, sMaskBitLength, sMask));
            if (sMask != null)
                JNIEnv.CopyArray (sMask, native_sMask);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventorySelect' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
        [Register ("inventorySelect", "(IIIZIII[B)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventorySelect_IIIZIIIarrayBHandler")]
        public unsafe virtual global::Com.Soltalin.Nurapi.NurRespInventory? InventorySelect (int rounds, int Q, int session, bool invertSelect, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask)
        {
            const string __id = "inventorySelect.(IIIZIII[B)Lcom/soltalin/nurapi/NurRespInventory;";
            // The bytes of sMask are copied into a new Java byte array, so a 4-byte mask becomes a
            // 4-element Java array. sMaskBitLength is sent separately and not compared with
            // sMask.Length: a 4-byte array with bit length 20 passes through as given.
            var native_sMask = JNIEnv.NewArray (sMask);
            try {
                var __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (rounds);
                __args [1] = new JniArgumentValue (Q);
                __args [2] = new JniArgumentValue (session);
                // A C# bool is sent as a JNI boolean, the Z in the signature.
                __args [3] = new JniArgumentValue (invertSelect);
                __args [4] = new JniArgumentValue (sBank);
                __args [5] = new JniArgumentValue (sAddress);
                __args [6] = new JniArgumentValue (sMaskBitLength);
                __args [7] = new JniArgumentValue (native_sMask);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs in finally, so the Java array's final bytes are written into sMask even
                // when the Java call throws. The local reference is then deleted so that repeated
                // calls do not accumulate local references in the current JNI frame.
                if (sMask != null) {
                    JNIEnv.CopyArray (native_sMask, sMask);
                    JNIEnv.DeleteLocalRef (native_sMask);
                }
                GC.KeepAlive (sMask);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_InventorySelectByEpc_IIIZarrayBI once and returns the same
        /// instance on every later call.
        /// </summary>
        static Delegate GetInventorySelectByEpc_IIIZarrayBIHandler ()
        {
            if (cb_inventorySelectByEpc_IIIZarrayBI is null) {
                cb_inventorySelectByEpc_IIIZarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIZLI_L) n_InventorySelectByEpc_IIIZarrayBI);
            }
            return cb_inventorySelectByEpc_IIIZarrayBI;
        }

        /// <summary>
        /// Entry from Java for inventorySelectByEpc. It follows the same steps as
        /// n_InventorySelect_IIIZIIIarrayB, with epcBuffer as the only array and epcBufferLen
        /// passed on untouched.
        /// </summary>
        static IntPtr n_InventorySelectByEpc_IIIZarrayBI (IntPtr jnienv, IntPtr native__this, int rounds, int Q, int session, bool invertSelect, IntPtr native_epcBuffer, int epcBufferLen)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? epcBuffer = (byte[]?) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.ToLocalJniHandle (__this.InventorySelectByEpc (rounds, Q, session, invertSelect, epcBuffer, epcBufferLen));
            if (epcBuffer != null)
                JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventorySelectByEpc' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
        [Register ("inventorySelectByEpc", "(IIIZ[BI)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventorySelectByEpc_IIIZarrayBIHandler")]
        public unsafe virtual global::Com.Soltalin.Nurapi.NurRespInventory? InventorySelectByEpc (int rounds, int Q, int session, bool invertSelect, byte[]? epcBuffer, int epcBufferLen)
        {
            // The byte array is fifth in the signature, between the boolean and the length int, so
            // epcBuffer and epcBufferLen fill slots 4 and 5 below.
            const string __id = "inventorySelectByEpc.(IIIZ[BI)Lcom/soltalin/nurapi/NurRespInventory;";
            // The length is sent exactly as given. With a 12-byte buffer and epcBufferLen 8, Java
            // receives all 12 bytes plus the value 8.
            var native_epcBuffer = JNIEnv.NewArray (epcBuffer);
            try {
                var __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (rounds);
                __args [1] = new JniArgumentValue (Q);
                __args [2] = new JniArgumentValue (session);
                __args [3] = new JniArgumentValue (invertSelect);
                __args [4] = new JniArgumentValue (native_epcBuffer);
                __args [5] = new JniArgumentValue (epcBufferLen);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // As with sMask above, the Java array's bytes are written back into epcBuffer and
                // the local reference is freed, whether or not the call threw.
                if (epcBuffer != null) {
                    JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef (native_epcBuffer);
                }
                GC.KeepAlive (epcBuffer);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_IsAntennaEnabled_I on first use and caches it for later
        /// lookups.
        /// </summary>
        static Delegate GetIsAntennaEnabled_IHandler ()
        {
            if (cb_isAntennaEnabled_I is null) {
                cb_isAntennaEnabled_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsAntennaEnabled_I);
            }
            return cb_isAntennaEnabled_I;
        }

        /// <summary>
        /// Entry from Java for isAntennaEnabled. Only the receiver needs wrapping, and the bool
        /// result goes back directly with no handle to create.
        /// </summary>
        static bool n_IsAntennaEnabled_I (IntPtr jnienv, IntPtr native__this, int antennaId)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsAntennaEnabled (antennaId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isAntennaEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("isAntennaEnabled", "(I)Z", "GetIsAntennaEnabled_IHandler")]
        public unsafe virtual bool IsAntennaEnabled (int antennaId)
        {
            // The Z return type selects InvokeVirtualBooleanMethod. There is no object result to
            // wrap and no reference argument to keep alive or delete.
            const string __id = "isAntennaEnabled.(I)Z";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (antennaId);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_IsPhysicalAntennaEnabled_Ljava_lang_String_ once and reuses it
        /// afterwards.
        /// </summary>
        static Delegate GetIsPhysicalAntennaEnabled_Ljava_lang_String_Handler ()
        {
            if (cb_isPhysicalAntennaEnabled_Ljava_lang_String_ is null) {
                cb_isPhysicalAntennaEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPhysicalAntennaEnabled_Ljava_lang_String_);
            }
            return cb_isPhysicalAntennaEnabled_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for isPhysicalAntennaEnabled. The Java string is copied into a managed
        /// string, and because strings are immutable nothing is copied back.
        /// </summary>
        static bool n_IsPhysicalAntennaEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalAntenna)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The ! is not a null check: a zero string handle gives null, and that null reaches
            // IsPhysicalAntennaEnabled as is.
            var physicalAntenna = JNIEnv.GetString (native_physicalAntenna, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsPhysicalAntennaEnabled (physicalAntenna);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isPhysicalAntennaEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("isPhysicalAntennaEnabled", "(Ljava/lang/String;)Z", "GetIsPhysicalAntennaEnabled_Ljava_lang_String_Handler")]
        public unsafe virtual bool IsPhysicalAntennaEnabled (string? physicalAntenna)
        {
            const string __id = "isPhysicalAntennaEnabled.(Ljava/lang/String;)Z";
            // NewString creates a Java string as a local reference, or a zero handle for null. The
            // finally block must free it whatever the call's outcome.
            var native_physicalAntenna = JNIEnv.NewString (physicalAntenna);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_physicalAntenna);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Frees the string reference after the call, so that calls made in a loop within
                // one native frame do not pile up local references.
                JNIEnv.DeleteLocalRef (native_physicalAntenna);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_KillTag_IIIIarrayB on first use and returns the cached one
        /// afterwards.
        /// </summary>
        static Delegate GetKillTag_IIIIarrayBHandler ()
        {
            if (cb_killTag_IIIIarrayB is null) {
                cb_killTag_IIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_KillTag_IIIIarrayB);
            }
            return cb_killTag_IIIIarrayB;
        }

        /// <summary>
        /// Entry from Java for killTag. The method is void, so there is no result to convert. sMask
        /// is copied back only after the managed call returns normally.
        /// </summary>
        static void n_KillTag_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.KillTag (passwd, sBank, sAddress, sMaskBitLength, sMask);
            if (sMask != null)
                JNIEnv.CopyArray (sMask, native_sMask);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='killTag' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
        [Register ("killTag", "(IIII[B)V", "GetKillTag_IIIIarrayBHandler")]
        public unsafe virtual void KillTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask)
        {
            // Uses the same argument layout as monza4QtRead below, IIII[B, but the result is void,
            // so InvokeVirtualVoidMethod is used and nothing is wrapped.
            const string __id = "killTag.(IIII[B)V";
            var native_sMask = JNIEnv.NewArray (sMask);
            try {
                var __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (passwd);
                __args [1] = new JniArgumentValue (sBank);
                __args [2] = new JniArgumentValue (sAddress);
                __args [3] = new JniArgumentValue (sMaskBitLength);
                __args [4] = new JniArgumentValue (native_sMask);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copies the Java bytes back into sMask and frees the Java array, even if killTag
                // threw. Both steps are skipped for a null mask.
                if (sMask != null) {
                    JNIEnv.CopyArray (native_sMask, sMask);
                    JNIEnv.DeleteLocalRef (native_sMask);
                }
                GC.KeepAlive (sMask);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_KillTagByEpc_IarrayBI once and caches it.
        /// </summary>
        static Delegate GetKillTagByEpc_IarrayBIHandler ()
        {
            if (cb_killTagByEpc_IarrayBI is null) {
                cb_killTagByEpc_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_KillTagByEpc_IarrayBI);
            }
            return cb_killTagByEpc_IarrayBI;
        }

        /// <summary>
        /// Entry from Java for killTagByEpc. epcBuffer is copied in, passed with passwd and
        /// epcBufferLength, and its bytes are written back into the Java array after a normal
        /// return.
        /// </summary>
        static void n_KillTagByEpc_IarrayBI (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? epcBuffer = (byte[]?) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.KillTagByEpc (passwd, epcBuffer, epcBufferLength);
            if (epcBuffer != null)
                JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='killTagByEpc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
        [Register ("killTagByEpc", "(I[BI)V", "GetKillTagByEpc_IarrayBIHandler")]
        public unsafe virtual void KillTagByEpc (int passwd, byte[]? epcBuffer, int epcBufferLength)
        {
            // There are three slots, in the order fixed by (I[BI)V: passwd as an int, the Java
            // copy of epcBuffer, then epcBufferLength.
            const string __id = "killTagByEpc.(I[BI)V";
            var native_epcBuffer = JNIEnv.NewArray (epcBuffer);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (passwd);
                __args [1] = new JniArgumentValue (native_epcBuffer);
                __args [2] = new JniArgumentValue (epcBufferLength);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copy-back and release run in finally, so a throwing Java call still leaves
                // epcBuffer holding the Java array's final bytes.
                if (epcBuffer != null) {
                    JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef (native_epcBuffer);
                }
                GC.KeepAlive (epcBuffer);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_LoadSetupFile_Ljava_lang_String_ on first use and caches it.
        /// </summary>
        static Delegate GetLoadSetupFile_Ljava_lang_String_Handler ()
        {
            if (cb_loadSetupFile_Ljava_lang_String_ is null) {
                cb_loadSetupFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadSetupFile_Ljava_lang_String_);
            }
            return cb_loadSetupFile_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for loadSetupFile. fileName is read as a managed string and forwarded
        /// unchanged to the virtual method.
        /// </summary>
        static void n_LoadSetupFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
            __this.LoadSetupFile (fileName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='loadSetupFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("loadSetupFile", "(Ljava/lang/String;)V", "GetLoadSetupFile_Ljava_lang_String_Handler")]
        public unsafe virtual void LoadSetupFile (string? fileName)
        {
            const string __id = "loadSetupFile.(Ljava/lang/String;)V";
            // Creates the Java string for fileName, a zero handle when it is null, which the
            // finally block releases.
            var native_fileName = JNIEnv.NewString (fileName);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_fileName);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the string reference whether the Java call succeeds or throws.
                JNIEnv.DeleteLocalRef (native_fileName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='makeVersion' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("makeVersion", "(III)I", "")]
        public static unsafe int MakeVersion (int maj, int min, int bld)
        {
            // makeVersion is static and its Register entry has an empty handler name, so C# cannot
            // override it and Java has no n_ entry for it. StaticMethods.InvokeInt32Method calls
            // it on the class with no instance, and the int result comes back directly. How the
            // three parts combine is decided in Java.
            const string __id = "makeVersion.(III)I";
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (maj);
            __args [1] = new JniArgumentValue (min);
            __args [2] = new JniArgumentValue (bld);
            var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_ModuleBoot_Z once and returns the same instance afterwards.
        /// </summary>
        static Delegate GetModuleBoot_ZHandler ()
        {
            if (cb_moduleBoot_Z is null) {
                cb_moduleBoot_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ModuleBoot_Z);
            }
            return cb_moduleBoot_Z;
        }

        /// <summary>
        /// Entry from Java for moduleBoot. The bool arrives by value and needs no conversion.
        /// </summary>
        static void n_ModuleBoot_Z (IntPtr jnienv, IntPtr native__this, bool restartOnly)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ModuleBoot (restartOnly);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='moduleBoot' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("moduleBoot", "(Z)V", "GetModuleBoot_ZHandler")]
        public unsafe virtual void ModuleBoot (bool restartOnly)
        {
            // restartOnly is the only argument and is sent as a JNI boolean.
            const string __id = "moduleBoot.(Z)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (restartOnly);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_ModuleRestart on first use and caches it.
        /// </summary>
        static Delegate GetModuleRestartHandler ()
        {
            if (cb_moduleRestart is null) {
                cb_moduleRestart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ModuleRestart);
            }
            return cb_moduleRestart;
        }

        /// <summary>
        /// Entry from Java for moduleRestart. There are no arguments, so only the receiver needs
        /// wrapping.
        /// </summary>
        static void n_ModuleRestart (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ModuleRestart ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='moduleRestart' and count(parameter)=0]"
        [Register ("moduleRestart", "()V", "GetModuleRestartHandler")]
        public unsafe virtual void ModuleRestart ()
        {
            // With no parameters, a null argument pointer is passed instead of a stack buffer.
            const string __id = "moduleRestart.()V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_Monza4QtRead_IIIIarrayB once and reuses it.
        /// </summary>
        static Delegate GetMonza4QtRead_IIIIarrayBHandler ()
        {
            if (cb_monza4QtRead_IIIIarrayB is null) {
                cb_monza4QtRead_IIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_L) n_Monza4QtRead_IIIIarrayB);
            }
            return cb_monza4QtRead_IIIIarrayB;
        }

        /// <summary>
        /// Entry from Java for monza4QtRead. sMask is copied in and back around the managed call,
        /// and the NurRespMonzaQT result becomes a new local reference for Java.
        /// </summary>
        static IntPtr n_Monza4QtRead_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.ToLocalJniHandle (__this.Monza4QtRead (passwd, sBank, sAddress, sMaskBitLength, sMask));
            if (sMask != null)
                JNIEnv.CopyArray (sMask, native_sMask);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='monza4QtRead' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
        [Register ("monza4QtRead", "(IIII[B)Lcom/soltalin/nurapi/NurRespMonzaQT;", "GetMonza4QtRead_IIIIarrayBHandler")]
        public unsafe virtual global::Com.Soltalin.Nurapi.NurRespMonzaQT? Monza4QtRead (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask)
        {
            // The steps match killTag's, with the addition of an object result: NurRespMonzaQT
            // instead of void.
            const string __id = "monza4QtRead.(IIII[B)Lcom/soltalin/nurapi/NurRespMonzaQT;";
            var native_sMask = JNIEnv.NewArray (sMask);
            try {
                var __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (passwd);
                __args [1] = new JniArgumentValue (sBank);
                __args [2] = new JniArgumentValue (sAddress);
                __args [3] = new JniArgumentValue (sMaskBitLength);
                __args [4] = new JniArgumentValue (native_sMask);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // The wrapper takes over the returned local reference, and a null Java result
                    // gives null.
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespMonzaQT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs in finally, so sMask holds the Java array's final bytes even after an
                // exception, and the Java array is released.
                if (sMask != null) {
                    JNIEnv.CopyArray (native_sMask, sMask);
                    JNIEnv.DeleteLocalRef (native_sMask);
                }
                GC.KeepAlive (sMask);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_Monza4QtWrite_IZZIIIarrayB on first use and caches it.
        /// </summary>
        static Delegate GetMonza4QtWrite_IZZIIIarrayBHandler ()
        {
            if (cb_monza4QtWrite_IZZIIIarrayB is null) {
                cb_monza4QtWrite_IZZIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZZIIIL_V) n_Monza4QtWrite_IZZIIIarrayB);
            }
            return cb_monza4QtWrite_IZZIIIarrayB;
        }

        /// <summary>
        /// Entry from Java for monza4QtWrite. The two booleans and three ints arrive by value, and
        /// sMask alone is copied in and written back after a normal return.
        /// </summary>
        static void n_Monza4QtWrite_IZZIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, bool reduce, bool pubMem, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.Monza4QtWrite (passwd, reduce, pubMem, sBank, sAddress, sMaskBitLength, sMask);
            if (sMask != null)
                JNIEnv.CopyArray (sMask, native_sMask);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='monza4QtWrite' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]']]"
        [Register ("monza4QtWrite", "(IZZIII[B)V", "GetMonza4QtWrite_IZZIIIarrayBHandler")]
        public unsafe virtual void Monza4QtWrite (int passwd, bool reduce, bool pubMem, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask)
        {
            // There are seven slots in the order set by the signature IZZIII[B: passwd, then
            // reduce and pubMem as booleans, then sBank, sAddress, sMaskBitLength and the Java
            // copy of sMask.
            const string __id = "monza4QtWrite.(IZZIII[B)V";
            var native_sMask = JNIEnv.NewArray (sMask);
            try {
                var __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (passwd);
                __args [1] = new JniArgumentValue (reduce);
                __args [2] = new JniArgumentValue (pubMem);
                __args [3] = new JniArgumentValue (sBank);
                __args [4] = new JniArgumentValue (sAddress);
                __args [5] = new JniArgumentValue (sMaskBitLength);
                __args [6] = new JniArgumentValue (native_sMask);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copy-back and release of the mask array happen in finally, so they run after a
                // Java exception too. Both are skipped for a null sMask.
                if (sMask != null) {
                    JNIEnv.CopyArray (native_sMask, sMask);
                    JNIEnv.DeleteLocalRef (native_sMask);
                }
                GC.KeepAlive (sMask);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_NxpAlarm once and returns the same instance afterwards.
        /// </summary>
        static Delegate GetNxpAlarmHandler ()
        {
            if (cb_nxpAlarm is null) {
                cb_nxpAlarm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NxpAlarm);
            }
            return cb_nxpAlarm;
        }

        /// <summary>
        /// Entry from Java for nxpAlarm, which takes no arguments and returns nothing.
        /// </summary>
        static void n_NxpAlarm (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NxpAlarm ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='nxpAlarm' and count(parameter)=0]"
        [Register ("nxpAlarm", "()V", "GetNxpAlarmHandler")]
        public unsafe virtual void NxpAlarm ()
        {
            // No arguments, so the argument pointer is null.
            const string __id = "nxpAlarm.()V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_NxpEas_IZIIIarrayB on first use and caches it.
        /// </summary>
        static Delegate GetNxpEas_IZIIIarrayBHandler ()
        {
            if (cb_nxpEas_IZIIIarrayB is null) {
                cb_nxpEas_IZIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZIIIL_V) n_NxpEas_IZIIIarrayB);
            }
            return cb_nxpEas_IZIIIarrayB;
        }

        /// <summary>
        /// Entry from Java for nxpEas. set arrives as a JNI boolean, and sMask is copied into a
        /// managed array and, after a normal return, written back into the Java array.
        /// </summary>
        static void n_NxpEas_IZIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, bool set, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.NxpEas (passwd, set, sBank, sAddress, sMaskBitLength, sMask);
            if (sMask != null)
                JNIEnv.CopyArray (sMask, native_sMask);
        }
#pragma warning restore 0169
    }
}
