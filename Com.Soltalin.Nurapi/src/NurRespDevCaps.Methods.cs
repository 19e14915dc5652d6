/*
 * Supplies the Java-to-managed side of the binding for every boolean getter, for the ModuleType
 * string and for the four can/supports methods. Each of these has a cached delegate field, a
 * static marshal method and a handler factory whose name matches the one in the member's Register
 * entry. When Java calls such a method on an object backed by a managed subclass, the runtime
 * obtains the delegate from the factory. The marshal method then turns the raw JNI handle into the
 * managed wrapper and reads the virtual member, so the subclass's override answers. Each factory
 * builds its delegate once and returns that same delegate afterwards.
 */
using System;
using Android.Runtime;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AttributeWrite", "XA1015", MessageId="com.soltalin.nurapi.NurRespDevCaps", Justification="Designer Generated Type")]
	public partial class NurRespDevCaps : global::Java.Lang.Object {


		/// <summary>
		/// Holds the hasBeamAntenna delegate once it is built, and keeping it in a static field
		/// keeps it referenced for as long as native code may call it.
		/// </summary>
		static Delegate cb_hasBeamAntenna;
		/// <summary>
		/// Called from Java with the JNI environment and a reference to the Java object, it returns
		/// the managed HasBeamAntenna, so a managed override is what Java sees.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasBeamAntenna (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference alone because it belongs to the calling
			// frame, and the "!" marks the lookup result as non-null for the compiler.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasBeamAntenna;
		}

		static Delegate GetHasBeamAntennaHandler ()
		{
			// The first request builds the delegate from n_HasBeamAntenna, cast to the
			// two-pointer, boolean-returning marshal type, and later requests reuse it.
			if (cb_hasBeamAntenna == null)
				cb_hasBeamAntenna = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasBeamAntenna);
			return cb_hasBeamAntenna;
		}

		/// <summary>
		/// Cached delegate for hasDiagnostics, which stays null until GetHasDiagnosticsHandler
		/// first runs.
		/// </summary>
		static Delegate cb_hasDiagnostics;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasDiagnostics (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the incoming Java reference without taking ownership of it, and the next line
			// returns the managed HasDiagnostics value.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasDiagnostics;
		}

		static Delegate GetHasDiagnosticsHandler ()
		{
			// Built only on the first call, where the cast selects the (env, this) to bool marshal
			// shape that matches "()Z".
			if (cb_hasDiagnostics == null)
				cb_hasDiagnostics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasDiagnostics);
			return cb_hasDiagnostics;
		}

		/// <summary>
		/// Delegate for hasFM0, kept in a static field so it stays alive while it is registered
		/// with Java.
		/// </summary>
		static Delegate cb_hasFM0;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasFM0 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property here means that a subclass override, not the Java body,
			// supplies Java's answer.
			return __this.HasFM0;
		}

		static Delegate GetHasFM0Handler ()
		{
			// Creates the delegate once from n_HasFM0, and every later request returns that same
			// instance.
			if (cb_hasFM0 == null)
				cb_hasFM0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasFM0);
			return cb_hasFM0;
		}

		/// <summary>
		/// Cache for the hasInventoryRead callback delegate, filled lazily by
		/// GetHasInventoryReadHandler.
		/// </summary>
		static Delegate cb_hasInventoryRead;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasInventoryRead (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is the Java object being called, and GetObject finds or builds its
			// managed wrapper without freeing the reference.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasInventoryRead;
		}

		static Delegate GetHasInventoryReadHandler ()
		{
			if (cb_hasInventoryRead == null)
				cb_hasInventoryRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasInventoryRead);
			// Returns the cached delegate, so repeated lookups do not create new wrappers.
			return cb_hasInventoryRead;
		}

		/// <summary>
		/// Delegate slot for hasLf160k, shared by all instances because the callback is static.
		/// </summary>
		static Delegate cb_hasLf160k;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasLf160k (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Answers Java with the managed HasLf160k value of the resolved wrapper.
			return __this.HasLf160k;
		}

		static Delegate GetHasLf160kHandler ()
		{
			// Lazily wraps n_HasLf160k through JNINativeWrapper, using the boolean-returning
			// marshal signature.
			if (cb_hasLf160k == null)
				cb_hasLf160k = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLf160k);
			return cb_hasLf160k;
		}

		/// <summary>
		/// Delegate for hasLf256k, where the instance is chosen per call from native__this, so one
		/// delegate serves every object.
		/// </summary>
		static Delegate cb_hasLf256k;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasLf256k (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper lookup does not transfer ownership, because the JNI reference is owned
			// by the calling Java frame.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasLf256k;
		}

		static Delegate GetHasLf256kHandler ()
		{
			// Built on first demand and reused afterwards.
			if (cb_hasLf256k == null)
				cb_hasLf256k = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLf256k);
			return cb_hasLf256k;
		}

		/// <summary>
		/// Cached callback for hasLf320k, created by GetHasLf320kHandler.
		/// </summary>
		static Delegate cb_hasLf320k;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasLf320k (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed HasLf320k result, so an override in a managed subclass reaches
			// Java.
			return __this.HasLf320k;
		}

		static Delegate GetHasLf320kHandler ()
		{
			// The _JniMarshal_PP_Z cast fixes the shape of the call: JNI environment, object
			// reference and boolean result.
			if (cb_hasLf320k == null)
				cb_hasLf320k = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLf320k);
			return cb_hasLf320k;
		}

		/// <summary>
		/// Static holder for the hasLf40k delegate, which stays referenced after it is created.
		/// </summary>
		static Delegate cb_hasLf40k;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasLf40k (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object for the Java reference passed in, leaving that reference
			// owned by Java.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasLf40k;
		}

		static Delegate GetHasLf40kHandler ()
		{
			// Creates the delegate only while the field is still null.
			if (cb_hasLf40k == null)
				cb_hasLf40k = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLf40k);
			return cb_hasLf40k;
		}

		/// <summary>
		/// Delegate that serves hasLf640k callbacks from Java.
		/// </summary>
		static Delegate cb_hasLf640k;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasLf640k (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads HasLf640k on the managed wrapper, so Java gets whatever the managed type
			// reports.
			return __this.HasLf640k;
		}

		static Delegate GetHasLf640kHandler ()
		{
			// Follows the same lazy pattern: one delegate is built from n_HasLf640k and then
			// reused.
			if (cb_hasLf640k == null)
				cb_hasLf640k = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLf640k);
			return cb_hasLf640k;
		}

		/// <summary>
		/// Holds the hasLf80k delegate once GetHasLf80kHandler has built it.
		/// </summary>
		static Delegate cb_hasLf80k;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasLf80k (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the raw JNI handle to the managed NurRespDevCaps instance, and no reference is
			// released here.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasLf80k;
		}

		static Delegate GetHasLf80kHandler ()
		{
			if (cb_hasLf80k == null)
				cb_hasLf80k = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLf80k);
			// Hands out the single cached delegate.
			return cb_hasLf80k;
		}

		/// <summary>
		/// Cached delegate for hasLightSensor, which stays empty until it is first requested.
		/// </summary>
		static Delegate cb_hasLightSensor;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasLightSensor (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed HasLightSensor value, so an override's answer flows back to
			// Java.
			return __this.HasLightSensor;
		}

		static Delegate GetHasLightSensorHandler ()
		{
			// Builds the delegate from n_HasLightSensor with the boolean marshal shape, on first
			// use only.
			if (cb_hasLightSensor == null)
				cb_hasLightSensor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLightSensor);
			return cb_hasLightSensor;
		}

		/// <summary>
		/// Delegate for hasM2, stored in a static field to keep it reachable.
		/// </summary>
		static Delegate cb_hasM2;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasM2 (IntPtr jnienv, IntPtr native__this)
		{
			// Obtains the wrapper for the calling Java object without taking over its reference.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasM2;
		}

		static Delegate GetHasM2Handler ()
		{
			// Lazily wraps n_HasM2, and the same delegate is returned on every later call.
			if (cb_hasM2 == null)
				cb_hasM2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasM2);
			return cb_hasM2;
		}

		/// <summary>
		/// Static cache for the hasM4 callback.
		/// </summary>
		static Delegate cb_hasM4;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasM4 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives the managed HasM4 result, including any subclass override.
			return __this.HasM4;
		}

		static Delegate GetHasM4Handler ()
		{
			// Created once from n_HasM4 and the two-pointer boolean marshal type.
			if (cb_hasM4 == null)
				cb_hasM4 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasM4);
			return cb_hasM4;
		}

		/// <summary>
		/// Holds the delegate for hasM8 after its first creation.
		/// </summary>
		static Delegate cb_hasM8;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasM8 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer from native__this with DoNotTransfer, because the
			// reference belongs to the caller.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasM8;
		}

		static Delegate GetHasM8Handler ()
		{
			// Builds the delegate only when the field is null.
			if (cb_hasM8 == null)
				cb_hasM8 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasM8);
			return cb_hasM8;
		}

		/// <summary>
		/// Cached delegate for hasPerAntennaPower callbacks.
		/// </summary>
		static Delegate cb_hasPerAntennaPower;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasPerAntennaPower (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual HasPerAntennaPower, so a managed override decides the value that
			// Java sees.
			return __this.HasPerAntennaPower;
		}

		static Delegate GetHasPerAntennaPowerHandler ()
		{
			// Lazily creates and stores the delegate for n_HasPerAntennaPower.
			if (cb_hasPerAntennaPower == null)
				cb_hasPerAntennaPower = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPerAntennaPower);
			return cb_hasPerAntennaPower;
		}

		/// <summary>
		/// Delegate for hasPowerOffset, kept alive in a static field.
		/// </summary>
		static Delegate cb_hasPowerOffset;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasPowerOffset (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object, while ownership of the reference
			// stays with Java.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPowerOffset;
		}

		static Delegate GetHasPowerOffsetHandler ()
		{
			if (cb_hasPowerOffset == null)
				cb_hasPowerOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPowerOffset);
			// Returns the one delegate built for this method.
			return cb_hasPowerOffset;
		}

		/// <summary>
		/// Static slot for the hasRfProfile delegate.
		/// </summary>
		static Delegate cb_hasRfProfile;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasRfProfile (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed HasRfProfile value back to the Java caller.
			return __this.HasRfProfile;
		}

		static Delegate GetHasRfProfileHandler ()
		{
			// The first request creates the delegate with the boolean marshal shape, and later
			// requests reuse it.
			if (cb_hasRfProfile == null)
				cb_hasRfProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasRfProfile);
			return cb_hasRfProfile;
		}

		/// <summary>
		/// Cached callback for hasTagPhase.
		/// </summary>
		static Delegate cb_hasTagPhase;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasTagPhase (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the incoming JNI reference to its managed wrapper without releasing it.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTagPhase;
		}

		static Delegate GetHasTagPhaseHandler ()
		{
			// Builds the delegate from n_HasTagPhase only once.
			if (cb_hasTagPhase == null)
				cb_hasTagPhase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTagPhase);
			return cb_hasTagPhase;
		}

		/// <summary>
		/// Holds the hasTapSensor delegate after its first creation.
		/// </summary>
		static Delegate cb_hasTapSensor;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_HasTapSensor (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed HasTapSensor value, honouring any override in a managed
			// subclass.
			return __this.HasTapSensor;
		}

		static Delegate GetHasTapSensorHandler ()
		{
			// Lazily wraps n_HasTapSensor through JNINativeWrapper.
			if (cb_hasTapSensor == null)
				cb_hasTapSensor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTapSensor);
			return cb_hasTapSensor;
		}

		/// <summary>
		/// Delegate for isBeamReader, whose "is" naming carries over to IsBeamReader on the managed
		/// side.
		/// </summary>
		static Delegate cb_isBeamReader;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_IsBeamReader (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object for the Java caller, leaving the caller-owned reference
			// untouched.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBeamReader;
		}

		static Delegate GetIsBeamReaderHandler ()
		{
			// Created on first use and returned unchanged afterwards.
			if (cb_isBeamReader == null)
				cb_isBeamReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBeamReader);
			return cb_isBeamReader;
		}

		/// <summary>
		/// Static cache for the isEthernetTableReader callback delegate.
		/// </summary>
		static Delegate cb_isEthernetTableReader;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_IsEthernetTableReader (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java gets the managed IsEthernetTableReader result, so an override answers in place
			// of the Java method.
			return __this.IsEthernetTableReader;
		}

		static Delegate GetIsEthernetTableReaderHandler ()
		{
			// Builds the delegate from n_IsEthernetTableReader once, using the boolean marshal
			// type.
			if (cb_isEthernetTableReader == null)
				cb_isEthernetTableReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEthernetTableReader);
			return cb_isEthernetTableReader;
		}

		/// <summary>
		/// Delegate slot for isOneWattReader.
		/// </summary>
		static Delegate cb_isOneWattReader;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_IsOneWattReader (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the wrapper for native__this with DoNotTransfer, so the reference is not
			// released.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOneWattReader;
		}

		static Delegate GetIsOneWattReaderHandler ()
		{
			// Creates the delegate only while none is cached.
			if (cb_isOneWattReader == null)
				cb_isOneWattReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOneWattReader);
			return cb_isOneWattReader;
		}

		/// <summary>
		/// Holds the isStixReader delegate once it is built.
		/// </summary>
		static Delegate cb_isStixReader;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_IsStixReader (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed IsStixReader value to Java.
			return __this.IsStixReader;
		}

		static Delegate GetIsStixReaderHandler ()
		{
			// Lazily wraps n_IsStixReader, and every later request reuses that delegate.
			if (cb_isStixReader == null)
				cb_isStixReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStixReader);
			return cb_isStixReader;
		}

		/// <summary>
		/// Cached delegate for isUsbTableReader callbacks.
		/// </summary>
		static Delegate cb_isUsbTableReader;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_IsUsbTableReader (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object that was called, without taking its
			// reference.
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsUsbTableReader;
		}

		static Delegate GetIsUsbTableReaderHandler ()
		{
			// Built once with the two-pointer boolean marshal shape.
			if (cb_isUsbTableReader == null)
				cb_isUsbTableReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUsbTableReader);
			return cb_isUsbTableReader;
		}

		/// <summary>
		/// Delegate for getModuleType, the only callback here that returns an object reference
		/// rather than a boolean.
		/// </summary>
		static Delegate cb_getModuleType;
