/*
 * Wraps a Java page object that holds a byte array and an int, reading and writing both fields
 * through JNI on every access with no copy kept on the .NET side. NurFlashPageSize is a C# const,
 * so it is compiled into the code that uses it and does not follow any change on the Java side.
 * The no-argument constructor creates the Java object; the protected one wraps an existing one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinaryPage']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurBinaryPage", DoNotGenerateAcw=true)]
	public class NurBinaryPage : global::Java.Lang.Object
	{


		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinaryPage']/field[@name='NUR_FLASH_PAGE_SIZE']"
		[Register ("NUR_FLASH_PAGE_SIZE")]
		public const int NurFlashPageSize = (int) 256;

		[global::Android.Runtime.Register ("data")]
		public IList<byte> Data {
			get {
				// Each read fetches the Java array afresh, and FromJniHandle takes ownership of
				// the local reference through TransferLocalRef.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("data.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a new Java array from the list and stores it in the field. The local
				// reference is released in finally whether or not the store succeeds.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("data.[B", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
			}
		}

		[global::Android.Runtime.Register ("dwCRC")]
		public int DwCRC {
			get {
				// The int is stored exactly as given, with no check against Data.
				return _members.InstanceFields.GetInt32Value ("dwCRC.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwCRC.I", this, value);
			}
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Type is preserved by Android.Runtime.XAPeerMembers.ManagedPeerType.")]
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurBinaryPage", typeof (NurBinaryPage));

		protected NurBinaryPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinaryPage']/constructor[@name='NurBinaryPage' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurBinaryPage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java object already exists for this wrapper, so no second one
			// is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The handle is bound to this wrapper before FinishCreateInstance runs the Java
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
