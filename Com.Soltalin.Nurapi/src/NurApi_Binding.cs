/*
 * Wraps a Java NurApi object for .NET code and lets Java call back into managed overrides of its
 * members. In the managed-to-Java direction, each property reads or writes a Java field, or calls
 * a Java getter or setter, through the shared _members table. Handles that come back are turned
 * into managed wrappers, and temporary local references are released. In the Java-to-managed
 * direction, each static n_ method is a JNI entry point: it finds the managed peer for the Java
 * `this` and forwards to the virtual property, so a managed subclass's override is what Java sees.
 * The Get…Handler methods lazily build and cache the delegates for those entry points, and are
 * named in the Register attributes. Ownership follows one rule: getters take over returned local
 * references (TransferLocalRef), while callbacks only borrow the references Java passes in
 * (DoNotTransfer).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    public partial class NurApi : Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/field[@name='mDiagReportListener']"
        [Register ("mDiagReportListener")]
        public global::Com.Soltalin.Nurapi.INurDiagReportListener? MDiagReportListener {
            // Reads the Java field mDiagReportListener directly rather than through a Java getter,
            // so any logic in a Java accessor is bypassed. The id is the field name, a dot, then
            // the field's JNI type signature, and InstanceFields resolves the field from that
            // string.
            get {
                const string __id = "mDiagReportListener.Lcom/soltalin/nurapi/NurDiagReportListener;";
                try {
                    var __rm = (global::Java.Interop.JniObjectReference) _members.InstanceFields.GetObjectValue (__id, this);
                    // TransferLocalRef hands the local reference from GetObjectValue to GetObject,
                    // which takes ownership of it, so no DeleteLocalRef is needed here. A null
                    // field gives a zero handle and comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurDiagReportListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Writes the Java field directly, with no Java setter involved, so the stored object
            // is reachable from the Java NurApi instance after this returns.
            set {
                const string __id = "mDiagReportListener.Lcom/soltalin/nurapi/NurDiagReportListener;";
                // ToLocalJniHandle makes a fresh local reference to the value's Java peer, or a
                // zero handle for null, which stores a Java null in the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // The field now holds its own reference, so this temporary local reference is
                    // freed in finally, whether or not SetValue threw.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/field[@name='mListener']"
        [Register ("mListener")]
        public global::Com.Soltalin.Nurapi.INurApiListener? MListener {
            // Same direct-field pattern as MDiagReportListener, applied to the mListener field
            // typed NurApiListener.
            get {
                const string __id = "mListener.Lcom/soltalin/nurapi/NurApiListener;";
                try {
                    var __rm = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            set {
                const string __id = "mListener.Lcom/soltalin/nurapi/NurApiListener;";
                // Fresh local reference for the listener's Java peer, freed after the store
                // completes.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/field[@name='mLogLevel']"
        [Register ("mLogLevel")]
        protected int MLogLevel {
            // The field is a Java int (signature I), so values pass by value and there are no
            // references to manage. The property is protected, so only subclasses can reach it.
            get {
                const string __id = "mLogLevel.I";
                try {
                    return _members.InstanceFields.GetInt32Value (__id, this);
                } finally {
                }
            }
            set {
                const string __id = "mLogLevel.I";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// JNI handle of the Java NurApi class. It is owned by _members and stays valid while that
        /// table lives, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the base Java.Lang.Object the member table for this Java class, so method and
            // field lookups resolve against NurApi's Java type.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the same class handle as class_ref, taken from the shared member table.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type registered in _members as the peer of the Java NurApi class.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base class whether to take
        /// over javaReference or only borrow it.
        /// </summary>
        protected NurApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe NurApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means the Java object already exists, for example when the
            // runtime builds this managed peer for an object Java created. Creating a second Java
            // instance would orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creation is split into two steps. StartCreateInstance yields a Java object for
                // the runtime type of this, which may be a managed subclass, and SetHandle binds
                // this wrapper to it. FinishCreateInstance then completes construction with the
                // same signature, so the peer link exists before the Java constructor body can
                // call back into managed code.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Same two-step creation as the parameterless constructor, with one argument matching the
        /// Java signature that takes a NurApiTransport.
        /// </summary>
        [Register (".ctor", "(Lcom/soltalin/nurapi/NurApiTransport;)V", "")]
        public unsafe NurApi (global::Com.Soltalin.Nurapi.INurApiTransport? tr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null tr becomes a null JNI argument. Otherwise tr must be a Java.Lang.Object,
                // and the cast throws InvalidCastException for any other implementation of the
                // interface.
                __args [0] = new JniArgumentValue (tr == null ? IntPtr.Zero : ((global::Java.Lang.Object) tr).Handle);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/soltalin/nurapi/NurApiTransport;)V", this.GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/soltalin/nurapi/NurApiTransport;)V", this, __args);
            } finally {
                // The raw handle in __args does not keep tr reachable, so KeepAlive stops it from
                // being collected before both JNI calls finish.
                global::System.GC.KeepAlive (tr);
            }
        }

        /// <summary>
        /// The runtime calls this when registering native methods for a managed subclass, because
        /// the Baudrate getter's Register attribute names it. The delegate is created once and
        /// cached in cb_getBaudrate. JNINativeWrapper wraps n_GetBaudrate so that unhandled managed
        /// exceptions are dealt with at the JNI boundary.
        /// </summary>
        static Delegate GetGetBaudrateHandler ()
        {
            if (cb_getBaudrate == null)
                cb_getBaudrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaudrate);
            return cb_getBaudrate;
        }

        /// <summary>
        /// Runs when Java calls getBaudrate on an object with a managed peer. native__this is only
        /// borrowed from the JNI frame, hence DoNotTransfer, and the call goes through the virtual
        /// property so any override applies.
        /// </summary>
        static int n_GetBaudrate (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Baudrate;
        }

        public virtual unsafe int Baudrate
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBaudrate' and count(parameter)=0]"
            [Register ("getBaudrate", "()I", "GetGetBaudrateHandler")]
            get {
                const string __id = "getBaudrate.()I";
                try {
                    // Calls getBaudrate on the Java object and returns the int unchanged. Only a
                    // getter is bound for this property.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate for n_GetBroadcastAddress; the Register attribute
        /// on the BroadcastAddress getter names this method.
        /// </summary>
        static Delegate GetGetBroadcastAddressHandler ()
        {
            if (cb_getBroadcastAddress == null)
                cb_getBroadcastAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBroadcastAddress);
            return cb_getBroadcastAddress;
        }

        static IntPtr n_GetBroadcastAddress (IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed string into a new Java string local reference, which is
            // returned to the Java caller.
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BroadcastAddress);
        }

        static Delegate GetSetBroadcastAddress_Ljava_lang_String_Handler ()
        {
            if (cb_setBroadcastAddress_Ljava_lang_String_ == null)
                cb_setBroadcastAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBroadcastAddress_Ljava_lang_String_);
            return cb_setBroadcastAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for setBroadcastAddress. GetString with DoNotTransfer copies the Java
        /// string into a .NET string and leaves the caller's reference alone.
        /// </summary>
        static void n_SetBroadcastAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_broadcastAddress)
        {
            var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var broadcastAddress = JNIEnv.GetString (native_broadcastAddress, JniHandleOwnership.DoNotTransfer);
            __this.BroadcastAddress = broadcastAddress;
        }

        public virtual unsafe string? BroadcastAddress
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBroadcastAddress' and count(parameter)=0]"
            [Register ("getBroadcastAddress", "()Ljava/lang/String;", "GetGetBroadcastAddressHandler")]
            get {
                const string __id = "getBroadcastAddress.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Copies the returned Java string into a .NET string, and TransferLocalRef
                    // frees the local reference once the copy is made.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBroadcastAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setBroadcastAddress", "(Ljava/lang/String;)V", "GetSetBroadcastAddress_Ljava_lang_String_Handler")]
            set {
                const string __id = "setBroadcastAddress.(Ljava/lang/String;)V";
                // NewString makes a temporary Java string that exists only for this call, and
                // finally deletes it even if the Java setter throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetCustomHopTable, created on first request.
        /// </summary>
        static Delegate GetGetCustomHopTableHandler ()
        {
            if (cb_getCustomHopTable == null)
                cb_getCustomHopTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomHopTable);
            return cb_getCustomHopTable;
        }

        static IntPtr n_GetCustomHopTable (IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle gives the Java caller a new local reference to the returned table's
            // Java peer, or a zero handle for null.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CustomHopTable);
        }

        static Delegate GetSetCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_Handler ()
        {
            if (cb_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_ == null)
                cb_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_);
            return cb_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_;
        }

        /// <summary>
        /// Java-side entry for setCustomHopTable. Both handles are borrowed from the JNI frame, and
        /// the value is forwarded to the virtual setter.
        /// </summary>
        static void n_SetCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cht)
        {
            var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The ! only silences nullability analysis; a null argument from Java still arrives
            // here as null.
            var cht = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCustomHopTable> (native_cht, JniHandleOwnership.DoNotTransfer)!;
            __this.CustomHopTable = cht;
        }

        public virtual unsafe global::Com.Soltalin.Nurapi.NurCustomHopTable? CustomHopTable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getCustomHopTable' and count(parameter)=0]"
            [Register ("getCustomHopTable", "()Lcom/soltalin/nurapi/NurCustomHopTable;", "GetGetCustomHopTableHandler")]
            get {
                const string __id = "getCustomHopTable.()Lcom/soltalin/nurapi/NurCustomHopTable;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned Java object in a managed NurCustomHopTable and takes
                    // ownership of its local reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCustomHopTable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setCustomHopTable' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurCustomHopTable']]"
            [Register ("setCustomHopTable", "(Lcom/soltalin/nurapi/NurCustomHopTable;)V", "GetSetCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_Handler")]
            set {
                const string __id = "setCustomHopTable.(Lcom/soltalin/nurapi/NurCustomHopTable;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The peer's own handle is passed straight through, with no new local
                    // reference, and a null value is sent as a Java null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value and its Java reference alive until the Java setter has returned,
                    // since __args holds only a raw handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetCustomHopTableEx, built on first use.
        /// </summary>
        static Delegate GetGetCustomHopTableExHandler ()
        {
            if (cb_getCustomHopTableEx == null)
                cb_getCustomHopTableEx = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomHopTableEx);
            return cb_getCustomHopTableEx;
        }

        static IntPtr n_GetCustomHopTableEx (IntPtr jnienv, IntPtr native__this)
        {
            // Returns a new local reference to the Java peer of the managed result, following the
            // same pattern as CustomHopTable.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CustomHopTableEx);
        }

        static Delegate GetSetCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_Handler ()
        {
            if (cb_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_ == null)
                cb_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_);
            return cb_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_;
        }

        /// <summary>
        /// Java-side entry for setCustomHopTableEx. It borrows both handles and forwards to the
        /// virtual setter.
        /// </summary>
        static void n_SetCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hte)
        {
            var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var hte = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCustomHopTableEx> (native_hte, JniHandleOwnership.DoNotTransfer)!;
            __this.CustomHopTableEx = hte;
        }

        public virtual unsafe global::Com.Soltalin.Nurapi.NurCustomHopTableEx? CustomHopTableEx
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getCustomHopTableEx' and count(parameter)=0]"
            [Register ("getCustomHopTableEx", "()Lcom/soltalin/nurapi/NurCustomHopTableEx;", "GetGetCustomHopTableExHandler")]
            get {
                const string __id = "getCustomHopTableEx.()Lcom/soltalin/nurapi/NurCustomHopTableEx;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Takes ownership of the returned local reference while wrapping it as a
                    // NurCustomHopTableEx.
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCustomHopTableEx> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setCustomHopTableEx' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurCustomHopTableEx']]"
            [Register ("setCustomHopTableEx", "(Lcom/soltalin/nurapi/NurCustomHopTableEx;)V", "GetSetCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_Handler")]
            set {
                const string __id = "setCustomHopTableEx.(Lcom/soltalin/nurapi/NurCustomHopTableEx;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a Java null; otherwise the value must be a
                    // Java.Lang.Object for the cast to succeed.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable for the duration of the JNI call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetCustomReselect, created on first request.
        /// </summary>
        static Delegate GetGetCustomReselectHandler ()
        {
            if (cb_getCustomReselect == null)
                cb_getCustomReselect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCustomReselect);
            return cb_getCustomReselect;
        }

        static bool n_GetCustomReselect (IntPtr jnienv, IntPtr native__this)
        {
            // Java-side entry for getCustomReselect, which returns the managed bool through the
            // virtual property.
            return global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CustomReselect;
        }

        public virtual unsafe bool CustomReselect
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getCustomReselect' and count(parameter)=0]"
            [Register ("getCustomReselect", "()Z", "GetGetCustomReselectHandler")]
            get {
                const string __id = "getCustomReselect.()Z";
                try {
                    // InvokeVirtualBooleanMethod converts the Java boolean to a .NET bool. Only a
                    // getter is bound.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetDeviceCaps.
        /// </summary>
        static Delegate GetGetDeviceCapsHandler ()
        {
            if (cb_getDeviceCaps == null)
                cb_getDeviceCaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceCaps);
            return cb_getDeviceCaps;
        }

        static IntPtr n_GetDeviceCaps (IntPtr jnienv, IntPtr native__this)
        {
            // Returns a new local reference to the Java peer of the managed DeviceCaps value, or a
            // zero handle for null.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeviceCaps);
        }

        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespDevCaps? DeviceCaps
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getDeviceCaps' and count(parameter)=0]"
            [Register ("getDeviceCaps", "()Lcom/soltalin/nurapi/NurRespDevCaps;", "GetGetDeviceCapsHandler")]
            get {
                const string __id = "getDeviceCaps.()Lcom/soltalin/nurapi/NurRespDevCaps;";
                try {
                    // Calls getDeviceCaps, then wraps the result as NurRespDevCaps and takes over
                    // its local reference. The property is read-only.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetDiagConfig.
        /// </summary>
        static Delegate GetGetDiagConfigHandler ()
        {
            if (cb_getDiagConfig == null)
                cb_getDiagConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDiagConfig);
            return cb_getDiagConfig;
        }

        static IntPtr n_GetDiagConfig (IntPtr jnienv, IntPtr native__this)
        {
            // Java-side entry for getDiagConfig. It returns a fresh local reference for whatever
            // the managed property yields.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DiagConfig);
        }

        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespDiagConfig? DiagConfig
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getDiagConfig' and count(parameter)=0]"
            [Register ("getDiagConfig", "()Lcom/soltalin/nurapi/NurRespDiagConfig;", "GetGetDiagConfigHandler")]
            get {
                const string __id = "getDiagConfig.()Lcom/soltalin/nurapi/NurRespDiagConfig;";
                try {
                    // Calls getDiagConfig and wraps the result as NurRespDiagConfig, taking
                    // ownership of the local reference.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDiagConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetDiagnosticsListener.
        /// </summary>
        static Delegate GetGetDiagnosticsListenerHandler ()
        {
            if (cb_getDiagnosticsListener == null)
                cb_getDiagnosticsListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDiagnosticsListener);
            return cb_getDiagnosticsListener;
        }

        static IntPtr n_GetDiagnosticsListener (IntPtr jnienv, IntPtr native__this)
        {
            // Returns a new local reference to the listener's Java peer, or a zero handle for
            // null.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DiagnosticsListener);
        }

        static Delegate GetSetDiagnosticsListener_Lcom_soltalin_nurapi_NurDiagReportListener_Handler ()
        {
            if (cb_setDiagnosticsListener_Lcom_soltalin_nurapi_NurDiagReportListener_ == null)
                cb_setDiagnosticsListener_Lcom_soltalin_nurapi_NurDiagReportListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDiagnosticsListener_Lcom_soltalin_nurapi_NurDiagReportListener_);
            return cb_setDiagnosticsListener_Lcom_soltalin_nurapi_NurDiagReportListener_;
        }

        /// <summary>
        /// Java-side entry for setDiagnosticsListener. It borrows the listener handle and forwards
        /// to the virtual setter.
        /// </summary>
        static void n_SetDiagnosticsListener_Lcom_soltalin_nurapi_NurDiagReportListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
        {
            var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var l = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurDiagReportListener> (native_l, JniHandleOwnership.DoNotTransfer)!;
            __this.DiagnosticsListener = l;
        }

        public virtual unsafe global::Com.Soltalin.Nurapi.INurDiagReportListener? DiagnosticsListener
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getDiagnosticsListener' and count(parameter)=0]"
            [Register ("getDiagnosticsListener", "()Lcom/soltalin/nurapi/NurDiagReportListener;", "GetGetDiagnosticsListenerHandler")]
            get {
                const string __id = "getDiagnosticsListener.()Lcom/soltalin/nurapi/NurDiagReportListener;";
                try {
                    // Unlike MDiagReportListener, which touches the Java field directly, this goes
                    // through the Java getDiagnosticsListener method, so any logic in it runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurDiagReportListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setDiagnosticsListener' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurDiagReportListener']]"
            [Register ("setDiagnosticsListener", "(Lcom/soltalin/nurapi/NurDiagReportListener;)V", "GetSetDiagnosticsListener_Lcom_soltalin_nurapi_NurDiagReportListener_Handler")]
            set {
                const string __id = "setDiagnosticsListener.(Lcom/soltalin/nurapi/NurDiagReportListener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The listener must be a Java.Lang.Object, or null, which is sent as a Java
                    // null; its own handle is passed without a new local reference.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the listener reachable until the Java setter returns.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetEthConfig.
        /// </summary>
        static Delegate GetGetEthConfigHandler ()
        {
            if (cb_getEthConfig == null)
                cb_getEthConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEthConfig);
            return cb_getEthConfig;
        }

        static IntPtr n_GetEthConfig (IntPtr jnienv, IntPtr native__this)
        {
            // Returns a fresh local reference for the managed EthConfig value.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EthConfig);
        }

        static Delegate GetSetEthConfig_Lcom_soltalin_nurapi_NurEthConfig_Handler ()
        {
            if (cb_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_ == null)
                cb_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEthConfig_Lcom_soltalin_nurapi_NurEthConfig_);
            return cb_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_;
        }

        /// <summary>
        /// Java-side entry for setEthConfig. It borrows the config handle and forwards it to the
        /// virtual setter.
        /// </summary>
        static void n_SetEthConfig_Lcom_soltalin_nurapi_NurEthConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ethConfig)
        {
            var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var ethConfig = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEthConfig> (native_ethConfig, JniHandleOwnership.DoNotTransfer)!;
            __this.EthConfig = ethConfig;
        }

        public virtual unsafe global::Com.Soltalin.Nurapi.NurEthConfig? EthConfig
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getEthConfig' and count(parameter)=0]"
            [Register ("getEthConfig", "()Lcom/soltalin/nurapi/NurEthConfig;", "GetGetEthConfigHandler")]
            get {
                const string __id = "getEthConfig.()Lcom/soltalin/nurapi/NurEthConfig;";
                try {
                    // Calls getEthConfig and wraps the result as NurEthConfig, taking ownership of
                    // the local reference.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEthConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setEthConfig' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEthConfig']]"
            [Register ("setEthConfig", "(Lcom/soltalin/nurapi/NurEthConfig;)V", "GetSetEthConfig_Lcom_soltalin_nurapi_NurEthConfig_Handler")]
            set {
                const string __id = "setEthConfig.(Lcom/soltalin/nurapi/NurEthConfig;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Passes the peer's handle, or a Java null, as the single argument.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the config object alive until the JNI call completes.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetFileVersion.
        /// </summary>
        static Delegate GetGetFileVersionHandler ()
        {
            if (cb_getFileVersion == null)
                cb_getFileVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileVersion);
            return cb_getFileVersion;
        }

        static IntPtr n_GetFileVersion (IntPtr jnienv, IntPtr native__this)
        {
            // Turns the managed string into a new Java string local reference for the caller.
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FileVersion);
        }

        public virtual unsafe string? FileVersion
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getFileVersion' and count(parameter)=0]"
            [Register ("getFileVersion", "()Ljava/lang/String;", "GetGetFileVersionHandler")]
            get {
                const string __id = "getFileVersion.()Ljava/lang/String;";
                try {
                    // Calls getFileVersion, then copies the Java string into a .NET string and
                    // releases the local reference. Only a getter is bound.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetFwInfo.
        /// </summary>
        static Delegate GetGetFwInfoHandler ()
        {
            if (cb_getFwInfo == null)
                cb_getFwInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFwInfo);
            return cb_getFwInfo;
        }

        static IntPtr n_GetFwInfo (IntPtr jnienv, IntPtr native__this)
        {
            // JavaDictionary.ToLocalJniHandle turns the managed dictionary into a local reference
            // to a Java Map for the caller.
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FwInfo);
        }

        public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? FwInfo
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getFwInfo' and count(parameter)=0]"
            [Register ("getFwInfo", "()Ljava/util/Map;", "GetGetFwInfoHandler")]
            get {
                const string __id = "getFwInfo.()Ljava/util/Map;";
                try {
                    // The Java method returns a java.util.Map. FromJniHandle wraps it as a
                    // string-to-string dictionary and takes over the local reference.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetHostFlags.
        /// </summary>
        static Delegate GetGetHostFlagsHandler ()
        {
            if (cb_getHostFlags == null)
                cb_getHostFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHostFlags);
            return cb_getHostFlags;
        }

        static int n_GetHostFlags (IntPtr jnienv, IntPtr native__this)
        {
            // Java-side entry for getHostFlags; the int passes back by value.
            return global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HostFlags;
        }

        static Delegate GetSetHostFlags_IHandler ()
        {
            if (cb_setHostFlags_I == null)
                cb_setHostFlags_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHostFlags_I);
            return cb_setHostFlags_I;
        }

        /// <summary>
        /// Java-side entry for setHostFlags. The int arrives by value, so only the peer lookup is
        /// needed before forwarding.
        /// </summary>
        static void n_SetHostFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
        {
            var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.HostFlags = flags;
        }

        public virtual unsafe int HostFlags
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getHostFlags' and count(parameter)=0]"
            [Register ("getHostFlags", "()I", "GetGetHostFlagsHandler")]
            get {
                const string __id = "getHostFlags.()I";
                try {
                    // Calls getHostFlags and returns the Java int unchanged.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setHostFlags' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setHostFlags", "(I)V", "GetSetHostFlags_IHandler")]
            set {
                const string __id = "setHostFlags.(I)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int goes straight into the argument slot; no reference or KeepAlive is
                    // needed for a primitive.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetIRConfig.
        /// </summary>
        static Delegate GetGetIRConfigHandler ()
        {
            if (cb_getIRConfig == null)
                cb_getIRConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIRConfig);
            return cb_getIRConfig;
        }

        static IntPtr n_GetIRConfig (IntPtr jnienv, IntPtr native__this)
        {
            // Returns a new local reference to the Java peer of the managed IRConfig value, or a
            // zero handle for null.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IRConfig);
        }

        static Delegate GetSetIRConfig_Lcom_soltalin_nurapi_NurIRConfig_Handler ()
        {
            if (cb_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_ == null)
                cb_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIRConfig_Lcom_soltalin_nurapi_NurIRConfig_);
            return cb_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_;
        }

        /// <summary>
        /// Java-side entry for setIRConfig. It borrows both handles from the JNI frame and forwards
        /// the config to the managed IRConfig setter.
        /// </summary>
        static void n_SetIRConfig_Lcom_soltalin_nurapi_NurIRConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var config = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIRConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
            __this.IRConfig = config;
        }
    }
}