#pragma warning disable 0169
		/// <summary>
		/// Java expects a string reference, so this marshal method returns an IntPtr instead of a
		/// bool.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static IntPtr n_GetModuleType (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed ModuleType and copies it into a new Java string, whose handle
			// becomes the value returned to Java.
			return JNIEnv.NewString (__this.ModuleType);
		}
#pragma warning restore 0169

		static Delegate GetGetModuleTypeHandler ()
		{
			// Uses the _JniMarshal_PP_L shape, whose result is a reference, to match the
			// "()Ljava/lang/String;" signature.
			if (cb_getModuleType == null)
				cb_getModuleType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModuleType);
			return cb_getModuleType;
		}

		/// <summary>
		/// Delegate for canBeep, which is a method rather than a property on the managed side.
		/// </summary>
		static Delegate cb_canBeep;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_CanBeep (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls CanBeep() so that a managed override of the method answers Java.
			return __this.CanBeep ();
		}
#pragma warning restore 0169

		static Delegate GetCanBeepHandler ()
		{
			// Built once from n_CanBeep and reused after that.
			if (cb_canBeep == null)
				cb_canBeep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanBeep);
			return cb_canBeep;
		}

		/// <summary>
		/// Cached callback for canScanChannels.
		/// </summary>
		static Delegate cb_canScanChannels;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_CanScanChannels (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Invokes the virtual CanScanChannels method on the resolved wrapper and returns its
			// result.
			return __this.CanScanChannels ();
		}
