/*
 * Wraps the Java class com/soltalin/nurapi/NurWLANProfile so C# code can read and write its fields
 * and call its two methods. Each property goes straight to the Java field on every access through
 * the static _members table. Along the way it converts strings, ints and byte arrays across JNI
 * and releases the temporary local references it creates. MacString and SetSecurityKey call the
 * Java methods virtually. The static n_ callbacks and their cached delegates work in the other
 * direction, letting Java reach a managed override of either method. The int constants use -1 for
 * the none or invalid cases and 32 for SeckeyDataLength.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurWLANProfile", DoNotGenerateAcw=true)]
	public class NurWLANProfile : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='EAPMETHOD_NONE']"
		[Register ("EAPMETHOD_NONE")]
		public const int EapmethodNone = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='INDEX_INVALID']"
		[Register ("INDEX_INVALID")]
		public const int IndexInvalid = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='PRIORITY_NONE']"
		[Register ("PRIORITY_NONE")]
		public const int PriorityNone = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='SECKEY_DATA_LENGTH']"
		[Register ("SECKEY_DATA_LENGTH")]
		public const int SeckeyDataLength = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='SECTYPE_NONE']"
		[Register ("SECTYPE_NONE")]
		public const int SectypeNone = (int) -1;
		/// <summary>
		/// Cached native-callback delegate for macString, created on the first request by
		/// GetMacString_ZHandler. That handler's name is the third argument of the Register
		/// attribute on MacString.
		/// </summary>
		static Delegate? cb_macString_Z;
#pragma warning disable 0169
		static Delegate GetMacString_ZHandler ()
		{
			// Created on the first call and reused after that. JNINativeWrapper.CreateDelegate
			// wraps n_MacString_Z so it can be handed to JNI as a native method.
			if (cb_macString_Z == null)
				cb_macString_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MacString_Z);
			return cb_macString_Z;
		}
		/// <summary>
		/// Entry point for Java calling macString on a managed object. It finds the existing
		/// wrapper for native__this without taking ownership of that reference, then calls the
		/// virtual MacString so a managed override runs. The result is returned to Java as a new
		/// Java string.
		/// </summary>
		static IntPtr n_MacString_Z (IntPtr jnienv, IntPtr native__this, bool dots)
		{
			global::Com.Soltalin.Nurapi.NurWLANProfile? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurWLANProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (	__this.MacString (dots));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as for macString, using cb_setSecurityKey_arrayB, which is declared
		/// further down.
		/// </summary>
		static Delegate GetSetSecurityKey_arrayBHandler ()
		{
			if (cb_setSecurityKey_arrayB == null)
				cb_setSecurityKey_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSecurityKey_arrayB);
			return cb_setSecurityKey_arrayB;
		}
		static void n_SetSecurityKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyData)
		{
			global::Com.Soltalin.Nurapi.NurWLANProfile? __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurWLANProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte[] is turned into a managed array before the call. The Java reference
			// itself stays with the caller (DoNotTransfer).
			byte[]? keyData = (byte[]?) JNIEnv.GetArray (native_keyData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetSecurityKey (keyData);
			// After the call, the managed array is written back into the Java array, so the Java
			// caller sees any changes the method made. When the array is null, there is nothing to
			// copy back.
			if (keyData != null)
				JNIEnv.CopyArray (keyData, native_keyData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='anonUser']"
		[Register ("anonUser")]
		public string AnonUser {
			get {
				// The id string is the field name, a dot, and the JNI type signature.
				// TransferLocalRef lets GetString release the local reference once it has built
				// the C# string. Nothing is cached, so every read crosses JNI again.
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("anonUser.Ljava/lang/String;", this).Handle;
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Creates a temporary Java string, stores it in the field, and deletes the local
				// reference in finally even if SetValue throws. The Java field holds its own
				// reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("anonUser.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='certificateIndex']"
		[Register ("certificateIndex")]
		public int CertificateIndex {
			get {
				// 'I' is the JNI signature for int, so certificateIndex is read and written
				// directly as a 32-bit value, with no local reference to free.
				return _members.InstanceFields.GetInt32Value ("certificateIndex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("certificateIndex.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='eapMethod']"
		[Register ("eapMethod")]
		public int EapMethod {
			get {
				return _members.InstanceFields.GetInt32Value ("eapMethod.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("eapMethod.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='extUser']"
		[Register ("extUser")]
		public string ExtUser {
			get {
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("extUser.Ljava/lang/String;", this).Handle;
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("extUser.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='mac']"
		[Register ("mac")]
		public IList<byte> Mac {
			get {
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("mac.[B", this).Handle;
				// '[B' is the JNI signature for byte[]. The local reference returned by the field
				// read is handed over to the JavaArray<byte> result.
				return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The list is turned into a Java byte array, and its local reference is deleted
				// once the field has been set.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mac.[B", this, new JniObjectReference (native_value)); }
				finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='priority']"
		[Register ("priority")]
		public int Priority {
			get {
				return _members.InstanceFields.GetInt32Value ("priority.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("priority.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='profileIndex']"
		[Register ("profileIndex")]
		public int ProfileIndex {
			get {
				return _members.InstanceFields.GetInt32Value ("profileIndex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("profileIndex.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='secType']"
		[Register ("secType")]
		public int SecType {
			get {
				return _members.InstanceFields.GetInt32Value ("secType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("secType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/field[@name='ssid']"
		[Register ("ssid")]
		public string Ssid {
			get {
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("ssid.Ljava/lang/String;", this).Handle;
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ssid.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal new static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		protected NurWLANProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/constructor[@name='NurWLANProfile' and count(parameter)=0]"
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurWLANProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard and two-step creation as the NurWLAN constructor, using this class's
			// members table.
			if (Handle != IntPtr.Zero)
				return;

			try {

				const string __id = "()V";
				var __jniObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

				SetHandle (__jniObj.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
			finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/method[@name='macString' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("macString", "(Z)Ljava/lang/String;", "GetMacString_ZHandler")]
		public virtual unsafe string MacString (bool dots)
		{
			// Method id for macString, which takes one boolean (Z) and returns String. dots is the
			// only argument, placed in a one-element stack-allocated array.
			const string __id = "macString.(Z)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dots);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		static Delegate? cb_setSecurityKey_arrayB;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLANProfile']/method[@name='setSecurityKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setSecurityKey", "([B)V", "GetSetSecurityKey_arrayBHandler")]
		public virtual unsafe void SetSecurityKey (byte[]? keyData)
		{
			// keyData is turned into a Java byte[] before the call so the Java method can read it.
			IntPtr native_keyData = JNIEnv.NewArray (keyData);
			try {
				const string __id = "setSecurityKey.([B)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Once the Java method returns, the contents of the Java array are copied back
				// into keyData, so changes made on the Java side reach the caller's array. The
				// local reference is then deleted. Both steps happen only when keyData is not
				// null.
				if (keyData != null) {
					JNIEnv.CopyArray (native_keyData, keyData);
					JNIEnv.DeleteLocalRef (native_keyData);
				}
				// Keeps keyData reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (keyData);
			}
		}
		/// <summary>
		/// Static members table for NurWLANProfile. Every field id and method id used above is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/soltalin/nurapi/NurWLANProfile", typeof (NurWLANProfile));
	}
}
