/*
 * Exposes a Java header object to managed code as a peer that holds a JNI handle, forwarding
 * Compare and Copy to the Java methods with matching name and signature through the shared
 * _members lookup table. Calls also run the other way. The static n_ callbacks let Java reach
 * managed overrides by turning both JNI handles back into managed peers and then calling the
 * virtual method. The Get…Handler methods named in the Register attributes build those callback
 * delegates on first use and cache them in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurPacketHeader", DoNotGenerateAcw=true)]
	public class NurPacketHeader : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle of the bound Java type, read from the same peer-type entry that
		/// ThresholdClass returns.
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
		/// Wraps a Java object that already exists; transfer tells the base class whether this peer
		/// takes over the passed JNI reference or leaves it with the caller.
		/// </summary>
		protected NurPacketHeader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup table per type, keyed by name-and-signature strings; every constructor and
		/// method call in this class goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurPacketHeader", typeof (NurPacketHeader));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurPacketHeader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first, and then no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes three steps in this order: allocate a Java object for the runtime
			// type, so a subclass gets its own Java class; adopt the returned local reference as
			// this peer's handle; then run the ()V constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of compare; it stays null until the handler
		/// below first runs.
		/// </summary>
		static Delegate cb_compare_Lcom_soltalin_nurapi_NurPacketHeader_;
#pragma warning disable 0169
		static Delegate GetCompare_Lcom_soltalin_nurapi_NurPacketHeader_Handler ()
		{
			// Built lazily and then reused, so every later registration gets the same wrapped
			// delegate.
			if (cb_compare_Lcom_soltalin_nurapi_NurPacketHeader_ == null)
				cb_compare_Lcom_soltalin_nurapi_NurPacketHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Compare_Lcom_soltalin_nurapi_NurPacketHeader_);
			return cb_compare_Lcom_soltalin_nurapi_NurPacketHeader_;
		}

		static bool n_Compare_Lcom_soltalin_nurapi_NurPacketHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hdr)
		{
			// DoNotTransfer because both references belong to the calling JNI frame; the peers are
			// only looked up, not owned.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurPacketHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var hdr = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurPacketHeader> (native_hdr, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a managed override answers Java's compare.
			bool __ret = __this.Compare (hdr);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("compare", "(Lcom/soltalin/nurapi/NurPacketHeader;)Z", "GetCompare_Lcom_soltalin_nurapi_NurPacketHeader_Handler")]
		public virtual unsafe bool Compare (global::Com.Soltalin.Nurapi.NurPacketHeader? hdr)
		{
			const string __id = "compare.(Lcom/soltalin/nurapi/NurPacketHeader;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null header is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((hdr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hdr).Handle);
				// Virtual dispatch through _members: on a type with no override it runs the Java
				// compare on this object and returns its boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps hdr reachable until the JNI call has returned, so its peer cannot be
				// collected while Java still uses its handle.
				GC.KeepAlive (hdr);
			}
		}

		/// <summary>
		/// Same lazy cache as for compare, here for copy.
		/// </summary>
		static Delegate cb_copy_Lcom_soltalin_nurapi_NurPacketHeader_;
#pragma warning disable 0169
		static Delegate GetCopy_Lcom_soltalin_nurapi_NurPacketHeader_Handler ()
		{
			if (cb_copy_Lcom_soltalin_nurapi_NurPacketHeader_ == null)
				cb_copy_Lcom_soltalin_nurapi_NurPacketHeader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Copy_Lcom_soltalin_nurapi_NurPacketHeader_);
			return cb_copy_Lcom_soltalin_nurapi_NurPacketHeader_;
		}

		static void n_Copy_Lcom_soltalin_nurapi_NurPacketHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hdr)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurPacketHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var hdr = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurPacketHeader> (native_hdr, JniHandleOwnership.DoNotTransfer)!;
			// copy has a void signature, so nothing is passed back to Java.
			__this.Copy (hdr);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("copy", "(Lcom/soltalin/nurapi/NurPacketHeader;)V", "GetCopy_Lcom_soltalin_nurapi_NurPacketHeader_Handler")]
		public virtual unsafe void Copy (global::Com.Soltalin.Nurapi.NurPacketHeader? hdr)
		{
			const string __id = "copy.(Lcom/soltalin/nurapi/NurPacketHeader;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((hdr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hdr).Handle);
				// Marshals its argument the same way Compare does, but uses the void invocation
				// and discards any result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (hdr);
			}
		}

	}
}
