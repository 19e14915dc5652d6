/*
 * Exposes a group of reader setup values of the Java `com.soltalin.nurapi.NurApi` class to C# as
 * virtual properties, and lets Java call back into managed overrides of them. Each property getter
 * or setter builds a "name.signature" key and calls the Java method through the class's shared
 * `_members` table, passing one argument in a stack buffer when setting. In the other direction,
 * each `Get…Handler` method lazily creates and caches a delegate around a static `n_…` method.
 * That method resolves the managed peer from the JNI `this` pointer and forwards to the same
 * property, so a C# subclass override runs when Java calls the method. Object-valued properties
 * also translate null to and from a zero handle and keep the wrapper alive until the Java call
 * returns.
 */
using System;
using Java.Lang;
using Java.Net;
using Java.IO;
using Android.Runtime;
using Android.Text;
using Android.Content;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    public partial class NurApi
    {
        /// <summary>
        /// Java-to-managed entry point for `setSetupAutotune`: Java calls it with the raw
        /// environment, the receiver handle and the argument handle, and it forwards to the managed
        /// `SetupAutotune` setter.
        /// </summary>
        private static void n_SetSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_(IntPtr jnienv, IntPtr native__this, IntPtr native_atSetup)
        {
            // `DoNotTransfer` because both handles belong to the JNI caller for the duration of
            // the call; the wrapper must not take ownership of or delete them.
            var __this = Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var atSetup = Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.AutotuneSetup>(native_atSetup, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Assigning through the virtual property, not calling Java directly, is what makes a
            // C# override of `SetupAutotune` take effect when Java code sets the value.
            __this.SetupAutotune = atSetup;
        }

        /// <summary>
        /// Reads and writes the Java object's autotune setup; the getter may return null when the
        /// Java side returns null, and setting null passes a Java null.
        /// </summary>
        public virtual unsafe AutotuneSetup? SetupAutotune {
			// The attribute binds this accessor to Java `getSetupAutotune` with JNI signature
			// `()Lcom/soltalin/nurapi/AutotuneSetup;`; the third argument names the method that
			// supplies the native callback delegate for overriding.
			[global::Android.Runtime.Register ("getSetupAutotune", "()Lcom/soltalin/nurapi/AutotuneSetup;", "GetGetSetupAutotuneHandler")]
			get {
				// The key is "method name.JNI signature"; `_members` splits it at the dot to look
				// up the Java method and cache its method ID, so both halves must match the Java
				// declaration exactly.
				const string __id = "getSetupAutotune.()Lcom/soltalin/nurapi/AutotuneSetup;";
				// The member table chooses a virtual or non-virtual JNI call depending on whether
				// this instance's runtime type is a managed subclass. This keeps a C# override
				// that calls base from looping back through Java into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` hands the returned local reference to the wrapper, which
				// releases it; a zero handle yields null rather than an object.
				return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.AutotuneSetup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSetupAutotune", "(Lcom/soltalin/nurapi/AutotuneSetup;)V", "GetSetSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_Handler")]
			set {
				const string __id = "setSetupAutotune.(Lcom/soltalin/nurapi/AutotuneSetup;)V";
				try {
					// One stack slot for the single argument, so the call allocates nothing on the
					// managed heap.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes `IntPtr.Zero`, which Java receives as null; otherwise
					// the wrapper's current JNI handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the Java call has returned, so its handle
					// cannot be released mid-call by collection; placing it in `finally` also
					// covers a throwing call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

        /// <summary>
        /// Connector named in the `getSetupInventoryEpcLength` registration; the runtime asks it
        /// for the delegate to register as the native implementation when a managed subclass
        /// overrides the property.
        /// </summary>
        private static Delegate GetGetSetupInventoryEpcLengthHandler()
        {
            // The delegate is created only on the first request and kept in a static field, so
            // every later request returns the same instance.
            if (cb_getSetupInventoryEpcLength is null)
                cb_getSetupInventoryEpcLength = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupInventoryEpcLength);
            return cb_getSetupInventoryEpcLength;
        }

        /// <summary>
        /// Called from Java; looks up the managed peer without taking ownership of the handle and
        /// returns its `SetupInventoryEpcLength`, which may be a C# override.
        /// </summary>
        private static int n_GetSetupInventoryEpcLength(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryEpcLength;
        }

        private static Delegate GetSetSetupInventoryEpcLength_IHandler()
        {
            if (cb_setSetupInventoryEpcLength_I is null)
                cb_setSetupInventoryEpcLength_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupInventoryEpcLength_I);
            return cb_setSetupInventoryEpcLength_I;
        }

        /// <summary>
        /// Forwards the int Java passed straight to the managed setter without conversion or range
        /// check.
        /// </summary>
        private static void n_SetSetupInventoryEpcLength_I(IntPtr jnienv, IntPtr native__this, int inventoryEpcLength)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryEpcLength = inventoryEpcLength;
        }

        /// <summary>
        /// Java int value read and written by `getSetupInventoryEpcLength` and
        /// `setSetupInventoryEpcLength`; no bounds are enforced on the managed side, so any checks
        /// happen in Java.
        /// </summary>
        public virtual unsafe int SetupInventoryEpcLength
        {
            [global::Android.Runtime.Register("getSetupInventoryEpcLength", "()I", "GetGetSetupInventoryEpcLengthHandler")]
            get
            {
                // Signature `()I` means no arguments and an int result, which is why the getter
                // can use the Int32 invoke and return the value directly with no handle to
                // release.
                const string __id = "getSetupInventoryEpcLength.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupInventoryEpcLength", "(I)V", "GetSetSetupInventoryEpcLength_IHandler")]
            set
            {
                const string __id = "setSetupInventoryEpcLength.(I)V";
                // Example: setting 4 stores 4 in the single slot, and Java's
                // `setSetupInventoryEpcLength(int)` receives 4 unchanged.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Same lazy cache as the other int connectors, here for `getSetupInventoryQ`.
        /// </summary>
        private static Delegate GetGetSetupInventoryQHandler()
        {
            if (cb_getSetupInventoryQ is null)
                cb_getSetupInventoryQ = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupInventoryQ);
            return cb_getSetupInventoryQ;
        }

        /// <summary>
        /// Java's `getSetupInventoryQ` lands here when the receiver is a managed subclass; the
        /// result is whatever the managed property returns.
        /// </summary>
        private static int n_GetSetupInventoryQ(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryQ;
        }

        private static Delegate GetSetSetupInventoryQ_IHandler()
        {
            if (cb_setSetupInventoryQ_I is null)
                cb_setSetupInventoryQ_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupInventoryQ_I);
            return cb_setSetupInventoryQ_I;
        }

        private static void n_SetSetupInventoryQ_I(IntPtr jnienv, IntPtr native__this, int inventoryQ)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryQ = inventoryQ;
        }

        /// <summary>
        /// Plain Java int; the value set here is passed through as-is and read back through the
        /// Java getter, so no managed copy is kept.
        /// </summary>
        public virtual unsafe int SetupInventoryQ
        {
            [global::Android.Runtime.Register("getSetupInventoryQ", "()I", "GetGetSetupInventoryQHandler")]
            get
            {
                const string __id = "getSetupInventoryQ.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupInventoryQ", "(I)V", "GetSetSetupInventoryQ_IHandler")]
            set
            {
                const string __id = "setSetupInventoryQ.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Caches the delegate for `getSetupInventoryRounds` in `cb_getSetupInventoryRounds` on
        /// first use.
        /// </summary>
        private static Delegate GetGetSetupInventoryRoundsHandler()
        {
            if (cb_getSetupInventoryRounds is null)
                cb_getSetupInventoryRounds = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupInventoryRounds);
            return cb_getSetupInventoryRounds;
        }

        private static int n_GetSetupInventoryRounds(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryRounds;
        }

        private static Delegate GetSetSetupInventoryRounds_IHandler()
        {
            if (cb_setSetupInventoryRounds_I is null)
                cb_setSetupInventoryRounds_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupInventoryRounds_I);
            return cb_setSetupInventoryRounds_I;
        }

        /// <summary>
        /// Entry point for Java's `setSetupInventoryRounds(int)`, forwarding the int argument to
        /// the managed property.
        /// </summary>
        private static void n_SetSetupInventoryRounds_I(IntPtr jnienv, IntPtr native__this, int inventoryRounds)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryRounds = inventoryRounds;
        }

        /// <summary>
        /// Int value held on the Java side; both accessors go through `_members` with the
        /// "name.signature" keys below.
        /// </summary>
        public virtual unsafe int SetupInventoryRounds
        {
            [global::Android.Runtime.Register("getSetupInventoryRounds", "()I", "GetGetSetupInventoryRoundsHandler")]
            get
            {
                const string __id = "getSetupInventoryRounds.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupInventoryRounds", "(I)V", "GetSetSetupInventoryRounds_IHandler")]
            set
            {
                const string __id = "setSetupInventoryRounds.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Object-returning variant: `_JniMarshal_PP_L` returns a reference handle instead of an
        /// int.
        /// </summary>
        private static Delegate GetGetSetupInventoryRssiFilterHandler()
        {
            if (cb_getSetupInventoryRssiFilter is null)
                cb_getSetupInventoryRssiFilter = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSetupInventoryRssiFilter);
            return cb_getSetupInventoryRssiFilter;
        }

        /// <summary>
        /// Returns a JNI handle rather than a managed object, because Java expects a reference for
        /// `getSetupInventoryRssiFilter`.
        /// </summary>
        private static IntPtr n_GetSetupInventoryRssiFilter(IntPtr jnienv, IntPtr native__this)
        {
            // `ToLocalJniHandle` creates a new local reference for Java to receive; a null
            // property value yields a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryRssiFilter);
        }

        /// <summary>
        /// Caches the delegate whose shape is environment, receiver and one reference, returning
        /// nothing.
        /// </summary>
        private static Delegate GetSetSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler()
        {
            if (cb_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ is null)
                cb_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_);
            return cb_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
        }

        /// <summary>
        /// Java-to-managed entry for `setSetupInventoryRssiFilter`; wraps the incoming handle and
        /// assigns it through the managed property.
        /// </summary>
        private static void n_SetSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_(IntPtr jnienv, IntPtr native__this, IntPtr native_inventoryRssiFilter)
        {
            var __this = Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If Java passes null, `GetObject` yields null and null is assigned; the `!` only
            // affects compile-time null analysis, not the value.
            var inventoryRssiFilter = Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.RssiFilter>(native_inventoryRssiFilter, JniHandleOwnership.DoNotTransfer)!;
            __this.SetupInventoryRssiFilter = inventoryRssiFilter;
        }

        /// <summary>
        /// Java `RssiFilter` object used for inventory; the getter wraps whatever Java returns, and
        /// the setter passes the wrapper's handle or null.
        /// </summary>
        public virtual unsafe RssiFilter? SetupInventoryRssiFilter
        {
            [global::Android.Runtime.Register("getSetupInventoryRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;", "GetGetSetupInventoryRssiFilterHandler")]
            get
            {
                const string __id = "getSetupInventoryRssiFilter.()Lcom/soltalin/nurapi/RssiFilter;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is owned by the wrapper from here on, so it is not
                // deleted separately.
                return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.RssiFilter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setSetupInventoryRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V", "GetSetSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler")]
            set
            {
                const string __id = "setSetupInventoryRssiFilter.(Lcom/soltalin/nurapi/RssiFilter;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Same null-to-zero translation as the other object setters; the handle is
                    // read at this moment, so the wrapper must still be alive.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Holds `value` reachable across the JNI call even if it throws.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Lazily creates the `getSetupInventorySession` callback delegate.
        /// </summary>
        private static Delegate GetGetSetupInventorySessionHandler()
        {
            if (cb_getSetupInventorySession is null)
                cb_getSetupInventorySession = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupInventorySession);
            return cb_getSetupInventorySession;
        }

        private static int n_GetSetupInventorySession(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed property of the peer found for the JNI receiver, so a C# override
            // decides what Java gets back.
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventorySession;
        }

        private static Delegate GetSetSetupInventorySession_IHandler()
        {
            if (cb_setSetupInventorySession_I is null)
                cb_setSetupInventorySession_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupInventorySession_I);
            return cb_setSetupInventorySession_I;
        }

        private static void n_SetSetupInventorySession_I(IntPtr jnienv, IntPtr native__this, int inventorySession)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventorySession = inventorySession;
        }

        /// <summary>
        /// Java int for the inventory session; passed through untouched in both directions.
        /// </summary>
        public virtual unsafe int SetupInventorySession
        {
            [global::Android.Runtime.Register("getSetupInventorySession", "()I", "GetGetSetupInventorySessionHandler")]
            get
            {
                // Example: the key "getSetupInventorySession.()I" splits into the method name
                // `getSetupInventorySession` and signature `()I`.
                const string __id = "getSetupInventorySession.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupInventorySession", "(I)V", "GetSetSetupInventorySession_IHandler")]
            set
            {
                const string __id = "setSetupInventorySession.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Connector for `getSetupInventoryTarget`, returning the cached delegate once built.
        /// </summary>
        private static Delegate GetGetSetupInventoryTargetHandler()
        {
            if (cb_getSetupInventoryTarget is null)
                cb_getSetupInventoryTarget = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupInventoryTarget);
            return cb_getSetupInventoryTarget;
        }

        private static int n_GetSetupInventoryTarget(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryTarget;
        }

        private static Delegate GetSetSetupInventoryTarget_IHandler()
        {
            if (cb_setSetupInventoryTarget_I is null)
                cb_setSetupInventoryTarget_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupInventoryTarget_I);
            return cb_setSetupInventoryTarget_I;
        }

        private static void n_SetSetupInventoryTarget_I(IntPtr jnienv, IntPtr native__this, int inventoryTarget)
        {
            // Forwards Java's int argument to the managed `SetupInventoryTarget` setter.
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryTarget = inventoryTarget;
        }

        /// <summary>
        /// Int target value kept by the Java object; this property adds no checks or caching.
        /// </summary>
        public virtual unsafe int SetupInventoryTarget
        {
            [global::Android.Runtime.Register("getSetupInventoryTarget", "()I", "GetGetSetupInventoryTargetHandler")]
            get
            {
                const string __id = "getSetupInventoryTarget.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupInventoryTarget", "(I)V", "GetSetSetupInventoryTarget_IHandler")]
            set
            {
                const string __id = "setSetupInventoryTarget.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the `getSetupInventoryTriggerTimeout` callback.
        /// </summary>
        private static Delegate GetGetSetupInventoryTriggerTimeoutHandler()
        {
            if (cb_getSetupInventoryTriggerTimeout is null)
                cb_getSetupInventoryTriggerTimeout = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupInventoryTriggerTimeout);
            return cb_getSetupInventoryTriggerTimeout;
        }

        private static int n_GetSetupInventoryTriggerTimeout(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryTriggerTimeout;
        }

        private static Delegate GetSetSetupInventoryTriggerTimeout_IHandler()
        {
            if (cb_setSetupInventoryTriggerTimeout_I is null)
                cb_setSetupInventoryTriggerTimeout_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupInventoryTriggerTimeout_I);
            return cb_setSetupInventoryTriggerTimeout_I;
        }

        private static void n_SetSetupInventoryTriggerTimeout_I(IntPtr jnienv, IntPtr native__this, int inventoryTriggerTimeout)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupInventoryTriggerTimeout = inventoryTriggerTimeout;
        }

        /// <summary>
        /// Java int for the inventory trigger timeout; the managed side does not interpret the unit
        /// or range.
        /// </summary>
        public virtual unsafe int SetupInventoryTriggerTimeout
        {
            [global::Android.Runtime.Register("getSetupInventoryTriggerTimeout", "()I", "GetGetSetupInventoryTriggerTimeoutHandler")]
            get
            {
                const string __id = "getSetupInventoryTriggerTimeout.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupInventoryTriggerTimeout", "(I)V", "GetSetSetupInventoryTriggerTimeout_IHandler")]
            set
            {
                const string __id = "setSetupInventoryTriggerTimeout.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Builds and caches the `getSetupKillTimeout` callback on first request.
        /// </summary>
        private static Delegate GetGetSetupKillTimeoutHandler()
        {
            if (cb_getSetupKillTimeout is null)
                cb_getSetupKillTimeout = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupKillTimeout);
            return cb_getSetupKillTimeout;
        }

        private static int n_GetSetupKillTimeout(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupKillTimeout;
        }

        private static Delegate GetSetSetupKillTimeout_IHandler()
        {
            if (cb_setSetupKillTimeout_I is null)
                cb_setSetupKillTimeout_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupKillTimeout_I);
            return cb_setSetupKillTimeout_I;
        }

        /// <summary>
        /// The parameter is named `timeout`, but it is forwarded unchanged to `SetupKillTimeout`.
        /// </summary>
        private static void n_SetSetupKillTimeout_I(IntPtr jnienv, IntPtr native__this, int timeout)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupKillTimeout = timeout;
        }

        /// <summary>
        /// Int kill timeout read and written through Java `getSetupKillTimeout` and
        /// `setSetupKillTimeout`.
        /// </summary>
        public virtual unsafe int SetupKillTimeout
        {
            [global::Android.Runtime.Register("getSetupKillTimeout", "()I", "GetGetSetupKillTimeoutHandler")]
            get
            {
                const string __id = "getSetupKillTimeout.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupKillTimeout", "(I)V", "GetSetSetupKillTimeout_IHandler")]
            set
            {
                const string __id = "setSetupKillTimeout.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the `getSetupLinkFreq` callback.
        /// </summary>
        private static Delegate GetGetSetupLinkFreqHandler()
        {
            if (cb_getSetupLinkFreq is null)
                cb_getSetupLinkFreq = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupLinkFreq);
            return cb_getSetupLinkFreq;
        }

        private static int n_GetSetupLinkFreq(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupLinkFreq;
        }

        private static Delegate GetSetSetupLinkFreq_IHandler()
        {
            if (cb_setSetupLinkFreq_I is null)
                cb_setSetupLinkFreq_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupLinkFreq_I);
            return cb_setSetupLinkFreq_I;
        }

        private static void n_SetSetupLinkFreq_I(IntPtr jnienv, IntPtr native__this, int linkFreq)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupLinkFreq = linkFreq;
        }

        /// <summary>
        /// Java int link frequency setting; the value is passed as a plain int with no conversion.
        /// </summary>
        public virtual unsafe int SetupLinkFreq
        {
            [global::Android.Runtime.Register("getSetupLinkFreq", "()I", "GetGetSetupLinkFreqHandler")]
            get
            {
                const string __id = "getSetupLinkFreq.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupLinkFreq", "(I)V", "GetSetSetupLinkFreq_IHandler")]
            set
            {
                const string __id = "setSetupLinkFreq.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Connector for `getSetupLockTimeout`, created once and then reused.
        /// </summary>
        private static Delegate GetGetSetupLockTimeoutHandler()
        {
            if (cb_getSetupLockTimeout is null)
                cb_getSetupLockTimeout = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupLockTimeout);
            return cb_getSetupLockTimeout;
        }

        private static int n_GetSetupLockTimeout(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupLockTimeout;
        }

        private static Delegate GetSetSetupLockTimeout_IHandler()
        {
            if (cb_setSetupLockTimeout_I is null)
                cb_setSetupLockTimeout_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupLockTimeout_I);
            return cb_setSetupLockTimeout_I;
        }

        private static void n_SetSetupLockTimeout_I(IntPtr jnienv, IntPtr native__this, int timeout)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupLockTimeout = timeout;
        }

        /// <summary>
        /// Int lock timeout held by the Java object, exposed with the same get/set pattern as the
        /// other timeouts.
        /// </summary>
        public virtual unsafe int SetupLockTimeout
        {
            [global::Android.Runtime.Register("getSetupLockTimeout", "()I", "GetGetSetupLockTimeoutHandler")]
            get
            {
                const string __id = "getSetupLockTimeout.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupLockTimeout", "(I)V", "GetSetSetupLockTimeout_IHandler")]
            set
            {
                const string __id = "setSetupLockTimeout.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the `getSetupOpFlags` callback.
        /// </summary>
        private static Delegate GetGetSetupOpFlagsHandler()
        {
            if (cb_getSetupOpFlags is null)
                cb_getSetupOpFlags = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupOpFlags);
            return cb_getSetupOpFlags;
        }

        private static int n_GetSetupOpFlags(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupOpFlags;
        }

        private static Delegate GetSetSetupOpFlags_IHandler()
        {
            if (cb_setSetupOpFlags_I is null)
                cb_setSetupOpFlags_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupOpFlags_I);
            return cb_setSetupOpFlags_I;
        }

        private static void n_SetSetupOpFlags_I(IntPtr jnienv, IntPtr native__this, int opFlags)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupOpFlags = opFlags;
        }

        /// <summary>
        /// Flags travel as one Java int, so any combination of bits is passed and returned exactly
        /// as given, including negative values with the top bit set.
        /// </summary>
        public virtual unsafe int SetupOpFlags
        {
            [global::Android.Runtime.Register("getSetupOpFlags", "()I", "GetGetSetupOpFlagsHandler")]
            get
            {
                const string __id = "getSetupOpFlags.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register("setSetupOpFlags", "(I)V", "GetSetSetupOpFlags_IHandler")]
            set
            {
                const string __id = "setSetupOpFlags.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Object-returning connector for `getSetupReadRssiFilter`, cached like the inventory
        /// filter's.
        /// </summary>
        private static Delegate GetGetSetupReadRssiFilterHandler()
        {
            if (cb_getSetupReadRssiFilter is null)
                cb_getSetupReadRssiFilter = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSetupReadRssiFilter);
            return cb_getSetupReadRssiFilter;
        }

        private static IntPtr n_GetSetupReadRssiFilter(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed property value into a new local reference for Java, or a zero
            // handle for null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupReadRssiFilter);
        }

        private static Delegate GetSetSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler()
        {
            if (cb_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ is null)
                cb_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_);
            return cb_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
        }

        /// <summary>
        /// Entry point for Java's `setSetupReadRssiFilter`; a null argument is assigned as null.
        /// </summary>
        private static void n_SetSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_(IntPtr jnienv, IntPtr native__this, IntPtr native_readRssiFilter)
        {
            var __this = Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var readRssiFilter = Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.RssiFilter>(native_readRssiFilter, JniHandleOwnership.DoNotTransfer)!;
            __this.SetupReadRssiFilter = readRssiFilter;
        }
        /// <summary>
        /// Read `RssiFilter`, distinct from `SetupInventoryRssiFilter`: each calls its own Java
        /// getter and setter, and nothing here links the two.
        /// </summary>
        public virtual unsafe RssiFilter? SetupReadRssiFilter
        {
            [global::Android.Runtime.Register("getSetupReadRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;", "GetGetSetupReadRssiFilterHandler")]
            get
            {
                const string __id = "getSetupReadRssiFilter.()Lcom/soltalin/nurapi/RssiFilter;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the returned reference and takes over its release; null when Java returns
                // null.
                return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.RssiFilter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setSetupReadRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V", "GetSetSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler")]
            set
            {
                const string __id = "setSetupReadRssiFilter.(Lcom/soltalin/nurapi/RssiFilter;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes Java null for a null value, otherwise the wrapper's handle.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the filter wrapper alive until `setSetupReadRssiFilter` has returned.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Caches the delegate for the `getSetupReadTimeout` callback on first use.
        /// </summary>
        private static Delegate GetGetSetupReadTimeoutHandler()
        {
            if (cb_getSetupReadTimeout is null)
                cb_getSetupReadTimeout = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSetupReadTimeout);
            return cb_getSetupReadTimeout;
        }

        /// <summary>
        /// Returns the managed peer's `SetupReadTimeout` to Java, so a C# override supplies the
        /// value.
        /// </summary>
        private static int n_GetSetupReadTimeout(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupReadTimeout;
        }

        private static Delegate GetSetSetupReadTimeout_IHandler()
        {
            if (cb_setSetupReadTimeout_I is null)
                cb_setSetupReadTimeout_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSetupReadTimeout_I);
            return cb_setSetupReadTimeout_I;
        }

        /// <summary>
        /// Forwards Java's int timeout unchanged to the managed `SetupReadTimeout` setter.
        /// </summary>
        private static void n_SetSetupReadTimeout_I(IntPtr jnienv, IntPtr native__this, int timeout)
        {
            Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetupReadTimeout = timeout;
        }
    }
}
