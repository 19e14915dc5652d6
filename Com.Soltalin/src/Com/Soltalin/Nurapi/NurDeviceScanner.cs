/*
 * Exposes a Java RFID device scanner class to C# and lets C# subclasses override its methods. Each
 * Java method is paired with a cached static delegate, a handler factory and an n_ callback. Calls
 * made from C# go through _members to the Java method. When Java calls a method that a C# subclass
 * overrides, the call lands in the n_ callback, which finds the managed peer and runs the virtual
 * C# member. A scan is set up by constructing the scanner with a context, a device-type value and
 * an API object, optionally registering a listener, and then calling ScanDevices; results are read
 * back through DeviceList and the per-type spec properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurDeviceScanner", DoNotGenerateAcw=true)]
	public partial class NurDeviceScanner : global::Java.Lang.Object, BleScanner.IBleScannerListener
	{
		/// <summary>
		/// The request constants each occupy one distinct bit: ReqBleDevices 1, ReqUsbDevices 2 and
		/// ReqEthDevices 4. AllDevices 7 equals 1 | 2 | 4, and a combination such as 1 | 4 = 5 has
		/// only the BLE and Ethernet bits set; such a value is what the constructors take as
		/// requestedDevices.
		/// </summary>
		[global::Android.Runtime.Register ("ALL_DEVICES")]
		public const int AllDevices = 7;
		/// <summary>
		/// DefScanPeriod 10000 lies between MinScanPeriod 1000 and MaxScanPeriod 60000. Because
		/// these are C# consts, their values are copied into calling C# code at build time, so
		/// editing them here changes only managed callers and not the values the Java class uses.
		/// </summary>
		[global::Android.Runtime.Register ("DEF_SCAN_PERIOD")]
		public const long DefScanPeriod = (long)10000L;
		/// <summary>
		/// LastDevice has the same value, 4, as ReqEthDevices, which is the highest request bit.
		/// </summary>
		[global::Android.Runtime.Register ("LAST_DEVICE")]
		public const int LastDevice = 4;
		[global::Android.Runtime.Register ("MAX_SCAN_PERIOD")]
		public const long MaxScanPeriod = (long)60000L;
		[global::Android.Runtime.Register ("MIN_SCAN_PERIOD")]
		public const long MinScanPeriod = (long)1000L;
		[global::Android.Runtime.Register ("REQ_BLE_DEVICES")]
		public const int ReqBleDevices = 1;
		[global::Android.Runtime.Register ("REQ_ETH_DEVICES")]
		public const int ReqEthDevices = 4;
		[global::Android.Runtime.Register ("REQ_USB_DEVICES")]
		public const int ReqUsbDevices = 2;
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = "NurDeviceScanner";

		/// <summary>
		/// Per-class JNI table that resolves and caches the Java class and its method IDs by the
		/// signature strings used as __id below; every constructor, property and method in this
		/// class calls through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurDeviceScanner", typeof (NurDeviceScanner));

		/// <summary>
		/// Returns the handle of the bound Java class taken from _members; it is internal, so only
		/// code in this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected NurDeviceScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/constructor[@name='NurDeviceScanner' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.soltalin.nurapi.NurApi']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILcom/soltalin/nurapi/NurApi;)V", "")]
		public unsafe NurDeviceScanner (global::Android.Content.Context? context, int requestedDevices, global::Com.Soltalin.Nurapi.NurApi? mApi) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature takes a Context, an int and a NurApi and returns void;
			// it must match the Java constructor exactly, or the lookup fails at run time.
			const string __id = "(Landroid/content/Context;ILcom/soltalin/nurapi/NurApi;)V";

			// A non-zero Handle means a Java object already exists and this managed peer is being
			// attached to it, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java receives as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (requestedDevices);
				__args [2] = new JniArgumentValue ((mApi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mApi).Handle);
				// StartCreateInstance receives the runtime type, so a C# subclass gets an instance
				// of its own Java wrapper class. SetHandle attaches the new reference before
				// FinishCreateInstance runs the Java constructor, so callbacks made during
				// construction can find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context and mApi reachable until the JNI call has returned; otherwise the
				// GC could collect them after their Handle was read, while Java is still using
				// those references.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (mApi);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/constructor[@name='NurDeviceScanner' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.soltalin.nurapi.NurDeviceScanner.NurDeviceScannerListener'] and parameter[4][@type='com.soltalin.nurapi.NurApi']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;Lcom/soltalin/nurapi/NurApi;)V", "")]
		public unsafe NurDeviceScanner (global::Android.Content.Context? context, int requestedDevices, global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener? listener, global::Com.Soltalin.Nurapi.NurApi? api) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction path as the three-argument constructor, with the listener
			// registered at construction time as the third Java argument.
			const string __id = "(Landroid/content/Context;ILcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;Lcom/soltalin/nurapi/NurApi;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (requestedDevices);
				// The listener is cast to Java.Lang.Object, so a listener that implements the
				// interface without deriving from that class throws InvalidCastException here,
				// before any JNI call is made.
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [3] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (listener);
				global::System.GC.KeepAlive (api);
			}
		}

		/// <summary>
		/// Each cb_ field caches one JNI marshalling delegate. The Get...Handler method named in
		/// the matching Register attribute builds the delegate on its first request and returns the
		/// same instance afterwards.
		/// </summary>
		static Delegate? cb_getDeviceList;
#pragma warning disable 0169
		static Delegate GetGetDeviceListHandler() =>
			cb_getDeviceList ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L(n_GetDeviceList));
#pragma warning restore 0169

		/// <summary>
		/// Java enters here when getDeviceList is called on an object whose C# type overrides
		/// DeviceList. DoNotTransfer leaves native__this owned by Java, and the C# list is turned
		/// into a new local Java reference for Java to receive.
		/// </summary>
		static IntPtr n_GetDeviceList(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JavaList<global::Com.Soltalin.Nurapi.NurDeviceSpec>.ToLocalJniHandle (__this.DeviceList);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Soltalin.Nurapi.NurDeviceSpec> DeviceList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='getDeviceList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceList", "()Ljava/util/List;", "GetGetDeviceListHandler")]
			get {
				const string __id = "getDeviceList.()Ljava/util/List;";
				// InvokeVirtualObjectMethod returns a local reference. TransferLocalRef gives that
				// reference to the JavaList wrapper, so the wrapper is responsible for releasing
				// it.
				return global::Android.Runtime.JavaList<global::Com.Soltalin.Nurapi.NurDeviceSpec>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIntDeviceSpec;
#pragma warning disable 0169
		static Delegate GetGetIntDeviceSpecHandler() =>
			cb_getIntDeviceSpec ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L(n_GetIntDeviceSpec));
#pragma warning restore 0169

		static IntPtr n_GetIntDeviceSpec(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same return path as n_GetDeviceList, but for a single NurDeviceSpec instead of a
			// list.
			return JNIEnv.ToLocalJniHandle (__this.IntDeviceSpec);
		}

		public virtual unsafe global::Com.Soltalin.Nurapi.NurDeviceSpec IntDeviceSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='getIntDeviceSpec' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIntDeviceSpec", "()Lcom/soltalin/nurapi/NurDeviceSpec;", "GetGetIntDeviceSpecHandler")]
			get {
				const string __id = "getIntDeviceSpec.()Lcom/soltalin/nurapi/NurDeviceSpec;";
				// GetObject returns an already registered managed peer if one exists for the
				// returned object, or else a new wrapper, and in either case takes ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isEthQueryRunning;
#pragma warning disable 0169
		static Delegate GetIsEthQueryRunningHandler() =>
			cb_isEthQueryRunning ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z(n_IsEthQueryRunning));
#pragma warning restore 0169

		static bool n_IsEthQueryRunning(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Boolean results need no handle conversion and are returned straight to Java.
			return __this.IsEthQueryRunning;
		}

		public virtual unsafe bool IsEthQueryRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='isEthQueryRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEthQueryRunning", "()Z", "GetIsEthQueryRunningHandler")]
			get {
				const string __id = "isEthQueryRunning.()Z";
				// Nothing is cached on the C# side, so each read queries the Java object again.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getNearbyBleDeviceSpec;
#pragma warning disable 0169
		static Delegate GetGetNearbyBleDeviceSpecHandler() =>
			cb_getNearbyBleDeviceSpec ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L(n_GetNearbyBleDeviceSpec));
#pragma warning restore 0169

		static IntPtr n_GetNearbyBleDeviceSpec(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetIntDeviceSpec; a C# override's result is handed back to Java
			// as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.NearbyBleDeviceSpec);
		}

		public virtual unsafe global::Com.Soltalin.Nurapi.NurDeviceSpec NearbyBleDeviceSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='getNearbyBleDeviceSpec' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNearbyBleDeviceSpec", "()Lcom/soltalin/nurapi/NurDeviceSpec;", "GetGetNearbyBleDeviceSpecHandler")]
			get {
				const string __id = "getNearbyBleDeviceSpec.()Lcom/soltalin/nurapi/NurDeviceSpec;";
				// Read through the same single-object path as IntDeviceSpec.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUsbDeviceSpec;
#pragma warning disable 0169
		static Delegate GetGetUsbDeviceSpecHandler() =>
			cb_getUsbDeviceSpec ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L(n_GetUsbDeviceSpec));
#pragma warning restore 0169

		static IntPtr n_GetUsbDeviceSpec(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts a C# override's result into a local Java reference, as the other spec
			// callbacks do.
			return JNIEnv.ToLocalJniHandle (__this.UsbDeviceSpec);
		}

		public virtual unsafe global::Com.Soltalin.Nurapi.NurDeviceSpec UsbDeviceSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='getUsbDeviceSpec' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUsbDeviceSpec", "()Lcom/soltalin/nurapi/NurDeviceSpec;", "GetGetUsbDeviceSpecHandler")]
			get {
				const string __id = "getUsbDeviceSpec.()Lcom/soltalin/nurapi/NurDeviceSpec;";
				// Each read makes a new JNI call; hold the result if it is needed repeatedly.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate and handler names include the JNI parameter signature, so overloads and
		/// same-named members never share a cache slot.
		/// </summary>
		static Delegate? cb_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_IHandler() =>
			cb_onBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLI_V(n_OnBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I));
#pragma warning restore 0169

		/// <summary>
		/// Wraps the BluetoothDevice handle without taking ownership, copies the Java string into a
		/// C# string, and then calls the virtual OnBleDeviceFound, so a C# override sees each BLE
		/// result with its rssi.
		/// </summary>
		static void n_OnBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_device, IntPtr native_name, int rssi)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Bluetooth.BluetoothDevice? device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice>(native_device, JniHandleOwnership.DoNotTransfer);
			string? name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBleDeviceFound (device, name, rssi);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='onBleDeviceFound' and count(parameter)=3 and parameter[1][@type='android.bluetooth.BluetoothDevice'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("onBleDeviceFound", "(Landroid/bluetooth/BluetoothDevice;Ljava/lang/String;I)V", "GetOnBleDeviceFound_Landroid_bluetooth_BluetoothDevice_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnBleDeviceFound (global::Android.Bluetooth.BluetoothDevice? device, string? name, int rssi)
		{
			const string __id = "onBleDeviceFound.(Landroid/bluetooth/BluetoothDevice;Ljava/lang/String;I)V";
			// NewString creates a local Java string reference, which the finally block deletes.
			// This keeps repeated callbacks during a long scan from filling the JNI local
			// reference table.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				__args [1] = new JniArgumentValue (native_name);
				// rssi is passed to Java unchanged as a Java int.
				__args [2] = new JniArgumentValue (rssi);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (device);
			}
		}

		static Delegate? cb_purge;
#pragma warning disable 0169
		static Delegate GetPurgeHandler() =>
			cb_purge ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V(n_Purge));
#pragma warning restore 0169

		static void n_Purge(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like every n_ entry point, this runs the virtual C# member, so a subclass override
			// of Purge replaces the Java behaviour when Java calls purge.
			__this.Purge ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='purge' and count(parameter)=0]"
		[global::Android.Runtime.Register ("purge", "()V", "GetPurgeHandler")]
		public virtual unsafe void Purge ()
		{
			const string __id = "purge.()V";
			// If a C# subclass overrides Purge and calls base.Purge, the invoke helper calls the
			// Java method non-virtually. A plain virtual call would be sent back into n_Purge and
			// the override, which would recurse without end.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_queryBLEDevices;
#pragma warning disable 0169
		static Delegate GetQueryBLEDevicesHandler() =>
			cb_queryBLEDevices ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V(n_QueryBLEDevices));
#pragma warning restore 0169

		static void n_QueryBLEDevices(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the virtual QueryBLEDevices, so a C# override is what Java reaches.
			__this.QueryBLEDevices ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='queryBLEDevices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryBLEDevices", "()V", "GetQueryBLEDevicesHandler")]
		public virtual unsafe void QueryBLEDevices ()
		{
			// The query methods take no arguments and return nothing, so their effect can be seen
			// afterwards only through the scanner's properties or its listener callbacks.
			const string __id = "queryBLEDevices.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_queryEthernetDevices;
#pragma warning disable 0169
		static Delegate GetQueryEthernetDevicesHandler() =>
			cb_queryEthernetDevices ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V(n_QueryEthernetDevices));
#pragma warning restore 0169

		static void n_QueryEthernetDevices(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the virtual QueryEthernetDevices for Java callers.
			__this.QueryEthernetDevices ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='queryEthernetDevices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryEthernetDevices", "()V", "GetQueryEthernetDevicesHandler")]
		public virtual unsafe void QueryEthernetDevices ()
		{
			// Takes no arguments and returns no value; the outcome is read afterwards like the
			// other queries.
			const string __id = "queryEthernetDevices.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_queryMdnsDevices;
#pragma warning disable 0169
		static Delegate GetQueryMdnsDevicesHandler() =>
			cb_queryMdnsDevices ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V(n_QueryMdnsDevices));
#pragma warning restore 0169

		static void n_QueryMdnsDevices(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the virtual QueryMdnsDevices for Java callers.
			__this.QueryMdnsDevices ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='queryMdnsDevices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryMdnsDevices", "()V", "GetQueryMdnsDevicesHandler")]
		public virtual unsafe void QueryMdnsDevices ()
		{
			// Takes no arguments and returns no value; the outcome is read afterwards like the
			// other queries.
			const string __id = "queryMdnsDevices.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_;
#pragma warning disable 0169
		static Delegate GetRegisterScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Handler() =>
			cb_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V(n_RegisterScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_));
#pragma warning restore 0169

		static void n_RegisterScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// For an interface type, a Java listener that has no managed peer is wrapped by the
			// invoker class named in the interface's Register attribute.
			global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener? listener = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterScanListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='registerScanListener' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurDeviceScanner.NurDeviceScannerListener']]"
		[global::Android.Runtime.Register ("registerScanListener", "(Lcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;)V", "GetRegisterScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Handler")]
		public virtual unsafe void RegisterScanListener (global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener? listener)
		{
			const string __id = "registerScanListener.(Lcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the constructor, a listener not derived from Java.Lang.Object fails the
				// cast, and null is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_scanDevices;
#pragma warning disable 0169
		static Delegate GetScanDevicesHandler() =>
			cb_scanDevices ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V(n_ScanDevices));
#pragma warning restore 0169

		static void n_ScanDevices(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the no-argument ScanDevices overload on the managed peer.
			__this.ScanDevices ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='scanDevices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("scanDevices", "()V", "GetScanDevicesHandler")]
		public virtual unsafe void ScanDevices ()
		{
			const string __id = "scanDevices.()V";
			// Starts a scan with no timeout or filter argument and returns nothing, unlike the
			// two-argument overload.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_scanDevices_Ljava_lang_Long_Z;
#pragma warning disable 0169
		static Delegate GetScanDevices_Ljava_lang_Long_ZHandler() =>
			cb_scanDevices_Ljava_lang_Long_Z ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_Z(n_ScanDevices_Ljava_lang_Long_Z));
#pragma warning restore 0169

		static bool n_ScanDevices_Ljava_lang_Long_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_timeout, bool checkFilter)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// timeout arrives as a boxed java.lang.Long, which can be null, and is passed on
			// unchanged.
			global::Java.Lang.Long? timeout = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_timeout, JniHandleOwnership.DoNotTransfer);
			return __this.ScanDevices (timeout, checkFilter);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='scanDevices' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("scanDevices", "(Ljava/lang/Long;Z)Z", "GetScanDevices_Ljava_lang_Long_ZHandler")]
		public virtual unsafe bool ScanDevices (global::Java.Lang.Long? timeout, bool checkFilter)
		{
			const string __id = "scanDevices.(Ljava/lang/Long;Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// timeout is a Java Long object, not a long value, so null is valid and becomes a
				// null reference. For example, new Java.Lang.Long(5000) passes 5000. The boolean
				// result comes straight from Java.
				__args [0] = new JniArgumentValue ((timeout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeout).Handle);
				__args [1] = new JniArgumentValue (checkFilter);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (timeout);
			}
		}

		static Delegate? cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler() =>
			cb_stopScan ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V(n_StopScan));
#pragma warning restore 0169

		static void n_StopScan(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a C# override of StopScan handle Java's stopScan calls.
			__this.StopScan ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='stopScan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			// Takes no arguments; stopping is done entirely by the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_unregisterListener;
#pragma warning disable 0169
		static Delegate GetUnregisterListenerHandler() =>
			cb_unregisterListener ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V(n_UnregisterListener));
#pragma warning restore 0169

		static void n_UnregisterListener(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a C# override of UnregisterListener handle Java's calls to it.
			__this.UnregisterListener ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='unregisterListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unregisterListener", "()V", "GetUnregisterListenerHandler")]
		public virtual unsafe void UnregisterListener ()
		{
			const string __id = "unregisterListener.()V";
			// Takes no listener argument, so the call cannot name a particular listener to remove.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
