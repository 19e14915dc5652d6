/*
 * Wraps the Java class com/soltalin/nurapi/NurUntraceableParam and exposes its bool flags and int
 * fields as properties that read and write the Java object through JNI on every access. Instances
 * come from a no-argument constructor, or from a constructor that passes another
 * NurUntraceableParam's Java handle across. A protected constructor wraps a Java object that
 * already exists. All of these go through the static _members table bound to the Java class name.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurUntraceableParam", DoNotGenerateAcw=true)]
	public class NurUntraceableParam : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/field[@name='epcWordLen']"
		[Register ("epcWordLen")]
		public int EpcWordLen {
			// A plain int read from and written to Java; nothing on this side checks its range.
			get { return _members.InstanceFields.GetInt32Value ("epcWordLen.I", this); }
			set { _members.InstanceFields.SetValue ("epcWordLen.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/field[@name='hideEPC']"
		[Register ("hideEPC")]
		public bool HideEPC {
			// Z is the JNI boolean code; the other bool fields here use the same code.
			get { return _members.InstanceFields.GetBooleanValue ("hideEPC.Z", this); }
			set { _members.InstanceFields.SetValue ("hideEPC.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/field[@name='hideUser']"
		[Register ("hideUser")]
		public bool HideUser {
			get { return _members.InstanceFields.GetBooleanValue ("hideUser.Z", this); }
			set { _members.InstanceFields.SetValue ("hideUser.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/field[@name='rangePolicy']"
		[Register ("rangePolicy")]
		public int RangePolicy {
			// The setter passes any int straight to Java, so which values are valid is left to the
			// Java side.
			get { return _members.InstanceFields.GetInt32Value ("rangePolicy.I", this); }
			set { _members.InstanceFields.SetValue ("rangePolicy.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/field[@name='rxAttn']"
		[Register ("rxAttn")]
		public bool RxAttn {
			// Like the other flags, it is stored on the Java object and not cached, so two
			// wrappers over the same Java object see the same value.
			get { return _members.InstanceFields.GetBooleanValue ("rxAttn.Z", this); }
			set { _members.InstanceFields.SetValue ("rxAttn.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/field[@name='setU']"
		[Register ("setU")]
		public bool SetU {
			get { return _members.InstanceFields.GetBooleanValue ("setU.Z", this); }
			set { _members.InstanceFields.SetValue ("setU.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/field[@name='tidPolicy']"
		[Register ("tidPolicy")]
		public int TidPolicy {
			// Stored as an int field like rangePolicy and passed to Java unchecked.
			get { return _members.InstanceFields.GetInt32Value ("tidPolicy.I", this); }
			set { _members.InstanceFields.SetValue ("tidPolicy.I", this, value); }
		}

		/// <summary>
		/// JNI handle of the Java class, taken from _members; new hides the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor; transfer says whether
		/// the wrapper takes over javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "required for constructor signature")]
		protected NurUntraceableParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this type to the Java class by its JNI name; every property and constructor in the
		/// class depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurUntraceableParam", typeof (NurUntraceableParam));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table so that inherited calls
			// resolve against this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Along with ThresholdType, tells the base Object which Java class and managed type
			// this binding stands for, so an exact instance can be told from a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/constructor[@name='NurUntraceableParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurUntraceableParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this wrapper is already bound to a Java instance that was made
			// first.
			if (Handle != IntPtr.Zero)
				return;

			// The signature ()V takes no arguments, so null stands in for the argument buffer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Bound before the Java constructor runs so that callbacks from it find this wrapper;
			// the wrapper owns the new reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurUntraceableParam']/constructor[@name='NurUntraceableParam' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurUntraceableParam']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurUntraceableParam;)V", "")]
		public unsafe NurUntraceableParam (global::Com.Soltalin.Nurapi.NurUntraceableParam other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Builds a new Java instance from an existing one; how fields carry over is done by
			// the Java constructor, not here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the other object's Java handle crosses JNI, and a null other passes a null
				// Java reference.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
				// Because the argument refers to another peer and is not a copied array, there is
				// nothing to copy back, and the finally block only keeps other alive.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/soltalin/nurapi/NurUntraceableParam;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/soltalin/nurapi/NurUntraceableParam;)V", this, __args);
			} finally {
				// Keeps other reachable until the Java constructor returns, so its handle cannot
				// be released while in use.
				global::System.GC.KeepAlive (other);
			}
		}

	}
}
