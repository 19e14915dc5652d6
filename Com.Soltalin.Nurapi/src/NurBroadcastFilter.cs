/*
 * Wraps the Java class com/soltalin/nurapi/NurBroadcastFilter so managed code can build and
 * inspect its filter objects through JNI. Integer constants mirror the Java class's static fields.
 * Four properties read and write the Java instance fields filterType, filterOp, filterSize and
 * filterData. Nine Create*Filter methods forward their arguments to the Java methods of the same
 * name. Every member reaches Java through the one static _members table, which maps this type to
 * the Java class. Each Java method also has a static delegate cache, a handler getter and an n_
 * entry point, so Java calls on a managed subclass land on its C# override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurBroadcastFilter", DoNotGenerateAcw=true)]
	public class NurBroadcastFilter : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_BEEP']"
		[Register ("BC_BEEP")]
		public const int BcBeep = 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_OP_EQUAL']"
		[Register ("BC_FILTER_OP_EQUAL")]
		public const int BcFilterOpEqual = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_OP_HIGHER']"
		[Register ("BC_FILTER_OP_HIGHER")]
		public const int BcFilterOpHigher = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_OP_LIKE']"
		[Register ("BC_FILTER_OP_LIKE")]
		public const int BcFilterOpLike = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_OP_LOWER']"
		[Register ("BC_FILTER_OP_LOWER")]
		public const int BcFilterOpLower = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_ADDRTYPE']"
		[Register ("BC_FILTER_TYPE_ADDRTYPE")]
		public const int BcFilterTypeAddrtype = 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_IP']"
		[Register ("BC_FILTER_TYPE_IP")]
		public const int BcFilterTypeIp = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_MAC']"
		[Register ("BC_FILTER_TYPE_MAC")]
		public const int BcFilterTypeMac = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_MODE']"
		[Register ("BC_FILTER_TYPE_MODE")]
		public const int BcFilterTypeMode = 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_NAME']"
		[Register ("BC_FILTER_TYPE_NAME")]
		public const int BcFilterTypeName = 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_NONE']"
		[Register ("BC_FILTER_TYPE_NONE")]
		public const int BcFilterTypeNone = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_NURVER']"
		[Register ("BC_FILTER_TYPE_NURVER")]
		public const int BcFilterTypeNurver = 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_SERVERPORT']"
		[Register ("BC_FILTER_TYPE_SERVERPORT")]
		public const int BcFilterTypeServerport = 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_STATUS']"
		[Register ("BC_FILTER_TYPE_STATUS")]
		public const int BcFilterTypeStatus = 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_FILTER_TYPE_VERSION']"
		[Register ("BC_FILTER_TYPE_VERSION")]
		public const int BcFilterTypeVersion = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_GET_DEV_INFO']"
		[Register ("BC_GET_DEV_INFO")]
		public const int BcGetDevInfo = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_GET_ETHCONFIG']"
		[Register ("BC_GET_ETHCONFIG")]
		public const int BcGetEthconfig = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_GET_GPIO']"
		[Register ("BC_GET_GPIO")]
		public const int BcGetGpio = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='BC_SET_ETHCONFIG']"
		[Register ("BC_SET_ETHCONFIG")]
		public const int BcSetEthconfig = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='filterData']"
		[Register ("filterData")]
		public IList<byte> FilterData {
			// Reads the Java byte[] field by its name and JNI signature ([B); TransferLocalRef
			// hands the local reference returned by GetObjectValue to the returned JavaArray, so
			// this getter does not release it itself.
			get {
				return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue ("filterData.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a new local JNI reference to a Java byte[];
				// SetValue makes the Java field hold its own reference, so this local one can go
				// afterwards.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("filterData.[B", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so repeated sets on one thread do not pile up
					// entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='filterOp']"
		[Register ("filterOp")]
		public int FilterOp {
			get {
				// The key "filterOp.I" names the field and its JNI type, int; if it does not match
				// the Java field's declaration, the lookup fails at run time rather than at build
				// time.
				return _members.InstanceFields.GetInt32Value ("filterOp.I", this);
			}
			// Writes the value straight into the Java field; nothing on the managed side checks it
			// against the BcFilterOp constants 0 to 3.
			set {
				_members.InstanceFields.SetValue ("filterOp.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='filterSize']"
		[Register ("filterSize")]
		public int FilterSize {
			get {
				// Same field access pattern as FilterOp; the value is whatever the Java object
				// holds now, and nothing here ties it to the length of FilterData.
				return _members.InstanceFields.GetInt32Value ("filterSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("filterSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='filterType']"
		[Register ("filterType")]
		public int FilterType {
			get {
				// Backed by the Java int field filterType; the BcFilterType constants above span 0
				// to 9, but the setter passes any int through.
				return _members.InstanceFields.GetInt32Value ("filterType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("filterType.I", this, value);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, read from _members, for other code in this assembly that
		/// must name this class in JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so inherited lookups and
		/// invocations resolve against com/soltalin/nurapi/NurBroadcastFilter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification="Required to support Android Callable Wrappers.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Like ThresholdType below, reports the class this binding declares even when the instance
		/// is of a managed subclass, since both getters read the static _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification="Required to support Android Callable Wrappers.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification="Required to support Android Callable Wrappers.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper; transfer says whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected NurBroadcastFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/constructor[@name='NurBroadcastFilter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurBroadcastFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means this peer is already bound to a Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own Java class instead of a plain NurBroadcastFilter.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before the Java constructor runs, so callbacks made during
				// construction can find this managed peer.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor, signature ()V, on the object started
				// above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; null until the handler getter first
		/// runs, then reused on every later call.
		/// </summary>
		static Delegate? cb_createAddressTypeFilter_ZI;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CreateAddressTypeFilter, so the runtime calls it when
		/// a managed subclass that overrides that method is registered with Java.
		/// </summary>
		static Delegate GetCreateAddressTypeFilter_ZIHandler ()
		{
			if (cb_createAddressTypeFilter_ZI == null)
				cb_createAddressTypeFilter_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_CreateAddressTypeFilter_ZI);
			return cb_createAddressTypeFilter_ZI;
		}

		/// <summary>
		/// Entry point from Java: the two leading pointers are the JNI environment and the Java
		/// object, and the rest match the Java signature (ZI)V.
		/// </summary>
		static void n_CreateAddressTypeFilter_ZI (IntPtr jnienv, IntPtr native__this, bool usesDHCPAddressing, int filterOperation)
		{
			// DoNotTransfer leaves the reference to the Java object with the JNI caller; the
			// lookup yields the managed peer, so the virtual call below reaches any override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateAddressTypeFilter (usesDHCPAddressing, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createAddressTypeFilter' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("createAddressTypeFilter", "(ZI)V", "GetCreateAddressTypeFilter_ZIHandler")]
		public virtual unsafe void CreateAddressTypeFilter (bool usesDHCPAddressing, int filterOperation)
		{
			// Key made of the Java method name and its JNI signature; _members resolves it to a
			// method, and a typo here fails only at run time.
			const string __id = "createAddressTypeFilter.(ZI)V";
			var native_usesDHCPAddressing = usesDHCPAddressing;
			var native_filterOperation = filterOperation;
			// Two argument slots on the stack, in the order of the Java parameters; the bool goes
			// over as a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_usesDHCPAddressing);
			__args [1] = new JniArgumentValue (native_filterOperation);
			// When the instance is exactly this type, the Java method is invoked virtually. From a
			// managed subclass it is invoked nonvirtually, so base.CreateAddressTypeFilter inside
			// an override runs the Java code instead of looping back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the createHostModeFilter callback delegate, filled on first use like the one
		/// above.
		/// </summary>
		static Delegate? cb_createHostModeFilter_ZI;
#pragma warning disable 0169
		static Delegate GetCreateHostModeFilter_ZIHandler ()
		{
			if (cb_createHostModeFilter_ZI == null)
				cb_createHostModeFilter_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_CreateHostModeFilter_ZI);
			return cb_createHostModeFilter_ZI;
		}

		/// <summary>
		/// Forwards a Java call of createHostModeFilter to the C# virtual method, passing isClient
		/// and filterOperation unchanged.
		/// </summary>
		static void n_CreateHostModeFilter_ZI (IntPtr jnienv, IntPtr native__this, bool isClient, int filterOperation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateHostModeFilter (isClient, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createHostModeFilter' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("createHostModeFilter", "(ZI)V", "GetCreateHostModeFilter_ZIHandler")]
		public virtual unsafe void CreateHostModeFilter (bool isClient, int filterOperation)
		{
			// Arguments go to Java as (boolean, int), matching the signature after the dot in this
			// key.
			const string __id = "createHostModeFilter.(ZI)V";
			var native_isClient = isClient;
			var native_filterOperation = filterOperation;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_isClient);
			__args [1] = new JniArgumentValue (native_filterOperation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for createIPFilter, whose delegate type _JniMarshal_PPLI_V takes the
		/// string as a raw JNI reference.
		/// </summary>
		static Delegate? cb_createIPFilter_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCreateIPFilter_Ljava_lang_String_IHandler ()
		{
			if (cb_createIPFilter_Ljava_lang_String_I == null)
				cb_createIPFilter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CreateIPFilter_Ljava_lang_String_I);
			return cb_createIPFilter_Ljava_lang_String_I;
		}

		/// <summary>
		/// native_ip is a jstring reference owned by the Java caller, so it is read but never
		/// deleted here.
		/// </summary>
		static void n_CreateIPFilter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_ip, int filterOperation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; the ! only silences the nullable
			// warning and adds no check.
			var ip = JNIEnv.GetString (native_ip, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateIPFilter (ip, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createIPFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("createIPFilter", "(Ljava/lang/String;I)V", "GetCreateIPFilter_Ljava_lang_String_IHandler")]
		public virtual unsafe void CreateIPFilter (string ip, int filterOperation)
		{
			const string __id = "createIPFilter.(Ljava/lang/String;I)V";
			// Makes a new local Java string from ip. For example, CreateIPFilter(s,
			// BcFilterOpEqual) sends that reference in slot 0 and the value 0 in slot 1.
			IntPtr native_ip = JNIEnv.NewString (ip);
			try {
				var native_filterOperation = filterOperation;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ip);
				__args [1] = new JniArgumentValue (native_filterOperation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local string reference is dropped whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_ip);
			}
		}

		/// <summary>
		/// Callback cache for createMacFilter, same shape as the IP filter's.
		/// </summary>
		static Delegate? cb_createMacFilter_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCreateMacFilter_Ljava_lang_String_IHandler ()
		{
			if (cb_createMacFilter_Ljava_lang_String_I == null)
				cb_createMacFilter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CreateMacFilter_Ljava_lang_String_I);
			return cb_createMacFilter_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed path for createMacFilter: it looks up the peer, turns the jstring into a
		/// C# string, then calls the virtual method.
		/// </summary>
		static void n_CreateMacFilter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_mac, int filterOperation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mac = JNIEnv.GetString (native_mac, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateMacFilter (mac, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createMacFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("createMacFilter", "(Ljava/lang/String;I)V", "GetCreateMacFilter_Ljava_lang_String_IHandler")]
		public virtual unsafe void CreateMacFilter (string mac, int filterOperation)
		{
			const string __id = "createMacFilter.(Ljava/lang/String;I)V";
			// The mac text is passed to Java unparsed, as a new local string reference.
			IntPtr native_mac = JNIEnv.NewString (mac);
			try {
				var native_filterOperation = filterOperation;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_mac);
				__args [1] = new JniArgumentValue (native_filterOperation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally, so a thrown Java exception does not leak the reference.
				JNIEnv.DeleteLocalRef (native_mac);
			}
		}

		/// <summary>
		/// Callback cache for createNameFilter.
		/// </summary>
		static Delegate? cb_createNameFilter_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCreateNameFilter_Ljava_lang_String_IHandler ()
		{
			if (cb_createNameFilter_Ljava_lang_String_I == null)
				cb_createNameFilter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CreateNameFilter_Ljava_lang_String_I);
			return cb_createNameFilter_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same marshalling as the MAC and IP callbacks, with the name string as the first
		/// argument.
		/// </summary>
		static void n_CreateNameFilter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int filterOperation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateNameFilter (name, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createNameFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("createNameFilter", "(Ljava/lang/String;I)V", "GetCreateNameFilter_Ljava_lang_String_IHandler")]
		public virtual unsafe void CreateNameFilter (string name, int filterOperation)
		{
			const string __id = "createNameFilter.(Ljava/lang/String;I)V";
			// No length or content check is made on name before it is handed to Java.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var native_filterOperation = filterOperation;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_filterOperation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback cache for createNurVersionFilter.
		/// </summary>
		static Delegate? cb_createNurVersionFilter_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCreateNurVersionFilter_Ljava_lang_String_IHandler ()
		{
			if (cb_createNurVersionFilter_Ljava_lang_String_I == null)
				cb_createNurVersionFilter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CreateNurVersionFilter_Ljava_lang_String_I);
			return cb_createNurVersionFilter_Ljava_lang_String_I;
		}

		/// <summary>
		/// Brings Java calls of createNurVersionFilter back to the C# override, with the version as
		/// a managed string.
		/// </summary>
		static void n_CreateNurVersionFilter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_nurVersion, int filterOperation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var nurVersion = JNIEnv.GetString (native_nurVersion, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateNurVersionFilter (nurVersion, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createNurVersionFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("createNurVersionFilter", "(Ljava/lang/String;I)V", "GetCreateNurVersionFilter_Ljava_lang_String_IHandler")]
		public virtual unsafe void CreateNurVersionFilter (string nurVersion, int filterOperation)
		{
			const string __id = "createNurVersionFilter.(Ljava/lang/String;I)V";
			// Unlike CreateVersionFilter, which takes an int, this passes the version as text.
			IntPtr native_nurVersion = JNIEnv.NewString (nurVersion);
			try {
				var native_filterOperation = filterOperation;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_nurVersion);
				__args [1] = new JniArgumentValue (native_filterOperation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nurVersion);
			}
		}

		/// <summary>
		/// Callback cache for createServerPortFilter, marshalled as two ints.
		/// </summary>
		static Delegate? cb_createServerPortFilter_II;
#pragma warning disable 0169
		static Delegate GetCreateServerPortFilter_IIHandler ()
		{
			if (cb_createServerPortFilter_II == null)
				cb_createServerPortFilter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CreateServerPortFilter_II);
			return cb_createServerPortFilter_II;
		}

		/// <summary>
		/// Both ints arrive by value, so this callback has no references to convert or release.
		/// </summary>
		static void n_CreateServerPortFilter_II (IntPtr jnienv, IntPtr native__this, int serverPort, int filterOperation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateServerPortFilter (serverPort, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createServerPortFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createServerPortFilter", "(II)V", "GetCreateServerPortFilter_IIHandler")]
		public virtual unsafe void CreateServerPortFilter (int serverPort, int filterOperation)
		{
			// Example: CreateServerPortFilter(4333, BcFilterOpHigher) fills the slots with 4333
			// and 1 and invokes createServerPortFilter.(II)V; no range check on the port is made
			// here.
			const string __id = "createServerPortFilter.(II)V";
			var native_serverPort = serverPort;
			var native_filterOperation = filterOperation;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_serverPort);
			__args [1] = new JniArgumentValue (native_filterOperation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for createStatusFilter.
		/// </summary>
		static Delegate? cb_createStatusFilter_ZI;
#pragma warning disable 0169
		static Delegate GetCreateStatusFilter_ZIHandler ()
		{
			if (cb_createStatusFilter_ZI == null)
				cb_createStatusFilter_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_CreateStatusFilter_ZI);
			return cb_createStatusFilter_ZI;
		}

		/// <summary>
		/// isConnected arrives as a JNI boolean, already turned into bool by the delegate type
		/// _JniMarshal_PPZI_V.
		/// </summary>
		static void n_CreateStatusFilter_ZI (IntPtr jnienv, IntPtr native__this, bool isConnected, int filterOperation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateStatusFilter (isConnected, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createStatusFilter' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("createStatusFilter", "(ZI)V", "GetCreateStatusFilter_ZIHandler")]
		public virtual unsafe void CreateStatusFilter (bool isConnected, int filterOperation)
		{
			// Same two-slot call as CreateAddressTypeFilter and CreateHostModeFilter, with
			// isConnected as the boolean.
			const string __id = "createStatusFilter.(ZI)V";
			var native_isConnected = isConnected;
			var native_filterOperation = filterOperation;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_isConnected);
			__args [1] = new JniArgumentValue (native_filterOperation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for createVersionFilter.
		/// </summary>
		static Delegate? cb_createVersionFilter_II;
#pragma warning disable 0169
		static Delegate GetCreateVersionFilter_IIHandler ()
		{
			if (cb_createVersionFilter_II == null)
				cb_createVersionFilter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CreateVersionFilter_II);
			return cb_createVersionFilter_II;
		}

		/// <summary>
		/// Routes Java calls of createVersionFilter to the C# virtual method with both ints
		/// unchanged.
		/// </summary>
		static void n_CreateVersionFilter_II (IntPtr jnienv, IntPtr native__this, int version, int filterOperation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateVersionFilter (version, filterOperation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createVersionFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createVersionFilter", "(II)V", "GetCreateVersionFilter_IIHandler")]
		public virtual unsafe void CreateVersionFilter (int version, int filterOperation)
		{
			// version goes over as a plain int with no conversion, so its encoding must match what
			// the Java method expects.
			const string __id = "createVersionFilter.(II)V";
			var native_version = version;
			var native_filterOperation = filterOperation;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_version);
			__args [1] = new JniArgumentValue (native_filterOperation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The single static table for this class, created at type initialisation before any member
		/// can use it. Every field access, method call and constructor above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurBroadcastFilter", typeof (NurBroadcastFilter));
	}
}
