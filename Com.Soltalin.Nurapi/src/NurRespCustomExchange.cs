/*
 * Binds a Java object built from an int and a byte array and read back through two virtual
 * getters, TagError and GetTagBytes. Each getter is a JNI call into the Java object. The
 * n_GetTagError and n_GetTagBytes callbacks let Java reach managed overrides of those getters; the
 * Get…Handler methods named in the Register attributes create their delegates once. Byte data is
 * copied across the boundary in each direction rather than shared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespCustomExchange']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespCustomExchange", DoNotGenerateAcw=true)]
	public class NurRespCustomExchange : global::Java.Lang.Object
	{

		/// <summary>
		/// JNI class handle of NurRespCustomExchange, taken from the shared member table.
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
		/// Adopts an existing Java object; transfer sets ownership of the reference.
		/// </summary>
		protected NurRespCustomExchange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurRespCustomExchange", typeof (NurRespCustomExchange));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespCustomExchange']/constructor[@name='NurRespCustomExchange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(I[B)V", "")]
		public unsafe NurRespCustomExchange (int tagError, byte[] tagBytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java constructor is not called again.
			if (Handle != IntPtr.Zero)
				return;

			// Copies tagBytes into a new Java byte array whose local reference is passed as the
			// second argument.
			IntPtr native_tagBytes = JNIEnv.NewArray (tagBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagError);
				__args [1] = new JniArgumentValue (native_tagBytes);
				// The (I[B)V signature matches the slot order: the int tagError first, then the
				// array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[B)V", this, __args);
			} finally {
				// Afterward the Java array is copied back into tagBytes, so changes the Java
				// constructor made to its argument appear in the caller's array; the copy and the
				// delete happen only when both the managed and the Java array exist.
				if (tagBytes != null) {
					if (native_tagBytes != IntPtr.Zero) {
						JNIEnv.CopyArray (native_tagBytes, tagBytes);
						JNIEnv.DeleteLocalRef (native_tagBytes);
					}
				}
				// Keeps tagBytes reachable until the copy-back above is done.
				GC.KeepAlive (tagBytes);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTagError; created on first request.
		/// </summary>
		static Delegate cb_getTagError;
#pragma warning disable 0169
		static Delegate GetGetTagErrorHandler ()
		{
			if (cb_getTagError == null)
				cb_getTagError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTagError);
			return cb_getTagError;
		}

		static int n_GetTagError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override supplies the value Java receives.
			int __ret = __this.TagError;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getTagBytes;
#pragma warning disable 0169
		static Delegate GetGetTagBytesHandler ()
		{
			if (cb_getTagBytes == null)
				cb_getTagBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagBytes);
			return cb_getTagBytes;
		}

		static IntPtr n_GetTagBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed array is copied into a new Java array, and that local reference is what
			// Java gets back.
			return JNIEnv.NewArray (__this.GetTagBytes ());
		}
#pragma warning restore 0169

		public virtual unsafe int TagError {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespCustomExchange']/method[@name='getTagError' and count(parameter)=0]"
			[Register ("getTagError", "()I", "GetGetTagErrorHandler")]
			get {
				const string __id = "getTagError.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespCustomExchange']/method[@name='getTagBytes' and count(parameter)=0]"
		[Register ("getTagBytes", "()[B", "GetGetTagBytesHandler")]
		public virtual unsafe byte[] GetTagBytes ()
		{
			const string __id = "getTagBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a new managed byte[] and releases the local
			// reference, so every call returns a separate copy and editing it leaves the Java
			// object's bytes unchanged.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
