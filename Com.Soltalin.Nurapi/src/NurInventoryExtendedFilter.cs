/*
 * Wraps the Java class com/soltalin/nurapi/NurInventoryExtendedFilter: int constants, live
 * accessors for its Java fields and a virtual getter for getFilterByteSize. Each field property
 * reads or writes the Java object on every access through the shared _members table, so values are
 * never held on the .NET side. FilterByteSize is the one member Java can call back into .NET for:
 * the runtime finds n_GetFilterByteSize through the handler name in its Register attribute, and
 * that callback reads the virtual property. A Java instance must be attached, through either
 * constructor, before any member is used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurInventoryExtendedFilter", DoNotGenerateAcw=true)]
	public partial class NurInventoryExtendedFilter : global::Java.Lang.Object {

		/// <summary>
		/// Static table that all instances share, holding the JNI class and the field and method
		/// lookups keyed by the __id strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurInventoryExtendedFilter", typeof (NurInventoryExtendedFilter));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected NurInventoryExtendedFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the Java-to-.NET callback delegate once it has been built, so later registrations
		/// reuse it.
		/// </summary>
		static Delegate? cb_getFilterByteSize;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of FilterByteSize's Register attribute. The runtime asks for
		/// it when it binds a .NET override to Java, and the null check builds the wrapped delegate
		/// only on the first request.
		/// </summary>
		static Delegate GetGetFilterByteSizeHandler ()
		{
			if (cb_getFilterByteSize == null)
				cb_getFilterByteSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFilterByteSize);
			return cb_getFilterByteSize;
		}

		/// <summary>
		/// Java calls this for the overridden method. It looks up the .NET peer of native__this
		/// without taking over the reference, then reads the virtual FilterByteSize, so a .NET
		/// override supplies the int returned to Java.
		/// </summary>
		static int n_GetFilterByteSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FilterByteSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/constructor[@name='NurInventoryExtendedFilter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurInventoryExtendedFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java instance is already attached, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle has to come between Start and Finish: Finish completes construction on
				// the handle this wrapper has just taken over.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// S0–S3 and SL session constants.
		[global::Android.Runtime.Register ("SESSION_S0")]
		public const int SessionS0 = 0;
		/// <summary>
		/// Register ties each constant to the Java static field of that name, but the value is
		/// fixed in this file and is not read from Java.
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_S1")]
		public const int SessionS1 = 1;
		[global::Android.Runtime.Register ("SESSION_S2")]
		public const int SessionS2 = 2;
		[global::Android.Runtime.Register ("SESSION_S3")]
		public const int SessionS3 = 3;
		[global::Android.Runtime.Register ("SESSION_SL")]
		public const int SessionSl = 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='targetSession']"
		[Register ("targetSession")]
		public int TargetSession {
			get {
				const string __id = "targetSession.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "targetSession.I";

				try {
					// The setter stores any int as given, so for example 9 is written even though
					// the session constants above end at SessionSl = 4.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// These are C# const values, so they are copied into calling assemblies at build time; a
		/// change here reaches callers only when they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("FILTER_ACTION_0")]
		public const int FilterAction0 = 0;
		[global::Android.Runtime.Register ("FILTER_ACTION_1")]
		public const int FilterAction1 = 1;
		[global::Android.Runtime.Register ("FILTER_ACTION_2")]
		public const int FilterAction2 = 2;
		[global::Android.Runtime.Register ("FILTER_ACTION_3")]
		public const int FilterAction3 = 3;
		[global::Android.Runtime.Register ("FILTER_ACTION_4")]
		public const int FilterAction4 = 4;
		[global::Android.Runtime.Register ("FILTER_ACTION_5")]
		public const int FilterAction5 = 5;
		[global::Android.Runtime.Register ("FILTER_ACTION_6")]
		public const int FilterAction6 = 6;
		[global::Android.Runtime.Register ("FILTER_ACTION_7")]
		public const int FilterAction7 = 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='action']"
		[Register ("action")]
		public int Action {
			get {
				const string __id = "action.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "action.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// These reuse 0 to 3, the same numbers as SessionS0 to SessionS3 and FilterAction0 to
		/// FilterAction3, so an int alone does not show which set a value came from.
		/// </summary>
		[global::Android.Runtime.Register ("BANK_PASSWD")]
		public const int BankPasswd = 0;
		[global::Android.Runtime.Register ("BANK_EPC")]
		public const int BankEpc = 1;
		[global::Android.Runtime.Register ("BANK_TID")]
		public const int BankTid = 2;
		[global::Android.Runtime.Register ("BANK_USER")]
		public const int BankUser = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='bank']"
		[Register ("bank")]
		public int Bank {
			get {
				const string __id = "bank.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "bank.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='address']"
		[Register ("address")]
		public int Address {
			get {
				const string __id = "address.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "address.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='maskBitLength']"
		[Register ("maskBitLength")]
		public int MaskBitLength {
			get {
				const string __id = "maskBitLength.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "maskBitLength.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='maskdata']"
		[Register ("maskdata")]
		public IList<byte> Maskdata {
			get {
				// [B is the JNI type code for a Java byte array.
				const string __id = "maskdata.[B";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field's local reference is handed over to a JavaArray<byte>, which takes
				// ownership of it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "maskdata.[B";

				// The list becomes a local JNI array reference. The finally deletes it even when
				// SetValue throws, and the Java field keeps its own reference, so the stored array
				// stays alive.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='truncate']"
		[Register ("truncate")]
		public bool Truncate {
			get {
				const string __id = "truncate.Z";

				try {
					// Z is the JNI code for boolean. Like the others, this read goes to the Java
					// object every time.
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "truncate.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/method[@name='getFilterByteSize' and count(parameter)=0]"
		public virtual unsafe int FilterByteSize {
			[Register ("getFilterByteSize", "()I", "GetGetFilterByteSizeHandler")]
			get {
				const string __id = "getFilterByteSize.()I";
				try {
					// The Java object's getFilterByteSize computes the value; nothing in this
					// class derives it from the fields above.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
