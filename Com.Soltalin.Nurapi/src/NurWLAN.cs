/*
 * Managed wrappers let C# code use the Java class com/soltalin/nurapi/NurWLAN and its four nested
 * classes Command, EAPMethod, Target and WLANSecurity through the Android JNI bridge. Each of the
 * five wrapper classes holds its own static JniPeerMembers object, built from its JNI class name,
 * and every handle lookup, threshold property and constructor in that class goes through it. The
 * nested classes carry only sbyte constants plus the same binding members, and none of the five
 * exposes instance methods here. The public constructors build the Java object in two calls to the
 * members table, StartCreateInstance and then FinishCreateInstance, and attach the handle between
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurWLAN", DoNotGenerateAcw=true)]
	public class NurWLAN : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class handle that _members resolved for com/soltalin/nurapi/NurWLAN.
		/// Because it is static, it can be read without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object consults this override to find the field and method lookup table for an
		/// instance. Returning the shared static _members means every NurWLAN instance resolves its
		/// IDs against the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds. Both are read from _members, so they always agree
		/// with the class name and type given to XAPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed counterpart of ThresholdClass: the type passed to the XAPeerMembers
		/// constructor, here typeof(NurWLAN).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists, for when a JNI reference reaches managed code.
		/// The transfer argument says whether this wrapper takes ownership of javaReference or
		/// leaves it with the caller. No new Java instance is created.
		/// </summary>
		protected NurWLAN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN']/constructor[@name='NurWLAN' and count(parameter)=0]"
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurWLAN () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given IntPtr.Zero, meaning there is no Java object yet. If Handle is
			// already non-zero by the time this body runs, a peer is already attached, so the body
			// returns without creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// JNI signature of the Java no-argument constructor: an empty parameter list and a
				// void return.
				const string __id = "()V";
				// The runtime type is passed rather than typeof(NurWLAN). This lets the members
				// table tell a managed subclass apart from the bound class when it creates the
				// Java object.
				var __jniObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

				// The handle must be set before FinishCreateInstance runs, because that call works
				// on the wrapper's attached Java object. TransferLocalRef hands the local
				// reference over to the wrapper, which manages it from then on.
				SetHandle (__jniObj.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same "()V" signature used to start it and a null
				// argument list, matching the no-argument constructor.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
			finally {
			}
		}
		/// <summary>
		/// Static members table keyed by the JNI class name in slash form. It is built once, at
		/// type initialization, and backs class_ref, JniPeerMembers, ThresholdClass, ThresholdType
		/// and the public constructor. The name must match the Java class exactly, or lookups
		/// through it cannot resolve.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/soltalin/nurapi/NurWLAN", typeof (NurWLAN));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']"
		[global::Android.Runtime.Register ("com/soltalin/nurapi/NurWLAN$Command", DoNotGenerateAcw=true)]
		public class Command : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='ADD_ENT_PROFILE']"
			[Register ("ADD_ENT_PROFILE")]
			public const sbyte AddEntProfile = (sbyte) 12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='ADD_PROFILE']"
			[Register ("ADD_PROFILE")]
			public const sbyte AddProfile = (sbyte) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='DEL_PROFILE']"
			[Register ("DEL_PROFILE")]
			public const sbyte DelProfile = (sbyte) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='ENABLE']"
			[Register ("ENABLE")]
			public const sbyte Enable = (sbyte) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='FILEDELETE']"
			[Register ("FILEDELETE")]
			public const sbyte Filedelete = (sbyte) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='FILEREAD']"
			[Register ("FILEREAD")]
			public const sbyte Fileread = (sbyte) 11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='FILEWRITE_BEGIN']"
			[Register ("FILEWRITE_BEGIN")]
			public const sbyte FilewriteBegin = (sbyte) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='FILEWRITE_DATA']"
			[Register ("FILEWRITE_DATA")]
			public const sbyte FilewriteData = (sbyte) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='FILEWRITE_END']"
			[Register ("FILEWRITE_END")]
			public const sbyte FilewriteEnd = (sbyte) 9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='GET_PROFILE']"
			[Register ("GET_PROFILE")]
			public const sbyte GetProfile = (sbyte) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='GET_STATUS']"
			[Register ("GET_STATUS")]
			public const sbyte GetStatus = (sbyte) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='SCAN_ENABLE']"
			[Register ("SCAN_ENABLE")]
			public const sbyte ScanEnable = (sbyte) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/field[@name='SET_MAC']"
			[Register ("SET_MAC")]
			public const sbyte SetMac = (sbyte) 6;

			/// <summary>
			/// The sbyte constants above are C# const values. Their numbers are copied into calling
			/// code when that code is compiled and are never read from Java at run time; the
			/// Register attribute only names the matching Java field. If the Java values change,
			/// these must be updated and callers rebuilt. In Command the thirteen values are 0
			/// through 12, each used once. This class_ref returns the handle of NurWLAN$Command,
			/// not that of the outer class.
			/// </summary>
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
			
			/// <summary>
			/// Wrapping constructor for an existing NurWLAN$Command reference; it does not create a
			/// Java instance.
			/// </summary>
			protected Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Command']/constructor[@name='NurWLAN.Command' and count(parameter)=0]"
			
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Command () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same guard and the same start, attach and finish sequence as the outer
				// constructor. It runs against the Command members table, so it builds a
				// NurWLAN$Command object.
				try {

					const string __id = "()V";
					var __jniObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

					SetHandle (__jniObj.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}
				finally {
				}
			}
			/// <summary>
			/// JNI names a nested class with '$' between the outer and inner names, giving
			/// com/soltalin/nurapi/NurWLAN$Command. A dot or a slash in that position would not
			/// name the nested class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/soltalin/nurapi/NurWLAN$Command", typeof (NurWLAN.Command));
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']"
		[global::Android.Runtime.Register ("com/soltalin/nurapi/NurWLAN$EAPMethod", DoNotGenerateAcw=true)]
		public class EAPMethod : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_FAST_AUTH_PROVISIONING']"
			[Register ("METHOD_FAST_AUTH_PROVISIONING")]
			public const sbyte MethodFastAuthProvisioning = (sbyte) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_FAST_NO_PROVISIONING']"
			[Register ("METHOD_FAST_NO_PROVISIONING")]
			public const sbyte MethodFastNoProvisioning = (sbyte) 12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_FAST_UNAUTH_PROVISIONING']"
			[Register ("METHOD_FAST_UNAUTH_PROVISIONING")]
			public const sbyte MethodFastUnauthProvisioning = (sbyte) 11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_PEAP0_MSCHAPv2']"
			[Register ("METHOD_PEAP0_MSCHAPv2")]
			public const sbyte METHODPEAP0MSCHAPv2 = (sbyte) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_PEAP0_PSK']"
			[Register ("METHOD_PEAP0_PSK")]
			public const sbyte MethodPeap0Psk = (sbyte) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_PEAP0_TLS']"
			[Register ("METHOD_PEAP0_TLS")]
			public const sbyte MethodPeap0Tls = (sbyte) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_PEAP1_MSCHAPv2']"
			[Register ("METHOD_PEAP1_MSCHAPv2")]
			public const sbyte METHODPEAP1MSCHAPv2 = (sbyte) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_PEAP1_PSK']"
			[Register ("METHOD_PEAP1_PSK")]
			public const sbyte MethodPeap1Psk = (sbyte) 9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_PEAP1_TLS']"
			[Register ("METHOD_PEAP1_TLS")]
			public const sbyte MethodPeap1Tls = (sbyte) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_TLS']"
			[Register ("METHOD_TLS")]
			public const sbyte MethodTls = (sbyte) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_TTLS_MSCHAPv2']"
			[Register ("METHOD_TTLS_MSCHAPv2")]
			public const sbyte METHODTTLSMSCHAPv2 = (sbyte) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_TTLS_PSK']"
			[Register ("METHOD_TTLS_PSK")]
			public const sbyte MethodTtlsPsk = (sbyte) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/field[@name='METHOD_TTLS_TLS']"
			[Register ("METHOD_TTLS_TLS")]
			public const sbyte MethodTtlsTls = (sbyte) 1;

			/// <summary>
			/// As in Command, the constants above are compile-time copies of the Java fields named
			/// in Register. Here the thirteen values also run 0 through 12 without repeats. Names
			/// such as METHODPEAP0MSCHAPv2 keep their own spelling. This class_ref resolves
			/// NurWLAN$EAPMethod.
			/// </summary>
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
			
			/// <summary>
			/// Wraps an existing NurWLAN$EAPMethod reference, with ownership following transfer.
			/// </summary>
			protected EAPMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.EAPMethod']/constructor[@name='NurWLAN.EAPMethod' and count(parameter)=0]"
			
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe EAPMethod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					const string __id = "()V";
					// The Handle check above and the start, attach and finish order are the same
					// as in the outer class; only the members table differs.
					var __jniObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

					SetHandle (__jniObj.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}
				finally {
				}
			}
			/// <summary>
			/// Binds to NurWLAN$EAPMethod, so ThresholdType reports typeof(NurWLAN.EAPMethod).
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/soltalin/nurapi/NurWLAN$EAPMethod", typeof (NurWLAN.EAPMethod));
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Target']"
		[global::Android.Runtime.Register ("com/soltalin/nurapi/NurWLAN$Target", DoNotGenerateAcw=true)]
		public class Target : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Target']/field[@name='EEPROM']"
			[Register ("EEPROM")]
			public const sbyte Eeprom = (sbyte) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Target']/field[@name='FW']"
			[Register ("FW")]
			public const sbyte Fw = (sbyte) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Target']/field[@name='GPIO']"
			[Register ("GPIO")]
			public const sbyte Gpio = (sbyte) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Target']/field[@name='NETWORK']"
			[Register ("NETWORK")]
			public const sbyte Network = (sbyte) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Target']/field[@name='SYSTEM']"
			[Register ("SYSTEM")]
			public const sbyte System = (sbyte) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Target']/field[@name='WLAN']"
			[Register ("WLAN")]
			public const sbyte Wlan = (sbyte) 5;

			/// <summary>
			/// The six constants above take each value from 0 through 5 once. One of them is named
			/// System, so inside Target an unqualified System would refer to that constant rather
			/// than to the namespace. That is why the attributes here must spell global::System.
			/// </summary>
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
			
			/// <summary>
			/// Wraps an existing NurWLAN$Target reference without creating a new Java object.
			/// </summary>
			protected Target (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.Target']/constructor[@name='NurWLAN.Target' and count(parameter)=0]"
			
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Target () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					const string __id = "()V";
					// The runtime type is passed here too, so a managed subclass of Target is
					// still told apart from Target itself.
					var __jniObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

					SetHandle (__jniObj.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}
				finally {
				}
			}
			/// <summary>
			/// Members table for NurWLAN$Target, built once when the type initializes.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/soltalin/nurapi/NurWLAN$Target", typeof (NurWLAN.Target));
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']"
		[global::Android.Runtime.Register ("com/soltalin/nurapi/NurWLAN$WLANSecurity", DoNotGenerateAcw=true)]
		public class WLANSecurity : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_OPEN']"
			[Register ("TYPE_OPEN")]
			public const sbyte TypeOpen = (sbyte) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_P2P_PBC']"
			[Register ("TYPE_P2P_PBC")]
			public const sbyte TypeP2pPbc = (sbyte) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_P2P_PIN_AUTO']"
			[Register ("TYPE_P2P_PIN_AUTO")]
			public const sbyte TypeP2pPinAuto = (sbyte) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_P2P_PIN_DISPLAY']"
			[Register ("TYPE_P2P_PIN_DISPLAY")]
			public const sbyte TypeP2pPinDisplay = (sbyte) 9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_P2P_PIN_KEYPAD']"
			[Register ("TYPE_P2P_PIN_KEYPAD")]
			public const sbyte TypeP2pPinKeypad = (sbyte) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_WEP']"
			[Register ("TYPE_WEP")]
			public const sbyte TypeWep = (sbyte) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_WPA']"
			[Register ("TYPE_WPA")]
			public const sbyte TypeWpa = (sbyte) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_WPA_ENT']"
			[Register ("TYPE_WPA_ENT")]
			public const sbyte TypeWpaEnt = (sbyte) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_WPA_WPA2']"
			[Register ("TYPE_WPA_WPA2")]
			public const sbyte TypeWpaWpa2 = (sbyte) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_WPS_PBC']"
			[Register ("TYPE_WPS_PBC")]
			public const sbyte TypeWpsPbc = (sbyte) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/field[@name='TYPE_WPS_PIN']"
			[Register ("TYPE_WPS_PIN")]
			public const sbyte TypeWpsPin = (sbyte) 5;

			/// <summary>
			/// The eleven constants above cover 0 through 10, each once. Like the others, they are
			/// fixed at compile time and must be kept equal to the Java fields named in Register.
			/// This class_ref resolves NurWLAN$WLANSecurity.
			/// </summary>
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
			
			/// <summary>
			/// Wraps an existing NurWLAN$WLANSecurity reference; transfer decides whether this
			/// wrapper owns it.
			/// </summary>
			protected WLANSecurity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurWLAN.WLANSecurity']/constructor[@name='NurWLAN.WLANSecurity' and count(parameter)=0]"
			
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe WLANSecurity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					const string __id = "()V";
					var __jniObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

					// The handle is attached before FinishCreateInstance here as well, because the
					// finish step works on the attached Java object; this order must be kept.
					SetHandle (__jniObj.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}
				finally {
				}
			}
			/// <summary>
			/// Each wrapper class keeps its own members table, so the nested classes do not share
			/// field or method lookups with NurWLAN.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/soltalin/nurapi/NurWLAN$WLANSecurity", typeof (NurWLAN.WLANSecurity));
		}
	}
}
