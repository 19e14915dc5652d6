/*
 * Binds a Java BLE scanner class and its listener interface so managed code can call them and Java
 * can call back into managed overrides. Every call goes through one shared member table by JNI
 * name and signature: static calls set up the scanner with a context, fetch its instance, list
 * paired devices and test whether a device is BLE, while instance calls add or remove listeners.
 * An invoker wraps a listener object that lives in Java, and an implementor is a Java-visible
 * object that turns each found-device callback into a managed event.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/BleScanner", DoNotGenerateAcw=true)]
	public partial class BleScanner : global::Java.Lang.Object {
		/// <summary>
		/// Keyed to the Java class name and this managed type; the class handle and every instance
		/// and static call below are resolved through this one table, so the name must match the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/BleScanner", typeof (BleScanner));
		/// <summary>
		/// Hides the base class_ref and hands out this class's handle from the shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this binding stands
		/// for, which the runtime compares with a subclass instance's type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer says whether the wrapper takes
		/// over the reference. There is no public constructor, so managed code gets an instance
		/// from Instance.
		/// </summary>
		protected BleScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the runtime first asks for the registration handler.
		/// </summary>
		static Delegate? cb_registerScanListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/method[@name='registerScanListener' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.BleScanner.BleScannerListener']]"
		[Register ("registerScanListener", "(Lcom/soltalin/nurapi/BleScanner$BleScannerListener;)V", "GetRegisterScanListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_Handler")]
		public virtual unsafe void RegisterScanListener (global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener? listener)
		{
			// Passes the listener's Java handle, or a null reference when listener is null; the
			// cast requires the listener to derive from Java.Lang.Object, otherwise it throws
			// InvalidCastException before any Java call is made.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Virtual dispatch on the Java side, so an override in a Java subclass runs; the
				// key string joins the method name and its JNI signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("registerScanListener.(Lcom/soltalin/nurapi/BleScanner$BleScannerListener;)V", this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has returned, even if it
				// throws, so its handle cannot be released mid-call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Named in the Register attribute; when a managed subclass is registered with Java, the
		/// runtime calls this to get the native entry point, building the delegate once and
		/// returning the cached one after that.
		/// </summary>
		static Delegate GetRegisterScanListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_Handler ()
		{
			if (cb_registerScanListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_ == null)
				cb_registerScanListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterScanListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_);
			return cb_registerScanListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_;
		}

		/// <summary>
		/// Runs when Java calls registerScanListener on an object backed by a managed subclass. The
		/// raw handles are wrapped with DoNotTransfer because JNI still owns these local
		/// references, and the call goes through the virtual method so the managed override runs.
		/// </summary>
		static void n_RegisterScanListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Soltalin.Nurapi.BleScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.BleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener? listener = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterScanListener (listener);
		}

		/// <summary>
		/// Cached the same way as the register handler's delegate and null until first requested.
		/// </summary>
		static Delegate? cb_unregisterListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/method[@name='unregisterListener' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.BleScanner.BleScannerListener']]"
		[Register ("unregisterListener", "(Lcom/soltalin/nurapi/BleScanner$BleScannerListener;)V", "GetUnregisterListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_Handler")]
		public virtual unsafe void UnregisterListener (global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener? listener)
		{
			// Mirrors RegisterScanListener: a null listener becomes a null Java reference, and the
			// listener is kept alive until the Java call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterListener.(Lcom/soltalin/nurapi/BleScanner$BleScannerListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate GetUnregisterListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_Handler ()
		{
			if (cb_unregisterListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_ == null)
				cb_unregisterListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_);
			return cb_unregisterListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_;
		}

		/// <summary>
		/// Java-to-managed entry for unregisterListener, wrapping handles without taking them over
		/// and dispatching to the virtual method.
		/// </summary>
		static void n_UnregisterListener_Lcom_soltalin_nurapi_BleScanner_BleScannerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Soltalin.Nurapi.BleScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.BleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener? listener = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterListener (listener);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/field[@name='TAG']"
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "BleScanner";

		/// <summary>
		/// Calls the static getInstance on every read; TransferLocalRef hands the returned local
		/// reference to the wrapper, and a null Java result gives null.
		/// </summary>
		public static unsafe global::Com.Soltalin.Nurapi.BleScanner? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/soltalin/nurapi/BleScanner;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.BleScanner> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/soltalin/nurapi/BleScanner;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the returned Java Set in a JavaSet, so reads go through JNI to that Java object
		/// and each element comes back as a BluetoothDevice wrapper.
		/// </summary>
		public static unsafe global::System.Collections.Generic.ICollection<global::Android.Bluetooth.BluetoothDevice> PairedDevices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/method[@name='getPairedDevices' and count(parameter)=0]"
			[Register ("getPairedDevices", "()Ljava/util/Set;", "")]
			get {
				return global::Android.Runtime.JavaSet<global::Android.Bluetooth.BluetoothDevice>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getPairedDevices.()Ljava/util/Set;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			// Static call; a null context goes to Java as a null reference, and the context is
			// kept alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/method[@name='isBleDevice' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("isBleDevice", "(Landroid/bluetooth/BluetoothDevice;)Z", "")]
		public static unsafe bool IsBleDevice (global::Android.Bluetooth.BluetoothDevice? device)
		{
			// Returns the Java boolean result unchanged; a null device is passed as a null
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isBleDevice.(Landroid/bluetooth/BluetoothDevice;)Z", __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/interface[@name='BleScanner.BleScannerListener']"
		[Register ("com/soltalin/nurapi/BleScanner$BleScannerListener", "", "Com.Soltalin.Nurapi.BleScanner/IBleScannerListenerInvoker")]
		public partial interface IBleScannerListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='BleScanner']/interface[@name='BleScanner.BleScannerListener']/method[@name='onBleDeviceFound' and count(parameter)=3 and parameter[1][@type='android.bluetooth.BluetoothDevice'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
			[Register ("onBleDeviceFound", "(Landroid/bluetooth/BluetoothDevice;Ljava/lang/String;I)V", "GetOnBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_IHandler:Com.Soltalin.Nurapi.BleScanner/IBleScannerListenerInvoker, NurApiXamarin.Android.NurApiAndroid.Binding")]
			void OnBleDeviceFound (global::Android.Bluetooth.BluetoothDevice p0, string p1, int p2);

		}

		[global::Android.Runtime.Register ("com/soltalin/nurapi/BleScanner$BleScannerListener", DoNotGenerateAcw=true)]
		internal partial class IBleScannerListenerInvoker : global::Java.Lang.Object, IBleScannerListener {
			/// <summary>
			/// Keyed to the listener interface's Java name, not to the class of the object being
			/// wrapped.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/BleScanner$BleScannerListener", typeof (IBleScannerListenerInvoker));
			/// <summary>
			/// Global reference to the wrapped object's actual Java class; method IDs are looked up
			/// against it. It is created in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a raw handle to the listener interface and lets the caller choose whether the
			/// reference is taken over.
			/// </summary>
			public static global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that does not
			/// implement the listener interface is rejected with its real class name in the
			/// message, and no wrapper is built for it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.soltalin.nurapi.BleScanner.BleScannerListener'.");
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is only valid during the current
			/// native frame; promoting it to a global one keeps it usable for later calls, and the
			/// local one is freed at once.
			/// </summary>
			public IBleScannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute together with the invoker's
			/// assembly-qualified type; it builds the callback delegate on first use and reuses it
			/// afterwards.
			/// </summary>
			static Delegate GetOnBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_IHandler ()
			{
				if (cb_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I == null)
					cb_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I);
				return cb_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I;
			}

			/// <summary>
			/// Runs when Java calls onBleDeviceFound on a managed implementation: the device handle
			/// is wrapped without taking it over, the Java string is copied into a managed string,
			/// and the int is passed on unchanged.
			/// </summary>
			static void n_OnBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.BleScanner.IBleScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Bluetooth.BluetoothDevice? p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnBleDeviceFound (p0!, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance; it is looked up on first use against that
			/// object's own class.
			/// </summary>
			IntPtr id_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I;
			/// <summary>
			/// Calls the wrapped Java listener: a null device becomes a null reference, the string
			/// is turned into a new Java string for the call, and that string's local reference is
			/// deleted after the call.
			/// </summary>
			public unsafe void OnBleDeviceFound (global::Android.Bluetooth.BluetoothDevice p0, string p1, int p2)
			{
				if (id_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I == IntPtr.Zero)
					id_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onBleDeviceFound", "(Landroid/bluetooth/BluetoothDevice;Ljava/lang/String;I)V");
				// Each call creates one new local reference; without the DeleteLocalRef below,
				// repeated callbacks on one native frame would fill the JNI local reference table.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

		public partial class BleScannerEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the three callback arguments unchanged, in the same order as
			/// OnBleDeviceFound, behind read-only properties.
			/// </summary>
			public BleScannerEventArgs (global::Android.Bluetooth.BluetoothDevice p0, string p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Android.Bluetooth.BluetoothDevice p0;
			public global::Android.Bluetooth.BluetoothDevice P0 {
				get { return p0; }
			}

			string p1;
			public string P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/soltalin/nurapi/BleScanner_BleScannerListenerImplementor")]
		internal sealed partial class IBleScannerListenerImplementor : global::Java.Lang.Object, IBleScannerListener {

			/// <summary>
			/// Passed as the sender of every event this implementor raises.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java peer class through its no-argument
			/// constructor and the base takes over that local reference. FinishCreateInstance then
			/// runs the constructor, linking the Java object to this instance so Java listener
			/// calls arrive at OnBleDeviceFound here.
			/// </summary>
			public IBleScannerListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/soltalin/nurapi/BleScanner_BleScannerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef) {
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate; subscribers are combined into it and removed from it, and
			/// removing the last one leaves it null.
			/// </summary>
			public EventHandler<global::Com.Soltalin.Nurapi.BleScanner.BleScannerEventArgs> Handler;
#pragma warning restore 0649

			/// <summary>
			/// Reads Handler into a local first, so a handler removed on another thread between the
			/// null check and the call cannot cause a NullReferenceException. A new args object is
			/// built for each callback.
			/// </summary>
			public void OnBleDeviceFound (global::Android.Bluetooth.BluetoothDevice p0, string p1, int p2)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Soltalin.Nurapi.BleScanner.BleScannerEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// True once every delegate has been removed, because Delegate.Remove yields null when
			/// the last one goes.
			/// </summary>
			internal static bool __IsEmpty (IBleScannerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
