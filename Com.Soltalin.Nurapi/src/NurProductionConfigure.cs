/*
 * Binds a Java object with five string fields and two boolean fields. Each is exposed as a
 * property that reads or writes the Java field through JNI when it is accessed. Strings cross the
 * boundary as Java string references: getters convert the returned reference and release it, while
 * setters create a temporary Java string, store it in the field and delete the temporary. The
 * seven-argument constructor passes both flags and then the five strings, in that fixed order, to
 * the matching Java constructor. The parameterless one leaves the field values to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurProductionConfigure", DoNotGenerateAcw=true)]
	public class NurProductionConfigure : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/field[@name='altSerial']"
		[Register ("altSerial")]
		public string AltSerial {
			get {
				const string __id = "altSerial.Ljava/lang/String;";
				// GetObjectValue returns a local reference; GetString turns it into a managed
				// string, and TransferLocalRef releases that reference afterward.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "altSerial.Ljava/lang/String;";
				// Creates a temporary local Java string from value; the field gets its own
				// reference to it when it is stored.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				// The temporary is deleted even if SetValue fails, so no local reference is left
				// behind.
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/field[@name='ethTableReader']"
		[Register ("ethTableReader")]
		public bool EthTableReader {
			get {
				const string __id = "ethTableReader.Z";
				// Z is the JNI descriptor for boolean, so the value is read as a Java boolean
				// field.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "ethTableReader.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/field[@name='fccId']"
		[Register ("fccId")]
		public string FccId {
			get {
				// Same string read as AltSerial, keyed to the fccId field.
				const string __id = "fccId.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "fccId.Ljava/lang/String;";
				// Same create, store and delete sequence as the AltSerial setter.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/field[@name='hwVer']"
		[Register ("hwVer")]
		public string HwVer {
			get {
				const string __id = "hwVer.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The converted string is a managed copy; changing the Java field later does not
				// change strings already returned.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "hwVer.Ljava/lang/String;";
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				const string __id = "name.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Returns the name field of the Java object, read on each access.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "name.Ljava/lang/String;";
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/field[@name='serial']"
		[Register ("serial")]
		public string Serial {
			get {
				const string __id = "serial.Ljava/lang/String;";
				// Reads serial, a different Java field from altSerial.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "serial.Ljava/lang/String;";
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/field[@name='usbTableReader']"
		[Register ("usbTableReader")]
		public bool UsbTableReader {
			get {
				const string __id = "usbTableReader.Z";
				// Each access is one JNI call with no caching, so a get reflects any change Java
				// made in the meantime.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "usbTableReader.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// JNI class handle of NurProductionConfigure, taken from the shared member table.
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
		/// Wraps an existing Java instance; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected NurProductionConfigure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the lookups for all seven field keys and both constructor signatures.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurProductionConfigure", typeof (NurProductionConfigure));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/constructor[@name='NurProductionConfigure' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurProductionConfigure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle already exists, no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// No-argument path: allocate for the runtime type, adopt the handle, then run ()V.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurProductionConfigure']/constructor[@name='NurProductionConfigure' and count(parameter)=7 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe NurProductionConfigure (bool usbTableReader, bool ethTableReader, string serial, string altSerial, string name, string fccId, string hwVer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a local Java reference that stays valid until the finally block
			// deletes it, after the Java constructor has run.
			IntPtr native_serial = JNIEnv.NewString (serial);
			IntPtr native_altSerial = JNIEnv.NewString (altSerial);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_fccId = JNIEnv.NewString (fccId);
			IntPtr native_hwVer = JNIEnv.NewString (hwVer);
			try {
				// Slots must follow the signature order Z, Z, then five Strings: usbTableReader
				// goes first, hwVer last, and serial sits before altSerial. Reordering these would
				// hand the Java constructor its values in the wrong positions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (usbTableReader);
				__args [1] = new JniArgumentValue (ethTableReader);
				__args [2] = new JniArgumentValue (native_serial);
				__args [3] = new JniArgumentValue (native_altSerial);
				__args [4] = new JniArgumentValue (native_name);
				__args [5] = new JniArgumentValue (native_fccId);
				__args [6] = new JniArgumentValue (native_hwVer);
				// The full signature string selects the seven-argument Java constructor rather
				// than ()V.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance receives the same argument block, so the constructor runs
				// with these values.
				_members.InstanceMethods.FinishCreateInstance ("(ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the temporary local references are freed; strings the Java object kept are
				// still held through its own fields.
				JNIEnv.DeleteLocalRef (native_serial);
				JNIEnv.DeleteLocalRef (native_altSerial);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_fccId);
				JNIEnv.DeleteLocalRef (native_hwVer);
			}
		}

	}
}
