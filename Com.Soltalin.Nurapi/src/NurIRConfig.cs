/*
 * Wraps a Java object of class com/soltalin/nurapi/NurIRConfig so .NET code can create one and
 * read or write its Java fields. Each property looks up its field in the shared _members table by
 * name and JNI type code, then reads or writes the Java field directly. Nothing is kept on the
 * .NET side, so a change made by Java code is seen on the next read. A Java instance must be
 * attached, through either constructor, before any property is used.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurIRConfig", DoNotGenerateAcw=true)]
	public partial class NurIRConfig : global::Java.Lang.Object {

		/// <summary>
		/// Static, so every instance shares one JNI class reference and one set of field lookups,
		/// keyed by the __id strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurIRConfig", typeof (NurIRConfig));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same member table that JniPeerMembers
		/// returns.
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

		/// <summary>
		/// ThresholdClass and ThresholdType give the base object the Java class and .NET type this
		/// wrapper stands for.
		/// </summary>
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected NurIRConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/constructor[@name='NurIRConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurIRConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start allocates for GetType(), so a .NET subclass gets its own Java type.
				// SetHandle must run before Finish, because Finish completes construction on the
				// handle that is now attached.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='IsRunning']"
		[Register ("IsRunning")]
		public bool IsRunning {
			get {
				// The key is the Java field name plus its JNI type code: Z is boolean, and I (used
				// by the int properties below) is int.
				const string __id = "IsRunning.Z";

				try {
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "IsRunning.Z";

				try {
					// The value goes into the Java field unchecked, so for example IrWordCount =
					// -1 is stored as given.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='irAddr']"
		[Register ("irAddr")]
		public int IrAddr {
			get {
				const string __id = "irAddr.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "irAddr.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='irBank']"
		[Register ("irBank")]
		public int IrBank {
			get {
				const string __id = "irBank.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "irBank.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='irType']"
		[Register ("irType")]
		public int IrType {
			get {
				const string __id = "irType.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "irType.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='irWordCount']"
		[Register ("irWordCount")]
		public int IrWordCount {
			get {
				const string __id = "irWordCount.I";

				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "irWordCount.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

	}
}
