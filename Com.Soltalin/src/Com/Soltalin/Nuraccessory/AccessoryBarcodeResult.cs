/*
 * Binds a Java barcode result object to C# so managed code can read and write its two instance
 * fields through JNI. Every access goes through the shared static _members table, which looks up
 * fields by name and JNI signature on the Java class. The properties read and write the live Java
 * fields each time, so no value is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nuraccessory {

	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nuraccessory/AccessoryBarcodeResult", DoNotGenerateAcw=true)]
	public class AccessoryBarcodeResult : global::Java.Lang.Object {

		[Register ("status")]
		public int Status {
			get {
				// The "I" in the signature is the JNI type code for int.
				return _members.InstanceFields.GetInt32Value ("status.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("status.I", this, value);
			}
		}

		[Register ("strBarcode")]
		public string StrBarcode {
			get {
				// GetString takes ownership of the local reference returned by the field read and
				// releases it after converting to a managed string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("strBarcode.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local Java string is created for the new value. The field keeps its own
				// reference to it, so the local one is deleted in finally, even if SetValue
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("strBarcode.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed activation is trim-safe")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed activation can't be used in AOT")]
		[global::System.Diagnostics.Contracts.Pure]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed activation is trim-safe")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed activation can't be used in AOT")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AccessoryBarcodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once by the static initializer before any member runs. It pairs the Java class
		/// name with this managed type, and every property and constructor here depends on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/soltalin/nuraccessory/AccessoryBarcodeResult", typeof (AccessoryBarcodeResult));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nuraccessory']/class[@name='AccessoryBarcodeResult']/constructor[@name='AccessoryBarcodeResult' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed activation is trim-safe")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed activation can't be used in AOT")]
		[global::System.Diagnostics.Contracts.Pure]
		[Register (".ctor", "()V", "")]
		public unsafe AccessoryBarcodeResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Handle is already non-zero when the Java side created this peer first. In that case
			// no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a subclass gets its own Java peer type. The new
			// handle must be set on this wrapper before FinishCreateInstance completes
			// construction with the no-argument "()V" constructor.
			var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
