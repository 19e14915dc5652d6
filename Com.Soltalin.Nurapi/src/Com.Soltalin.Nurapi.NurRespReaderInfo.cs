/*
 * Exposes a Java reader-info object, made up of string, int and char fields, as managed properties
 * that read or write the Java fields directly on each access. String fields go through two private
 * helpers that convert between Java and .NET strings and manage the JNI local references involved,
 * while int and char fields call _members.InstanceFields directly with inline field ids. Every
 * accessor, the helpers and the default constructor share the static _members table, which names
 * the Java class to bind. No value is cached, so each get costs one JNI call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespReaderInfo", DoNotGenerateAcw = true)]
	public class NurRespReaderInfo : Java.Lang.Object {
		[Register ("altSerial")]
		public string AltSerial {
			// The id passed to the helper pairs the Java field name with its String signature, as
			// every string property here does.
			get { return GetStringField ("altSerial.Ljava/lang/String;"); }
			set { SetStringField ("altSerial.Ljava/lang/String;", value); }
		}

		[Register ("fccId")]
		public string FccId {
			get { return GetStringField ("fccId.Ljava/lang/String;"); }
			set { SetStringField ("fccId.Ljava/lang/String;", value); }
		}

		[Register ("hwVersion")]
		public string HwVersion {
			get { return GetStringField ("hwVersion.Ljava/lang/String;"); }
			set { SetStringField ("hwVersion.Ljava/lang/String;", value); }
		}

		[Register ("maxAntennas")]
		public int MaxAntennas {
			// Int fields skip the helpers because primitive values need no reference handling.
			get { return _members.InstanceFields.GetInt32Value ("maxAntennas.I", this); }
			set { _members.InstanceFields.SetValue ("maxAntennas.I", this, value); }
		}

		[Register ("name")]
		public string Name {
			get { return GetStringField ("name.Ljava/lang/String;"); }
			set { SetStringField ("name.Ljava/lang/String;", value); }
		}

		[Register ("numAntennas")]
		public int NumAntennas {
			get { return _members.InstanceFields.GetInt32Value ("numAntennas.I", this); }
			set { _members.InstanceFields.SetValue ("numAntennas.I", this, value); }
		}

		[Register ("numGpio")]
		public int NumGpio {
			get { return _members.InstanceFields.GetInt32Value ("numGpio.I", this); }
			set { _members.InstanceFields.SetValue ("numGpio.I", this, value); }
		}

		[Register ("numRegions")]
		public int NumRegions {
			get { return _members.InstanceFields.GetInt32Value ("numRegions.I", this); }
			set { _members.InstanceFields.SetValue ("numRegions.I", this, value); }
		}

		[Register ("numSensors")]
		public int NumSensors {
			get { return _members.InstanceFields.GetInt32Value ("numSensors.I", this); }
			set { _members.InstanceFields.SetValue ("numSensors.I", this, value); }
		}

		[Register ("serial")]
		public string Serial {
			get { return GetStringField ("serial.Ljava/lang/String;"); }
			set { SetStringField ("serial.Ljava/lang/String;", value); }
		}

		[Register ("swVerDev")]
		public char SwVerDev {
			get { return _members.InstanceFields.GetCharValue ("swVerDev.C", this); }
			set { _members.InstanceFields.SetValue ("swVerDev.C", this, value); }
		}

		[Register ("swVerMajor")]
		public int SwVerMajor {
			get { return _members.InstanceFields.GetInt32Value ("swVerMajor.I", this); }
			set { _members.InstanceFields.SetValue ("swVerMajor.I", this, value); }
		}

		[Register ("swVerMinor")]
		public int SwVerMinor {
			get { return _members.InstanceFields.GetInt32Value ("swVerMinor.I", this); }
			set { _members.InstanceFields.SetValue ("swVerMinor.I", this, value); }
		}

		[Register ("swVersion")]
		public string SwVersion {
			get { return GetStringField ("swVersion.Ljava/lang/String;"); }
			set { SetStringField ("swVersion.Ljava/lang/String;", value); }
		}

		[Register ("szResponse")]
		public int SzResponse {
			get { return _members.InstanceFields.GetInt32Value ("szResponse.I", this); }
			set { _members.InstanceFields.SetValue ("szResponse.I", this, value); }
		}

		[Register ("version")]
		public int Version {
			get { return _members.InstanceFields.GetInt32Value ("version.I", this); }
			set { _members.InstanceFields.SetValue ("version.I", this, value); }
		}

		/// <summary>
		/// Reads a String-typed field named by id; TransferLocalRef lets GetString release the
		/// local reference after it converts the value.
		/// </summary>
		string GetStringField (string id) {
			// The id must name a field with the java/lang/String signature, because the result is
			// always handled as a string.
			var __v = _members.InstanceFields.GetObjectValue (id, this);
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Writes a String-typed field: a new local Java string is made from value, stored, and
		/// then released in the finally block, so a failing SetValue still frees it.
		/// </summary>
		void SetStringField (string id, string value) {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The field keeps its own reference to the stored string, which makes deleting the
				// local reference afterwards harmless.
				_members.InstanceFields.SetValue (id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This is the JNI class handle from _members and is the same value that ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this binding represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer controls whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected NurRespReaderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe NurRespReaderInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string __id = "()V";
			// A preset handle means the Java object already exists, so nothing new is created.
			if (Handle != IntPtr.Zero)
				return;
			// FinishCreateInstance must follow SetHandle because it completes construction on the
			// handle bound there.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Initialised once for the type; the Java class name must match the Register attribute, or
		/// every field lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurRespReaderInfo", typeof (NurRespReaderInfo));
	}
}
