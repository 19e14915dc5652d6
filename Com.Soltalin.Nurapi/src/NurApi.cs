/*
 * Exposes the properties of a Java NurApi object to .NET, forwarding each property access through
 * JNI and, in the other direction, routing Java calls back into the managed properties. Each
 * getter or setter builds a method id from the Java name and its JNI descriptor, then calls the
 * matching InvokeVirtual*Method on _members.InstanceMethods. Returned objects and strings are
 * wrapped or copied into managed values. Each static Get...Handler lazily builds one delegate
 * around an n_ callback and caches it in a static cb_ field. The n_ callbacks recover the managed
 * peer from the raw this handle and read or write its virtual property, so a managed override is
 * what answers.
 */
using Android.Runtime;
using System;
using Com.Soltalin.Nurapi;
using System.Text;
using Java.Interop;
using Java.Lang;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi
	{
	    /// <summary>
	    /// Binds the Java getIRConfig and setIRConfig pair. Values cross as NurIRConfig peers, and
	    /// the setter passes the peer's own Java handle.
	    /// </summary>
	    public virtual unsafe NurIRConfig IRConfig
	    {
	        // Register maps this getter to Java getIRConfig with descriptor
	        // ()Lcom/soltalin/nurapi/NurIRConfig;, meaning it takes no arguments and returns that
	        // reference type.
	        [Register ("getIRConfig", "()Lcom/soltalin/nurapi/NurIRConfig;", "GetGetIRConfigHandler")]
	        get {
	            // The id is the Java method name, a dot, then the JNI descriptor.
	            // InvokeVirtualObjectMethod uses this pair to find the Java method.
	            const string __id = "getIRConfig.()Lcom/soltalin/nurapi/NurIRConfig;";
	            try {
	                // The call is virtual on the Java side, so a Java subclass override of
	                // getIRConfig is the one that runs. The argument pointer is null because the
	                // descriptor takes no parameters.
	                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
	                // TransferLocalRef hands the returned local reference to the wrapper, which
	                // then owns and releases it. A Java null comes back as a null result.
	                return Java.Lang.Object.GetObject<NurIRConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
	        [Register ("setIRConfig", "(Lcom/soltalin/nurapi/NurIRConfig;)V", "GetSetIRConfig_Lcom_soltalin_nurapi_NurIRConfig_Handler")]
	        set {
	            const string __id = "setIRConfig.(Lcom/soltalin/nurapi/NurIRConfig;)V";
	            try {
	                // stackalloc gives one JNI argument slot on the stack for the single
	                // parameter, so no heap buffer is allocated per call.
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                // A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise
	                // the Java handle of the managed peer is passed.
	                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
	                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	            } finally {
	                // KeepAlive keeps the managed peer reachable until the Java call returns, so
	                // the GC cannot collect it and release its handle while Java still uses the
	                // raw handle read above.
	                global::System.GC.KeepAlive (value);
	            }
	        }
	    }

	    /// <summary>
	    /// Connector named in the Register attribute of IsConnected. It creates the delegate on
	    /// first use, stores it in cb_isConnected and returns the cached delegate after that.
	    /// </summary>
	    private static Delegate GetIsConnectedHandler ()
	    {
	        // The _JniMarshal_PP_Z shape matches the ()Z descriptor: a JNIEnv pointer and a this
	        // handle in, a boolean out.
	        if (cb_isConnected == null)
	            cb_isConnected = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsConnected));
	        return cb_isConnected;
	    }

	    /// <summary>
	    /// Entry point for a Java call to isConnected. It resolves the managed NurApi peer for
	    /// native__this and returns its IsConnected, so a managed override is what gets read.
	    /// </summary>
	    private static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
	    {
	        // DoNotTransfer is used because the this reference belongs to the JNI caller and must
	        // not be released here.
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsConnected;
	    }

	    /// <summary>
	    /// Read-only: only the getter is bound, and it asks the Java object on every read, with
	    /// nothing cached on the managed side.
	    /// </summary>
	    public virtual unsafe bool IsConnected
	    {
	        [Register ("isConnected", "()Z", "GetIsConnectedHandler")]
	        get {
	            const string __id = "isConnected.()Z";
	            // The argument pointer is null because ()Z takes no parameters; the Java boolean
	            // comes back as a bool.
	            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// Same lazy pattern as the IsConnected connector, with the delegate cached in
	    /// cb_isDisposed.
	    /// </summary>
	    private static Delegate GetIsDisposedHandler ()
	    {
	        if (cb_isDisposed == null)
	            cb_isDisposed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsDisposed));
	        return cb_isDisposed;
	    }

	    /// <summary>
	    /// Reads IsDisposed through the managed peer, so a subclass override answers the Java
	    /// caller.
	    /// </summary>
	    private static bool n_IsDisposed (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDisposed;
	    }

	    /// <summary>
	    /// Reports what the Java isDisposed method returns, not whether this managed wrapper has
	    /// been disposed.
	    /// </summary>
	    public virtual unsafe bool IsDisposed
	    {
	        [Register ("isDisposed", "()Z", "GetIsDisposedHandler")]
	        get {
	            const string __id = "isDisposed.()Z";
	            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// Builds the delegate once and keeps it in cb_isEpcEnumRunning for every later
	    /// registration.
	    /// </summary>
	    private static Delegate GetIsEpcEnumRunningHandler ()
	    {
	        if (cb_isEpcEnumRunning == null)
	            cb_isEpcEnumRunning = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEpcEnumRunning));
	        return cb_isEpcEnumRunning;
	    }

	    /// <summary>
	    /// Resolves the peer without taking ownership of native__this and returns its
	    /// IsEpcEnumRunning.
	    /// </summary>
	    private static bool n_IsEpcEnumRunning (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEpcEnumRunning;
	    }

	    /// <summary>
	    /// Read fresh from Java on every access, so two reads can differ if the Java state changes
	    /// in between.
	    /// </summary>
	    public virtual unsafe bool IsEpcEnumRunning
	    {
	        [Register ("isEpcEnumRunning", "()Z", "GetIsEpcEnumRunningHandler")]
	        get {
	            const string __id = "isEpcEnumRunning.()Z";
	            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// Caches the boolean-returning delegate in cb_isInventoryExtendedStreamRunning on first
	    /// request.
	    /// </summary>
	    private static Delegate GetIsInventoryExtendedStreamRunningHandler ()
	    {
	        if (cb_isInventoryExtendedStreamRunning == null)
	            cb_isInventoryExtendedStreamRunning = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsInventoryExtendedStreamRunning));
	        return cb_isInventoryExtendedStreamRunning;
	    }

	    /// <summary>
	    /// Called from Java; forwards to the virtual IsInventoryExtendedStreamRunning on the
	    /// resolved peer.
	    /// </summary>
	    private static bool n_IsInventoryExtendedStreamRunning (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInventoryExtendedStreamRunning;
	    }

	    /// <summary>
	    /// Separate from IsInventoryStreamRunning; each binds its own Java method and costs one JNI
	    /// call per read.
	    /// </summary>
	    public virtual unsafe bool IsInventoryExtendedStreamRunning
	    {
	        [Register ("isInventoryExtendedStreamRunning", "()Z", "GetIsInventoryExtendedStreamRunningHandler")]
	        get {
	            const string __id = "isInventoryExtendedStreamRunning.()Z";
	            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// Lazily creates and caches the delegate for isInventoryStreamRunning in
	    /// cb_isInventoryStreamRunning.
	    /// </summary>
	    private static Delegate GetIsInventoryStreamRunningHandler ()
	    {
	        if (cb_isInventoryStreamRunning == null)
	            cb_isInventoryStreamRunning = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsInventoryStreamRunning));
	        return cb_isInventoryStreamRunning;
	    }

	    /// <summary>
	    /// Borrows the caller's this reference (DoNotTransfer) and returns the peer's
	    /// IsInventoryStreamRunning.
	    /// </summary>
	    private static bool n_IsInventoryStreamRunning (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInventoryStreamRunning;
	    }

	    /// <summary>
	    /// Boolean status read straight from Java isInventoryStreamRunning on each access.
	    /// </summary>
	    public virtual unsafe bool IsInventoryStreamRunning
	    {
	        [Register ("isInventoryStreamRunning", "()Z", "GetIsInventoryStreamRunningHandler")]
	        get {
	            const string __id = "isInventoryStreamRunning.()Z";
	            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// Connector for isL2; the delegate is built once and held in cb_isL2.
	    /// </summary>
	    private static Delegate GetIsL2Handler ()
	    {
	        if (cb_isL2 == null)
	            cb_isL2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsL2));
	        return cb_isL2;
	    }

	    /// <summary>
	    /// Returns IsL2 from the managed peer of native__this.
	    /// </summary>
	    private static bool n_IsL2 (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsL2;
	    }

	    /// <summary>
	    /// Returns the Java isL2 result unchanged.
	    /// </summary>
	    public virtual unsafe bool IsL2
	    {
	        [Register ("isL2", "()Z", "GetIsL2Handler")]
	        get {
	            const string __id = "isL2.()Z";
	            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// Creates the delegate for isNxpAlarmStreamRunning on first call and reuses it afterwards.
	    /// </summary>
	    private static Delegate GetIsNxpAlarmStreamRunningHandler ()
	    {
	        if (cb_isNxpAlarmStreamRunning == null)
	            cb_isNxpAlarmStreamRunning = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsNxpAlarmStreamRunning));
	        return cb_isNxpAlarmStreamRunning;
	    }

	    /// <summary>
	    /// Routes the Java call to the virtual IsNxpAlarmStreamRunning of the resolved peer.
	    /// </summary>
	    private static bool n_IsNxpAlarmStreamRunning (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsNxpAlarmStreamRunning;
	    }

	    /// <summary>
	    /// Boolean read through InvokeVirtualBooleanMethod with no arguments.
	    /// </summary>
	    public virtual unsafe bool IsNxpAlarmStreamRunning
	    {
	        [Register ("isNxpAlarmStreamRunning", "()Z", "GetIsNxpAlarmStreamRunningHandler")]
	        get {
	            const string __id = "isNxpAlarmStreamRunning.()Z";
	            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// Caches the isTraceTagRunning delegate in cb_isTraceTagRunning.
	    /// </summary>
	    private static Delegate GetIsTraceTagRunningHandler ()
	    {
	        if (cb_isTraceTagRunning == null)
	            cb_isTraceTagRunning = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsTraceTagRunning));
	        return cb_isTraceTagRunning;
	    }

	    /// <summary>
	    /// Looks up the peer without owning the handle and returns IsTraceTagRunning.
	    /// </summary>
	    private static bool n_IsTraceTagRunning (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsTraceTagRunning;
	    }

	    /// <summary>
	    /// Queried from Java on each read, like the other running flags.
	    /// </summary>
	    public virtual unsafe bool IsTraceTagRunning
	    {
	        [Register ("isTraceTagRunning", "()Z", "GetIsTraceTagRunningHandler")]
	        get {
	            const string __id = "isTraceTagRunning.()Z";
	            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// _JniMarshal_PP_L returns an object handle, matching the reference-typed return of
	    /// getListener.
	    /// </summary>
	    private static Delegate GetGetListenerHandler ()
	    {
	        if (cb_getListener == null)
	            cb_getListener = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetListener));
	        return cb_getListener;
	    }

	    /// <summary>
	    /// ToLocalJniHandle turns the managed listener into a new local reference that the Java
	    /// caller receives as its return value.
	    /// </summary>
	    private static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
	    {
	        return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Listener);
	    }

	    /// <summary>
	    /// _JniMarshal_PPL_V takes env, this and one object argument and returns nothing, matching
	    /// the (Lcom/soltalin/nurapi/NurApiListener;)V descriptor.
	    /// </summary>
	    private static Delegate GetSetListener_Lcom_soltalin_nurapi_NurApiListener_Handler ()
	    {
	        if (cb_setListener_Lcom_soltalin_nurapi_NurApiListener_ == null)
	            cb_setListener_Lcom_soltalin_nurapi_NurApiListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetListener_Lcom_soltalin_nurapi_NurApiListener_));
	        return cb_setListener_Lcom_soltalin_nurapi_NurApiListener_;
	    }

	    /// <summary>
	    /// Wraps both raw handles without taking ownership, then assigns through the virtual
	    /// Listener setter so an override sees the new listener.
	    /// </summary>
	    private static void n_SetListener_Lcom_soltalin_nurapi_NurApiListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
	    {
	        NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        // The incoming listener handle is borrowed from the Java frame, hence DoNotTransfer. A
	        // null handle gives a null listener.
	        INurApiListener l = Java.Lang.Object.GetObject<INurApiListener> (native_l, JniHandleOwnership.DoNotTransfer);
	        __this.Listener = l;
	    }

	    /// <summary>
	    /// The getter wraps whatever Java getListener returns as an INurApiListener. The setter
	    /// passes the listener's Java handle to setListener.
	    /// </summary>
	    public virtual unsafe INurApiListener Listener
	    {
	        [Register ("getListener", "()Lcom/soltalin/nurapi/NurApiListener;", "GetGetListenerHandler")]
	        get {
	            const string __id = "getListener.()Lcom/soltalin/nurapi/NurApiListener;";
	            try {
	                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
	                // Ownership of the returned local reference moves to the wrapper; a Java null
	                // gives null.
	                return Java.Lang.Object.GetObject<INurApiListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
	        [Register ("setListener", "(Lcom/soltalin/nurapi/NurApiListener;)V", "GetSetListener_Lcom_soltalin_nurapi_NurApiListener_Handler")]
	        set {
	            const string __id = "setListener.(Lcom/soltalin/nurapi/NurApiListener;)V";
	            try {
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                // The interface value is cast to Java.Lang.Object to reach its handle. An
	                // implementation that does not derive from Java.Lang.Object makes this cast
	                // throw InvalidCastException.
	                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
	                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	            } finally {
	                // Keeps the listener's peer alive until setListener has returned, for the same
	                // reason as in the IRConfig setter.
	                global::System.GC.KeepAlive (value);
	            }
	        }
	    }

	    private static Delegate GetGetLogLevelHandler ()
	    {
	        if (cb_getLogLevel == null)
	            cb_getLogLevel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLogLevel));
	        return cb_getLogLevel;
	    }

	    /// <summary>
	    /// Returns LogLevel from the managed peer so an override can supply the value.
	    /// </summary>
	    private static int n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LogLevel;
	    }

	    /// <summary>
	    /// _JniMarshal_PPI_V takes one int and returns nothing, matching the (I)V descriptor.
	    /// </summary>
	    private static Delegate GetSetLogLevel_IHandler ()
	    {
	        if (cb_setLogLevel_I == null)
	            cb_setLogLevel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetLogLevel_I));
	        return cb_setLogLevel_I;
	    }

	    /// <summary>
	    /// Passes newLevel to the LogLevel setter as is; no range check happens here.
	    /// </summary>
	    private static void n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int newLevel)
	    {
	        Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LogLevel = newLevel;
	    }

	    /// <summary>
	    /// Plain int passthrough in both directions; for example, setting 5 sends exactly 5 to
	    /// setLogLevel.
	    /// </summary>
	    public virtual unsafe int LogLevel
	    {
	        [Register ("getLogLevel", "()I", "GetGetLogLevelHandler")]
	        get {
	            const string __id = "getLogLevel.()I";
	            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
	        }
	        [Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler")]
	        set {
	            const string __id = "setLogLevel.(I)V";
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            // An int argument needs no reference handling, so unlike the object setters there
	            // is no try/finally or KeepAlive.
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	        }
	    }

	    /// <summary>
	    /// The object-return shape fits getMode, whose return type is java.lang.String.
	    /// </summary>
	    private static Delegate GetGetModeHandler ()
	    {
	        if (cb_getMode == null)
	            cb_getMode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMode));
	        return cb_getMode;
	    }

	    /// <summary>
	    /// NewString builds a Java string local reference from the managed Mode for the caller to
	    /// return.
	    /// </summary>
	    private static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
	    {
	        return JNIEnv.NewString (Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mode);
	    }

	    /// <summary>
	    /// Read-only string property bound to Java getMode.
	    /// </summary>
	    public virtual unsafe string Mode
	    {
	        [Register ("getMode", "()Ljava/lang/String;", "GetGetModeHandler")]
	        get {
	            const string __id = "getMode.()Ljava/lang/String;";
	            JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
	            // GetString copies the Java string into a .NET string and, with TransferLocalRef,
	            // releases the local reference; a Java null gives null.
	            return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }
	    }

	    /// <summary>
	    /// Caches the delegate for getModuleSetup in cb_getModuleSetup.
	    /// </summary>
	    private static Delegate GetGetModuleSetupHandler ()
	    {
	        if (cb_getModuleSetup == null)
	            cb_getModuleSetup = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetModuleSetup));
	        return cb_getModuleSetup;
	    }

	    /// <summary>
	    /// Converts the peer's ModuleSetup into a local JNI handle for the Java caller.
	    /// </summary>
	    private static IntPtr n_GetModuleSetup (IntPtr jnienv, IntPtr native__this)
	    {
	        return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ModuleSetup);
	    }

	    /// <summary>
	    /// Each read calls getModuleSetup and wraps the returned object as NurSetup.
	    /// </summary>
	    public virtual unsafe NurSetup ModuleSetup
	    {
	        [Register ("getModuleSetup", "()Lcom/soltalin/nurapi/NurSetup;", "GetGetModuleSetupHandler")]
	        get {
	            const string __id = "getModuleSetup.()Lcom/soltalin/nurapi/NurSetup;";
	            JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
	            // The wrapper takes over the local reference returned by the call.
	            return Java.Lang.Object.GetObject<NurSetup>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }
	    }

	    /// <summary>
	    /// Int-returning connector for getPowerOffset, built once.
	    /// </summary>
	    private static Delegate GetGetPowerOffsetHandler ()
	    {
	        if (cb_getPowerOffset == null)
	            cb_getPowerOffset = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPowerOffset));
	        return cb_getPowerOffset;
	    }

	    /// <summary>
	    /// Returns PowerOffset from the resolved managed peer.
	    /// </summary>
	    private static int n_GetPowerOffset (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOffset;
	    }

	    /// <summary>
	    /// Int-argument connector for setPowerOffset, cached in cb_setPowerOffset_I.
	    /// </summary>
	    private static Delegate GetSetPowerOffset_IHandler ()
	    {
	        if (cb_setPowerOffset_I == null)
	            cb_setPowerOffset_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetPowerOffset_I));
	        return cb_setPowerOffset_I;
	    }

	    /// <summary>
	    /// offset arrives as a Java int and is assigned unchanged; for example, -3 stays -3.
	    /// </summary>
	    private static void n_SetPowerOffset_I (IntPtr jnienv, IntPtr native__this, int offset)
	    {
	        Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOffset = offset;
	    }

	    /// <summary>
	    /// Signed int forwarded both ways with no managed-side validation.
	    /// </summary>
	    public virtual unsafe int PowerOffset
	    {
	        [Register ("getPowerOffset", "()I", "GetGetPowerOffsetHandler")]
	        get {
	            const string __id = "getPowerOffset.()I";
	            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
	        }
	        [Register ("setPowerOffset", "(I)V", "GetSetPowerOffset_IHandler")]
	        set {
	            const string __id = "setPowerOffset.(I)V";
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            // The value is packed into the single stack-allocated argument slot.
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	        }
	    }

	    /// <summary>
	    /// Caches the delegate that serves Java calls to getReaderInfo.
	    /// </summary>
	    private static Delegate GetGetReaderInfoHandler ()
	    {
	        if (cb_getReaderInfo == null)
	            cb_getReaderInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetReaderInfo));
	        return cb_getReaderInfo;
	    }

	    /// <summary>
	    /// Returns the peer's ReaderInfo as a new local reference.
	    /// </summary>
	    private static IntPtr n_GetReaderInfo (IntPtr jnienv, IntPtr native__this)
	    {
	        return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReaderInfo);
	    }

	    /// <summary>
	    /// Each read asks Java again and wraps the result as NurRespReaderInfo.
	    /// </summary>
	    public virtual unsafe NurRespReaderInfo ReaderInfo
	    {
	        [Register ("getReaderInfo", "()Lcom/soltalin/nurapi/NurRespReaderInfo;", "GetGetReaderInfoHandler")]
	        get {
	            const string __id = "getReaderInfo.()Lcom/soltalin/nurapi/NurRespReaderInfo;";
	            JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
	            // Ownership of the local reference passes to the returned wrapper.
	            return Java.Lang.Object.GetObject<NurRespReaderInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }
	    }

	    /// <summary>
	    /// Object-return connector for getReflectedPower.
	    /// </summary>
	    private static Delegate GetGetReflectedPowerHandler ()
	    {
	        if (cb_getReflectedPower == null)
	            cb_getReflectedPower = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetReflectedPower));
	        return cb_getReflectedPower;
	    }

	    /// <summary>
	    /// Hands the peer's ReflectedPower back to Java as a local reference.
	    /// </summary>
	    private static IntPtr n_GetReflectedPower (IntPtr jnienv, IntPtr native__this)
	    {
	        return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReflectedPower);
	    }

	    /// <summary>
	    /// Wraps the Java getReflectedPower result as a ReflectedPower object.
	    /// </summary>
	    public virtual unsafe ReflectedPower ReflectedPower
	    {
	        [Register ("getReflectedPower", "()Lcom/soltalin/nurapi/ReflectedPower;", "GetGetReflectedPowerHandler")]
	        get {
	            const string __id = "getReflectedPower.()Lcom/soltalin/nurapi/ReflectedPower;";
	            JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
	            return Java.Lang.Object.GetObject<ReflectedPower>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }
	    }

	    /// <summary>
	    /// _JniMarshal_PP_F returns a float, matching the ()F descriptor.
	    /// </summary>
	    private static Delegate GetGetReflectedPowerFHandler ()
	    {
	        if (cb_getReflectedPowerF == null)
	            cb_getReflectedPowerF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetReflectedPowerF));
	        return cb_getReflectedPowerF;
	    }

	    /// <summary>
	    /// Returns ReflectedPowerF from the peer so an override can answer.
	    /// </summary>
	    private static float n_GetReflectedPowerF (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReflectedPowerF;
	    }

	    /// <summary>
	    /// Float counterpart of ReflectedPower, bound to getReflectedPowerF.
	    /// </summary>
	    public virtual unsafe float ReflectedPowerF
	    {
	        [Register ("getReflectedPowerF", "()F", "GetGetReflectedPowerFHandler")]
	        get {
	            const string __id = "getReflectedPowerF.()F";
	            // InvokeVirtualSingleMethod is used because a Java float is a 32-bit Single.
	            return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
	        }
	    }

	    /// <summary>
	    /// Caches the getRegionInfo delegate in cb_getRegionInfo.
	    /// </summary>
	    private static Delegate GetGetRegionInfoHandler ()
	    {
	        if (cb_getRegionInfo == null)
	            cb_getRegionInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRegionInfo));
	        return cb_getRegionInfo;
	    }

	    /// <summary>
	    /// Returns the peer's RegionInfo as a local handle for the Java caller.
	    /// </summary>
	    private static IntPtr n_GetRegionInfo (IntPtr jnienv, IntPtr native__this)
	    {
	        return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RegionInfo);
	    }

	    /// <summary>
	    /// Each read calls getRegionInfo and wraps the result as NurRespRegionInfo.
	    /// </summary>
	    public virtual unsafe NurRespRegionInfo RegionInfo
	    {
	        [Register ("getRegionInfo", "()Lcom/soltalin/nurapi/NurRespRegionInfo;", "GetGetRegionInfoHandler")]
	        get {
	            const string __id = "getRegionInfo.()Lcom/soltalin/nurapi/NurRespRegionInfo;";
	            JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
	            return Java.Lang.Object.GetObject<NurRespRegionInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }
	    }

	    /// <summary>
	    /// Object-return connector for getSensors, created lazily.
	    /// </summary>
	    private static Delegate GetGetSensorsHandler ()
	    {
	        if (cb_getSensors == null)
	            cb_getSensors = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSensors));
	        return cb_getSensors;
	    }

	    /// <summary>
	    /// Converts the peer's Sensors into a local JNI handle.
	    /// </summary>
	    private static IntPtr n_GetSensors (IntPtr jnienv, IntPtr native__this)
	    {
	        return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Sensors);
	    }

	    /// <summary>
	    /// Wraps the Java getSensors result as NurSensors on each read.
	    /// </summary>
	    public virtual unsafe NurSensors Sensors
	    {
	        [Register ("getSensors", "()Lcom/soltalin/nurapi/NurSensors;", "GetGetSensorsHandler")]
	        get {
	            const string __id = "getSensors.()Lcom/soltalin/nurapi/NurSensors;";
	            JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
	            return Java.Lang.Object.GetObject<NurSensors>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }
	    }

	    /// <summary>
	    /// Int-returning connector for getSetupAntennaMask.
	    /// </summary>
	    private static Delegate GetGetSetupAntennaMaskHandler ()
	    {
	        if (cb_getSetupAntennaMask == null)
	            cb_getSetupAntennaMask = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSetupAntennaMask));
	        return cb_getSetupAntennaMask;
	    }

	    /// <summary>
	    /// Returns SetupAntennaMask from the managed peer.
	    /// </summary>
	    private static int n_GetSetupAntennaMask (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetupAntennaMask;
	    }

	    /// <summary>
	    /// Int-argument connector for setSetupAntennaMask.
	    /// </summary>
	    private static Delegate GetSetSetupAntennaMask_IHandler ()
	    {
	        if (cb_setSetupAntennaMask_I == null)
	            cb_setSetupAntennaMask_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetSetupAntennaMask_I));
	        return cb_setSetupAntennaMask_I;
	    }

	    /// <summary>
	    /// Assigns antennaMask through the virtual setter without changing it.
	    /// </summary>
	    private static void n_SetSetupAntennaMask_I (IntPtr jnienv, IntPtr native__this, int antennaMask)
	    {
	        Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetupAntennaMask = antennaMask;
	    }

	    /// <summary>
	    /// The mask is an int passed through bit for bit; for example, 3 goes out as 3.
	    /// </summary>
	    public virtual unsafe int SetupAntennaMask
	    {
	        [Register ("getSetupAntennaMask", "()I", "GetGetSetupAntennaMaskHandler")]
	        get {
	            const string __id = "getSetupAntennaMask.()I";
	            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
	        }
	        [Register ("setSetupAntennaMask", "(I)V", "GetSetSetupAntennaMask_IHandler")]
	        set {
	            const string __id = "setSetupAntennaMask.(I)V";
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	        }
	    }

	    /// <summary>
	    /// Int-returning connector for getSetupAntennaMaskEx, kept in cb_getSetupAntennaMaskEx.
	    /// </summary>
	    private static Delegate GetGetSetupAntennaMaskExHandler ()
	    {
	        if (cb_getSetupAntennaMaskEx == null)
	            cb_getSetupAntennaMaskEx = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSetupAntennaMaskEx));
	        return cb_getSetupAntennaMaskEx;
	    }

	    /// <summary>
	    /// Returns SetupAntennaMaskEx from the peer of native__this.
	    /// </summary>
	    private static int n_GetSetupAntennaMaskEx (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetupAntennaMaskEx;
	    }

	    /// <summary>
	    /// Int-argument connector for setSetupAntennaMaskEx.
	    /// </summary>
	    private static Delegate GetSetSetupAntennaMaskEx_IHandler ()
	    {
	        if (cb_setSetupAntennaMaskEx_I == null)
	            cb_setSetupAntennaMaskEx_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetSetupAntennaMaskEx_I));
	        return cb_setSetupAntennaMaskEx_I;
	    }

	    /// <summary>
	    /// Forwards antennaMaskEx to the virtual property setter unchanged.
	    /// </summary>
	    private static void n_SetSetupAntennaMaskEx_I (IntPtr jnienv, IntPtr native__this, int antennaMaskEx)
	    {
	        Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetupAntennaMaskEx = antennaMaskEx;
	    }

	    /// <summary>
	    /// Bound to its own Java getter and setter, separate from SetupAntennaMask.
	    /// </summary>
	    public virtual unsafe int SetupAntennaMaskEx
	    {
	        [Register ("getSetupAntennaMaskEx", "()I", "GetGetSetupAntennaMaskExHandler")]
	        get {
	            const string __id = "getSetupAntennaMaskEx.()I";
	            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
	        }
	        [Register ("setSetupAntennaMaskEx", "(I)V", "GetSetSetupAntennaMaskEx_IHandler")]
	        set {
	            const string __id = "setSetupAntennaMaskEx.(I)V";
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	        }
	    }

	    /// <summary>
	    /// Int-returning connector for getSetupAutoPeriod.
	    /// </summary>
	    private static Delegate GetGetSetupAutoPeriodHandler ()
	    {
	        if (cb_getSetupAutoPeriod == null)
	            cb_getSetupAutoPeriod = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSetupAutoPeriod));
	        return cb_getSetupAutoPeriod;
	    }

	    /// <summary>
	    /// Returns SetupAutoPeriod from the resolved managed peer.
	    /// </summary>
	    private static int n_GetSetupAutoPeriod (IntPtr jnienv, IntPtr native__this)
	    {
	        return Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetupAutoPeriod;
	    }

	    /// <summary>
	    /// Int-argument connector for setSetupAutoPeriod, cached in cb_setSetupAutoPeriod_I.
	    /// </summary>
	    private static Delegate GetSetSetupAutoPeriod_IHandler ()
	    {
	        if (cb_setSetupAutoPeriod_I == null)
	            cb_setSetupAutoPeriod_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetSetupAutoPeriod_I));
	        return cb_setSetupAutoPeriod_I;
	    }

	    /// <summary>
	    /// Assigns the incoming int to SetupAutoPeriod as is.
	    /// </summary>
	    private static void n_SetSetupAutoPeriod_I (IntPtr jnienv, IntPtr native__this, int autoSetup)
	    {
	        Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetupAutoPeriod = autoSetup;
	    }

	    /// <summary>
	    /// Int passthrough to getSetupAutoPeriod and setSetupAutoPeriod, with no managed-side
	    /// checks.
	    /// </summary>
	    public virtual unsafe int SetupAutoPeriod
	    {
	        [Register ("getSetupAutoPeriod", "()I", "GetGetSetupAutoPeriodHandler")]
	        get {
	            const string __id = "getSetupAutoPeriod.()I";
	            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
	        }
	        [Register ("setSetupAutoPeriod", "(I)V", "GetSetSetupAutoPeriod_IHandler")]
	        set {
	            const string __id = "setSetupAutoPeriod.(I)V";
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	        }
	    }

	    /// <summary>
	    /// Object-return connector for getSetupAutotune, created on first use.
	    /// </summary>
	    private static Delegate GetGetSetupAutotuneHandler ()
	    {
	        if (cb_getSetupAutotune == null)
	            cb_getSetupAutotune = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSetupAutotune));
	        return cb_getSetupAutotune;
	    }

	    /// <summary>
	    /// Returns the peer's SetupAutotune to Java as a new local reference.
	    /// </summary>
	    private static IntPtr n_GetSetupAutotune (IntPtr jnienv, IntPtr native__this)
	    {
	        return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetupAutotune);
	    }

	    /// <summary>
	    /// _JniMarshal_PPL_V takes one object argument and returns nothing, matching a setter that
	    /// takes an AutotuneSetup.
	    /// </summary>
	    private static Delegate GetSetSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_Handler ()
	    {
	        if (cb_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_ == null)
	            cb_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_));
	        return cb_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_;
	    }
	}
}
