/*
 * Wraps the Java class com/soltalin/nurapi/NurV2ReadBufferParam: a bit address, a bit count and a
 * timeout held as int fields on the Java object, plus four constants giving address and bit-count
 * limits. The properties read and write those fields through JNI on every access via the static
 * _members table. The public constructor creates the Java object from an address and a count. The
 * limits are only published here, and no code in this class checks fields or arguments against
 * them.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurV2ReadBufferParam", DoNotGenerateAcw=true)]
	public class NurV2ReadBufferParam : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']/field[@name='MAX_ADDR']"
		[Register ("MAX_ADDR")]
		public const int MaxAddr = (int) 4095;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']/field[@name='MAX_BITS']"
		[Register ("MAX_BITS")]
		public const int MaxBits = (int) 1000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']/field[@name='MIN_ADDR']"
		[Register ("MIN_ADDR")]
		public const int MinAddr = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']/field[@name='MIN_BITS']"
		[Register ("MIN_BITS")]
		public const int MinBits = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']/field[@name='bitAddress']"
		[Register ("bitAddress")]
		public int BitAddress {
			// MinAddr 0 and MaxAddr 4095 give 4096 possible addresses. The setter passes any int
			// straight to Java, so the range is applied only where the caller or Java checks it.
			get { return _members.InstanceFields.GetInt32Value ("bitAddress.I", this); }
			set { _members.InstanceFields.SetValue ("bitAddress.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']/field[@name='bitCount']"
		[Register ("bitCount")]
		public int BitCount {
			// MinBits 1 and MaxBits 1000 give the range for the count, so 16 is inside it and 0 is
			// below it. Because these limits are C# consts, calling code compiles in 1 and 1000
			// and must be rebuilt to see a change.
			get { return _members.InstanceFields.GetInt32Value ("bitCount.I", this); }
			set { _members.InstanceFields.SetValue ("bitCount.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']/field[@name='timeout']"
		[Register ("timeout")]
		public int Timeout {
			// A plain int field, read and written through JNI like the other two; this side sets
			// no default for it.
			get { return _members.InstanceFields.GetInt32Value ("timeout.I", this); }
			set { _members.InstanceFields.SetValue ("timeout.I", this, value); }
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
		/// Wraps an existing Java object without running a Java constructor; transfer decides
		/// ownership of javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "required for constructor signature")]
		protected NurV2ReadBufferParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table bound to the Java class name, shared by all instances and used by
		/// every property and constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurV2ReadBufferParam", typeof (NurV2ReadBufferParam));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table for inherited calls.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType below, reports this binding's Java class and managed type to the
			// base Object, so an exact instance can be told from a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurV2ReadBufferParam']/constructor[@name='NurV2ReadBufferParam' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe NurV2ReadBufferParam (int addr, int count) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this wrapper already has a Java instance, so only one Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// addr goes first and count second, matching (II)V. Both are int, so swapped arguments
			// would compile and be passed silently.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (addr);
			__args [1] = new JniArgumentValue (count);
			// Allocates the Java object for the runtime type without running its constructor yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			// Bound before the Java constructor runs so that callbacks reach this wrapper; the
			// wrapper owns the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

	}
}
