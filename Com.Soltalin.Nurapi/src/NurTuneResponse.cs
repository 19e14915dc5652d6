#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTuneResponse']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTuneResponse", DoNotGenerateAcw=true)]
	public class NurTuneResponse : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTuneResponse']/field[@name='antenna']"
		[Register ("antenna")]
		public int Antenna {
			get { return _members.InstanceFields.GetInt32Value ("antenna.I", this); }
			set { _members.InstanceFields.SetValue ("antenna.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTuneResponse']/field[@name='dBm']"
		[Register ("dBm")]
		public double DBm {
			// D is the JNI code for double, and this is the only field here that is not int. The
			// constructor takes idBm as an int, and how that value reaches this field is decided
			// by the Java constructor.
			get { return _members.InstanceFields.GetDoubleValue ("dBm.D", this); }
			set { _members.InstanceFields.SetValue ("dBm.D", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTuneResponse']/field[@name='frequency']"
		[Register ("frequency")]
		public int Frequency {
			get { return _members.InstanceFields.GetInt32Value ("frequency.I", this); }
			set { _members.InstanceFields.SetValue ("frequency.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTuneResponse']/field[@name='I']"
		[Register ("I")]
		public int I {
			get { return _members.InstanceFields.GetInt32Value ("I.I", this); }
			set { _members.InstanceFields.SetValue ("I.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTuneResponse']/field[@name='Q']"
		[Register ("Q")]
		public int Q {
			// Field Q with JNI type int, hence Q.I.
			get { return _members.InstanceFields.GetInt32Value ("Q.I", this); }
			set { _members.InstanceFields.SetValue ("Q.I", this, value); }
		}

		/// <summary>
		/// JNI handle of the Java class; new hides the base class_ref for code that uses this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java NurTuneResponse without running a Java constructor; transfer
		/// decides who owns javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "required for constructor signature")]
		protected NurTuneResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table bound to the Java class name and shared by every instance and
		/// property above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurTuneResponse", typeof (NurTuneResponse));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTuneResponse']/constructor[@name='NurTuneResponse' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(IIIII)V", "")]
		public unsafe NurTuneResponse (int antenna, int f, int I, int Q, int idBm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this wrapper is being attached
			// to it, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the order of the Java signature (IIIII)V. All five are int, so
			// swapping any two would compile and pass the wrong value without any error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (antenna);
			__args [1] = new JniArgumentValue (f);
			__args [2] = new JniArgumentValue (I);
			__args [3] = new JniArgumentValue (Q);
			__args [4] = new JniArgumentValue (idBm);
			// No try/finally is needed because plain ints hold no references to release or keep
			// alive.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIIII)V", GetType (), __args);
			// Attached before the Java constructor runs so that callbacks from it reach this
			// wrapper; the wrapper owns the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIIII)V", this, __args);
		}

	}
}
