/*
 * Mirrors a Java header object field by field: every property reads or writes one Java instance
 * field through JNI, keyed by the field name and its JNI type code, and no property keeps
 * .NET-side state. Scalar fields are 32-bit ints. Checksum and Resrvd are Java arrays, converted
 * to .NET lists when read and to fresh Java arrays when written. The two constants are fixed on
 * the .NET side. The no-argument constructor creates the Java object, and the protected one wraps
 * an existing one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinaryHeader']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurBinaryHeader", DoNotGenerateAcw=true)]
	public class NurBinaryHeader : global::Java.Lang.Object
	{


		[global::Android.Runtime.Register ("actualsize")]
		public int Actualsize {
			get {
				return _members.InstanceFields.GetInt32Value ("actualsize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("actualsize.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("arch")]
		public int Arch {
			get {
				return _members.InstanceFields.GetInt32Value ("arch.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("arch.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("checksum")]
		public IList<byte> Checksum {
			get {
				// GetObjectValue yields a local reference to the Java byte[]. TransferLocalRef
				// hands that reference to FromJniHandle, which then owns and releases it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("checksum.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the list into a new Java array held by a local reference and stores that
				// array in the field. The finally block deletes the local reference even when
				// SetValue throws; the field holds its own reference, so the stored array survives
				// the deletion.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("checksum.[B", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
			}
		}

		[global::Android.Runtime.Register ("count")]
		public int Count {
			get {
				return _members.InstanceFields.GetInt32Value ("count.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("count.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("devbuild")]
		public int Devbuild {
			get {
				return _members.InstanceFields.GetInt32Value ("devbuild.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("devbuild.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("first")]
		public int First {
			get {
				return _members.InstanceFields.GetInt32Value ("first.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("first.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("flags")]
		public int Flags {
			get {
				return _members.InstanceFields.GetInt32Value ("flags.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("flags.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("hdrVersion")]
		public int HdrVersion {
			get {
				return _members.InstanceFields.GetInt32Value ("hdrVersion.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("hdrVersion.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("id")]
		public int Id {
			get {
				return _members.InstanceFields.GetInt32Value ("id.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("id.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("payloadCRC")]
		public int PayloadCRC {
			get {
				return _members.InstanceFields.GetInt32Value ("payloadCRC.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("payloadCRC.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("resrvd")]
		public IList<int> Resrvd {
			get {
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("resrvd.[I", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("resrvd.[I", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinaryHeader']/field[@name='NUR_FILE_CS_SIZE']"
		[Register ("NUR_FILE_CS_SIZE")]
		public const int NurFileCsSize = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinaryHeader']/field[@name='N_RESERVED_DW']"
		[Register ("N_RESERVED_DW")]
		public const int NReservedDw = (int) 16;

		[global::Android.Runtime.Register ("szHdr")]
		public int SzHdr {
			get {
				return _members.InstanceFields.GetInt32Value ("szHdr.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("szHdr.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("type")]
		public int Type {
			get {
				// Any int is passed straight to the Java field; nothing on this side checks its
				// range.
				return _members.InstanceFields.GetInt32Value ("type.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("type.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("verRsvrd")]
		public int VerRsvrd {
			get {
				return _members.InstanceFields.GetInt32Value ("verRsvrd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("verRsvrd.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("vMajor")]
		public int VMajor {
			get {
				return _members.InstanceFields.GetInt32Value ("vMajor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("vMajor.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("vMinor")]
		public int VMinor {
			get {
				return _members.InstanceFields.GetInt32Value ("vMinor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("vMinor.I", this, value);
			}
		}
		/// <summary>
		/// Raw JNI class handle, taken from _members rather than looked up again.
		/// </summary>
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
			// Returning the shared _members lets the Java.Lang.Object base route its own JNI calls
			// through this class's Java type.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and .NET type
			// this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once for the class and used by every instance; the JNI name has to match the Java
		/// class, or the field lookups cannot resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurBinaryHeader", typeof (NurBinaryHeader));

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this wrapper owns the
		/// passed reference.
		/// </summary>
		protected NurBinaryHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinaryHeader']/constructor[@name='NurBinaryHeader' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurBinaryHeader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, so this constructor never allocates a
			// second Java object for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocation, binding and the Java constructor run as three separate steps, so the
			// handle belongs to this wrapper before the Java constructor executes.
			// TransferLocalRef makes the wrapper the owner of the new reference.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
