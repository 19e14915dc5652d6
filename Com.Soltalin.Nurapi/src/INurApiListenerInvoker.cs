/*
 * Lets managed code call a Java object that implements com/soltalin/nurapi/NurApiListener, and
 * lets Java call back into managed implementations of the same interface. Outbound, each public
 * method looks up a JNI method ID against the wrapped object's runtime class and caches it. It
 * then packs its arguments into JValues and calls the Java method through JNIEnv.CallVoidMethod.
 * Inbound, each Get...Handler builds and caches a delegate around a static n_ method, which turns
 * the Java receiver and arguments into managed objects and calls the matching interface method.
 * The constructor must run first: it checks the handle's type and takes a global reference to the
 * object's class, which every outbound call needs and which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	/// <summary>
	/// The attribute binds this type to the Java name com/soltalin/nurapi/NurApiListener, and
	/// DoNotGenerateAcw=true stops a Java callable wrapper class from being generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurApiListener", DoNotGenerateAcw=true)]
	internal class INurApiListenerInvoker : global::Java.Lang.Object, INurApiListener {
		/// <summary>
		/// Holds the delegate for the inbound IOChangeEvent callback. It stays null until the
		/// getter below is first called, and because it is static every invoker instance shares it.
		/// </summary>
		static Delegate? cb_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_;
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps
		/// n_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_ so that a managed exception
		/// thrown by the listener is handled by the runtime instead of unwinding through the Java
		/// frames that made the call.
		/// </summary>
		static Delegate GetIOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_Handler ()
		{
			if (cb_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_ == null)
				cb_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_));
			return cb_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_;
		}

		/// <summary>
		/// Java reaches this entry point when the listener's IOChangeEvent is raised. jnienv is the
		/// JNI environment, native__this is the listener object and native_p0 is the event
		/// argument. Both handles are borrowed from the Java caller, so DoNotTransfer leaves their
		/// ownership with the JNI frame.
		/// </summary>
		static void n_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver handle is mapped to its managed INurApiListener peer, and the !
			// operator suppresses the nullable warning on that result. The event handle is then
			// mapped to a NurEventIOChange peer, and the two are passed on together.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventIOChange> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IOChangeEvent (p0);
		}

		/// <summary>
		/// Outbound call from managed code into the wrapped Java object. The method ID is looked up
		/// lazily against class_ref, which is the object's concrete class, and is kept in an
		/// instance field. The lookup therefore happens once per invoker, not on every event.
		/// </summary>
		public unsafe void IOChangeEvent (global::Com.Soltalin.Nurapi.NurEventIOChange? p0)
		{
			if (id_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_ == IntPtr.Zero)
				id_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_ = JNIEnv.GetMethodID (class_ref, "IOChangeEvent", "(Lcom/soltalin/nurapi/NurEventIOChange;)V");
			// One JValue slot matches the single object parameter in the descriptor
			// (Lcom/soltalin/nurapi/NurEventIOChange;)V. stackalloc keeps the slot on the stack,
			// which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			// A null event is sent as IntPtr.Zero, which is how JNI passes a Java null. Otherwise
			// the argument's existing handle is passed as it is, and no new reference is created.
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod dispatches virtually on this object's handle, so Java runs the
			// implementing class's version of the method.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_, __args);
		}

		/// <summary>
		/// Same lazy, static delegate cache as for IOChangeEvent, here for autotuneEvent. The field
		/// keeps the Java method's lower-case name, while the marshal method uses the managed name
		/// AutotuneEvent.
		/// </summary>
		static Delegate? cb_autotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_;
		static Delegate GetAutotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_Handler ()
		{
			if (cb_autotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_ == null)
				cb_autotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AutotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_));
			return cb_autotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_;
		}

		/// <summary>
		/// Turns the borrowed autotune event handle into a NurEventAutotune peer and forwards it to
		/// the managed listener resolved from native__this.
		/// </summary>
		static void n_AutotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventAutotune> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AutotuneEvent (p0);
		}

		public unsafe void AutotuneEvent (global::Com.Soltalin.Nurapi.NurEventAutotune? p0)
		{
			// GetMethodID matches on both the name autotuneEvent and its descriptor, so both must
			// agree with the Java interface. Because the lookup is lazy, a mismatch shows up at
			// the first call, not when the invoker is constructed.
			if (id_autotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_ == IntPtr.Zero)
				id_autotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_ = JNIEnv.GetMethodID (class_ref, "autotuneEvent", "(Lcom/soltalin/nurapi/NurEventAutotune;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_autotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_, __args);
		}

		/// <summary>
		/// bootEvent carries a java.lang.String instead of an event object, but its delegate uses
		/// the same one-handle marshal type as the event callbacks.
		/// </summary>
		static Delegate? cb_bootEvent_Ljava_lang_String_;
		static Delegate GetBootEvent_Ljava_lang_String_Handler ()
		{
			if (cb_bootEvent_Ljava_lang_String_ == null)
				cb_bootEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BootEvent_Ljava_lang_String_));
			return cb_bootEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Here the argument arrives as a java.lang.String handle, and JNIEnv.GetString copies it
		/// into a managed string before the listener is called.
		/// </summary>
		static void n_BootEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BootEvent (p0);
		}

		/// <summary>
		/// String variant of an outbound call. A managed string has no JNI handle of its own, so
		/// one is created, passed and then released.
		/// </summary>
		public unsafe void BootEvent (string? p0)
		{
			if (id_bootEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_bootEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bootEvent", "(Ljava/lang/String;)V");
			// NewString allocates a Java string and returns a local reference that belongs to this
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_bootEvent_Ljava_lang_String_, __args);
			// A local reference otherwise lives until the current native frame returns. Deleting
			// it here stops repeated calls made from the same frame from piling up references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The client connect and disconnect callbacks both carry a NurEventClientInfo. Each still
		/// has its own delegate cache, marshal method and method ID, because the Java methods have
		/// different names.
		/// </summary>
		static Delegate? cb_clientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_;
		static Delegate GetClientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_Handler ()
		{
			if (cb_clientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ == null)
				cb_clientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ClientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_));
			return cb_clientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_;
		}

		/// <summary>
		/// Resolves the listener and the NurEventClientInfo from the borrowed handles, then raises
		/// ClientConnectedEvent on the managed side.
		/// </summary>
		static void n_ClientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventClientInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClientConnectedEvent (p0);
		}

		public unsafe void ClientConnectedEvent (global::Com.Soltalin.Nurapi.NurEventClientInfo? p0)
		{
			// The descriptor differs from the disconnect one only in the method name, so the two
			// IDs must stay in separate fields.
			if (id_clientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ == IntPtr.Zero)
				id_clientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ = JNIEnv.GetMethodID (class_ref, "clientConnectedEvent", "(Lcom/soltalin/nurapi/NurEventClientInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_, __args);
		}

		static Delegate? cb_clientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_;
		static Delegate GetClientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_Handler ()
		{
			if (cb_clientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ == null)
				cb_clientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ClientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_));
			return cb_clientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_;
		}

		/// <summary>
		/// Mirror of the connect marshal method: same argument type, different managed method
		/// called.
		/// </summary>
		static void n_ClientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventClientInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClientDisconnectedEvent (p0);
		}

		public unsafe void ClientDisconnectedEvent (global::Com.Soltalin.Nurapi.NurEventClientInfo? p0)
		{
			if (id_clientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ == IntPtr.Zero)
				id_clientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_ = JNIEnv.GetMethodID (class_ref, "clientDisconnectedEvent", "(Lcom/soltalin/nurapi/NurEventClientInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_, __args);
		}

		/// <summary>
		/// connectedEvent takes no arguments, so its delegate uses _JniMarshal_PP_V, whose
		/// signature matches the two IntPtr parameters of n_ConnectedEvent.
		/// </summary>
		static Delegate? cb_connectedEvent;
		static Delegate GetConnectedEventHandler ()
		{
			if (cb_connectedEvent == null)
				cb_connectedEvent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ConnectedEvent));
			return cb_connectedEvent;
		}

		/// <summary>
		/// Only the receiver needs resolving here before the managed ConnectedEvent is called,
		/// since there is no argument to convert.
		/// </summary>
		static void n_ConnectedEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConnectedEvent ();
		}

		/// <summary>
		/// No argument array is built, so this method needs no unsafe context. CallVoidMethod gets
		/// just the object handle and the method ID.
		/// </summary>
		public void ConnectedEvent ()
		{
			// The descriptor ()V is the JNI form of a method that takes no parameters and returns
			// void.
			if (id_connectedEvent == IntPtr.Zero)
				id_connectedEvent = JNIEnv.GetMethodID (class_ref, "connectedEvent", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_connectedEvent);
		}

		/// <summary>
		/// debugMessageEvent has the same string-argument shape as bootEvent, with its own cached
		/// delegate.
		/// </summary>
		static Delegate? cb_debugMessageEvent_Ljava_lang_String_;
		static Delegate GetDebugMessageEvent_Ljava_lang_String_Handler ()
		{
			if (cb_debugMessageEvent_Ljava_lang_String_ == null)
				cb_debugMessageEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DebugMessageEvent_Ljava_lang_String_));
			return cb_debugMessageEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the borrowed Java string before DebugMessageEvent runs, so the listener
		/// gets a managed string and never the raw handle.
		/// </summary>
		static void n_DebugMessageEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DebugMessageEvent (p0);
		}

		public unsafe void DebugMessageEvent (string? p0)
		{
			if (id_debugMessageEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_debugMessageEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "debugMessageEvent", "(Ljava/lang/String;)V");
			// As in BootEvent, the Java string created here is a local reference that is freed
			// straight after the call below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_debugMessageEvent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for deviceSearchEvent, whose argument is a NurEventDeviceInfo.
		/// </summary>
		static Delegate? cb_deviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_;
		static Delegate GetDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_Handler ()
		{
			if (cb_deviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ == null)
				cb_deviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_));
			return cb_deviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_;
		}

		/// <summary>
		/// Maps the receiver and the NurEventDeviceInfo handle to managed peers, then forwards the
		/// event.
		/// </summary>
		static void n_DeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventDeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceSearchEvent (p0);
		}

		public unsafe void DeviceSearchEvent (global::Com.Soltalin.Nurapi.NurEventDeviceInfo? p0)
		{
			// The ID is cached per instance because it comes from this instance's class_ref.
			if (id_deviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ == IntPtr.Zero)
				id_deviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ = JNIEnv.GetMethodID (class_ref, "deviceSearchEvent", "(Lcom/soltalin/nurapi/NurEventDeviceInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_, __args);
		}

		/// <summary>
		/// disconnectedEvent has no parameters, like connectedEvent, and uses the same two-pointer
		/// marshal delegate type.
		/// </summary>
		static Delegate? cb_disconnectedEvent;
		static Delegate GetDisconnectedEventHandler ()
		{
			if (cb_disconnectedEvent == null)
				cb_disconnectedEvent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DisconnectedEvent));
			return cb_disconnectedEvent;
		}

		/// <summary>
		/// Resolves only the receiver, then calls the managed DisconnectedEvent.
		/// </summary>
		static void n_DisconnectedEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisconnectedEvent ();
		}

		/// <summary>
		/// Mirrors ConnectedEvent: no arguments, a cached ID and one virtual call on the wrapped
		/// object.
		/// </summary>
		public void DisconnectedEvent ()
		{
			if (id_disconnectedEvent == IntPtr.Zero)
				id_disconnectedEvent = JNIEnv.GetMethodID (class_ref, "disconnectedEvent", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disconnectedEvent);
		}

		/// <summary>
		/// Delegate cache for epcEnumEvent, whose argument is a NurEventEpcEnum.
		/// </summary>
		static Delegate? cb_epcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_;
		static Delegate GetEpcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_Handler ()
		{
			if (cb_epcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_ == null)
				cb_epcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_EpcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_));
			return cb_epcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_;
		}

		/// <summary>
		/// Converts the borrowed NurEventEpcEnum handle and raises EpcEnumEvent on the managed
		/// listener.
		/// </summary>
		static void n_EpcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventEpcEnum> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EpcEnumEvent (p0);
		}

		public unsafe void EpcEnumEvent (global::Com.Soltalin.Nurapi.NurEventEpcEnum? p0)
		{
			if (id_epcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_ == IntPtr.Zero)
				id_epcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_ = JNIEnv.GetMethodID (class_ref, "epcEnumEvent", "(Lcom/soltalin/nurapi/NurEventEpcEnum;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_epcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_, __args);
		}

		/// <summary>
		/// Delegate cache for frequencyHopEvent, whose argument is a NurEventFrequencyHop.
		/// </summary>
		static Delegate? cb_frequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_;
		static Delegate GetFrequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_Handler ()
		{
			if (cb_frequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_ == null)
				cb_frequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FrequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_));
			return cb_frequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_;
		}

		/// <summary>
		/// Forwards a NurEventFrequencyHop from Java to the managed FrequencyHopEvent.
		/// </summary>
		static void n_FrequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventFrequencyHop> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FrequencyHopEvent (p0);
		}

		public unsafe void FrequencyHopEvent (global::Com.Soltalin.Nurapi.NurEventFrequencyHop? p0)
		{
			if (id_frequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_ == IntPtr.Zero)
				id_frequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_ = JNIEnv.GetMethodID (class_ref, "frequencyHopEvent", "(Lcom/soltalin/nurapi/NurEventFrequencyHop;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_frequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_, __args);
		}

		/// <summary>
		/// The extended and plain inventory stream callbacks take the same NurEventInventory type.
		/// Only the Java method name tells them apart, so each keeps its own cached delegate and
		/// ID.
		/// </summary>
		static Delegate? cb_inventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_;
		static Delegate GetInventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_Handler ()
		{
			if (cb_inventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ == null)
				cb_inventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_InventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_));
			return cb_inventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_;
		}

		/// <summary>
		/// The argument is converted to NurEventInventory and passed to
		/// InventoryExtendedStreamEvent, not InventoryStreamEvent.
		/// </summary>
		static void n_InventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventInventory> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InventoryExtendedStreamEvent (p0);
		}

		public unsafe void InventoryExtendedStreamEvent (global::Com.Soltalin.Nurapi.NurEventInventory? p0)
		{
			// Looks up inventoryExtendedStreamEvent. If this name were confused with
			// inventoryStreamEvent, calls would be sent to the other Java method, which has an
			// identical descriptor.
			if (id_inventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ == IntPtr.Zero)
				id_inventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ = JNIEnv.GetMethodID (class_ref, "inventoryExtendedStreamEvent", "(Lcom/soltalin/nurapi/NurEventInventory;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_inventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_, __args);
		}

		static Delegate? cb_inventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_;
		static Delegate GetInventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_Handler ()
		{
			if (cb_inventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ == null)
				cb_inventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_InventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_));
			return cb_inventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_;
		}

		/// <summary>
		/// Same conversion as the extended variant, but the event is delivered to
		/// InventoryStreamEvent.
		/// </summary>
		static void n_InventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventInventory> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InventoryStreamEvent (p0);
		}

		public unsafe void InventoryStreamEvent (global::Com.Soltalin.Nurapi.NurEventInventory? p0)
		{
			if (id_inventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ == IntPtr.Zero)
				id_inventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_ = JNIEnv.GetMethodID (class_ref, "inventoryStreamEvent", "(Lcom/soltalin/nurapi/NurEventInventory;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_inventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_, __args);
		}

		/// <summary>
		/// logEvent is the only callback with two parameters, an int and a string. Its delegate
		/// uses _JniMarshal_PPIL_V to match the jnienv, receiver, int and string-handle parameters
		/// of n_LogEvent.
		/// </summary>
		static Delegate? cb_logEvent_ILjava_lang_String_;
		static Delegate GetLogEvent_ILjava_lang_String_Handler ()
		{
			if (cb_logEvent_ILjava_lang_String_ == null)
				cb_logEvent_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_LogEvent_ILjava_lang_String_));
			return cb_logEvent_ILjava_lang_String_;
		}

		/// <summary>
		/// The int arrives by value and needs no conversion, so only the string handle is turned
		/// into a managed string.
		/// </summary>
		static void n_LogEvent_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1);
		}

		/// <summary>
		/// Two JValue slots follow the descriptor (ILjava/lang/String;)V in order: the int first,
		/// then the string reference. Swapping them would give Java an argument list that does not
		/// match the descriptor.
		/// </summary>
		public unsafe void LogEvent (int p0, string? p1)
		{
			if (id_logEvent_ILjava_lang_String_ == IntPtr.Zero)
				id_logEvent_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logEvent", "(ILjava/lang/String;)V");
			// The string is converted before the array is filled, so that its handle is ready for
			// the second slot.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_logEvent_ILjava_lang_String_, __args);
			// Only the string needs releasing; the int was copied into its JValue and holds no
			// reference.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for nxpEasAlarmEvent, whose argument is a NurEventNxpAlarm.
		/// </summary>
		static Delegate? cb_nxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_;
		static Delegate GetNxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_Handler ()
		{
			if (cb_nxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_ == null)
				cb_nxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_NxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_));
			return cb_nxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_;
		}

		/// <summary>
		/// Converts the NurEventNxpAlarm handle and raises NxpEasAlarmEvent on the managed
		/// listener.
		/// </summary>
		static void n_NxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventNxpAlarm> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NxpEasAlarmEvent (p0);
		}

		public unsafe void NxpEasAlarmEvent (global::Com.Soltalin.Nurapi.NurEventNxpAlarm? p0)
		{
			if (id_nxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_ == IntPtr.Zero)
				id_nxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_ = JNIEnv.GetMethodID (class_ref, "nxpEasAlarmEvent", "(Lcom/soltalin/nurapi/NurEventNxpAlarm;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_nxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_, __args);
		}

		/// <summary>
		/// Delegate cache for programmingProgressEvent, whose argument is a
		/// NurEventProgrammingProgress.
		/// </summary>
		static Delegate? cb_programmingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_;
		static Delegate GetProgrammingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_Handler ()
		{
			if (cb_programmingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_ == null)
				cb_programmingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ProgrammingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_));
			return cb_programmingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_;
		}

		/// <summary>
		/// Forwards each progress event from Java to the managed ProgrammingProgressEvent.
		/// </summary>
		static void n_ProgrammingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventProgrammingProgress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProgrammingProgressEvent (p0);
		}

		public unsafe void ProgrammingProgressEvent (global::Com.Soltalin.Nurapi.NurEventProgrammingProgress? p0)
		{
			if (id_programmingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_ == IntPtr.Zero)
				id_programmingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_ = JNIEnv.GetMethodID (class_ref, "programmingProgressEvent", "(Lcom/soltalin/nurapi/NurEventProgrammingProgress;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_programmingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_, __args);
		}

		/// <summary>
		/// tagTrackingChangeEvent and tagTrackingScanEvent are separate callbacks with different
		/// argument types, NurEventTagTrackingChange and NurEventTagTrackingData.
		/// </summary>
		static Delegate? cb_tagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_;
		static Delegate GetTagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_Handler ()
		{
			if (cb_tagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_ == null)
				cb_tagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_TagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_));
			return cb_tagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_;
		}

		static void n_TagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventTagTrackingChange> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TagTrackingChangeEvent (p0);
		}

		public unsafe void TagTrackingChangeEvent (global::Com.Soltalin.Nurapi.NurEventTagTrackingChange? p0)
		{
			if (id_tagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_ == IntPtr.Zero)
				id_tagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_ = JNIEnv.GetMethodID (class_ref, "tagTrackingChangeEvent", "(Lcom/soltalin/nurapi/NurEventTagTrackingChange;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_tagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_, __args);
		}

		/// <summary>
		/// Delegate cache for the scan callback, whose argument is NurEventTagTrackingData, not the
		/// change event type.
		/// </summary>
		static Delegate? cb_tagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_;
		static Delegate GetTagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_Handler ()
		{
			if (cb_tagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_ == null)
				cb_tagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_TagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_));
			return cb_tagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_;
		}

		static void n_TagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventTagTrackingData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TagTrackingScanEvent (p0);
		}

		public unsafe void TagTrackingScanEvent (global::Com.Soltalin.Nurapi.NurEventTagTrackingData? p0)
		{
			if (id_tagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_ == IntPtr.Zero)
				id_tagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_ = JNIEnv.GetMethodID (class_ref, "tagTrackingScanEvent", "(Lcom/soltalin/nurapi/NurEventTagTrackingData;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_tagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_, __args);
		}

		/// <summary>
		/// Delegate cache for traceTagEvent, whose argument is a NurEventTraceTag.
		/// </summary>
		static Delegate? cb_traceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_;
		static Delegate GetTraceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_Handler ()
		{
			if (cb_traceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_ == null)
				cb_traceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_TraceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_));
			return cb_traceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_;
		}

		static void n_TraceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventTraceTag> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TraceTagEvent (p0);
		}

		public unsafe void TraceTagEvent (global::Com.Soltalin.Nurapi.NurEventTraceTag? p0)
		{
			if (id_traceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_ == IntPtr.Zero)
				id_traceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_ = JNIEnv.GetMethodID (class_ref, "traceTagEvent", "(Lcom/soltalin/nurapi/NurEventTraceTag;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_traceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_, __args);
		}

		/// <summary>
		/// Last of the callbacks. Like the others, it pairs a static delegate cache with an
		/// instance method ID declared at the end of the class.
		/// </summary>
		static Delegate? cb_triggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_;
		static Delegate GetTriggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_Handler ()
		{
			if (cb_triggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_ == null)
				cb_triggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_TriggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_));
			return cb_triggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_;
		}

		/// <summary>
		/// Converts the NurEventTriggeredRead handle and raises TriggeredReadEvent on the managed
		/// listener.
		/// </summary>
		static void n_TriggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventTriggeredRead> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TriggeredReadEvent (p0);
		}

		public unsafe void TriggeredReadEvent (global::Com.Soltalin.Nurapi.NurEventTriggeredRead? p0)
		{
			if (id_triggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_ == IntPtr.Zero)
				id_triggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_ = JNIEnv.GetMethodID (class_ref, "triggeredReadEvent", "(Lcom/soltalin/nurapi/NurEventTriggeredRead;)V");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_triggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_, __args);
		}

		/// <summary>
		/// _members describes the Java type com/soltalin/nurapi/NurApiListener to the Java.Interop
		/// runtime and ties it to this invoker type. Because it is static, all instances share one
		/// lookup of the interface class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurApiListener", typeof (INurApiListenerInvoker));
		/// <summary>
		/// java_class_ref is the handle of the interface's class, and Validate is its only user in
		/// this class. It differs from the per-instance class_ref, which holds the wrapped object's
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Maps a raw handle to a managed INurApiListener. transfer decides whether the returned
		/// wrapper takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static INurApiListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INurApiListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so the type check happens before the
		/// Java.Lang.Object base constructor receives the handle. A handle whose object does not
		/// implement the interface throws InvalidCastException, and the message names that object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.soltalin.nurapi.NurApiListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference. Setting it to zero afterwards makes a second
			// Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The base call comes last, so the object's own handle is released after the class
			// reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, in the base-constructor argument. The body then records the
		/// object's runtime class for the outbound method lookups.
		/// </summary>
		public INurApiListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is therefore promoted to a global reference, which lasts until Dispose,
			// and the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance. It
		/// is IntPtr.Zero until the constructor sets it and again after Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Each method ID starts as IntPtr.Zero and is filled in by its outbound method on the
		/// first call. After that it is reused, since a JNI method ID stays valid while its class
		/// remains loaded.
		/// </summary>
		IntPtr id_IOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_;
		IntPtr id_autotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_;
		IntPtr id_bootEvent_Ljava_lang_String_;
		IntPtr id_clientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_;
		IntPtr id_clientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_;
		IntPtr id_connectedEvent;
		IntPtr id_debugMessageEvent_Ljava_lang_String_;
		IntPtr id_deviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_;
		IntPtr id_disconnectedEvent;
		IntPtr id_epcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_;
		IntPtr id_frequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_;
		IntPtr id_inventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_;
		IntPtr id_inventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_;
		IntPtr id_logEvent_ILjava_lang_String_;
		IntPtr id_nxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_;
		IntPtr id_programmingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_;
		IntPtr id_tagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_;
		IntPtr id_tagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_;
		IntPtr id_traceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_;
		IntPtr id_triggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_;
	}
}
