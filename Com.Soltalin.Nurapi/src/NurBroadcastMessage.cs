/*
 * Exposes the Java class com/soltalin/nurapi/NurBroadcastMessage to managed code as properties
 * over its instance fields: the ints bc_cmd, bc_company, bc_devtype, bc_len, bc_tag, f_op, f_size
 * and f_type, and the byte arrays bc_data and f_data. It declares no methods of its own and only a
 * protected wrapping constructor, so instances come from Java objects handed over by other code.
 * All reads and writes go through the static _members table, each keyed by field name and JNI
 * type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurBroadcastMessage", DoNotGenerateAcw=true)]
	public class NurBroadcastMessage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='bc_cmd']"
		[Register ("bc_cmd")]
		public int BcCmd {
			get {
				// Each int getter reads the Java field at the time of the call, so two reads can
				// differ if Java changes the field in between.
				return _members.InstanceFields.GetInt32Value ("bc_cmd.I", this);
			}
			set {
				// Writes go straight into the Java object; no check of range or consistency with
				// other fields is made.
				_members.InstanceFields.SetValue ("bc_cmd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='bc_company']"
		[Register ("bc_company")]
		public int BcCompany {
			get {
				return _members.InstanceFields.GetInt32Value ("bc_company.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_company.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='bc_data']"
		[Register ("bc_data")]
		public IList<byte> BcData {
			get {
				// The local reference from GetObjectValue is handed to the returned JavaArray
				// through TransferLocalRef.
				return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue ("bc_data.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same pattern as FData below: the value becomes a temporary local byte[]
				// reference, is stored into the field, and the reference is deleted in finally.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("bc_data.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='bc_devtype']"
		[Register ("bc_devtype")]
		public int BcDevtype {
			get {
				return _members.InstanceFields.GetInt32Value ("bc_devtype.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_devtype.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='bc_len']"
		[Register ("bc_len")]
		public int BcLen {
			get {
				// BcLen is a separate Java field; nothing here ties it to the length of BcData.
				return _members.InstanceFields.GetInt32Value ("bc_len.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_len.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='bc_tag']"
		[Register ("bc_tag")]
		public int BcTag {
			get {
				return _members.InstanceFields.GetInt32Value ("bc_tag.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bc_tag.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='f_data']"
		[Register ("f_data")]
		public IList<byte>? FData {
			get {
				// Declared nullable, unlike BcData, though both getters run the same code.
				return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue ("f_data.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference, so deleting native_value afterwards
					// leaves the stored array in place.
					_members.InstanceFields.SetValue ("f_data.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='f_op']"
		[Register ("f_op")]
		public int FOp {
			get {
				return _members.InstanceFields.GetInt32Value ("f_op.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("f_op.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='f_size']"
		[Register ("f_size")]
		public int FSize {
			get {
				return _members.InstanceFields.GetInt32Value ("f_size.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("f_size.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastMessage']/field[@name='f_type']"
		[Register ("f_type")]
		public int FType {
			get {
				return _members.InstanceFields.GetInt32Value ("f_type.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("f_type.I", this, value);
			}
		}

		/// <summary>
		/// JNI class handle for this binding, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification="Required to support Android Callable Wrappers.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification="Required to support Android Callable Wrappers.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification="Required to support Android Callable Wrappers.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it binds to an existing Java object, and transfer decides who owns
		/// the passed reference.
		/// </summary>
		protected NurBroadcastMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the managed type to the Java class name; every property above depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurBroadcastMessage", typeof (NurBroadcastMessage));
	}
}
