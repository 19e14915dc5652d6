/*
 * Lets managed code read and write the fields of a Java com/soltalin/nurapi/NurCustomHopTableEx
 * object: seven ints, among them lbtThresh and TxLevel, plus the int array freqs. Each property
 * reads or writes its Java field through JNI every time it is used, with no managed copy. The
 * seven-argument constructor takes the array and six ints but no channel count, so NChan can only
 * be given a value through its property. The parameterless constructor creates an empty Java
 * object to be filled the same way. All lookups use the shared static _members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurCustomHopTableEx", DoNotGenerateAcw=true)]
	public class NurCustomHopTableEx : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/field[@name='chTime']"
		[Register ("chTime")]
		public int ChTime {
			get {
				return _members.InstanceFields.GetInt32Value ("chTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("chTime.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/field[@name='freqs']"
		[Register ("freqs")]
		public global::System.Collections.Generic.IList<int> Freqs {
			get {
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("freqs.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list becomes a local reference to a Java int array, which is stored in the
				// field and deleted in finally; the Java field keeps the array alive through its
				// own reference.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("freqs.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/field[@name='lbtThresh']"
		[Register ("lbtThresh")]
		public int LbtThresh {
			get {
				// lbtThresh is a plain int field, read and written as a 32-bit value.
				return _members.InstanceFields.GetInt32Value ("lbtThresh.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("lbtThresh.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/field[@name='lf']"
		[Register ("lf")]
		public int Lf {
			get {
				return _members.InstanceFields.GetInt32Value ("lf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("lf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/field[@name='nChan']"
		[Register ("nChan")]
		public int NChan {
			get {
				return _members.InstanceFields.GetInt32Value ("nChan.I", this);
			}
			set {
				// NChan has no constructor parameter, so after the seven-argument constructor it
				// holds whatever the Java class gives it until set here.
				_members.InstanceFields.SetValue ("nChan.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/field[@name='pauseTime']"
		[Register ("pauseTime")]
		public int PauseTime {
			get {
				return _members.InstanceFields.GetInt32Value ("pauseTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("pauseTime.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/field[@name='Tari']"
		[Register ("Tari")]
		public int Tari {
			get {
				return _members.InstanceFields.GetInt32Value ("Tari.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Tari.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/field[@name='TxLevel']"
		[Register ("TxLevel")]
		public int TxLevel {
			get {
				// The key keeps the exact Java spelling TxLevel, capital T and L included, or the
				// field lookup would not match.
				return _members.InstanceFields.GetInt32Value ("TxLevel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("TxLevel.I", this, value);
			}
		}
		/// <summary>
		/// One static lookup table keyed by the Java class name, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCustomHopTableEx", typeof (NurCustomHopTableEx));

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

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this object takes ownership
		/// of the reference.
		/// </summary>
		protected NurCustomHopTableEx (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/constructor[@name='NurCustomHopTableEx' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurCustomHopTableEx ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already attached, so none is created twice.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// No arguments for ()V, so null stands in for the argument block; Start, SetHandle and
			// Finish must run in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurCustomHopTableEx']/constructor[@name='NurCustomHopTableEx' and count(parameter)=7 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register (".ctor", "([IIIIIII)V", "")]
		public unsafe NurCustomHopTableEx (int[] freqs, int chTime, int pauseTime, int lf, int Tari, int lbtThresh, int TxLevel)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Decoded: an int array followed by six ints, freqs, chTime, pauseTime, lf, Tari,
			// lbtThresh, TxLevel, and a void return; there is no slot for nChan.
			const string __id = "([IIIIIII)V";
			// A null freqs yields a zero handle and reaches Java as null.
			IntPtr native_freqs = JNIEnv.NewArray (freqs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_freqs);
				__args [1] = new JniArgumentValue (chTime);
				__args [2] = new JniArgumentValue (pauseTime);
				__args [3] = new JniArgumentValue (lf);
				// Tari and TxLevel here are the constructor parameters, which hide the properties
				// of the same names, so the caller's values go to Java and no field is read.
				__args [4] = new JniArgumentValue (Tari);
				__args [5] = new JniArgumentValue (lbtThresh);
				__args [6] = new JniArgumentValue (TxLevel);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding the handle before Finish means this object owns the Java reference
				// before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies any change the Java constructor made back into freqs, then frees the
				// local reference; skipped for a null freqs.
				if (freqs != null) {
					JNIEnv.CopyArray (native_freqs, freqs);
					JNIEnv.DeleteLocalRef (native_freqs);
				}
				// Keeps freqs reachable until the copy-back has finished.
				GC.KeepAlive (freqs);
			}
		}

	}
}
