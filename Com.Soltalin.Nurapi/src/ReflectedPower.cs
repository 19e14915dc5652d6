/*
 * Wraps the Java class com/soltalin/nurapi/ReflectedPower. A four-int constructor builds the Java
 * object, three int fields and one float field are read and written through JNI, and Frequency
 * calls the Java getFrequency(). All ids go through the static _members table and nothing is kept
 * on the managed side, so every property access crosses into Java.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Com.Soltalin.Nurapi;
using Android.Runtime;
using Java.Interop;


namespace Com.Soltalin.Nurapi {
	/// <summary>
	/// <para>ReflectedPower</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/soltalin/nurapi/ReflectedPower", DoNotGenerateAcw=true)]
	public class ReflectedPower : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for ReflectedPower, hiding the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base type resolve its JNI calls against ReflectedPower.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class and type pair the base uses to tell this class apart from managed subclasses.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer decides who owns it.
		/// </summary>
		protected ReflectedPower (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/ReflectedPower", typeof (ReflectedPower));

		/// <summary>
		/// Creates a Java object through the (IIII) constructor, passing four ints in the order I,
		/// Q, D, f.
		/// </summary>
		[Register (".ctor", "(IIII)V", "")]
		public unsafe ReflectedPower (int I, int Q, int D, int f) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;
			// Slot order must match the Java parameter order. Because all four are int, swapping
			// two entries would pass values to the wrong parameters with no error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (I);
			__args [1] = new JniArgumentValue (Q);
			__args [2] = new JniArgumentValue (D);
			__args [3] = new JniArgumentValue (f);
			// Start and Finish take the same signature and arguments, and the handle is bound
			// between them.
			var __o = _members.InstanceMethods.StartCreateInstance (@"(IIII)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"(IIII)V", this, __args);
		}

#pragma warning disable CS0169
		static Delegate? cb_getFrequency;
#pragma warning restore CS0169

		/// <summary>
		/// Named by the Register attribute on the Frequency getter; it builds the callback delegate
		/// once and reuses it.
		/// </summary>
		static Delegate GetGetFrequencyHandler ()
		{
			if (cb_getFrequency is null)
				cb_getFrequency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrequency);
			return cb_getFrequency;
		}

		/// <summary>
		/// Java-to-managed path for getFrequency: it finds the wrapper and returns Frequency as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetFrequency (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.ReflectedPower> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Frequency);
		}

		/// <summary>
		/// Read-only property. Java getFrequency() takes no arguments, so the args pointer is null,
		/// and the result is copied into a managed string with the local reference released.
		/// </summary>
		public virtual unsafe string Frequency {
			[Register ("getFrequency", "()Ljava/lang/String;", "GetGetFrequencyHandler")]
			get {
				const string __id = "getFrequency.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/field[@name='divider']"
		[Register ("divider")]
		public int Divider {
			// The int fields divider, iPart and qPart are each read from Java on every access and
			// written without checks.
			get {
				const string __id = "divider.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "divider.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/field[@name='iPart']"
		[Register ("iPart")]
		public int IPart {
			get {
				const string __id = "iPart.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "iPart.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/field[@name='mReflectedPower']"
		[Register ("mReflectedPower")]
		public float MReflectedPower {
			// The only float field here: signature F, read with GetSingleValue as a 32-bit value.
			get {
				const string __id = "mReflectedPower.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				const string __id = "mReflectedPower.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/field[@name='qPart']"
		[Register ("qPart")]
		public int QPart {
			get {
				const string __id = "qPart.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "qPart.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

	}
}
