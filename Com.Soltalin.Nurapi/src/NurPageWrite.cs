/*
 * Binds a Java object with three instance fields, Crc, Data and PageToWrite. Each property access
 * reads or writes the Java field through JNI at that moment, and nothing is cached on the managed
 * side, so a get always reflects the current Java value. NurFlashPageSize is a const with the
 * value 256, kept on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPageWrite']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurPageWrite", DoNotGenerateAcw=true)]
	public class NurPageWrite : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPageWrite']/field[@name='NUR_FLASH_PAGE_SIZE']"
		[Register ("NUR_FLASH_PAGE_SIZE")]
		public const int NurFlashPageSize = (int) 256;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPageWrite']/field[@name='crc']"
		[Register ("crc")]
		public int Crc {
			get {
				const string __id = "crc.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "crc.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPageWrite']/field[@name='data']"
		[Register ("data")]
		public unsafe global::System.Collections.Generic.IList<byte> Data {
			get {
				const string __id = "data.[B";
				// The field read yields a local reference; TransferLocalRef hands it to the
				// byte-list wrapper, which then owns it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "data.[B";
				// The setter copies the list into a new Java byte array and stores its reference
				// in the field. The field then holds the array on its own, so the local reference
				// can go.
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				// Runs even when SetValue throws, so the temporary local reference is always
				// released.
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPageWrite']/field[@name='pageToWrite']"
		[Register ("pageToWrite")]
		public int PageToWrite {
			get {
				// Read fresh through JNI on every call; the managed object stores no copy.
				const string __id = "pageToWrite.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "pageToWrite.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// JNI class handle of NurPageWrite, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer sets who owns the incoming reference.
		/// </summary>
		protected NurPageWrite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field keys such as crc.I and data.[B are resolved against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurPageWrite", typeof (NurPageWrite));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPageWrite']/constructor[@name='NurPageWrite' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurPageWrite () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a handle was already assigned, for example when Java built the
			// object first.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, adopts its local reference, then
			// runs the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
