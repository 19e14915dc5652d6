/*
 * Exposes a Java Android activity class to C# through JNI, so managed code can create it, call its
 * methods and read or write one of its fields. Outgoing calls resolve the Java member by name and
 * signature through the shared _members table and invoke it with raw handles. Calls coming back
 * from Java enter through the static n_ methods, which find the managed peer object and dispatch
 * to its virtual method. That virtual method forwards to the Java implementation unless a managed
 * subclass overrides it. The cached handler delegates are created lazily, the first time the
 * runtime asks for each one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurDeviceListActivity", DoNotGenerateAcw = true)]
	public class NurDeviceListActivity : Android.App.Activity, NurDeviceScanner.INurDeviceScannerListener, IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The three REQ_ values are separate bits (1, 2 and 4), and 7 is their bitwise OR, so this
		/// value sets all three at once.
		/// </summary>
		[Register ("ALL_DEVICES")]
		public const int AllDevices = 7;

		[Register ("LAST_DEVICE")]
		public const int LastDevice = 4;

		/// <summary>
		/// The stored value is "TYPE_LIST", not the constant's name, so matching must use the
		/// value.
		/// </summary>
		[Register ("REQUESTED_DEVICE_TYPES")]
		public const string RequestedDeviceTypes = "TYPE_LIST";

		[Register ("REQUEST_SELECT_DEVICE")]
		public const int RequestSelectDevice = 32778;

		[Register ("REQ_BLE_DEVICES")]
		public const int ReqBleDevices = 1;

		[Register ("REQ_ETH_DEVICES")]
		public const int ReqEthDevices = 4;

		[Register ("REQ_USB_DEVICES")]
		public const int ReqUsbDevices = 2;

		[Register ("RESULT_CANCELED")]
		public const int ResultCanceled = 0;

		[Register ("RESULT_OK")]
		public const int ResultOk = 1;

		[Register ("SPECSTR")]
		public const string Specstr = "SPECSTR";

		[Register ("STR_CHECK_NID")]
		public const string StrCheckNid = "NID_FILTER_CHECK";

		[Register ("STR_SCANTIMEOUT")]
		public const string StrScantimeout = "SCAN_TIMEOUT";

		[Register ("TAG")]
		public const string Tag = "NurDeviceListActivity";

		/// <summary>
		/// These are null until the runtime first requests each handler, then reused; being static,
		/// all instances share them.
		/// </summary>
		static Delegate cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
		static Delegate cb_onScanFinished;
		static Delegate cb_onScanStarted;
		static Delegate cb_onStart;
		static Delegate cb_onStop;

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor, method and field
		/// access here is resolved through this one table by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurDeviceListActivity", typeof (NurDeviceListActivity));

		/// <summary>
		/// Nothing is cached on the managed side, so each get or set crosses JNI to the Java field.
		/// </summary>
		[Register ("mDeviceScanner")]
		public NurDeviceScanner MDeviceScanner {
			get {
				const string __id = "mDeviceScanner.Lcom/soltalin/nurapi/NurDeviceScanner;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a local reference; TransferLocalRef hands it to
				// GetObject, which takes ownership of it, so no local reference is left behind.
				return global::Java.Lang.Object.GetObject<NurDeviceScanner> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDeviceScanner.Lcom/soltalin/nurapi/NurDeviceScanner;";
				// A null value becomes a zero handle, which stores Java null. The finally block
				// deletes the temporary local reference even if SetValue throws, while the Java
				// field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states who owns the
		/// incoming reference.
		/// </summary>
		protected NurDeviceListActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NurDeviceListActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Handle is already set when Java created the object first and is now activating this
			// managed peer. Creating a second Java instance here would leave one of them without a
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// class. The handle must be set before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The Register attribute below names this getter; the runtime calls it to bind the Java
		/// native callback to n_OnDeviceFound.
		/// </summary>
		static Delegate GetOnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_Handler ()
		{
			if (cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ == null)
				cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_));
			return cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer is used because both references belong to the JNI call
		/// frame and must not be released here.
		/// </summary>
		static void n_OnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			var __this = global::Java.Lang.Object.GetObject<NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var device = global::Java.Lang.Object.GetObject<NurDeviceSpec> (native_device, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override of OnDeviceFound runs if one exists.
			__this.OnDeviceFound (device);
		}

		[Register ("onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V", "GetOnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_Handler")]
		public virtual unsafe void OnDeviceFound (NurDeviceSpec device)
		{
			const string __id = "onDeviceFound.(Lcom/soltalin/nurapi/NurDeviceSpec;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : device.Handle);
				// When this is a managed subclass, the call is made non-virtually to the Java
				// implementation. A virtual call would re-enter n_OnDeviceFound and recurse into
				// the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps device from being collected before the Java call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (device);
			}
		}

		static Delegate GetOnScanFinishedHandler ()
		{
			if (cb_onScanFinished == null)
				cb_onScanFinished = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnScanFinished));
			return cb_onScanFinished;
		}

		static void n_OnScanFinished (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScanFinished ();
		}

		/// <summary>
		/// A listener callback; a managed override that skips base never reaches the Java handling.
		/// </summary>
		[Register ("onScanFinished", "()V", "GetOnScanFinishedHandler")]
		public virtual unsafe void OnScanFinished ()
		{
			const string __id = "onScanFinished.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnScanStartedHandler ()
		{
			if (cb_onScanStarted == null)
				cb_onScanStarted = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnScanStarted));
			return cb_onScanStarted;
		}

		static void n_OnScanStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScanStarted ();
		}

		[Register ("onScanStarted", "()V", "GetOnScanStartedHandler")]
		public virtual unsafe void OnScanStarted ()
		{
			const string __id = "onScanStarted.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnStart));
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}

		/// <summary>
		/// An Android lifecycle method; Android requires the Java super implementation to run, so a
		/// managed override must call base.OnStart.
		/// </summary>
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			const string __id = "onStart.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnStop));
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}

		/// <summary>
		/// The same rule as OnStart applies: an override must call base.OnStop.
		/// </summary>
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			const string __id = "onStop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Each overload selects its Java static method by the signature string, and only the
		/// arguments given are passed.
		/// </summary>
		[Register ("startDeviceRequest", "(Landroid/app/Activity;Lcom/soltalin/nurapi/NurApi;)V", "")]
		public static unsafe void StartDeviceRequest (Android.App.Activity activity, NurApi api)
		{
			const string __id = "startDeviceRequest.(Landroid/app/Activity;Lcom/soltalin/nurapi/NurApi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (api);
			}
		}

		[Register ("startDeviceRequest", "(Landroid/app/Activity;ILcom/soltalin/nurapi/NurApi;)V", "")]
		public static unsafe void StartDeviceRequest (Android.App.Activity activity, int devMask, NurApi api)
		{
			const string __id = "startDeviceRequest.(Landroid/app/Activity;ILcom/soltalin/nurapi/NurApi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// devMask is passed unchanged as a Java int; for example, ReqBleDevices |
				// ReqUsbDevices gives 3.
				__args [1] = new JniArgumentValue (devMask);
				__args [2] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (api);
			}
		}

		[Register ("startDeviceRequest", "(Landroid/app/Activity;IJZLcom/soltalin/nurapi/NurApi;)V", "")]
		public static unsafe void StartDeviceRequest (Android.App.Activity activity, int devMask, long scanTimeout, bool filterNID, NurApi api)
		{
			const string __id = "startDeviceRequest.(Landroid/app/Activity;IJZLcom/soltalin/nurapi/NurApi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (devMask);
				// Per the signature, scanTimeout is sent as a Java long (J) and filterNID as a
				// Java boolean (Z).
				__args [2] = new JniArgumentValue (scanTimeout);
				__args [3] = new JniArgumentValue (filterNID);
				__args [4] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the object arguments need KeepAlive; the primitive values were copied into
				// __args.
				GC.KeepAlive (activity);
				GC.KeepAlive (api);
			}
		}
	}
}
