/*
 * Wraps a Java object of class com/soltalin/nurapi/NurTagStorage so .NET code can add, look up,
 * index, remove and count tags in it, parse a byte buffer into it, and toggle an XPC removal flag,
 * all through JNI. Every public method packs its arguments into a stack array of JniArgumentValue
 * slots and invokes the Java method through the shared _members table, keyed by its
 * "name.signature" string. Byte arrays are copied into a fresh Java array before the call and
 * copied back afterwards, so changes made on either side reach the caller. The static n_ methods
 * run the other way: when Java calls one of these methods on an object whose managed peer
 * overrides it, they turn the raw JNI handles back into managed objects and call the virtual
 * method. Each Get...Handler method builds that callback delegate on first use and caches it in a
 * static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTagStorage", DoNotGenerateAcw=true)]
	public class NurTagStorage : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class's class_ref and returns the JNI class handle that _members resolved
		/// for com/soltalin/nurapi/NurTagStorage.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's own member table, so inherited plumbing
			// looks up methods on the right Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle for this binding level; the base class compares the
			// runtime instance against it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that matches this binding level, paired with ThresholdClass
			// above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object;
		/// transfer says whether this wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		protected NurTagStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One static table shared by every instance; each InstanceMethods call below finds its
		/// Java method through it by the "name.signature" string, so a typo in one of those strings
		/// only fails when that call runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurTagStorage", typeof (NurTagStorage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/constructor[@name='NurTagStorage' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurTagStorage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for instance when a
			// subclass or the runtime set it up first, so creating a second Java object is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor: no parameters, void result.
			const string __id = "()V";
			// Passing GetType() rather than typeof(NurTagStorage) lets a managed subclass be
			// created through its own type; the result is a local reference to the new Java
			// object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference to this wrapper, so this method must not
			// delete it afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for the same "()V" signature; it has to follow SetHandle so
			// the wrapper already owns the handle when construction finishes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback for addTag; stays null until
		/// GetAddTag_Lcom_soltalin_nurapi_NurTag_Handler first runs.
		/// </summary>
		static Delegate? cb_addTag_Lcom_soltalin_nurapi_NurTag_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddTag; creates the delegate once from
		/// n_AddTag_Lcom_soltalin_nurapi_NurTag_ and hands back the same instance on every later
		/// call.
		/// </summary>
		static Delegate GetAddTag_Lcom_soltalin_nurapi_NurTag_Handler ()
		{
			if (cb_addTag_Lcom_soltalin_nurapi_NurTag_ == null)
				cb_addTag_Lcom_soltalin_nurapi_NurTag_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddTag_Lcom_soltalin_nurapi_NurTag_);
			return cb_addTag_Lcom_soltalin_nurapi_NurTag_;
		}

		/// <summary>
		/// Runs when Java calls addTag on an object with a managed peer: it finds the managed
		/// NurTagStorage behind native__this and calls the virtual AddTag, so an override runs and
		/// its bool goes back to Java.
		/// </summary>
		static bool n_AddTag_Lcom_soltalin_nurapi_NurTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the tag reference belongs to the JNI call frame; a Java null
			// arrives as a zero handle and reaches AddTag, whose parameter accepts null.
			var tag = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (native_tag, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AddTag (tag);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='addTag' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurTag']]"
		[Register ("addTag", "(Lcom/soltalin/nurapi/NurTag;)Z", "GetAddTag_Lcom_soltalin_nurapi_NurTag_Handler")]
		public virtual unsafe bool AddTag (global::Com.Soltalin.Nurapi.NurTag? tag)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null tag is sent as a zero handle, which Java sees as null; otherwise the
				// tag's existing handle is passed and no new reference is made.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Invokes the Java addTag and returns its boolean unchanged; the signature string
				// selects the overload that takes a NurTag.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("addTag.(Lcom/soltalin/nurapi/NurTag;)Z", this, __args);
			} finally {
				// Keeps tag reachable until the Java call has returned, so the collector cannot
				// finalize it and drop its Java reference while Java is still using the handle.
				global::System.GC.KeepAlive (tag);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for clear, null until first requested.
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Builds the clear callback once from n_Clear and reuses it on later calls.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-managed path for clear: finds the managed peer and calls the virtual Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// No arguments, so null takes the place of the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for enableXPCRemoval, null until first requested.
		/// </summary>
		static Delegate? cb_enableXPCRemoval_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the enableXPCRemoval callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetEnableXPCRemoval_ZHandler ()
		{
			if (cb_enableXPCRemoval_Z == null)
				cb_enableXPCRemoval_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableXPCRemoval_Z);
			return cb_enableXPCRemoval_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a .NET bool and goes straight to the virtual
		/// EnableXPCRemoval.
		/// </summary>
		static void n_EnableXPCRemoval_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableXPCRemoval (enable);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='enableXPCRemoval' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableXPCRemoval", "(Z)V", "GetEnableXPCRemoval_ZHandler")]
		public virtual unsafe void EnableXPCRemoval (bool enable)
		{
			var __args = stackalloc JniArgumentValue [1];
			// The bool is packed as a JNI boolean argument for the "(Z)V" signature.
			__args [0] = new JniArgumentValue (enable);
			// Only Java holds the flag; this class keeps no copy, so XpcRemovalEnabled has to
			// query Java to read it back.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableXPCRemoval.(Z)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for get(int), null until first requested.
		/// </summary>
		static Delegate? cb_get_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the get(int) callback once from n_Get_I and returns the same delegate on later
		/// calls.
		/// </summary>
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Java-to-managed path for get: the int index reaches Get without any range check here.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed NurTag into a new local reference for Java to receive; a null
			// result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Get (index));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/soltalin/nurapi/NurTag;", "GetGet_IHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTag Get (int index)
		{
			// Signature "(I)" plus an object return selects the Java get overload that takes an
			// int index.
			const string __id = "get.(I)Lcom/soltalin/nurapi/NurTag;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The index goes to Java unchanged; any bounds check or exception for a bad index
			// comes from the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the returned wrapper take over the local reference from the
			// call; this overload declares a non-nullable NurTag, unlike GetTag.
			return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getTag(byte[]), null until first requested.
		/// </summary>
		static Delegate? cb_getTag_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getTag(byte[]) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetTag_arrayBHandler ()
		{
			if (cb_getTag_arrayB == null)
				cb_getTag_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTag_arrayB);
			return cb_getTag_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for getTag with a byte array; the Java array is copied into a
		/// managed one before the override runs.
		/// </summary>
		static IntPtr n_GetTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a new managed byte[]; DoNotTransfer because the
			// array reference belongs to the JNI frame.
			var epc = (byte[]?) JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The NurTag found by the managed GetTag goes back to Java as a new local reference,
			// or a zero handle when it is null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTag (epc));
			// Writes the managed bytes back into the Java array, so any change the override made
			// to epc is visible to the Java caller.
			if (epc != null)
				JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='getTag' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getTag", "([B)Lcom/soltalin/nurapi/NurTag;", "GetGetTag_arrayBHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTag? GetTag (byte[]? epc)
		{
			// Copies every element of epc into a new Java byte[]; a 12-byte epc becomes a
			// 12-element Java array, and the finally block copies all 12 back.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				const string __id = "getTag.([B)Lcom/soltalin/nurapi/NurTag;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// May return null, matching the nullable return type, when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion happen only for a non-null epc; the copy must come before
				// DeleteLocalRef because the handle is invalid once deleted.
				if (epc != null) {
					// Copies the Java array back into epc, so bytes Java changed during the call
					// reach the caller's array.
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				// Keeps the managed array alive until all the copying above has finished.
				global::System.GC.KeepAlive (epc);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getTag(String), null until first requested.
		/// </summary>
		static Delegate? cb_getTag_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getTag(String) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetTag_Ljava_lang_String_Handler ()
		{
			if (cb_getTag_Ljava_lang_String_ == null)
				cb_getTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTag_Ljava_lang_String_);
			return cb_getTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getTag with a string key; strings are immutable, so unlike the
		/// byte[] overload nothing is copied back.
		/// </summary>
		static IntPtr n_GetTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a .NET string; a Java null gives null despite
			// the null-forgiving operator.
			var epc = JNIEnv.GetString (native_epc, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTag (epc));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='getTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTag", "(Ljava/lang/String;)Lcom/soltalin/nurapi/NurTag;", "GetGetTag_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTag? GetTag (string? epc)
		{
			// Makes a Java string from epc, holding a local reference that the finally block
			// releases.
			IntPtr native_epc = JNIEnv.NewString (epc);
			try {
				const string __id = "getTag.(Ljava/lang/String;)Lcom/soltalin/nurapi/NurTag;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the local reference made by NewString
				// does not leak.
				JNIEnv.DeleteLocalRef (native_epc);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for hasTag(byte[]), null until first requested.
		/// </summary>
		static Delegate? cb_hasTag_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the hasTag(byte[]) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetHasTag_arrayBHandler ()
		{
			if (cb_hasTag_arrayB == null)
				cb_hasTag_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasTag_arrayB);
			return cb_hasTag_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for hasTag with a byte array: copy in, call the virtual HasTag,
		/// copy back, return the bool.
		/// </summary>
		static bool n_HasTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a managed array for the override to read.
			var epc = (byte[]?) JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.HasTag (epc);
			// Any change the override made to epc is written back into the Java array before
			// returning.
			if (epc != null)
				JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='hasTag' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("hasTag", "([B)Z", "GetHasTag_arrayBHandler")]
		public virtual unsafe bool HasTag (byte[]? epc)
		{
			// Same array round trip as GetTag(byte[]): a fresh Java copy of epc, passed and then
			// copied back in the finally block.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				// Returns the Java boolean unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasTag.([B)Z", this, __args);
			} finally {
				if (epc != null) {
					// Java's view of the bytes is copied back to the caller's array before the
					// local reference is released.
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				// Keeps epc alive until copy-back is done.
				global::System.GC.KeepAlive (epc);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for hasTag(NurTag), null until first requested.
		/// </summary>
		static Delegate? cb_hasTag_Lcom_soltalin_nurapi_NurTag_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the hasTag(NurTag) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetHasTag_Lcom_soltalin_nurapi_NurTag_Handler ()
		{
			if (cb_hasTag_Lcom_soltalin_nurapi_NurTag_ == null)
				cb_hasTag_Lcom_soltalin_nurapi_NurTag_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasTag_Lcom_soltalin_nurapi_NurTag_);
			return cb_hasTag_Lcom_soltalin_nurapi_NurTag_;
		}

		/// <summary>
		/// Java-to-managed path for hasTag with a tag object; the tag is wrapped without taking
		/// ownership of its reference.
		/// </summary>
		static bool n_HasTag_Lcom_soltalin_nurapi_NurTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (native_tag, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.HasTag (tag);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='hasTag' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurTag']]"
		[Register ("hasTag", "(Lcom/soltalin/nurapi/NurTag;)Z", "GetHasTag_Lcom_soltalin_nurapi_NurTag_Handler")]
		public virtual unsafe bool HasTag (global::Com.Soltalin.Nurapi.NurTag? tag)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the tag's own handle, or a zero handle for null; unlike the byte[]
				// overload nothing is copied.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasTag.(Lcom/soltalin/nurapi/NurTag;)Z", this, __args);
			} finally {
				// Keeps tag alive until the Java call returns.
				global::System.GC.KeepAlive (tag);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for hasTag(String), null until first requested.
		/// </summary>
		static Delegate? cb_hasTag_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the hasTag(String) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetHasTag_Ljava_lang_String_Handler ()
		{
			if (cb_hasTag_Ljava_lang_String_ == null)
				cb_hasTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasTag_Ljava_lang_String_);
			return cb_hasTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for hasTag with a string key: the Java string is read into a .NET
		/// string and passed to the virtual HasTag.
		/// </summary>
		static bool n_HasTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epc = JNIEnv.GetString (native_epc, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.HasTag (epc);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='hasTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasTag", "(Ljava/lang/String;)Z", "GetHasTag_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasTag (string? epc)
		{
			// The Java string made here is released in the finally block whether or not the call
			// succeeds.
			IntPtr native_epc = JNIEnv.NewString (epc);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasTag.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_epc);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for indexOf(byte[]), null until first requested.
		/// </summary>
		static Delegate? cb_indexOf_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the indexOf(byte[]) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetIndexOf_arrayBHandler ()
		{
			if (cb_indexOf_arrayB == null)
				cb_indexOf_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_IndexOf_arrayB);
			return cb_indexOf_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for indexOf with a byte array; the int from the managed IndexOf
		/// goes back to Java as is.
		/// </summary>
		static int n_IndexOf_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epc = (byte[]?) JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.IndexOf (epc);
			// Copy-back keeps the Java array in step with any change the override made.
			if (epc != null)
				JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("indexOf", "([B)I", "GetIndexOf_arrayBHandler")]
		public virtual unsafe int IndexOf (byte[]? epc)
		{
			// The int comes straight from Java; any value that means "not found" is decided on the
			// Java side, not here.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("indexOf.([B)I", this, __args);
			} finally {
				if (epc != null) {
					// Copies Java's bytes back into epc before the local array reference is
					// deleted.
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				// Keeps epc alive until copy-back is finished.
				global::System.GC.KeepAlive (epc);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for indexOf(String), null until first requested.
		/// </summary>
		static Delegate? cb_indexOf_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the indexOf(String) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetIndexOf_Ljava_lang_String_Handler ()
		{
			if (cb_indexOf_Ljava_lang_String_ == null)
				cb_indexOf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_IndexOf_Ljava_lang_String_);
			return cb_indexOf_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for indexOf with a string key; no copy-back is needed for strings.
		/// </summary>
		static int n_IndexOf_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epc = JNIEnv.GetString (native_epc, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.IndexOf (epc);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("indexOf", "(Ljava/lang/String;)I", "GetIndexOf_Ljava_lang_String_Handler")]
		public virtual unsafe int IndexOf (string? epc)
		{
			// The string overload only needs to release the Java string afterwards.
			IntPtr native_epc = JNIEnv.NewString (epc);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("indexOf.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_epc);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for parseIdBuffer, null until first requested.
		/// </summary>
		static Delegate? cb_parseIdBuffer_Lcom_soltalin_nurapi_NurApi_arrayBIIZZ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the six-argument parseIdBuffer callback once and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetParseIdBuffer_Lcom_soltalin_nurapi_NurApi_arrayBIIZZHandler ()
		{
			if (cb_parseIdBuffer_Lcom_soltalin_nurapi_NurApi_arrayBIIZZ == null)
				cb_parseIdBuffer_Lcom_soltalin_nurapi_NurApi_arrayBIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIZZ_I) n_ParseIdBuffer_Lcom_soltalin_nurapi_NurApi_arrayBIIZZ);
			return cb_parseIdBuffer_Lcom_soltalin_nurapi_NurApi_arrayBIIZZ;
		}

		/// <summary>
		/// Java-to-managed path for parseIdBuffer: unwraps api, copies data into a managed array,
		/// passes offset, dataLen and both flags unchanged, then copies data back.
		/// </summary>
		static int n_ParseIdBuffer_Lcom_soltalin_nurapi_NurApi_arrayBIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_api, IntPtr native_data, int offset, int dataLen, bool includeMeta, bool isIrData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var api = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (native_api, JniHandleOwnership.DoNotTransfer)!;
			// The whole Java array is copied, not just the offset..offset+dataLen slice; the
			// override gets every byte.
			var data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ParseIdBuffer (api, data, offset, dataLen, includeMeta, isIrData);
			// Writes the managed buffer back so edits made by the override show up in Java's
			// array.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='parseIdBuffer' and count(parameter)=6 and parameter[1][@type='com.soltalin.nurapi.NurApi'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("parseIdBuffer", "(Lcom/soltalin/nurapi/NurApi;[BIIZZ)I", "GetParseIdBuffer_Lcom_soltalin_nurapi_NurApi_arrayBIIZZHandler")]
		public virtual unsafe int ParseIdBuffer (global::Com.Soltalin.Nurapi.NurApi? api, byte[]? data, int offset, int dataLen, bool includeMeta, bool isIrData)
		{
			// Copies the whole data array to Java; offset and dataLen are not checked against
			// data.Length here. For a 64-byte data with offset 4 and dataLen 60, all 64 bytes are
			// copied, and the Java side reads the slice from index 4 to 63.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Six slots, filled in the same order as the signature (NurApi, byte[], int, int,
				// boolean, boolean); swapping any two would send values to the wrong Java
				// parameter.
				var __args = stackalloc JniArgumentValue [6];
				// A null api is passed as a Java null.
				__args [0] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (dataLen);
				__args [4] = new JniArgumentValue (includeMeta);
				__args [5] = new JniArgumentValue (isIrData);
				// Returns Java's int unchanged; what the count or code means is set by the Java
				// side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("parseIdBuffer.(Lcom/soltalin/nurapi/NurApi;[BIIZZ)I", this, __args);
			} finally {
				if (data != null) {
					// Copies the full buffer back, so if Java rewrote bytes in place the caller's
					// data array shows it.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Both api and data are kept reachable until the call and the copy-back are
				// finished.
				global::System.GC.KeepAlive (api);
				global::System.GC.KeepAlive (data);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for remove(int), null until first requested.
		/// </summary>
		static Delegate? cb_remove_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the remove(int) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Remove_I);
			return cb_remove_I;
		}

		/// <summary>
		/// Java-to-managed path for remove by index: the int goes straight to the virtual Remove
		/// and its bool back to Java.
		/// </summary>
		static bool n_Remove_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Remove (index);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("remove", "(I)Z", "GetRemove_IHandler")]
		public virtual unsafe bool Remove (int index)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// Removes by position; RemoveTag below removes by epc key instead. The index goes to
			// Java unchecked.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("remove.(I)Z", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for removeTag(byte[]), null until first requested.
		/// </summary>
		static Delegate? cb_removeTag_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the removeTag(byte[]) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetRemoveTag_arrayBHandler ()
		{
			if (cb_removeTag_arrayB == null)
				cb_removeTag_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveTag_arrayB);
			return cb_removeTag_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for removeTag with a byte array, with the same copy-in and
		/// copy-back as the other byte[] callbacks.
		/// </summary>
		static bool n_RemoveTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epc = (byte[]?) JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.RemoveTag (epc);
			if (epc != null)
				JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='removeTag' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("removeTag", "([B)Z", "GetRemoveTag_arrayBHandler")]
		public virtual unsafe bool RemoveTag (byte[]? epc)
		{
			// Same round trip as the other byte[] overloads: a Java copy of epc in, then copied
			// back out in the finally block.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeTag.([B)Z", this, __args);
			} finally {
				if (epc != null) {
					// Copy-back must precede DeleteLocalRef; it only runs for a non-null epc.
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				// Keeps epc alive until the finally block finishes.
				global::System.GC.KeepAlive (epc);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for removeTag(String), null until first requested.
		/// </summary>
		static Delegate? cb_removeTag_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the removeTag(String) callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetRemoveTag_Ljava_lang_String_Handler ()
		{
			if (cb_removeTag_Ljava_lang_String_ == null)
				cb_removeTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveTag_Ljava_lang_String_);
			return cb_removeTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for removeTag with a string key.
		/// </summary>
		static bool n_RemoveTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epc = JNIEnv.GetString (native_epc, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.RemoveTag (epc);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='removeTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeTag", "(Ljava/lang/String;)Z", "GetRemoveTag_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveTag (string? epc)
		{
			// The temporary Java string is released in the finally block.
			IntPtr native_epc = JNIEnv.NewString (epc);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epc);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeTag.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_epc);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for setAPI, null until first requested.
		/// </summary>
		static Delegate? cb_setAPI_Lcom_soltalin_nurapi_NurApi_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setAPI callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetAPI_Lcom_soltalin_nurapi_NurApi_Handler ()
		{
			if (cb_setAPI_Lcom_soltalin_nurapi_NurApi_ == null)
				cb_setAPI_Lcom_soltalin_nurapi_NurApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAPI_Lcom_soltalin_nurapi_NurApi_);
			return cb_setAPI_Lcom_soltalin_nurapi_NurApi_;
		}

		/// <summary>
		/// Java-to-managed path for setAPI: wraps the incoming NurApi reference without taking
		/// ownership and calls the virtual SetAPI.
		/// </summary>
		static void n_SetAPI_Lcom_soltalin_nurapi_NurApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var api = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (native_api, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAPI (api);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='setAPI' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurApi']]"
		[Register ("setAPI", "(Lcom/soltalin/nurapi/NurApi;)V", "GetSetAPI_Lcom_soltalin_nurapi_NurApi_Handler")]
		public virtual unsafe void SetAPI (global::Com.Soltalin.Nurapi.NurApi? api)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The api handle is passed as is; this wrapper keeps no managed field for it, so
				// the Java object alone holds the link.
				__args [0] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAPI.(Lcom/soltalin/nurapi/NurApi;)V", this, __args);
			} finally {
				// Keeps api alive until the Java call returns.
				global::System.GC.KeepAlive (api);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for size, null until first requested.
		/// </summary>
		static Delegate? cb_size;
#pragma warning disable 0169
		/// <summary>
		/// Builds the size callback once from n_Size and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Java-to-managed path for size: returns the int from the virtual Size.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Size ();
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			// Takes no arguments and returns the count Java reports; nothing is cached on the
			// managed side.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for xpcRemovalEnabled, null until first requested.
		/// </summary>
		static Delegate? cb_xpcRemovalEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Builds the xpcRemovalEnabled callback once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetXpcRemovalEnabledHandler ()
		{
			if (cb_xpcRemovalEnabled == null)
				cb_xpcRemovalEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_XpcRemovalEnabled);
			return cb_xpcRemovalEnabled;
		}

		/// <summary>
		/// Java-to-managed path for xpcRemovalEnabled: returns the bool from the virtual
		/// XpcRemovalEnabled.
		/// </summary>
		static bool n_XpcRemovalEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.XpcRemovalEnabled ();
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTagStorage']/method[@name='xpcRemovalEnabled' and count(parameter)=0]"
		[Register ("xpcRemovalEnabled", "()Z", "GetXpcRemovalEnabledHandler")]
		public virtual unsafe bool XpcRemovalEnabled ()
		{
			// Reads the flag that EnableXPCRemoval sets, asking Java each time because no managed
			// copy exists.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("xpcRemovalEnabled.()Z", this, null);
		}
#pragma warning restore 0169

	}
}
