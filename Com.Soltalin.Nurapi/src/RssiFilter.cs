/*
 * Wraps the Java class com/soltalin/nurapi/RssiFilter, which holds two int fields, min and max. It
 * can be built with no arguments or with both values. Each field is then read and written through
 * JNI via the shared _members table.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Com.Soltalin.Nurapi;
using Android.Runtime;
using Java.Interop;


namespace Com.Soltalin.Nurapi {
	/// <summary>
	/// <para>RssiFilter</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/soltalin/nurapi/RssiFilter", DoNotGenerateAcw=true)]
	public class RssiFilter : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for RssiFilter.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java reference.
		/// </summary>
		protected RssiFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/RssiFilter", typeof (RssiFilter));

		/// <summary>
		/// Uses the Java no-argument constructor, so min and max keep whatever values the Java side
		/// gives them.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RssiFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Passes min, then max, to the Java (II) constructor. Nothing here checks that min &lt;=
		/// max; for example, (10, -5) is sent as given.
		/// </summary>
		[Register (".ctor", "(II)V", "")]
		public unsafe RssiFilter (int min, int max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			// Same start, bind and finish order as the no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (@"(II)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"(II)V", this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='RssiFilter']/field[@name='max']"
		[Register ("max")]
		public int Max {
			// Each read asks Java again, so a change made on the Java side shows up at once.
			get {
				const string __id = "max.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "max.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='RssiFilter']/field[@name='min']"
		[Register ("min")]
		public int Min {
			get {
				const string __id = "min.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				// Setting Min does not adjust Max, so the pair can end up with min above max.
				const string __id = "min.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

	}
}
