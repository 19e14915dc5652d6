/*
 * Wraps a Java object with two fields, an int read source and a started flag, and reads or writes
 * both directly through JNI on every access by way of the static _members table. The public
 * constructor creates a new Java object; the protected one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTScanData']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTTScanData", DoNotGenerateAcw=true)]
	public class NurTTScanData : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTScanData']/field[@name='readSource']"
		[Register ("readSource")]
		public int ReadSource {
			get {
				return _members.InstanceFields.GetInt32Value ("readSource.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("readSource.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTScanData']/field[@name='started']"
		[Register ("started")]
		public bool Started {
			get {
				return _members.InstanceFields.GetBooleanValue ("started.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("started.Z", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Hands the base class this type's member table so its own JNI lookups target the
				// right Java class.
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// ThresholdClass and ThresholdType report this Java class and this managed type to
				// the base class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Bound to the Java class com/soltalin/nurapi/NurTTScanData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurTTScanData", typeof (NurTTScanData));

		protected NurTTScanData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTScanData']/constructor[@name='NurTTScanData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurTTScanData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When no Java object is bound yet, the steps below allocate one, attach its handle by
			// taking over the local reference, then run the Java no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
