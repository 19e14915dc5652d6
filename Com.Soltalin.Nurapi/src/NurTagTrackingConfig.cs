/*
 * Wraps a Java configuration object with fourteen fields: antenna masks, event and flag bits, RSSI
 * and position delta filters, a visibility timeout, a new-tag scan count, select parameters (bank,
 * address, mask and mask bit length) and extended inventory filter objects. Each property reads or
 * writes its Java field through JNI on every access, so values set here are seen at once by Java
 * code holding the same object, and nothing is cached on the managed side. Primitive fields pass
 * straight through; arrays and objects are converted to and from JNI references, and each setter
 * deletes the local reference it creates. The public constructor creates a new Java object with
 * whatever values its Java constructor sets, and the protected one wraps an existing object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTagTrackingConfig", DoNotGenerateAcw=true)]
	public class NurTagTrackingConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='complexFilterParams']"
		[Register ("complexFilterParams")]
		public global::Com.Soltalin.Nurapi.NurInventoryExtended ComplexFilterParams {
			get {
				// Returns the managed wrapper for the NurInventoryExtended object stored in the
				// field.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtended> (_members.InstanceFields.GetObjectValue ("complexFilterParams.Lcom/soltalin/nurapi/NurInventoryExtended;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stores the Java handle of value; the local reference made for it is deleted
				// afterwards, even if the assignment throws.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("complexFilterParams.Lcom/soltalin/nurapi/NurInventoryExtended;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='complexFilters']"
		[Register ("complexFilters")]
		public global::System.Collections.Generic.IList<global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter> ComplexFilters {
			get {
				// Converts the Java object array into a managed list of NurInventoryExtendedFilter
				// wrappers; the [L...; signature marks an array of that class.
				return global::Android.Runtime.JavaArray<global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter>.FromJniHandle (_members.InstanceFields.GetObjectValue ("complexFilters.[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a Java array holding the filters for the field, then deletes the
				// temporary local reference to it.
				var __dest = global::Android.Runtime.JavaArray<global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("complexFilters.[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='events']"
		[Register ("events")]
		public int Events {
			get {
				// Events, Flags and the two antenna masks are plain Java ints, passed through bit
				// for bit.
				return _members.InstanceFields.GetInt32Value ("events.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("events.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='flags']"
		[Register ("flags")]
		public int Flags {
			get {
				return _members.InstanceFields.GetInt32Value ("flags.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("flags.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='inAntennaMask']"
		[Register ("inAntennaMask")]
		public int InAntennaMask {
			get {
				return _members.InstanceFields.GetInt32Value ("inAntennaMask.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAntennaMask.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='outAntennaMask']"
		[Register ("outAntennaMask")]
		public int OutAntennaMask {
			get {
				return _members.InstanceFields.GetInt32Value ("outAntennaMask.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("outAntennaMask.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='positionDeltaFilter']"
		[Register ("positionDeltaFilter")]
		public float PositionDeltaFilter {
			get {
				// F is the JNI signature for a Java float.
				return _members.InstanceFields.GetSingleValue ("positionDeltaFilter.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("positionDeltaFilter.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='rssiDeltaFilter']"
		[Register ("rssiDeltaFilter")]
		public int RssiDeltaFilter {
			get {
				return _members.InstanceFields.GetInt32Value ("rssiDeltaFilter.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("rssiDeltaFilter.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='scanUntilNewTagsCount']"
		[Register ("scanUntilNewTagsCount")]
		public int ScanUntilNewTagsCount {
			get {
				return _members.InstanceFields.GetInt32Value ("scanUntilNewTagsCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("scanUntilNewTagsCount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='selectAddress']"
		[Register ("selectAddress")]
		public int SelectAddress {
			get {
				return _members.InstanceFields.GetInt32Value ("selectAddress.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("selectAddress.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='selectBank']"
		[Register ("selectBank")]
		public sbyte SelectBank {
			get {
				// Java bytes are signed, so the field is exposed as sbyte: a stored 0xC0 reads
				// back as -64, and values above 127 must be written as their negative
				// two's-complement equivalent.
				return _members.InstanceFields.GetSByteValue ("selectBank.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("selectBank.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='selectMask']"
		[Register ("selectMask")]
		public global::System.Collections.Generic.IList<byte> SelectMask {
			get {
				const string __id = "selectMask.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The Java byte[] is presented as a list of unsigned byte, unlike the single
				// SelectBank field; its local reference is handed on with TransferLocalRef rather
				// than deleted here.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "selectMask.[B";
				// Builds a Java byte[] from the list; once the field is assigned, the local
				// reference is deleted, because the field itself keeps the array reachable.
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='selectMaskBitLength']"
		[Register ("selectMaskBitLength")]
		public short SelectMaskBitLength {
			get {
				// S is the JNI signature for a Java short, so the length is limited to
				// -32768..32767.
				return _members.InstanceFields.GetInt16Value ("selectMaskBitLength.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("selectMaskBitLength.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/field[@name='visibilityTimeout']"
		[Register ("visibilityTimeout")]
		public int VisibilityTimeout {
			get {
				return _members.InstanceFields.GetInt32Value ("visibilityTimeout.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("visibilityTimeout.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// JNI class handle for com/soltalin/nurapi/NurTagTrackingConfig, for other code in
				// this assembly.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Gives the base class the same member table that the properties use.
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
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
		/// The only member table for this class; the properties and the public constructor resolve
		/// their Java fields and constructor through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurTagTrackingConfig", typeof (NurTagTrackingConfig));

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected NurTagTrackingConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagTrackingConfig']/constructor[@name='NurTagTrackingConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurTagTrackingConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so constructing never allocates a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Start allocates the Java object for the runtime type GetType() returns, SetHandle
			// attaches it, and Finish runs the Java no-argument constructor against the attached
			// wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
