/*
 * Exposes Java-side reader settings and objects of a NurApi peer as C# properties, each getter and
 * setter forwarding to the matching Java method through JNI by a key made of the Java name and its
 * signature. Calls run both ways: managed code reading a property invokes the Java method
 * virtually on this peer, while for members with a connector Java calls back through a cached
 * delegate that finds the managed peer and re-enters the same virtual property, so a C# override
 * takes effect from either side. Connector names in each Register attribute must match the static
 * handler methods here exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object {

		/// <summary>
		/// Binds the property to Java "getSetupReadTimeout" with signature "()I", meaning no
		/// arguments and an int result; the third argument names the static method that supplies
		/// the delegate for Java-to-managed dispatch, and the setter carries its own attribute.
		/// </summary>
		[Register ("getSetupReadTimeout", "()I", "GetGetSetupReadTimeoutHandler")]
		public virtual unsafe int SetupReadTimeout {
			get {
				// The key is "javaName.(signature)"; _members resolves the Java method from it at
				// call time, so a mistake in either part fails only when this accessor runs, not
				// at compile time.
				const string __id = "getSetupReadTimeout.()I";
				// Virtual invocation dispatches on the Java object's runtime class, so a Java
				// subclass override of the getter is honoured; null means no arguments, matching
				// "()".
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupReadTimeout", "(I)V", "GetSetSetupReadTimeout_IHandler")]
			set {
				const string __id = "setSetupReadTimeout.(I)V";
				// One stack slot, matching the single int parameter in "(I)V"; the buffer lives
				// only for this call, which is why the property is declared unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes across unchanged; nothing here checks its range, so a negative or
				// zero value reaches the Java setter as given.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and keeps it in a static field, so later
		/// requests return the same instance; the Func shape (JNI environment, object handle, int
		/// result) must match the "()I" signature of the Java getter.
		/// </summary>
		static Delegate GetGetSetupRegionIdHandler ()
		{
			if (cb_getSetupRegionId == null)
				cb_getSetupRegionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupRegionId);
			return cb_getSetupRegionId;
		}

		/// <summary>
		/// Entry point Java calls for getSetupRegionId on a managed peer; jnienv and native__this
		/// are raw JNI pointers valid only for this call.
		/// </summary>
		static int n_GetSetupRegionId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the JNI caller and must not be released
			// by the wrapper; the trailing ! only silences the nullable warning and checks nothing
			// at run time.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property rather than any stored value, so an override in a
			// C# subclass supplies the result Java sees.
			return __this.SetupRegionId;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same caching as the getter connector, but the Action shape (environment, handle, int)
		/// has no return value, matching "(I)V".
		/// </summary>
		static Delegate GetSetSetupRegionId_IHandler ()
		{
			if (cb_setSetupRegionId_I == null)
				cb_setSetupRegionId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupRegionId_I);
			return cb_setSetupRegionId_I;
		}

		/// <summary>
		/// Java-to-managed path for setSetupRegionId; regionId arrives as a plain JNI int with no
		/// conversion.
		/// </summary>
		static void n_SetSetupRegionId_I (IntPtr jnienv, IntPtr native__this, int regionId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the virtual property lets a managed override intercept the value before,
			// or instead of, the call back into Java.
			__this.SetupRegionId = regionId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter are registered separately, each with the connector method named in its
		/// own attribute.
		/// </summary>
		[Register ("getSetupRegionId", "()I", "GetGetSetupRegionIdHandler")]
		public virtual unsafe int SetupRegionId {
			get {
				// Key for the Java getter; the part after the dot must equal the signature in the
				// Register attribute above.
				const string __id = "getSetupRegionId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupRegionId", "(I)V", "GetSetSetupRegionId_IHandler")]
			set {
				const string __id = "setSetupRegionId.(I)V";
				// Single-argument buffer; for value 3, slot 0 holds the int 3 and the Java setter
				// receives exactly 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void invocation; any exception thrown by the Java setter surfaces from this
				// call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to getSetupRfProfile, created once and reused.
		/// </summary>
		static Delegate GetGetSetupRfProfileHandler ()
		{
			if (cb_getSetupRfProfile == null)
				cb_getSetupRfProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupRfProfile);
			return cb_getSetupRfProfile;
		}

		static int n_GetSetupRfProfile (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the existing managed peer for this Java handle without taking ownership of
			// the reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetupRfProfile;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector supplying the delegate that routes Java calls to setSetupRfProfile into
		/// managed code.
		/// </summary>
		static Delegate GetSetSetupRfProfile_IHandler ()
		{
			if (cb_setSetupRfProfile_I == null)
				cb_setSetupRfProfile_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupRfProfile_I);
			return cb_setSetupRfProfile_I;
		}

		static void n_SetSetupRfProfile_I (IntPtr jnienv, IntPtr native__this, int rfProfile)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards through the property so overrides observe the assignment.
			__this.SetupRfProfile = rfProfile;
		}
#pragma warning restore 0169

		[Register ("getSetupRfProfile", "()I", "GetGetSetupRfProfileHandler")]
		public virtual unsafe int SetupRfProfile {
			get {
				// An int-returning lookup; the name and the "()I" signature together select the
				// overload.
				const string __id = "getSetupRfProfile.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupRfProfile", "(I)V", "GetSetSetupRfProfile_IHandler")]
			set {
				const string __id = "setSetupRfProfile.(I)V";
				// Stack buffer sized for the one int parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily created, cached delegate for the getSetupRxDecoding callback.
		/// </summary>
		static Delegate GetGetSetupRxDecodingHandler ()
		{
			if (cb_getSetupRxDecoding == null)
				cb_getSetupRxDecoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupRxDecoding);
			return cb_getSetupRxDecoding;
		}

		static int n_GetSetupRxDecoding (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer; the handle stays owned by the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetupRxDecoding;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the setSetupRxDecoding callback, matching the "(I)V" shape.
		/// </summary>
		static Delegate GetSetSetupRxDecoding_IHandler ()
		{
			if (cb_setSetupRxDecoding_I == null)
				cb_setSetupRxDecoding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupRxDecoding_I);
			return cb_setSetupRxDecoding_I;
		}

		static void n_SetSetupRxDecoding_I (IntPtr jnienv, IntPtr native__this, int rxDecoding)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routed through the virtual setter so a subclass can react.
			__this.SetupRxDecoding = rxDecoding;
		}
#pragma warning restore 0169

		[Register ("getSetupRxDecoding", "()I", "GetGetSetupRxDecodingHandler")]
		public virtual unsafe int SetupRxDecoding {
			get {
				const string __id = "getSetupRxDecoding.()I";
				// Invokes the Java getter and returns its int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupRxDecoding", "(I)V", "GetSetSetupRxDecoding_IHandler")]
			set {
				const string __id = "setSetupRxDecoding.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the single int argument held in slot 0.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to getSetupRxSensitivity.
		/// </summary>
		static Delegate GetGetSetupRxSensitivityHandler ()
		{
			if (cb_getSetupRxSensitivity == null)
				cb_getSetupRxSensitivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupRxSensitivity);
			return cb_getSetupRxSensitivity;
		}

		static int n_GetSetupRxSensitivity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Result comes from the virtual getter, so an override decides what Java receives.
			return __this.SetupRxSensitivity;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to setSetupRxSensitivity.
		/// </summary>
		static Delegate GetSetSetupRxSensitivity_IHandler ()
		{
			if (cb_setSetupRxSensitivity_I == null)
				cb_setSetupRxSensitivity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupRxSensitivity_I);
			return cb_setSetupRxSensitivity_I;
		}

		static void n_SetSetupRxSensitivity_I (IntPtr jnienv, IntPtr native__this, int rxSens)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// rxSens is handed straight to the property setter.
			__this.SetupRxSensitivity = rxSens;
		}
#pragma warning restore 0169

		[Register ("getSetupRxSensitivity", "()I", "GetGetSetupRxSensitivityHandler")]
		public virtual unsafe int SetupRxSensitivity {
			get {
				const string __id = "getSetupRxSensitivity.()I";
				// No arguments, int result, per "()I".
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupRxSensitivity", "(I)V", "GetSetSetupRxSensitivity_IHandler")]
			set {
				const string __id = "setSetupRxSensitivity.(I)V";
				// Value copied into the JNI argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getSetupScanSingleTriggerTimeout callback.
		/// </summary>
		static Delegate GetGetSetupScanSingleTriggerTimeoutHandler ()
		{
			if (cb_getSetupScanSingleTriggerTimeout == null)
				cb_getSetupScanSingleTriggerTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupScanSingleTriggerTimeout);
			return cb_getSetupScanSingleTriggerTimeout;
		}

		static int n_GetSetupScanSingleTriggerTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Value read through the virtual property.
			return __this.SetupScanSingleTriggerTimeout;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setSetupScanSingleTriggerTimeout callback.
		/// </summary>
		static Delegate GetSetSetupScanSingleTriggerTimeout_IHandler ()
		{
			if (cb_setSetupScanSingleTriggerTimeout_I == null)
				cb_setSetupScanSingleTriggerTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupScanSingleTriggerTimeout_I);
			return cb_setSetupScanSingleTriggerTimeout_I;
		}

		static void n_SetSetupScanSingleTriggerTimeout_I (IntPtr jnienv, IntPtr native__this, int scanSingleTriggerTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int timeout passes through unchanged; no unit conversion happens here.
			__this.SetupScanSingleTriggerTimeout = scanSingleTriggerTimeout;
		}
#pragma warning restore 0169

		[Register ("getSetupScanSingleTriggerTimeout", "()I", "GetGetSetupScanSingleTriggerTimeoutHandler")]
		public virtual unsafe int SetupScanSingleTriggerTimeout {
			get {
				const string __id = "getSetupScanSingleTriggerTimeout.()I";
				// Returns the Java int as-is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupScanSingleTriggerTimeout", "(I)V", "GetSetSetupScanSingleTriggerTimeout_IHandler")]
			set {
				const string __id = "setSetupScanSingleTriggerTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void Java setter call with one int argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getSetupSelectedAntenna callback.
		/// </summary>
		static Delegate GetGetSetupSelectedAntennaHandler ()
		{
			if (cb_getSetupSelectedAntenna == null)
				cb_getSetupSelectedAntenna = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupSelectedAntenna);
			return cb_getSetupSelectedAntenna;
		}

		static int n_GetSetupSelectedAntenna (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Through the property, so an override supplies the antenna value Java sees.
			return __this.SetupSelectedAntenna;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setSetupSelectedAntenna callback.
		/// </summary>
		static Delegate GetSetSetupSelectedAntenna_IHandler ()
		{
			if (cb_setSetupSelectedAntenna_I == null)
				cb_setSetupSelectedAntenna_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupSelectedAntenna_I);
			return cb_setSetupSelectedAntenna_I;
		}

		static void n_SetSetupSelectedAntenna_I (IntPtr jnienv, IntPtr native__this, int selectedAntenna)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// selectedAntenna is forwarded without a range check.
			__this.SetupSelectedAntenna = selectedAntenna;
		}
#pragma warning restore 0169

		[Register ("getSetupSelectedAntenna", "()I", "GetGetSetupSelectedAntennaHandler")]
		public virtual unsafe int SetupSelectedAntenna {
			get {
				const string __id = "getSetupSelectedAntenna.()I";
				// Invokes the Java getter virtually on this peer.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupSelectedAntenna", "(I)V", "GetSetSetupSelectedAntenna_IHandler")]
			set {
				const string __id = "setSetupSelectedAntenna.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Slot 0 carries the antenna value to the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getSetupTxLevel callback.
		/// </summary>
		static Delegate GetGetSetupTxLevelHandler ()
		{
			if (cb_getSetupTxLevel == null)
				cb_getSetupTxLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupTxLevel);
			return cb_getSetupTxLevel;
		}

		static int n_GetSetupTxLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so overrides apply.
			return __this.SetupTxLevel;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setSetupTxLevel callback.
		/// </summary>
		static Delegate GetSetSetupTxLevel_IHandler ()
		{
			if (cb_setSetupTxLevel_I == null)
				cb_setSetupTxLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupTxLevel_I);
			return cb_setSetupTxLevel_I;
		}

		static void n_SetSetupTxLevel_I (IntPtr jnienv, IntPtr native__this, int txLevel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards txLevel as given.
			__this.SetupTxLevel = txLevel;
		}
#pragma warning restore 0169

		[Register ("getSetupTxLevel", "()I", "GetGetSetupTxLevelHandler")]
		public virtual unsafe int SetupTxLevel {
			get {
				const string __id = "getSetupTxLevel.()I";
				// Int result straight from the Java getter.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupTxLevel", "(I)V", "GetSetSetupTxLevel_IHandler")]
			set {
				const string __id = "setSetupTxLevel.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void call with the single int argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getSetupTxModulation callback.
		/// </summary>
		static Delegate GetGetSetupTxModulationHandler ()
		{
			if (cb_getSetupTxModulation == null)
				cb_getSetupTxModulation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupTxModulation);
			return cb_getSetupTxModulation;
		}

		static int n_GetSetupTxModulation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual property read.
			return __this.SetupTxModulation;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setSetupTxModulation callback.
		/// </summary>
		static Delegate GetSetSetupTxModulation_IHandler ()
		{
			if (cb_setSetupTxModulation_I == null)
				cb_setSetupTxModulation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupTxModulation_I);
			return cb_setSetupTxModulation_I;
		}

		static void n_SetSetupTxModulation_I (IntPtr jnienv, IntPtr native__this, int txModulation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards txModulation through the virtual setter.
			__this.SetupTxModulation = txModulation;
		}
#pragma warning restore 0169

		[Register ("getSetupTxModulation", "()I", "GetGetSetupTxModulationHandler")]
		public virtual unsafe int SetupTxModulation {
			get {
				const string __id = "getSetupTxModulation.()I";
				// Java int returned unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupTxModulation", "(I)V", "GetSetSetupTxModulation_IHandler")]
			set {
				const string __id = "setSetupTxModulation.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the modulation value in slot 0.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Unlike the int connectors, the Func returns IntPtr because getSetupWriteRssiFilter
		/// returns an object reference.
		/// </summary>
		static Delegate GetGetSetupWriteRssiFilterHandler ()
		{
			if (cb_getSetupWriteRssiFilter == null)
				cb_getSetupWriteRssiFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetupWriteRssiFilter);
			return cb_getSetupWriteRssiFilter;
		}

		/// <summary>
		/// Returns a JNI handle rather than a managed object, since Java can only receive
		/// references.
		/// </summary>
		static IntPtr n_GetSetupWriteRssiFilter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a fresh local reference to the filter's Java object for the
			// caller to own; the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.SetupWriteRssiFilter);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setSetupWriteRssiFilter; its name encodes the parameter type
		/// "Lcom/soltalin/nurapi/RssiFilter;" with punctuation replaced by underscores, and must
		/// match the setter's Register attribute.
		/// </summary>
		static Delegate GetSetSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler ()
		{
			if (cb_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ == null)
				cb_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_);
			return cb_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
		}

		/// <summary>
		/// native_writeRssiFilter is a JNI reference to the Java filter object, borrowed for this
		/// call only.
		/// </summary>
		static void n_SetSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_writeRssiFilter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps or finds the managed RssiFilter for the incoming handle without taking
			// ownership; the ! adds no runtime null check.
			var writeRssiFilter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (native_writeRssiFilter, JniHandleOwnership.DoNotTransfer)!;
			// The managed setter then passes the filter's handle back to Java.
			__this.SetupWriteRssiFilter = writeRssiFilter;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupWriteRssiFilter' and count(parameter)=0]"
		[Register ("getSetupWriteRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;", "GetGetSetupWriteRssiFilterHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.RssiFilter? SetupWriteRssiFilter {
			// In the signature, "L...;" names an object type with slashes for dots, so this key
			// selects a getter that returns an RssiFilter.
			get {
				const string __id = "getSetupWriteRssiFilter.()Lcom/soltalin/nurapi/RssiFilter;";
				// The call returns a local reference owned by this method until it is handed over
				// on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives that local reference to GetObject, which releases it once
				// the wrapper is resolved, so nothing leaks per call.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSetupWriteRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V", "GetSetSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler")]
			set {
				const string __id = "setSetupWriteRssiFilter.(Lcom/soltalin/nurapi/RssiFilter;)V";
				// try/finally ensures KeepAlive runs even when the Java call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null;
					// otherwise the peer's existing handle is passed with no new reference
					// created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so the
					// collector cannot finalize it and release the handle in slot 0 mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getSetupWriteTimeout callback.
		/// </summary>
		static Delegate GetGetSetupWriteTimeoutHandler ()
		{
			if (cb_getSetupWriteTimeout == null)
				cb_getSetupWriteTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupWriteTimeout);
			return cb_getSetupWriteTimeout;
		}

		static int n_GetSetupWriteTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Value comes from the virtual property.
			return __this.SetupWriteTimeout;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setSetupWriteTimeout callback.
		/// </summary>
		static Delegate GetSetSetupWriteTimeout_IHandler ()
		{
			if (cb_setSetupWriteTimeout_I == null)
				cb_setSetupWriteTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupWriteTimeout_I);
			return cb_setSetupWriteTimeout_I;
		}

		static void n_SetSetupWriteTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// timeout forwarded unchanged.
			__this.SetupWriteTimeout = timeout;
		}
#pragma warning restore 0169

		[Register ("getSetupWriteTimeout", "()I", "GetGetSetupWriteTimeoutHandler")]
		public virtual unsafe int SetupWriteTimeout {
			get {
				const string __id = "getSetupWriteTimeout.()I";
				// Java int returned as-is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSetupWriteTimeout", "(I)V", "GetSetSetupWriteTimeout_IHandler")]
			set {
				const string __id = "setSetupWriteTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void call carrying the timeout in slot 0.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Object-returning connector for getStorage, hence the IntPtr result in the Func.
		/// </summary>
		static Delegate GetGetStorageHandler ()
		{
			if (cb_getStorage == null)
				cb_getStorage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorage);
			return cb_getStorage;
		}

		static IntPtr n_GetStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the storage object's handle.
			return JNIEnv.ToLocalJniHandle (__this.Storage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getStorage' and count(parameter)=0]"
		[Register ("getStorage", "()Lcom/soltalin/nurapi/NurTagStorage;", "GetGetStorageHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTagStorage? Storage {
			get {
				// Signature "()Lcom/soltalin/nurapi/NurTagStorage;" takes no arguments and returns
				// a tag storage object.
				const string __id = "getStorage.()Lcom/soltalin/nurapi/NurTagStorage;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Local reference transferred to GetObject, which resolves the wrapper and
				// releases that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getSystemInfo, returning a handle to Java.
		/// </summary>
		static Delegate GetGetSystemInfoHandler ()
		{
			if (cb_getSystemInfo == null)
				cb_getSystemInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemInfo);
			return cb_getSystemInfo;
		}

		static IntPtr n_GetSystemInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Local reference created for the caller from the managed property's value.
			return JNIEnv.ToLocalJniHandle (__this.SystemInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSystemInfo' and count(parameter)=0]"
		[Register ("getSystemInfo", "()Lcom/soltalin/nurapi/NurRespSystemInfo;", "GetGetSystemInfoHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespSystemInfo? SystemInfo {
			get {
				// Read-only: no setter is bound for system info.
				const string __id = "getSystemInfo.()Lcom/soltalin/nurapi/NurRespSystemInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership handoff as Storage: the wrapper takes the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespSystemInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getTTScanUntilNewTagsCount callback.
		/// </summary>
		static Delegate GetGetTTScanUntilNewTagsCountHandler ()
		{
			if (cb_getTTScanUntilNewTagsCount == null)
				cb_getTTScanUntilNewTagsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTTScanUntilNewTagsCount);
			return cb_getTTScanUntilNewTagsCount;
		}

		static int n_GetTTScanUntilNewTagsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual property read.
			return __this.TTScanUntilNewTagsCount;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setTTScanUntilNewTagsCount callback.
		/// </summary>
		static Delegate GetSetTTScanUntilNewTagsCount_IHandler ()
		{
			if (cb_setTTScanUntilNewTagsCount_I == null)
				cb_setTTScanUntilNewTagsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTTScanUntilNewTagsCount_I);
			return cb_setTTScanUntilNewTagsCount_I;
		}

		static void n_SetTTScanUntilNewTagsCount_I (IntPtr jnienv, IntPtr native__this, int scanUntilNewTagsCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Count forwarded without a range check.
			__this.TTScanUntilNewTagsCount = scanUntilNewTagsCount;
		}
#pragma warning restore 0169

		[Register ("getTTScanUntilNewTagsCount", "()I", "GetGetTTScanUntilNewTagsCountHandler")]
		public virtual unsafe int TTScanUntilNewTagsCount {
			get {
				const string __id = "getTTScanUntilNewTagsCount.()I";
				// Int result from the Java getter.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setTTScanUntilNewTagsCount", "(I)V", "GetSetTTScanUntilNewTagsCount_IHandler")]
			set {
				const string __id = "setTTScanUntilNewTagsCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void call with the count in slot 0.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getTitle, returning a Java string handle.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a new Java String from the managed title and returns a local
			// reference to it; the managed string is copied rather than shared.
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getTitle' and count(parameter)=0]"
		[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
		public virtual unsafe string? Title {
			get {
				// Signature "()Ljava/lang/String;" returns a Java String.
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the returned local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getTransport, returning the transport's handle to Java.
		/// </summary>
		static Delegate GetGetTransportHandler ()
		{
			if (cb_getTransport == null)
				cb_getTransport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransport);
			return cb_getTransport;
		}

		static IntPtr n_GetTransport (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference to the transport object for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Transport);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setTransport with a NurApiTransport parameter; the name encodes that Java
		/// type.
		/// </summary>
		static Delegate GetSetTransport_Lcom_soltalin_nurapi_NurApiTransport_Handler ()
		{
			if (cb_setTransport_Lcom_soltalin_nurapi_NurApiTransport_ == null)
				cb_setTransport_Lcom_soltalin_nurapi_NurApiTransport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransport_Lcom_soltalin_nurapi_NurApiTransport_);
			return cb_setTransport_Lcom_soltalin_nurapi_NurApiTransport_;
		}

		/// <summary>
		/// native_tr is a borrowed JNI reference to the Java transport object.
		/// </summary>
		static void n_SetTransport_Lcom_soltalin_nurapi_NurApiTransport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tr)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the handle as the INurApiTransport interface, so any Java implementation of
			// that interface can be wrapped, not just one concrete class.
			var tr = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (native_tr, JniHandleOwnership.DoNotTransfer)!;
			// Passing through the virtual Transport property lets a managed override see the new
			// transport.
			__this.Transport = tr;
		}
#pragma warning restore 0169

	}
}
