/*
 * Gives managed code access to a Java object of class com/soltalin/nurapi/NurWLANStatus. Each
 * property reads or writes one Java field of that object through JNI, and two methods call the
 * Java getMACString and getRemoteMACString. Every member finds its Java field or method through
 * the single static _members table, using an id made of the name plus the JNI signature. No field
 * value is kept on the managed side, so each get is a fresh JNI read and each set writes through
 * at once. String and byte-array values cross through temporary local JNI references that are
 * released after use, and the int constants mirror Java static values and are compiled into
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Com.Soltalin.Nurapi;
using Android.Runtime;
using Java.Interop;


namespace Com.Soltalin.Nurapi {
	/// <summary>
	/// <para>NurWLANStatus</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurWLANStatus", DoNotGenerateAcw=true)]
	public class NurWLANStatus : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. The new modifier hides the base
		/// class_ref, so code naming this type gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands _members to the Java.Lang.Object base, so the base type's own JNI calls are
		/// resolved against this Java class rather than its parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, tells the base which Java class and managed type this wrapper
		/// binds. The base compares these with the runtime type to decide whether a call targets
		/// this class itself or a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same _members entry, so they
		/// always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when an existing Java object must be wrapped; transfer says whether
		/// this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected NurWLANStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup table for the whole class: every field id and method id in this file is
		/// resolved through it against the Java class named here, so the string must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurWLANStatus", typeof (NurWLANStatus));

		[Register (".ctor", "()V", "")]
		public unsafe NurWLANStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, as when Java created the
			// object first and the runtime built this wrapper for it, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(NurWLANStatus) lets a managed subclass get its
			// own Java counterpart. The handle is bound by SetHandle before FinishCreateInstance
			// completes construction, so the wrapper is already attached if construction calls
			// back into managed code.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to this wrapper to manage, so no separate
			// DeleteLocalRef is needed here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable CS0169
		/// <summary>
		/// Cached delegate for Java-to-managed calls of getMACString; it stays null until
		/// GetGetMACString_ZHandler first runs.
		/// </summary>
		static Delegate? cb_getMACString_Z;
#pragma warning restore CS0169

		/// <summary>
		/// Named in the Register attribute on GetMACString. The runtime calls it when a managed
		/// subclass needs its Java method routed to managed code, and it builds the delegate once
		/// and then reuses it.
		/// </summary>
		static Delegate GetGetMACString_ZHandler ()
		{
			if (cb_getMACString_Z is null)
				cb_getMACString_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetMACString_Z);
			return cb_getMACString_Z;
		}

		/// <summary>
		/// Entry point when Java calls getMACString on an object backed by managed code. It finds
		/// the managed wrapper for native__this without taking ownership of that reference, calls
		/// the virtual GetMACString so any managed override runs, and returns the result as a new
		/// Java string handle.
		/// </summary>
		static IntPtr n_GetMACString_Z (IntPtr jnienv, IntPtr native__this, bool dots)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurWLANStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetMACString (dots));
		}

		[Register ("getMACString", "(Z)Ljava/lang/String;", "GetGetMACString_ZHandler")]
		public virtual unsafe string GetMACString (bool dots)
		{
			// The id is the method name, a dot, then the JNI signature: (Z) is one boolean
			// argument and Ljava/lang/String; is the return type.
			const string __id = "getMACString.(Z)Ljava/lang/String;";
			// One argument slot on the stack, because the Java method takes exactly one parameter;
			// slot count and order must match the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dots);
			// Virtual dispatch, so a Java subclass that overrides getMACString is the one that
			// runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Copies the returned Java string into a managed string and, because of
			// TransferLocalRef, frees the local reference afterwards.
			var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __r;
		}

#pragma warning disable CS0169
		static Delegate? cb_getRemoteMACString_Z;
#pragma warning restore CS0169

		static Delegate GetGetRemoteMACString_ZHandler ()
		{
			if (cb_getRemoteMACString_Z is null)
				cb_getRemoteMACString_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetRemoteMACString_Z);
			return cb_getRemoteMACString_Z;
		}

		/// <summary>
		/// Same Java-to-managed path as n_GetMACString_Z, but calls GetRemoteMACString.
		/// </summary>
		static IntPtr n_GetRemoteMACString_Z (IntPtr jnienv, IntPtr native__this, bool dots)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurWLANStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetRemoteMACString (dots));
		}

		[Register ("getRemoteMACString", "(Z)Ljava/lang/String;", "GetGetRemoteMACString_ZHandler")]
		public virtual unsafe string GetRemoteMACString (bool dots)
		{
			const string __id = "getRemoteMACString.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dots);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __r;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='chipId']"
		[Register ("chipId")]
		public int ChipId {
			get {
				const string __id = "chipId.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes straight into the Java field with no range check, so any int, negative values
			// included, is stored as given.
			set {
				const string __id = "chipId.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='connectionMAC']"
		[Register ("connectionMAC")]
		public IList<byte> ConnectionMAC {
			// Byte-array field with JNI signature [B. The returned handle is wrapped as a
			// JavaArray<byte>, which takes the local reference it was given.
			get {
				const string __id = "connectionMAC.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "connectionMAC.[B";
				// ToLocalJniHandle builds a Java byte array from the list, and the field is then
				// pointed at that array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='connectionStatus']"
		[Register ("connectionStatus")]
		public int ConnectionStatus {
			// The STATUS_BIT_ constants are the single bits 1, 2, 4, 8 and 16, so a combined value
			// such as 1 | 4 = 5 is tested bit by bit, for example value & StatusBitIpAcquired.
			// This getter returns the raw int and decodes nothing.
			get {
				const string __id = "connectionStatus.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "connectionStatus.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='fwVersion']"
		[Register ("fwVersion")]
		public string? FwVersion {
			// String field. GetString copies the Java string into a new managed string and frees
			// the local reference, so a later change to the field is not seen through a string
			// already returned.
			get {
				const string __id = "fwVersion.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "fwVersion.Ljava/lang/String;";
				// NewString makes a Java string from value, and the finally block then drops only
				// the temporary local reference once the field has been set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='gwIP']"
		[Register ("gwIP")]
		public int GwIP {
			// Stored and returned as a plain int; no conversion to or from any address form
			// happens here.
			get {
				const string __id = "gwIP.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "gwIP.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='hostDrvVersion']"
		[Register ("hostDrvVersion")]
		public string? HostDrvVersion {
			// Same string round trip as FwVersion, under its own field id.
			get {
				const string __id = "hostDrvVersion.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "hostDrvVersion.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ip']"
		[Register ("ip")]
		public int Ip {
			// Like GwIP, a raw int field read through JNI on every access.
			get {
				const string __id = "ip.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "ip.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='lastError']"
		[Register ("lastError")]
		public int LastError {
			// Read afresh from Java each time, so two reads can differ if Java code writes the
			// field in between.
			get {
				const string __id = "lastError.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "lastError.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='mac']"
		[Register ("mac")]
		public IList<byte> Mac {
			// Same byte-array handling as ConnectionMAC, against the field mac.
			get {
				const string __id = "mac.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mac.[B";
				// A fresh Java array is made on every set, so assigning the same list twice writes
				// two distinct arrays.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='nwpVersion']"
		[Register ("nwpVersion")]
		public string? NwpVersion {
			// Same string round trip as FwVersion.
			get {
				const string __id = "nwpVersion.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "nwpVersion.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='phyVersion']"
		[Register ("phyVersion")]
		public string? PhyVersion {
			// Same string round trip as FwVersion.
			get {
				const string __id = "phyVersion.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "phyVersion.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='profileCount']"
		[Register ("profileCount")]
		public int ProfileCount {
			// Plain int field; nothing here ties it to the length of any array or list.
			get {
				const string __id = "profileCount.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "profileCount.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='reserved']"
		[Register ("reserved")]
		public IList<byte> Reserved {
			// Byte-array field handled like Mac and ConnectionMAC. No length is enforced on set,
			// so the Java array gets whatever count the list has.
			get {
				const string __id = "reserved.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "reserved.[B";
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='role']"
		[Register ("role")]
		public int Role {
			// Returns the stored int as it is, with no check against the ROLE_ constants below. In
			// those constants ROLE_NONE and ROLE_STA_ERR both equal -1, so the two cannot be told
			// apart by value.
			get {
				const string __id = "role.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "role.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ROLE_AP']"
		[Register ("ROLE_AP")]
		public const int RoleAp = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ROLE_AP_ERR']"
		[Register ("ROLE_AP_ERR")]
		public const int RoleApErr = (int) -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ROLE_NONE']"
		[Register ("ROLE_NONE")]
		public const int RoleNone = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ROLE_P2P']"
		[Register ("ROLE_P2P")]
		public const int RoleP2p = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ROLE_P2P_ERR']"
		[Register ("ROLE_P2P_ERR")]
		public const int RoleP2pErr = (int) -3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ROLE_STA']"
		[Register ("ROLE_STA")]
		public const int RoleSta = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ROLE_STA_ERR']"
		[Register ("ROLE_STA_ERR")]
		public const int RoleStaErr = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='romVersion']"
		[Register ("romVersion")]
		public int RomVersion {
			// Unlike the string version fields, this version field is an int (signature I).
			get {
				const string __id = "romVersion.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "romVersion.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='rssiDataCtl']"
		[Register ("rssiDataCtl")]
		public int RssiDataCtl {
			// Plain int field, read and written through JNI with no validation.
			get {
				const string __id = "rssiDataCtl.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "rssiDataCtl.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='rssiMgmnt']"
		[Register ("rssiMgmnt")]
		public int RssiMgmnt {
			// Plain int field, read and written through JNI with no validation.
			get {
				const string __id = "rssiMgmnt.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "rssiMgmnt.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='scanTime']"
		[Register ("scanTime")]
		public int ScanTime {
			// Only moves the int. Any unit or meaning of the value is set by the Java side.
			get {
				const string __id = "scanTime.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "scanTime.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='ssid']"
		[Register ("ssid")]
		public string? Ssid {
			// Same string round trip as FwVersion.
			get {
				const string __id = "ssid.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "ssid.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='STATUS_BIT_CONNECTION']"
		[Register ("STATUS_BIT_CONNECTION")]
		public const int StatusBitConnection = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='STATUS_BIT_CONNECTION_FAILED']"
		[Register ("STATUS_BIT_CONNECTION_FAILED")]
		public const int StatusBitConnectionFailed = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='STATUS_BIT_IP_ACQUIRED']"
		[Register ("STATUS_BIT_IP_ACQUIRED")]
		public const int StatusBitIpAcquired = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='STATUS_BIT_IP_LEASED']"
		[Register ("STATUS_BIT_IP_LEASED")]
		public const int StatusBitIpLeased = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='STATUS_BIT_STA_CONNECTED']"
		[Register ("STATUS_BIT_STA_CONNECTED")]
		public const int StatusBitStaConnected = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='STATUS_DISABLED']"
		[Register ("STATUS_DISABLED")]
		public const int StatusDisabled = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='STATUS_ENABLED']"
		[Register ("STATUS_ENABLED")]
		public const int StatusEnabled = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='STATUS_INITIALIZING']"
		[Register ("STATUS_INITIALIZING")]
		public const int StatusInitializing = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANStatus']/field[@name='wlanStatus']"
		[Register ("wlanStatus")]
		public int WlanStatus {
			// Returns the raw int. STATUS_DISABLED, STATUS_ENABLED and STATUS_INITIALIZING are
			// whole values 0, 1 and 2, unlike the single-bit STATUS_BIT_ constants, and nothing
			// here maps one to the other.
			get {
				const string __id = "wlanStatus.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "wlanStatus.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

	}
}