#pragma warning restore 0169

		static Delegate GetCanScanChannelsHandler ()
		{
			// Creates the delegate only on the first request.
			if (cb_canScanChannels == null)
				cb_canScanChannels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanScanChannels);
			return cb_canScanChannels;
		}

		/// <summary>
		/// Static holder for the canTuneAntenna delegate.
		/// </summary>
		static Delegate cb_canTuneAntenna;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_CanTuneAntenna (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed CanTuneAntenna() result to the Java caller.
			return __this.CanTuneAntenna ();
		}
#pragma warning restore 0169

		static Delegate GetCanTuneAntennaHandler ()
		{
			// Lazily wraps n_CanTuneAntenna with the boolean marshal shape.
			if (cb_canTuneAntenna == null)
				cb_canTuneAntenna = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanTuneAntenna);
			return cb_canTuneAntenna;
		}

		/// <summary>
		/// Delegate for supportsv2Commands, the last of these callbacks.
		/// </summary>
		static Delegate cb_supportsv2Commands;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "GCop0101:MemberNameMustMatchCallbackNameConvention", Justification = "GCop")]
		static bool n_Supportsv2Commands (IntPtr jnienv, IntPtr native__this)
		{
			Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Supportsv2Commands() and passes its boolean back to Java.
			return __this.Supportsv2Commands ();
		}
#pragma warning restore 0169

		static Delegate GetSupportsv2CommandsHandler ()
		{
			// Built once and handed out unchanged on later calls.
			if (cb_supportsv2Commands == null)
				cb_supportsv2Commands = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Supportsv2Commands);
			return cb_supportsv2Commands;
		}

	}
}
