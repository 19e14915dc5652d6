/*
 * Lets managed code call the Java accessory-extension object and lets Java call back into managed
 * overrides of it. Each public member packs its arguments into JniArgumentValue slots and invokes
 * the Java method through the shared static _members cache, keyed by a "name.signature" id string.
 * Each overridable member also has a lazily built delegate and a static n_ callback. Java reaches
 * that callback only when a managed subclass overrides the member; it maps the JNI receiver back
 * to the managed wrapper and calls the virtual member. Strings, arrays and objects cross as local
 * references, which each call either hands to a conversion helper or deletes itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Soltalin.Nuraccessory
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']"
	[global::Android.Runtime.Register ("com/soltalin/nuraccessory/NurAccessoryExtension", DoNotGenerateAcw=true)]
	public class NurAccessoryExtension : global::Java.Lang.Object, global::Com.Soltalin.Nurapi.INurApiUnknownEventListener
	{
		/// <summary>
		/// Returns the JNI class handle that _members already holds. No new reference is created,
		/// so callers must not delete the returned handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the single static _members instance, so every wrapper of this class
		/// shares one method-ID cache instead of resolving Java methods per object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this Java class handle, together with ThresholdType, as the boundary of
		/// this binding when it decides whether a call on an instance should dispatch virtually or
		/// go straight to this class's own Java code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; an instance whose runtime type differs from
		/// it is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// a Java call. transfer says whether the wrapper takes over the given reference or must
		/// make its own.
		/// </summary>
		protected NurAccessoryExtension (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a fresh Java object through the Java constructor that takes a NurApi. A null api
		/// reaches Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurApi;)V", "")]
		public unsafe NurAccessoryExtension (global::Com.Soltalin.Nurapi.NurApi? api) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of that constructor. StartCreateInstance and FinishCreateInstance both
			// look it up by this exact string, so it has to match the Java declaration.
			const string __id = "(Lcom/soltalin/nurapi/NurApi;)V";

			// A non-zero handle means the Java side built this object first and the runtime has
			// already attached it to this wrapper. Creating a second Java object here would leave
			// one of the two without a partner.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Stack space for the one constructor argument. It lives until the constructor
				// returns, which covers both creation calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				// Passes the actual runtime type so that, for a managed subclass, the Java object
				// is created for that subclass rather than for this class. The result is a local
				// reference owned by the current frame.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Makes the local reference this wrapper's handle. This must happen before
				// FinishCreateInstance, so a Java constructor that calls an overridden member can
				// already find this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument buffer, after the
				// handle is in place.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the api wrapper reachable until the Java constructor has returned. Without
				// this, the collector could finalize api and release the reference Java is still
				// reading.
				GC.KeepAlive (api);
			}
		}

		/// <summary>
		/// Cached delegate for the getBarcodeDecodingScheme callback. It stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getBarcodeDecodingScheme;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when a managed subclass
		/// overrides BarcodeDecodingScheme and registers the returned delegate as the native body
		/// of getBarcodeDecodingScheme.
		/// </summary>
		static Delegate GetGetBarcodeDecodingSchemeHandler ()
		{
			// Built on the first request and reused afterwards. JNINativeWrapper.CreateDelegate
			// wraps the callback so that a managed exception is handled at the JNI boundary
			// instead of unwinding through Java frames.
			if (cb_getBarcodeDecodingScheme == null)
				cb_getBarcodeDecodingScheme = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBarcodeDecodingScheme);
			return cb_getBarcodeDecodingScheme;
		}

		/// <summary>
		/// Runs when Java calls getBarcodeDecodingScheme on an instance of a managed subclass. It
		/// reads the virtual property, so the override's value is what Java receives.
		/// </summary>
		static IntPtr n_GetBarcodeDecodingScheme (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the calling JNI frame. The
			// trailing ! only silences the nullable warning.
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed result into a new Java string local reference that becomes the JNI
			// return value. A null result becomes a null reference.
			return JNIEnv.NewString (__this.BarcodeDecodingScheme);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Registered separately from the getter handler because Java treats
		/// getBarcodeDecodingScheme and setBarcodeDecodingScheme as two independent methods. Each
		/// one needs its own native binding.
		/// </summary>
		static Delegate GetSetBarcodeDecodingScheme_Ljava_lang_String_Handler ()
		{
			if (cb_setBarcodeDecodingScheme_Ljava_lang_String_ == null)
				cb_setBarcodeDecodingScheme_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBarcodeDecodingScheme_Ljava_lang_String_);
			return cb_setBarcodeDecodingScheme_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setBarcodeDecodingScheme on a managed subclass. The Java string is
		/// copied into a managed string and assigned through the virtual setter, so the override
		/// receives it.
		/// </summary>
		static void n_SetBarcodeDecodingScheme_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charsetToUse)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference stays with Java. A null Java string arrives as a null managed
			// string.
			string? charsetToUse = JNIEnv.GetString (native_charsetToUse, JniHandleOwnership.DoNotTransfer);
			__this.BarcodeDecodingScheme = charsetToUse;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter callback above. It is filled by
		/// GetSetBarcodeDecodingScheme_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate? cb_setBarcodeDecodingScheme_Ljava_lang_String_;
		/// <summary>
		/// A string setting that lives on the Java object. Nothing is cached on the managed side,
		/// so every get or set is a JNI round trip.
		/// </summary>
		public virtual unsafe string? BarcodeDecodingScheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='getBarcodeDecodingScheme' and count(parameter)=0]"
			[Register ("getBarcodeDecodingScheme", "()Ljava/lang/String;", "GetGetBarcodeDecodingSchemeHandler")]
			get {
				// Id in "name.signature" form. _members resolves it to a JNI method ID the first
				// time and reuses the cached ID afterwards.
				const string __id = "getBarcodeDecodingScheme.()Ljava/lang/String;";
				// The call is virtual when this instance is exactly NurAccessoryExtension. For a
				// managed subclass it is non-virtual against this Java class, so an override that
				// calls base reaches the Java body instead of looping back into itself.
				// TransferLocalRef lets GetString delete the returned reference after copying the
				// characters.
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBarcodeDecodingScheme", "(Ljava/lang/String;)V", "GetSetBarcodeDecodingScheme_Ljava_lang_String_Handler")] set {
				// Creates a local Java string for value, or a null reference when value is null.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setBarcodeDecodingScheme.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally, so the reference is freed even when the Java setter
					// throws. Without this, repeated sets from a managed thread would keep piling
					// up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getBattState callback. The property has no setter, so this is its
		/// only handler.
		/// </summary>
		static Delegate? cb_getBattState;
#pragma warning disable 0169
		static Delegate GetGetBattStateHandler ()
		{
			if (cb_getBattState == null)
				cb_getBattState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBattState);
			return cb_getBattState;
		}

		/// <summary>
		/// Supplies getBattState for a managed subclass. It returns the override's string as a new
		/// local reference, or a null reference when the override returns null.
		/// </summary>
		static IntPtr n_GetBattState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BattState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only text from the Java object. Every read makes a JNI call and yields a new
		/// managed string, or null when Java returns null.
		/// </summary>
		public virtual unsafe string? BattState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='getBattState' and count(parameter)=0]"
			[Register ("getBattState", "()Ljava/lang/String;", "GetGetBattStateHandler")]
			get {
				const string __id = "getBattState.()Ljava/lang/String;";
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the int-returning getBattVoltage callback.
		/// </summary>
		static Delegate? cb_getBattVoltage;
#pragma warning disable 0169
		static Delegate GetGetBattVoltageHandler ()
		{
			if (cb_getBattVoltage == null)
				cb_getBattVoltage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBattVoltage);
			return cb_getBattVoltage;
		}

		/// <summary>
		/// Returns the override's int directly as the JNI result. A primitive needs no reference to
		/// create or release.
		/// </summary>
		static Int32 n_GetBattVoltage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BattVoltage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw int from getBattVoltage with no conversion or range check. No managed code here
		/// compares it with BATTLOWMV, BATTMODERATEMV or BATTGOODMV; a caller that does would place
		/// 3600 between BATTLOWMV (3500) and BATTMODERATEMV (3700).
		/// </summary>
		public virtual unsafe int BattVoltage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='getBattVoltage' and count(parameter)=0]"
			[Register ("getBattVoltage", "()I", "GetGetBattVoltageHandler")]
			get {
				const string __id = "getBattVoltage.()I";
				// InvokeVirtualInt32Method returns the JNI int as is, with the same virtual or
				// non-virtual dispatch rule as the object getters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getBatteryInfo callback.
		/// </summary>
		static Delegate? cb_getBatteryInfo;
#pragma warning disable 0169
		static Delegate GetGetBatteryInfoHandler ()
		{
			if (cb_getBatteryInfo == null)
				cb_getBatteryInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBatteryInfo);
			return cb_getBatteryInfo;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the override's object, or a null
		/// reference for null. The returned reference then belongs to the Java caller's frame.
		/// </summary>
		static IntPtr n_GetBatteryInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BatteryInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Object returned by getBatteryInfo. GetObject reuses an existing managed wrapper for the
		/// same Java object when one is registered; otherwise it creates a new one.
		/// </summary>
		public virtual unsafe global::Com.Soltalin.Nuraccessory.NurAccessoryBattery? BatteryInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='getBatteryInfo' and count(parameter)=0]"
			[Register ("getBatteryInfo", "()Lcom/soltalin/nuraccessory/NurAccessoryBattery;", "GetGetBatteryInfoHandler")]
			get {
				const string __id = "getBatteryInfo.()Lcom/soltalin/nuraccessory/NurAccessoryBattery;";
				// TransferLocalRef gives the returned reference to GetObject, which either keeps
				// it for a new wrapper or releases it. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryBattery>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getConfig callback.
		/// </summary>
		static Delegate? cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Supplies getConfig for a managed subclass by handing Java a local reference to the
		/// override's config object.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setConfig callback. It is kept separate from the getter cache
		/// because each Java method is bound on its own.
		/// </summary>
		static Delegate? cb_setConfig_Lcom_soltalin_nuraccessory_NurAccessoryConfig_;
#pragma warning disable 0169
		static Delegate GetSetConfig_Lcom_soltalin_nuraccessory_NurAccessoryConfig_Handler ()
		{
			if (cb_setConfig_Lcom_soltalin_nuraccessory_NurAccessoryConfig_ == null)
				cb_setConfig_Lcom_soltalin_nuraccessory_NurAccessoryConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfig_Lcom_soltalin_nuraccessory_NurAccessoryConfig_);
			return cb_setConfig_Lcom_soltalin_nuraccessory_NurAccessoryConfig_;
		}

		/// <summary>
		/// Runs when Java calls setConfig on a managed subclass. It wraps the incoming Java config
		/// without taking its reference, then assigns it through the virtual setter.
		/// </summary>
		static void n_SetConfig_Lcom_soltalin_nuraccessory_NurAccessoryConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cfg)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument produces a null cfg, which reaches the setter unchanged.
			global::Com.Soltalin.Nuraccessory.NurAccessoryConfig? cfg = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryConfig> (native_cfg, JniHandleOwnership.DoNotTransfer);
			__this.Config = cfg;
		}
#pragma warning restore 0169

		/// <summary>
		/// Configuration exchanged as a NurAccessoryConfig object. The getter wraps whatever Java
		/// returns; the setter sends the wrapper's own handle. Only the handle crosses, and the
		/// managed side builds no copy.
		/// </summary>
		public virtual unsafe global::Com.Soltalin.Nuraccessory.NurAccessoryConfig? Config {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='getConfig' and count(parameter)=0]"
			[Register ("getConfig", "()Lcom/soltalin/nuraccessory/NurAccessoryConfig;", "GetGetConfigHandler")]
			get {
				const string __id = "getConfig.()Lcom/soltalin/nuraccessory/NurAccessoryConfig;";
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryConfig>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConfig", "(Lcom/soltalin/nuraccessory/NurAccessoryConfig;)V", "GetSetConfig_Lcom_soltalin_nuraccessory_NurAccessoryConfig_Handler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a null reference. Otherwise the wrapper's existing
				// handle is passed without creating a new reference, which is why nothing is
				// deleted afterwards.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setConfig.(Lcom/soltalin/nuraccessory/NurAccessoryConfig;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setConfig returns, so its finalizer cannot
					// release the handle Java is still using.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getConnectionInfo callback.
		/// </summary>
		static Delegate? cb_getConnectionInfo;
#pragma warning disable 0169
		static Delegate GetGetConnectionInfoHandler ()
		{
			if (cb_getConnectionInfo == null)
				cb_getConnectionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionInfo);
			return cb_getConnectionInfo;
		}

		/// <summary>
		/// Supplies getConnectionInfo for a managed subclass as a new Java string, or a null
		/// reference when the override returns null.
		/// </summary>
		static IntPtr n_GetConnectionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ConnectionInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string from getConnectionInfo, fetched afresh on every read.
		/// </summary>
		public virtual unsafe string? ConnectionInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='getConnectionInfo' and count(parameter)=0]"
			[Register ("getConnectionInfo", "()Ljava/lang/String;", "GetGetConnectionInfoHandler")]
			get {
				const string __id = "getConnectionInfo.()Ljava/lang/String;";
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getFwVersion callback.
		/// </summary>
		static Delegate? cb_getFwVersion;
#pragma warning disable 0169
		static Delegate GetGetFwVersionHandler ()
		{
			if (cb_getFwVersion == null)
				cb_getFwVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFwVersion);
			return cb_getFwVersion;
		}

		/// <summary>
		/// Hands Java a local reference to the override's NurAccessoryVersionInfo, or a null
		/// reference when it is null.
		/// </summary>
		static IntPtr n_GetFwVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FwVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Version object from getFwVersion. It is wrapped with GetObject, so repeated reads may
		/// return the same managed wrapper if Java returns the same object.
		/// </summary>
		public virtual unsafe global::Com.Soltalin.Nuraccessory.NurAccessoryVersionInfo? FwVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='getFwVersion' and count(parameter)=0]"
			[Register ("getFwVersion", "()Lcom/soltalin/nuraccessory/NurAccessoryVersionInfo;", "GetGetFwVersionHandler")]
			get {
				const string __id = "getFwVersion.()Lcom/soltalin/nuraccessory/NurAccessoryVersionInfo;";
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryVersionInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isSupported callback.
		/// </summary>
		static Delegate? cb_isSupported;
#pragma warning disable 0169
		static Delegate GetIsSupportedHandler ()
		{
			if (cb_isSupported == null)
				cb_isSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSupported);
			return cb_isSupported;
		}

		/// <summary>
		/// A JNI boolean maps directly to a C# bool, so the override's value goes back with no
		/// conversion.
		/// </summary>
		static bool n_IsSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean from isSupported. It is read through JNI each time and never stored here.
		/// </summary>
		public virtual unsafe bool IsSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='isSupported' and count(parameter)=0]"
			[Register ("isSupported", "()Z", "GetIsSupportedHandler")]
			get {
				const string __id = "isSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the isWirelessChargingOn callback.
		/// </summary>
		static Delegate? cb_isWirelessChargingOn;
#pragma warning disable 0169
		static Delegate GetIsWirelessChargingOnHandler ()
		{
			if (cb_isWirelessChargingOn == null)
				cb_isWirelessChargingOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWirelessChargingOn);
			return cb_isWirelessChargingOn;
		}

		/// <summary>
		/// Returns the override's bool as the JNI boolean result.
		/// </summary>
		static bool n_IsWirelessChargingOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsWirelessChargingOn;
		}
#pragma warning restore 0169

		/// <summary>
		/// State query that returns a bool. Its setter counterpart, SetWirelessChargingOn, returns
		/// an int status instead, so the two do not form a property pair.
		/// </summary>
		public virtual unsafe bool IsWirelessChargingOn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='isWirelessChargingOn' and count(parameter)=0]"
			[Register ("isWirelessChargingOn", "()Z", "GetIsWirelessChargingOnHandler")]
			get {
				const string __id = "isWirelessChargingOn.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the beepAsync callback.
		/// </summary>
		static Delegate? cb_beepAsync_I;
#pragma warning disable 0169
		static Delegate GetBeepAsync_IHandler ()
		{
			if (cb_beepAsync_I == null)
				cb_beepAsync_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BeepAsync_I);
			return cb_beepAsync_I;
		}

		/// <summary>
		/// Runs when Java calls beepAsync on a managed subclass. timeout arrives as a plain JNI int
		/// and is forwarded unchanged.
		/// </summary>
		static void n_BeepAsync_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BeepAsync (timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='beepAsync' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("beepAsync", "(I)V", "GetBeepAsync_IHandler")]
		public virtual unsafe void BeepAsync (int timeout)
		{
			// Forwards timeout to beepAsync as is. Any range or meaning checks happen on the Java
			// side, not here.
			const string __id = "beepAsync.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the cancelBarcodeAsync callback.
		/// </summary>
		static Delegate? cb_cancelBarcodeAsync;
#pragma warning disable 0169
		static Delegate GetCancelBarcodeAsyncHandler ()
		{
			if (cb_cancelBarcodeAsync == null)
				cb_cancelBarcodeAsync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelBarcodeAsync);
			return cb_cancelBarcodeAsync;
		}

		/// <summary>
		/// Runs when Java calls cancelBarcodeAsync on a managed subclass, and forwards to the
		/// virtual method.
		/// </summary>
		static void n_CancelBarcodeAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelBarcodeAsync ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='cancelBarcodeAsync' and count(parameter)=0]"
		[Register ("cancelBarcodeAsync", "()V", "GetCancelBarcodeAsyncHandler")]
		public virtual unsafe void CancelBarcodeAsync ()
		{
			// The Java method takes no arguments, so null stands in for the argument buffer.
			const string __id = "cancelBarcodeAsync.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the clearPairingData callback.
		/// </summary>
		static Delegate? cb_clearPairingData;
#pragma warning disable 0169
		static Delegate GetClearPairingDataHandler ()
		{
			if (cb_clearPairingData == null)
				cb_clearPairingData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPairingData);
			return cb_clearPairingData;
		}

		/// <summary>
		/// Runs when Java calls clearPairingData on a managed subclass, and forwards to the virtual
		/// method.
		/// </summary>
		static void n_ClearPairingData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearPairingData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='clearPairingData' and count(parameter)=0]"
		[Register ("clearPairingData", "()V", "GetClearPairingDataHandler")]
		public virtual unsafe void ClearPairingData ()
		{
			// A no-argument void call. Its only result is whatever the Java side does, and any
			// Java exception surfaces from this call.
			const string __id = "clearPairingData.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the getHwHealth callback.
		/// </summary>
		static Delegate? cb_getHwHealth;
#pragma warning disable 0169
		static Delegate GetGetHwHealthHandler ()
		{
			if (cb_getHwHealth == null)
				cb_getHwHealth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHwHealth);
			return cb_getHwHealth;
		}

		/// <summary>
		/// Supplies getHwHealth for a managed subclass by building a Java String[][] from the
		/// override's jagged array.
		/// </summary>
		static IntPtr n_GetHwHealth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray<string[]> copies each row into its own Java String[]. A null result becomes
			// a null reference.
			return JNIEnv.NewArray<string[]>(__this.GetHwHealth ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='getHwHealth' and count(parameter)=0]"
		[Register ("getHwHealth", "()[[Ljava/lang/String;", "GetGetHwHealthHandler")]
		public virtual unsafe string[][]? GetHwHealth ()
		{
			// Id for getHwHealth, whose return type is an array of string arrays, not a flat list.
			const string __id = "getHwHealth.()[[Ljava/lang/String;";
			// Told that each element is a string[], GetArray turns the Java String[][] into a
			// jagged managed array. Rows can differ in length, e.g. {{"a","b"},{"c"}} keeps two
			// rows of two and one entries. A null Java result gives null.
			return (string[][]?)JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string []));
		}

		/// <summary>
		/// Delegate cache for the handleUnknownEvent callback.
		/// </summary>
		static Delegate? cb_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_;
#pragma warning disable 0169
		static Delegate GetHandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_Handler ()
		{
			if (cb_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_ == null)
				cb_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_);
			return cb_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_;
		}

		/// <summary>
		/// Runs when Java delivers an unknown event to a managed subclass. It wraps the event
		/// object without taking its reference and passes it to the virtual handler.
		/// </summary>
		static void n_HandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null event reference becomes a null e.
			global::Com.Soltalin.Nurapi.NurEventUnknown? e = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventUnknown> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.HandleUnknownEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='handleUnknownEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventUnknown']]"
		[Register ("handleUnknownEvent", "(Lcom/soltalin/nurapi/NurEventUnknown;)V", "GetHandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_Handler")]
		public virtual unsafe void HandleUnknownEvent (global::Com.Soltalin.Nurapi.NurEventUnknown? e)
		{
			// Implements INurApiUnknownEventListener by forwarding the event to the Java
			// handleUnknownEvent. A null e is sent as a null reference.
			const string __id = "handleUnknownEvent.(Lcom/soltalin/nurapi/NurEventUnknown;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the event wrapper reachable until the Java handler has returned.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Delegate cache for the imagerAIM callback.
		/// </summary>
		static Delegate? cb_imagerAIM_Z;
#pragma warning disable 0169
		static Delegate GetImagerAIM_ZHandler ()
		{
			if (cb_imagerAIM_Z == null)
				cb_imagerAIM_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ImagerAIM_Z);
			return cb_imagerAIM_Z;
		}

		/// <summary>
		/// Runs when Java calls imagerAIM on a managed subclass. The JNI boolean arrives as bool
		/// and is forwarded unchanged.
		/// </summary>
		static void n_ImagerAIM_Z (IntPtr jnienv, IntPtr native__this, bool aim)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImagerAIM (aim);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='imagerAIM' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("imagerAIM", "(Z)V", "GetImagerAIM_ZHandler")]
		public virtual unsafe void ImagerAIM (bool aim)
		{
			// Single boolean argument, passed straight to imagerAIM.
			const string __id = "imagerAIM.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (aim);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the imagerCmd callback.
		/// </summary>
		static Delegate? cb_imagerCmd_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetImagerCmd_Ljava_lang_String_IHandler ()
		{
			if (cb_imagerCmd_Ljava_lang_String_I == null)
				cb_imagerCmd_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_ImagerCmd_Ljava_lang_String_I);
			return cb_imagerCmd_Ljava_lang_String_I;
		}

		/// <summary>
		/// Runs when Java calls imagerCmd on a managed subclass. The command string is copied into
		/// managed memory, the override returns bytes, and they are copied into a new Java byte[]
		/// for the caller.
		/// </summary>
		static IntPtr n_ImagerCmd_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_cmd, int type)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cmd = JNIEnv.GetString (native_cmd, JniHandleOwnership.DoNotTransfer);
			// NewArray creates a Java byte[] local reference holding a copy of the managed bytes.
			return JNIEnv.NewArray (__this.ImagerCmd (cmd, type));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='imagerCmd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("imagerCmd", "(Ljava/lang/String;I)[B", "GetImagerCmd_Ljava_lang_String_IHandler")]
		public virtual unsafe byte[] ImagerCmd (string? cmd, int type)
		{
			// The Java string for cmd is made before the try block. The finally below deletes it
			// whether the call returns or throws.
			IntPtr native_cmd = JNIEnv.NewString (cmd);
			const string __id = "imagerCmd.(Ljava/lang/String;I)[B";
			try {
				// Two argument slots in the order of the Java signature: the command string first,
				// then the int type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cmd);
				__args [1] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java byte[] into a new managed array and releases the
				// returned reference. Later edits to the managed array do not reach Java.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_cmd);
			}
		}

		/// <summary>
		/// Delegate cache for the imagerPower callback.
		/// </summary>
		static Delegate? cb_imagerPower_Z;
#pragma warning disable 0169
		static Delegate GetImagerPower_ZHandler ()
		{
			if (cb_imagerPower_Z == null)
				cb_imagerPower_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ImagerPower_Z);
			return cb_imagerPower_Z;
		}

		/// <summary>
		/// Runs when Java calls imagerPower on a managed subclass, and forwards pwr unchanged.
		/// </summary>
		static void n_ImagerPower_Z (IntPtr jnienv, IntPtr native__this, bool pwr)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImagerPower (pwr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='imagerPower' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("imagerPower", "(Z)V", "GetImagerPower_ZHandler")]
		public virtual unsafe void ImagerPower (bool pwr)
		{
			// The boolean pwr is passed straight to imagerPower.
			const string __id = "imagerPower.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pwr);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the interpretEventData callback.
		/// </summary>
		static Delegate? cb_interpretEventData_IarrayBLcom_soltalin_nuraccessory_AccessoryBarcodeResult_;
#pragma warning disable 0169
		static Delegate GetInterpretEventData_IarrayBLcom_soltalin_nuraccessory_AccessoryBarcodeResult_Handler ()
		{
			if (cb_interpretEventData_IarrayBLcom_soltalin_nuraccessory_AccessoryBarcodeResult_ == null)
				cb_interpretEventData_IarrayBLcom_soltalin_nuraccessory_AccessoryBarcodeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_Z) n_InterpretEventData_IarrayBLcom_soltalin_nuraccessory_AccessoryBarcodeResult_);
			return cb_interpretEventData_IarrayBLcom_soltalin_nuraccessory_AccessoryBarcodeResult_;
		}

		/// <summary>
		/// Runs when Java calls interpretEventData on a managed subclass. Java's byte[] is copied
		/// into a managed array, the override may change it, and the contents are copied back so
		/// Java sees those changes.
		/// </summary>
		static bool n_InterpretEventData_IarrayBLcom_soltalin_nuraccessory_AccessoryBarcodeResult_ (IntPtr jnienv, IntPtr native__this, int status, IntPtr native_data, IntPtr native_result)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed array. A null Java array gives null data.
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Wraps the result object without taking its reference. Changes the override makes
			// through this wrapper act on the same Java object.
			global::Com.Soltalin.Nuraccessory.AccessoryBarcodeResult? result = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.AccessoryBarcodeResult> (native_result, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InterpretEventData (status, data, result);
			// The copy-back keeps in-out behaviour. If the override sets data[0] = 7 on a
			// four-byte array, Java's array holds 7 at index 0 after the call. This step is
			// skipped when Java passed null.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='interpretEventData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='com.soltalin.nuraccessory.AccessoryBarcodeResult']]"
		[Register ("interpretEventData", "(I[BLcom/soltalin/nuraccessory/AccessoryBarcodeResult;)Z", "GetInterpretEventData_IarrayBLcom_soltalin_nuraccessory_AccessoryBarcodeResult_Handler")]
		public virtual unsafe bool InterpretEventData (int status, byte[]? data, global::Com.Soltalin.Nuraccessory.AccessoryBarcodeResult? result)
		{
			// Copies the managed bytes into a new Java byte[] local reference. Null data gives a
			// null reference and nothing to copy back.
			IntPtr native_data = JNIEnv.NewArray (data);
			const string __id = "interpretEventData.(I[BLcom/soltalin/nuraccessory/AccessoryBarcodeResult;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (status);
				__args [1] = new JniArgumentValue (native_data);
				// result is passed by handle, so Java fills in the same object the caller holds;
				// no copy-back is needed for it.
				__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// The boolean result is returned only after the finally block has finished, so
				// data already holds Java's changes when the caller reads it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (data != null) {
					// Copies Java's possibly modified bytes back into data before the reference is
					// deleted, so changes made by interpretEventData reach the caller. The two
					// arrays have equal length because the Java array was created from data.
					JNIEnv.CopyArray (native_data, data);
					// The local reference is deleted only when one was created; a null data never
					// produced one.
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps both arguments reachable until the Java call and the copy-back are
				// complete.
				GC.KeepAlive (data);
				GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Delegate cache for the isNotSupportedError callback.
		/// </summary>
		static Delegate? cb_isNotSupportedError_I;
#pragma warning disable 0169
		static Delegate GetIsNotSupportedError_IHandler ()
		{
			if (cb_isNotSupportedError_I == null)
				cb_isNotSupportedError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsNotSupportedError_I);
			return cb_isNotSupportedError_I;
		}

		/// <summary>
		/// Runs when Java calls isNotSupportedError on a managed subclass, and returns the
		/// override's verdict for error.
		/// </summary>
		static bool n_IsNotSupportedError_I (IntPtr jnienv, IntPtr native__this, int error)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNotSupportedError (error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='isNotSupportedError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isNotSupportedError", "(I)Z", "GetIsNotSupportedError_IHandler")]
		public virtual unsafe bool IsNotSupportedError (int error)
		{
			// Passes the int error code unchanged and returns Java's answer. The decision is made
			// in Java; no constant of this class is consulted here.
			const string __id = "isNotSupportedError.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (error);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the makeIntegerVersion callback.
		/// </summary>
		static Delegate? cb_makeIntegerVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMakeIntegerVersion_Ljava_lang_String_Handler ()
		{
			if (cb_makeIntegerVersion_Ljava_lang_String_ == null)
				cb_makeIntegerVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_MakeIntegerVersion_Ljava_lang_String_);
			return cb_makeIntegerVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls makeIntegerVersion on a managed subclass. The version string is
		/// copied into managed memory and the override's int is returned.
		/// </summary>
		static int n_MakeIntegerVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strVersion)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? strVersion = JNIEnv.GetString (native_strVersion, JniHandleOwnership.DoNotTransfer);
			return __this.MakeIntegerVersion (strVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='makeIntegerVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("makeIntegerVersion", "(Ljava/lang/String;)I", "GetMakeIntegerVersion_Ljava_lang_String_Handler")]
		public virtual unsafe int MakeIntegerVersion (string? strVersion)
		{
			// The Java string is created before the try block, so the finally can always delete
			// it. A null strVersion is sent as a null reference.
			IntPtr native_strVersion = JNIEnv.NewString (strVersion);
			const string __id = "makeIntegerVersion.(Ljava/lang/String;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strVersion);
				// The int from Java is returned with no managed check. Any value Java uses to
				// signal a bad string passes straight through to the caller.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_strVersion);
			}
		}

		/// <summary>
		/// Delegate cache for the powerDown callback.
		/// </summary>
		static Delegate? cb_powerDown;
#pragma warning disable 0169
		static Delegate GetPowerDownHandler ()
		{
			if (cb_powerDown == null)
				cb_powerDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PowerDown);
			return cb_powerDown;
		}

		/// <summary>
		/// Runs when Java calls powerDown on a managed subclass, and forwards to the virtual
		/// method.
		/// </summary>
		static void n_PowerDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PowerDown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='powerDown' and count(parameter)=0]"
		[Register ("powerDown", "()V", "GetPowerDownHandler")]
		public virtual unsafe void PowerDown ()
		{
			// No-argument void call; any Java exception surfaces here.
			const string __id = "powerDown.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the readBarcodeAsync callback.
		/// </summary>
		static Delegate? cb_readBarcodeAsync_I;
#pragma warning disable 0169
		static Delegate GetReadBarcodeAsync_IHandler ()
		{
			if (cb_readBarcodeAsync_I == null)
				cb_readBarcodeAsync_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ReadBarcodeAsync_I);
			return cb_readBarcodeAsync_I;
		}

		/// <summary>
		/// Runs when Java calls readBarcodeAsync on a managed subclass. timeout is forwarded
		/// unchanged.
		/// </summary>
		static void n_ReadBarcodeAsync_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadBarcodeAsync (timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='readBarcodeAsync' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readBarcodeAsync", "(I)V", "GetReadBarcodeAsync_IHandler")]
		public virtual unsafe void ReadBarcodeAsync (int timeout)
		{
			// Passes timeout to readBarcodeAsync and returns when the Java call returns. Because
			// the method is void, no barcode data comes back through this call.
			const string __id = "readBarcodeAsync.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the registerBarcodeResultListener callback.
		/// </summary>
		static Delegate? cb_registerBarcodeResultListener_Lcom_soltalin_nuraccessory_AccessoryBarcodeResultListener_;
#pragma warning disable 0169
		static Delegate GetRegisterBarcodeResultListener_Lcom_soltalin_nuraccessory_AccessoryBarcodeResultListener_Handler ()
		{
			if (cb_registerBarcodeResultListener_Lcom_soltalin_nuraccessory_AccessoryBarcodeResultListener_ == null)
				cb_registerBarcodeResultListener_Lcom_soltalin_nuraccessory_AccessoryBarcodeResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterBarcodeResultListener_Lcom_soltalin_nuraccessory_AccessoryBarcodeResultListener_);
			return cb_registerBarcodeResultListener_Lcom_soltalin_nuraccessory_AccessoryBarcodeResultListener_;
		}

		/// <summary>
		/// Runs when Java registers a listener on a managed subclass. The Java listener is wrapped
		/// as IAccessoryBarcodeResultListener without taking its reference.
		/// </summary>
		static void n_RegisterBarcodeResultListener_Lcom_soltalin_nuraccessory_AccessoryBarcodeResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newListener)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// For an interface type, GetObject returns the managed listener when the Java object
			// came from managed code; otherwise it returns a wrapper that forwards calls to Java.
			global::Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListener? newListener = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListener> (native_newListener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBarcodeResultListener (newListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='registerBarcodeResultListener' and count(parameter)=1 and parameter[1][@type='com.soltalin.nuraccessory.AccessoryBarcodeResultListener']]"
		[Register ("registerBarcodeResultListener", "(Lcom/soltalin/nuraccessory/AccessoryBarcodeResultListener;)V", "GetRegisterBarcodeResultListener_Lcom_soltalin_nuraccessory_AccessoryBarcodeResultListener_Handler")]
		public virtual unsafe void RegisterBarcodeResultListener (global::Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListener? newListener)
		{
			const string __id = "registerBarcodeResultListener.(Lcom/soltalin/nuraccessory/AccessoryBarcodeResultListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to get its handle, so an implementation
				// must derive from Java.Lang.Object. A plain managed class that only implements
				// the interface fails this cast at run time.
				__args [0] = new JniArgumentValue (newListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) newListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has stored or used its
				// reference.
				GC.KeepAlive (newListener);
			}
		}

		/// <summary>
		/// Delegate cache for the restartBLEModule callback.
		/// </summary>
		static Delegate? cb_restartBLEModule;
#pragma warning disable 0169
		static Delegate GetRestartBLEModuleHandler ()
		{
			if (cb_restartBLEModule == null)
				cb_restartBLEModule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestartBLEModule);
			return cb_restartBLEModule;
		}

		/// <summary>
		/// Runs when Java calls restartBLEModule on a managed subclass, and forwards to the virtual
		/// method.
		/// </summary>
		static void n_RestartBLEModule (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RestartBLEModule ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='restartBLEModule' and count(parameter)=0]"
		[Register ("restartBLEModule", "()V", "GetRestartBLEModuleHandler")]
		public virtual unsafe void RestartBLEModule ()
		{
			// No-argument void call to restartBLEModule.
			const string __id = "restartBLEModule.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the restartBLEModuleToDFU callback.
		/// </summary>
		static Delegate? cb_restartBLEModuleToDFU;
#pragma warning disable 0169
		static Delegate GetRestartBLEModuleToDFUHandler ()
		{
			if (cb_restartBLEModuleToDFU == null)
				cb_restartBLEModuleToDFU = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestartBLEModuleToDFU);
			return cb_restartBLEModuleToDFU;
		}

		/// <summary>
		/// Runs when Java calls restartBLEModuleToDFU on a managed subclass, and forwards to the
		/// virtual method.
		/// </summary>
		static void n_RestartBLEModuleToDFU (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RestartBLEModuleToDFU ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='restartBLEModuleToDFU' and count(parameter)=0]"
		[Register ("restartBLEModuleToDFU", "()V", "GetRestartBLEModuleToDFUHandler")]
		public virtual unsafe void RestartBLEModuleToDFU ()
		{
			// No-argument void call. It is a different Java method from restartBLEModule, reached
			// through its own id string.
			const string __id = "restartBLEModuleToDFU.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the setLedOpMode callback.
		/// </summary>
		static Delegate? cb_setLedOpMode_I;
#pragma warning disable 0169
		static Delegate GetSetLedOpMode_IHandler ()
		{
			if (cb_setLedOpMode_I == null)
				cb_setLedOpMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLedOpMode_I);
			return cb_setLedOpMode_I;
		}

		/// <summary>
		/// Runs when Java calls setLedOpMode on a managed subclass, and forwards mode unchanged.
		/// </summary>
		static void n_SetLedOpMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLedOpMode (mode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='setLedOpMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLedOpMode", "(I)V", "GetSetLedOpMode_IHandler")]
		public virtual unsafe void SetLedOpMode (int mode)
		{
			// mode reaches setLedOpMode as is. No range check or mapping is done on the managed
			// side.
			const string __id = "setLedOpMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the setNurApi callback.
		/// </summary>
		static Delegate? cb_setNurApi_Lcom_soltalin_nurapi_NurApi_;
#pragma warning disable 0169
		static Delegate GetSetNurApi_Lcom_soltalin_nurapi_NurApi_Handler ()
		{
			if (cb_setNurApi_Lcom_soltalin_nurapi_NurApi_ == null)
				cb_setNurApi_Lcom_soltalin_nurapi_NurApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNurApi_Lcom_soltalin_nurapi_NurApi_);
			return cb_setNurApi_Lcom_soltalin_nurapi_NurApi_;
		}

		/// <summary>
		/// Runs when Java calls setNurApi on a managed subclass. The Java NurApi is wrapped without
		/// taking its reference and passed to the virtual method.
		/// </summary>
		static void n_SetNurApi_Lcom_soltalin_nurapi_NurApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.NurApi? api = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (native_api, JniHandleOwnership.DoNotTransfer);
			__this.SetNurApi (api);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='setNurApi' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurApi']]"
		[Register ("setNurApi", "(Lcom/soltalin/nurapi/NurApi;)V", "GetSetNurApi_Lcom_soltalin_nurapi_NurApi_Handler")]
		public virtual unsafe void SetNurApi (global::Com.Soltalin.Nurapi.NurApi? api)
		{
			// Points the Java object at another NurApi after construction, using the same
			// null-to-null-reference rule as the constructor.
			const string __id = "setNurApi.(Lcom/soltalin/nurapi/NurApi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps api reachable until setNurApi returns, so its handle stays valid during
				// the call.
				GC.KeepAlive (api);
			}
		}

		/// <summary>
		/// Delegate cache for the setWirelessChargingOn callback, which takes a bool and returns an
		/// int.
		/// </summary>
		static Delegate? cb_setWirelessChargingOn_Z;
#pragma warning disable 0169
		static Delegate GetSetWirelessChargingOn_ZHandler ()
		{
			if (cb_setWirelessChargingOn_Z == null)
				cb_setWirelessChargingOn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetWirelessChargingOn_Z);
			return cb_setWirelessChargingOn_Z;
		}

		/// <summary>
		/// Runs when Java calls setWirelessChargingOn on a managed subclass. It returns the
		/// override's int as the JNI result.
		/// </summary>
		static Int32 n_SetWirelessChargingOn_Z (IntPtr jnienv, IntPtr native__this, bool on)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetWirelessChargingOn (on);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='setWirelessChargingOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setWirelessChargingOn", "(Z)I", "GetSetWirelessChargingOn_ZHandler")]
		public virtual unsafe int SetWirelessChargingOn (bool on)
		{
			// Sends the on flag to setWirelessChargingOn and returns the int status it produces.
			const string __id = "setWirelessChargingOn.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (on);
			// The Java int is returned unchanged. The class's WirelessCharging constants (1, 0,
			// -1, -2, -3) are not applied here, so callers compare the value themselves.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='splitByChar' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("splitByChar", "(Ljava/lang/String;C)[Ljava/lang/String;", "")]
		public static unsafe string[] SplitByChar (string? stringToSplit, char separator)
		{
			// A static Java helper, so its Register attribute names no handler: a static method
			// cannot be overridden from a managed subclass. The split runs in Java and the pieces
			// are copied into a managed array.
			IntPtr native_stringToSplit = JNIEnv.NewString (stringToSplit);
			const string __id = "splitByChar.(Ljava/lang/String;C)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stringToSplit);
				// A C# char and a Java char are both 16-bit UTF-16 units, so the separator is
				// passed with no conversion.
				__args [1] = new JniArgumentValue (separator);
				// StaticMethods invokes the method on the class itself, with no receiver object
				// and no virtual dispatch.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the Java String[] into a new managed string[] and releases the
				// returned reference.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Deletes the input string's local reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_stringToSplit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='splitByChar' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='boolean']]"
		[Register ("splitByChar", "(Ljava/lang/String;CZ)[Ljava/lang/String;", "")]
		public static unsafe string[] SplitByChar (string? stringToSplit, char separator, bool removeEmpty)
		{
			// Same path as the two-argument overload, plus removeEmpty. How empty pieces are
			// handled is decided entirely in Java.
			IntPtr native_stringToSplit = JNIEnv.NewString (stringToSplit);
			const string __id = "splitByChar.(Ljava/lang/String;CZ)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_stringToSplit);
				__args [1] = new JniArgumentValue (separator);
				// removeEmpty goes in the third slot, matching the (Ljava/lang/String;CZ)
				// signature order.
				__args [2] = new JniArgumentValue (removeEmpty);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is copied into a new managed string[] and the Java array reference is
				// released.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Frees the input string's local reference on every exit path.
				JNIEnv.DeleteLocalRef (native_stringToSplit);
			}
		}

		/// <summary>
		/// Delegate cache for the unregisterBarcodeResultListener callback.
		/// </summary>
		static Delegate? cb_unregisterBarcodeResultListener;
#pragma warning disable 0169
		static Delegate GetUnregisterBarcodeResultListenerHandler ()
		{
			if (cb_unregisterBarcodeResultListener == null)
				cb_unregisterBarcodeResultListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterBarcodeResultListener);
			return cb_unregisterBarcodeResultListener;
		}

		/// <summary>
		/// Runs when Java calls unregisterBarcodeResultListener on a managed subclass, and forwards
		/// to the virtual method.
		/// </summary>
		static void n_UnregisterBarcodeResultListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterBarcodeResultListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='unregisterBarcodeResultListener' and count(parameter)=0]"
		[Register ("unregisterBarcodeResultListener", "()V", "GetUnregisterBarcodeResultListenerHandler")]
		public virtual unsafe void UnregisterBarcodeResultListener ()
		{
			// Takes no listener argument, so the Java object decides which registration to drop.
			const string __id = "unregisterBarcodeResultListener.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the one-argument vibrate callback.
		/// </summary>
		static Delegate? cb_vibrate_I;
#pragma warning disable 0169
		static Delegate GetVibrate_IHandler ()
		{
			if (cb_vibrate_I == null)
				cb_vibrate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Vibrate_I);
			return cb_vibrate_I;
		}

		/// <summary>
		/// Runs when Java calls vibrate(int) on a managed subclass, and forwards length_ms
		/// unchanged.
		/// </summary>
		static void n_Vibrate_I (IntPtr jnienv, IntPtr native__this, int length_ms)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Vibrate (length_ms);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='vibrate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("vibrate", "(I)V", "GetVibrate_IHandler")]
		public virtual unsafe void Vibrate (int length_ms)
		{
			// Calls the single-int vibrate overload, resolved by its "(I)V" signature.
			const string __id = "vibrate.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (length_ms);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument vibrate callback. It needs its own cache because
		/// vibrate(II) is a separate Java method from vibrate(I).
		/// </summary>
		static Delegate? cb_vibrate_II;
#pragma warning disable 0169
		static Delegate GetVibrate_IIHandler ()
		{
			if (cb_vibrate_II == null)
				cb_vibrate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Vibrate_II);
			return cb_vibrate_II;
		}

		/// <summary>
		/// Runs when Java calls vibrate(int, int) on a managed subclass, and forwards both ints in
		/// order.
		/// </summary>
		static void n_Vibrate_II (IntPtr jnienv, IntPtr native__this, int length_ms, int nTimes)
		{
			global::Com.Soltalin.Nuraccessory.NurAccessoryExtension __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nuraccessory.NurAccessoryExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Vibrate (length_ms, nTimes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/method[@name='vibrate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("vibrate", "(II)V", "GetVibrate_IIHandler")]
		public virtual unsafe void Vibrate (int length_ms, int nTimes)
		{
			// The "(II)V" id selects the two-int overload; without the signature, the name alone
			// would not tell the two vibrate methods apart.
			const string __id = "vibrate.(II)V";
			// Two int slots in signature order: length_ms first, then nTimes. Both are ints, so
			// swapping them would still compile and would silently change the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (length_ms);
			__args [1] = new JniArgumentValue (nTimes);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_BEEP_ASYNC']"
		[Register ("ACC_EXT_BEEP_ASYNC")]
		public const int AccExtBeepAsync = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_CLEAR_PAIRS']"
		[Register ("ACC_EXT_CLEAR_PAIRS")]
		public const int AccExtClearPairs = (int) 15;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_GET_CONNECTION_INFO']"
		[Register ("ACC_EXT_GET_CONNECTION_INFO")]
		public const int AccExtGetConnectionInfo = (int) 18;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_GET_FWVERSION']"
		[Register ("ACC_EXT_GET_FWVERSION")]
		public const int AccExtGetFwversion = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_GET_HEALTHSTATE']"
		[Register ("ACC_EXT_GET_HEALTHSTATE")]
		public const int AccExtGetHealthstate = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_IMAGER']"
		[Register ("ACC_EXT_IMAGER")]
		public const int AccExtImager = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_IMAGER_AIM']"
		[Register ("ACC_EXT_IMAGER_AIM")]
		public const int AccExtImagerAim = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_IMAGER_CMD']"
		[Register ("ACC_EXT_IMAGER_CMD")]
		public const int AccExtImagerCmd = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_IMAGER_POWER']"
		[Register ("ACC_EXT_IMAGER_POWER")]
		public const int AccExtImagerPower = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_READ_BARCODE_ASYNC']"
		[Register ("ACC_EXT_READ_BARCODE_ASYNC")]
		public const int AccExtReadBarcodeAsync = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_RESTART']"
		[Register ("ACC_EXT_RESTART")]
		public const int AccExtRestart = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_SET_LED_OP']"
		[Register ("ACC_EXT_SET_LED_OP")]
		public const int AccExtSetLedOp = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_VIBRATE']"
		[Register ("ACC_EXT_VIBRATE")]
		public const int AccExtVibrate = (int) 14;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='ACC_EXT_WIRELESS_CHARGE']"
		[Register ("ACC_EXT_WIRELESS_CHARGE")]
		public const int AccExtWirelessCharge = (int) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='BARCODE_READER_NOT_PRESENT_ERROR']"
		[Register ("BARCODE_READER_NOT_PRESENT_ERROR")]
		public const int BarcodeReaderNotPresentError = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='BATT_GOOD_mV']"
		[Register ("BATT_GOOD_mV")]
		public const int BATTGOODMV = (int) 3900;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='BATT_LOW_mV']"
		[Register ("BATT_LOW_mV")]
		public const int BATTLOWMV = (int) 3500;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='BATT_MODERATE_mV']"
		[Register ("BATT_MODERATE_mV")]
		public const int BATTMODERATEMV = (int) 3700;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='IMAGER_TYPE_OPTICON']"
		[Register ("IMAGER_TYPE_OPTICON")]
		public const int ImagerTypeOpticon = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='INTVALUE_NOT_VALID']"
		[Register ("INTVALUE_NOT_VALID")]
		public const int IntvalueNotValid = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='NUR_CMD_ACC_EXT']"
		[Register ("NUR_CMD_ACC_EXT")]
		public const int NurCmdAccExt = (int) 85;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='RESET_BOOTLOADER_DFU_START']"
		[Register ("RESET_BOOTLOADER_DFU_START")]
		public const sbyte ResetBootloaderDfuStart = unchecked((sbyte) -79);
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='RESET_POWEROFF']"
		[Register ("RESET_POWEROFF")]
		public const sbyte ResetPoweroff = unchecked((sbyte) -15);
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='SHORTVALUE_NOT_VALID']"
		[Register ("SHORTVALUE_NOT_VALID")]
		public const short ShortvalueNotValid = unchecked((short) 65535);
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "AccessoryExtension";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='TRIGGER_SOURCE']"
		[Register ("TRIGGER_SOURCE")]
		public const int TriggerSource = (int) 100;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='WIRELESS_CHARGING_FAIL']"
		[Register ("WIRELESS_CHARGING_FAIL")]
		public const int WirelessChargingFail = (int) -2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='WIRELESS_CHARGING_NOT_SUPPORTED']"
		[Register ("WIRELESS_CHARGING_NOT_SUPPORTED")]
		public const int WirelessChargingNotSupported = (int) -3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='WIRELESS_CHARGING_OFF']"
		[Register ("WIRELESS_CHARGING_OFF")]
		public const int WirelessChargingOff = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='WIRELESS_CHARGING_ON']"
		[Register ("WIRELESS_CHARGING_ON")]
		public const int WirelessChargingOn = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='NurAccessoryExtension']/field[@name='WIRELESS_CHARGING_REFUSED']"
		[Register ("WIRELESS_CHARGING_REFUSED")]
		public const int WirelessChargingRefused = (int) -1;

		/// <summary>
		/// Binds every id string in this class to the Java class
		/// com/soltalin/nuraccessory/NurAccessoryExtension. Method IDs are resolved through it on
		/// first use and cached. As a static readonly initializer, it runs before any instance
		/// member or handler can touch it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nuraccessory/NurAccessoryExtension", typeof (NurAccessoryExtension));
	}
}
