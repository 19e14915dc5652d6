/*
 * Connects the reader API's Java methods to .NET in both directions. Calls from .NET go through a
 * public virtual method, which packs its arguments into a stack-allocated JniArgumentValue array
 * and invokes the Java method named by a name-plus-JNI-signature string through `_members`. Calls
 * from Java go through a static `n_` method, which recovers the managed `NurApi` peer from its
 * handle, converts the arguments and forwards them to that virtual method, so a .NET override also
 * runs when Java makes the call. Each `Get...Handler` builds the delegate for its `n_` method on
 * first request and caches it in a matching static `cb_` field. Arrays crossing the boundary are
 * copied into a fresh array on the other side and copied back after the call, so each side sees
 * the other's element changes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	public partial class NurApi : global::Java.Lang.Object {


		#pragma warning disable 0169
		/// <summary>
		/// Cache for the delegate that the handler method of the same suffix builds. It is null
		/// until that handler first runs, and the same delegate is returned on every later request.
		/// </summary>
		static Delegate cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for `n_StartInventoryStream`, created lazily by
		/// `GetStartInventoryStreamHandler`.
		/// </summary>
		static Delegate cb_startInventoryStream;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for `n_StopAllContinuousCommands`, created lazily by its handler.
		/// </summary>
		static Delegate cb_stopAllContinuousCommands;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_stopEpcEnumStream;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_stopInventoryExtendedStream;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_stopInventoryStream;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_stopTraceTag;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for `n_StoreSetup_I`, whose marshal type carries one extra int after
		/// the environment and instance pointers.
		/// </summary>
		static Delegate cb_storeSetup_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_tidInventory_II;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for the five-argument `traceTag` callback, which returns an object
		/// reference.
		/// </summary>
		static Delegate cb_traceTag_IIIarrayBI;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_traceTagByEpc_arrayB;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_traceTagByEpc_arrayBII;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Three `tuneAntenna` overloads exist, so each gets its own cache field, suffixed by its
		/// JNI parameter letters (ZZ, IZZ, IIZZ).
		/// </summary>
		static Delegate cb_tuneAntenna_ZZ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_tuneAntenna_IZZ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_tuneAntenna_IIZZ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_tuneEUBand_IZ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_tuneFCCBands_IZ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_userMemInventory_II;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for the `writeCustomTag` callback: six ints followed by a byte array,
		/// with no return value.
		/// </summary>
		static Delegate cb_writeCustomTag_IIIIIIarrayB;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startInventoryExtendedStream' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurInventoryExtended'] and parameter[2][@type='com.soltalin.nurapi.NurInventoryExtendedFilter']]"
		[Register ("startInventoryExtendedStream", "(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V", "GetStartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler")]
		public virtual unsafe void StartInventoryExtendedStream (global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx, global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter? filter)
		{
			// Key used to look up the Java method: the method name, a dot, then the JNI signature.
			// Here L...; is one object parameter and V is a void return. It must match the Java
			// method exactly, or the lookup fails at run time.
			const string __id = "startInventoryExtendedStream.(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null wrapper becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing JNI handle is passed as is.
				__args [0] = new JniArgumentValue ((invEx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) invEx).Handle);
				__args [1] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				// The instance method is called with the two packed arguments. The stackalloc
				// buffer is valid only for the rest of this method, which is long enough because
				// the call is synchronous.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call has returned, so the garbage
				// collector cannot finalize them and release their handles while Java is still
				// using them.
				GC.KeepAlive (invEx);
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Returns the delegate Java binds to the array overload. `_JniMarshal_PPLL_V` reads as env
		/// pointer, instance pointer, two object references, void return, which matches
		/// `n_..._arrayL...` at (IntPtr, IntPtr, IntPtr, IntPtr).
		/// </summary>
		static Delegate GetStartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler ()
		{
			// Lazy initialization without a lock. Concurrent first calls may each build a
			// delegate, but every one wraps the same static method.
			if (cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_ == null)
				cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_);
			return cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_;
		}

		/// <summary>
		/// Callback for the single-filter overload. Each handle is wrapped with DoNotTransfer
		/// because the references belong to the JNI call frame, not to the wrapper.
		/// </summary>
		static void n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invEx, IntPtr native_filter)
		{
			// Finds or creates the managed peer for the Java object that received the call. The
			// `!` only silences the nullable warning.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle yields a null wrapper, which the forwarded call receives as null
			// despite the `!` that follows.
			global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtended> (native_invEx, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.StartInventoryExtendedStream (invEx!, filter!);
		}

		/// <summary>
		/// Callback for the array overload. Java passes the filter array as a single reference,
		/// `native_filters`.
		/// </summary>
		static void n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invEx, IntPtr native_filters)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtended> (native_invEx, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array's elements into a new managed array of wrappers. The managed
			// array is a separate object, so changes to it do not reach Java by themselves.
			global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]? filters = (global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]?) global::Android.Runtime.JNIEnv.GetArray (native_filters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter));
			// Dispatches to the virtual method, so an override in a .NET subclass handles calls
			// that start in Java.
			__this.StartInventoryExtendedStream (invEx!, filters!);
			// After the forwarded call, element changes in the managed array are written back into
			// the Java array the caller still holds. A null Java array has nothing to copy back.
			if (filters != null)
				JNIEnv.CopyArray (filters, native_filters);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startInventoryExtendedStream' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurInventoryExtended'] and parameter[2][@type='com.soltalin.nurapi.NurInventoryExtendedFilter[]']]"
		[Register ("startInventoryExtendedStream", "(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V", "GetStartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler")]
		public virtual unsafe void StartInventoryExtendedStream (global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx, global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter?[]? filters)
		{
			// The `[` before L...; marks the second parameter as an array of filter objects, which
			// separates this overload from the single-filter one.
			const string __id = "startInventoryExtendedStream.(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V";

			// Builds a Java array holding the filters' handles before the try block, so the
			// finally block can copy from it and release it.
			IntPtr native_filters = global::Android.Runtime.JNIEnv.NewArray (filters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((invEx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) invEx).Handle);
				// The array's own local reference is passed, not the handle of any element.
				__args [1] = new JniArgumentValue (native_filters);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for a non-null input array. The finally block
				// also runs when the Java call throws.
				if (filters != null) {
					// Writes element changes made on the Java side back into the caller's managed
					// array.
					global::Android.Runtime.JNIEnv.CopyArray (native_filters, filters);
					// Releases the temporary array's local reference now instead of leaving it
					// until the surrounding JNI frame ends.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
				}
				GC.KeepAlive (invEx);
				GC.KeepAlive (filters);
			}
		}

		/// <summary>
		/// `_JniMarshal_PP_V` is the shape for a method that takes no arguments and returns
		/// nothing: only the env and instance pointers.
		/// </summary>
		static Delegate GetStartInventoryStreamHandler ()
		{
			if (cb_startInventoryStream == null)
				cb_startInventoryStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartInventoryStream);
			return cb_startInventoryStream;
		}

		/// <summary>
		/// Java-side entry point for `startInventoryStream`. It resolves the peer and calls the
		/// possibly overridden managed method.
		/// </summary>
		static void n_StartInventoryStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartInventoryStream ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startInventoryStream' and count(parameter)=0]"
		[Register ("startInventoryStream", "()V", "GetStartInventoryStreamHandler")]
		public virtual unsafe void StartInventoryStream ()
		{
			// `()V` means no parameters and a void return.
			const string __id = "startInventoryStream.()V";
			try {
				// A null argument pointer is passed because the Java method takes no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same no-argument, void pattern as the start handler, with its own cache field.
		/// </summary>
		static Delegate GetStopAllContinuousCommandsHandler ()
		{
			if (cb_stopAllContinuousCommands == null)
				cb_stopAllContinuousCommands = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopAllContinuousCommands);
			return cb_stopAllContinuousCommands;
		}

		/// <summary>
		/// Forwards a Java call of `stopAllContinuousCommands` to the managed virtual method on the
		/// resolved peer.
		/// </summary>
		static void n_StopAllContinuousCommands (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopAllContinuousCommands ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopAllContinuousCommands' and count(parameter)=0]"
		[Register ("stopAllContinuousCommands", "()V", "GetStopAllContinuousCommandsHandler")]
		public virtual unsafe void StopAllContinuousCommands ()
		{
			// Any mismatch between this string and the Register attribute's signature would make
			// the lookup fail when this method is first called.
			const string __id = "stopAllContinuousCommands.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the delegate for `n_StopEpcEnumStream` on first request.
		/// </summary>
		static Delegate GetStopEpcEnumStreamHandler ()
		{
			if (cb_stopEpcEnumStream == null)
				cb_stopEpcEnumStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopEpcEnumStream);
			return cb_stopEpcEnumStream;
		}

		/// <summary>
		/// Resolves the managed peer and forwards the call. No arguments need converting.
		/// </summary>
		static void n_StopEpcEnumStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopEpcEnumStream ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopEpcEnumStream' and count(parameter)=0]"
		[Register ("stopEpcEnumStream", "()V", "GetStopEpcEnumStreamHandler")]
		public virtual unsafe void StopEpcEnumStream ()
		{
			// Signature key for the no-argument `stopEpcEnumStream` method.
			const string __id = "stopEpcEnumStream.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the delegate for `n_StopInventoryExtendedStream` on first request.
		/// </summary>
		static Delegate GetStopInventoryExtendedStreamHandler ()
		{
			if (cb_stopInventoryExtendedStream == null)
				cb_stopInventoryExtendedStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopInventoryExtendedStream);
			return cb_stopInventoryExtendedStream;
		}

		/// <summary>
		/// Forwards Java calls of `stopInventoryExtendedStream` to the managed method.
		/// </summary>
		static void n_StopInventoryExtendedStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopInventoryExtendedStream ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopInventoryExtendedStream' and count(parameter)=0]"
		[Register ("stopInventoryExtendedStream", "()V", "GetStopInventoryExtendedStreamHandler")]
		public virtual unsafe void StopInventoryExtendedStream ()
		{
			// Signature key for `stopInventoryExtendedStream`, which takes no arguments and
			// returns nothing.
			const string __id = "stopInventoryExtendedStream.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the delegate for `n_StopInventoryStream`.
		/// </summary>
		static Delegate GetStopInventoryStreamHandler ()
		{
			if (cb_stopInventoryStream == null)
				cb_stopInventoryStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopInventoryStream);
			return cb_stopInventoryStream;
		}

		/// <summary>
		/// Resolves the peer with DoNotTransfer, since the reference belongs to Java's call frame,
		/// then forwards the call.
		/// </summary>
		static void n_StopInventoryStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopInventoryStream ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopInventoryStream' and count(parameter)=0]"
		[Register ("stopInventoryStream", "()V", "GetStopInventoryStreamHandler")]
		public virtual unsafe void StopInventoryStream ()
		{
			// Signature key for `stopInventoryStream`.
			const string __id = "stopInventoryStream.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the delegate for `n_StopTraceTag`.
		/// </summary>
		static Delegate GetStopTraceTagHandler ()
		{
			if (cb_stopTraceTag == null)
				cb_stopTraceTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopTraceTag);
			return cb_stopTraceTag;
		}

		/// <summary>
		/// Forwards Java calls of `stopTraceTag` to the managed method.
		/// </summary>
		static void n_StopTraceTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopTraceTag ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopTraceTag' and count(parameter)=0]"
		[Register ("stopTraceTag", "()V", "GetStopTraceTagHandler")]
		public virtual unsafe void StopTraceTag ()
		{
			// Signature key for `stopTraceTag`, with no arguments and a void return.
			const string __id = "stopTraceTag.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// `_JniMarshal_PPI_V` adds one int after the two pointers, matching the `(I)V` signature
		/// of `storeSetup`.
		/// </summary>
		static Delegate GetStoreSetup_IHandler ()
		{
			if (cb_storeSetup_I == null)
				cb_storeSetup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StoreSetup_I);
			return cb_storeSetup_I;
		}

		/// <summary>
		/// The int comes from Java unchanged and is passed straight on, with no conversion or range
		/// check here.
		/// </summary>
		static void n_StoreSetup_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StoreSetup (flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='storeSetup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("storeSetup", "(I)V", "GetStoreSetup_IHandler")]
		public virtual unsafe void StoreSetup (int flags)
		{
			// `(I)V` means one Java int parameter and a void return.
			const string __id = "storeSetup.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# int maps directly to a Java int, so the value is stored with no conversion.
				__args [0] = new JniArgumentValue (flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// `_JniMarshal_PPII_V` means two ints after the pointers and no return value.
		/// `userMemInventory` uses the same shape.
		/// </summary>
		static Delegate GetTidInventory_IIHandler ()
		{
			if (cb_tidInventory_II == null)
				cb_tidInventory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_TidInventory_II);
			return cb_tidInventory_II;
		}

		/// <summary>
		/// The two ints are forwarded in the same order they arrive, first word then word count.
		/// </summary>
		static void n_TidInventory_II (IntPtr jnienv, IntPtr native__this, int firstWord, int nWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TidInventory (firstWord, nWords);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tidInventory' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("tidInventory", "(II)V", "GetTidInventory_IIHandler")]
		public virtual unsafe void TidInventory (int firstWord, int nWords)
		{
			// `(II)V`: two ints in order, void return.
			const string __id = "tidInventory.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order in the buffer must follow the signature. Swapping these two slots
				// would send `nWords` as `firstWord`, and no error would be raised.
				__args [0] = new JniArgumentValue (firstWord);
				__args [1] = new JniArgumentValue (nWords);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// `_JniMarshal_PPIIILI_L` traced against `(III[BI)L...;`: env and instance pointers, three
		/// ints, one reference for the byte array, one int, then a returned reference.
		/// </summary>
		static Delegate GetTraceTag_IIIarrayBIHandler ()
		{
			if (cb_traceTag_IIIarrayBI == null)
				cb_traceTag_IIIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILI_L) n_TraceTag_IIIarrayBI);
			return cb_traceTag_IIIarrayBI;
		}

		/// <summary>
		/// Returns an IntPtr because Java expects an object reference back from this callback.
		/// </summary>
		static IntPtr n_TraceTag_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMaskData, int flags)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed byte[], or yields null when Java
			// passed null.
			byte[]? sMaskData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sMaskData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is converted to a new local JNI reference for Java. The result is
			// fetched before the copy-back below.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TraceTag (sBank, sAddress, sMaskBitLength, sMaskData, flags));
			// After the call, any changes the managed method made to the mask bytes are written
			// back into the caller's Java array.
			if (sMaskData != null)
				JNIEnv.CopyArray (sMaskData, native_sMaskData);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='traceTag' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("traceTag", "(III[BI)Lcom/soltalin/nurapi/NurRespReadData;", "GetTraceTag_IIIarrayBIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData TraceTag (int sBank, int sAddress, int sMaskBitLength, byte[]? sMaskData, int flags)
		{
			// The return part `Lcom/soltalin/nurapi/NurRespReadData;` makes this an
			// object-returning call, so InvokeVirtualObjectMethod is used below instead of the
			// void variant.
			const string __id = "traceTag.(III[BI)Lcom/soltalin/nurapi/NurRespReadData;";

			// Creates a Java byte[] holding a copy of the mask bytes. It is created outside the
			// try block so the finally block can read it back and free it.
			IntPtr native_sMaskData = global::Android.Runtime.JNIEnv.NewArray (sMaskData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (sBank);
				__args [1] = new JniArgumentValue (sAddress);
				__args [2] = new JniArgumentValue (sMaskBitLength);
				// The byte array goes in the fourth slot, between the bit length and the flags,
				// matching `III[BI`.
				__args [3] = new JniArgumentValue (native_sMaskData);
				__args [4] = new JniArgumentValue (flags);
				// The call returns a local reference to the result object.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the new wrapper ownership of that local reference. A null
				// Java result produces null even though the `!` hides this from the compiler.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs after the return value has been computed, and also when the Java call
				// throws, so the mask copy-back and local-reference release always happen for a
				// non-null mask.
				if (sMaskData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMaskData, sMaskData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMaskData);
				}
				// Keeps the managed mask alive until the copy-back has finished.
				GC.KeepAlive (sMaskData);
			}
		}

		/// <summary>
		/// `_JniMarshal_PPL_L` is one reference argument, the byte array, plus a returned
		/// reference.
		/// </summary>
		static Delegate GetTraceTagByEpc_arrayBHandler ()
		{
			if (cb_traceTagByEpc_arrayB == null)
				cb_traceTagByEpc_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TraceTagByEpc_arrayB);
			return cb_traceTagByEpc_arrayB;
		}

		/// <summary>
		/// Java-side entry point for the one-argument `traceTagByEpc` overload.
		/// </summary>
		static IntPtr n_TraceTagByEpc_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java byte array into a managed copy.
			byte[]? epcBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the one-argument overload on the peer and hands Java a local reference to the
			// result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TraceTagByEpc (epcBuffer));
			// Writes any changes made to the buffer back into the Java array, skipped when Java
			// passed null.
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='traceTagByEpc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("traceTagByEpc", "([B)Lcom/soltalin/nurapi/NurRespReadData;", "GetTraceTagByEpc_arrayBHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData TraceTagByEpc (byte[]? epcBuffer)
		{
			// One-parameter overload: `([B)` is a single byte array argument, and the result is an
			// object reference.
			const string __id = "traceTagByEpc.([B)Lcom/soltalin/nurapi/NurRespReadData;";

			// Marshals the buffer to a Java byte[] copy, which is released in the finally block.
			IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epcBuffer);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is owned by the wrapper from here on.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies any changes Java made to the buffer back into the caller's byte[] and
				// frees the temporary array.
				if (epcBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				GC.KeepAlive (epcBuffer);
			}
		}

		/// <summary>
		/// `_JniMarshal_PPLII_L` is a reference followed by two ints, returning a reference,
		/// matching `([BII)`.
		/// </summary>
		static Delegate GetTraceTagByEpc_arrayBIIHandler ()
		{
			if (cb_traceTagByEpc_arrayBII == null)
				cb_traceTagByEpc_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_TraceTagByEpc_arrayBII);
			return cb_traceTagByEpc_arrayBII;
		}

		/// <summary>
		/// The length and flags arrive next to the array and are forwarded without being checked
		/// against the array's real size.
		/// </summary>
		static IntPtr n_TraceTagByEpc_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength, int flags)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? epcBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the three-argument overload, not the one-argument one, because the
			// argument count selects the C# overload.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TraceTagByEpc (epcBuffer, epcBufferLength, flags));
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='traceTagByEpc' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("traceTagByEpc", "([BII)Lcom/soltalin/nurapi/NurRespReadData;", "GetTraceTagByEpc_arrayBIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData TraceTagByEpc (byte[]? epcBuffer, int epcBufferLength, int flags)
		{
			// Three-parameter overload. The byte array comes first, then two ints, matching
			// `[BII`.
			const string __id = "traceTagByEpc.([BII)Lcom/soltalin/nurapi/NurRespReadData;";

			IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_epcBuffer);
				// The length travels separately from the array. For example, a 12-byte buffer
				// would normally be sent with length 12, but nothing here enforces that the two
				// agree.
				__args [1] = new JniArgumentValue (epcBufferLength);
				__args [2] = new JniArgumentValue (flags);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Same copy-back and release as the one-argument overload. It runs even if the
				// Java call throws.
				if (epcBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				GC.KeepAlive (epcBuffer);
			}
		}

		/// <summary>
		/// `_JniMarshal_PPZZ_L`: two booleans after the pointers, returning a reference to a Java
		/// array.
		/// </summary>
		static Delegate GetTuneAntenna_ZZHandler ()
		{
			if (cb_tuneAntenna_ZZ == null)
				cb_tuneAntenna_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_L) n_TuneAntenna_ZZ);
			return cb_tuneAntenna_ZZ;
		}

		/// <summary>
		/// The managed result array is turned into a new Java array by JNIEnv.NewArray, and Java
		/// receives that array's reference.
		/// </summary>
		static IntPtr n_TuneAntenna_ZZ (IntPtr jnienv, IntPtr native__this, bool wideTune, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.TuneAntenna (wideTune, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneAntenna' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("tuneAntenna", "(ZZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneAntenna_ZZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneAntenna (bool wideTune, bool saveResult)
		{
			// `(ZZ)[L...;` means two booleans in, and an array of tune response objects out.
			const string __id = "tuneAntenna.(ZZ)[Lcom/soltalin/nurapi/NurTuneResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// C# bool maps to Java boolean, the Z in the signature.
				__args [0] = new JniArgumentValue (wideTune);
				__args [1] = new JniArgumentValue (saveResult);
				// Returns a local reference to the Java array produced by the method.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java array into a new managed NurTuneResponse[]. TransferLocalRef
				// lets the conversion take over, and free, the returned array reference.
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			} finally {
			}
		}

		/// <summary>
		/// `_JniMarshal_PPIZZ_L` adds an int before the two booleans, for the antenna argument.
		/// </summary>
		static Delegate GetTuneAntenna_IZZHandler ()
		{
			if (cb_tuneAntenna_IZZ == null)
				cb_tuneAntenna_IZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZZ_L) n_TuneAntenna_IZZ);
			return cb_tuneAntenna_IZZ;
		}

		/// <summary>
		/// Forwards to the three-argument overload and converts its managed result array to a Java
		/// array.
		/// </summary>
		static IntPtr n_TuneAntenna_IZZ (IntPtr jnienv, IntPtr native__this, int antenna, bool wideTune, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.TuneAntenna (antenna, wideTune, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneAntenna' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("tuneAntenna", "(IZZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneAntenna_IZZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneAntenna (int antenna, bool wideTune, bool saveResult)
		{
			// Overload with an antenna index. Its arguments go in the order int, boolean, boolean,
			// as `(IZZ)` requires.
			const string __id = "tuneAntenna.(IZZ)[Lcom/soltalin/nurapi/NurTuneResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (antenna);
				__args [1] = new JniArgumentValue (wideTune);
				__args [2] = new JniArgumentValue (saveResult);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is converted to a managed array the same way as in the two-argument
				// overload.
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			} finally {
			}
		}

		/// <summary>
		/// `_JniMarshal_PPIIZZ_L`: two ints, then two booleans, then a returned reference.
		/// </summary>
		static Delegate GetTuneAntenna_IIZZHandler ()
		{
			if (cb_tuneAntenna_IIZZ == null)
				cb_tuneAntenna_IIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZZ_L) n_TuneAntenna_IIZZ);
			return cb_tuneAntenna_IIZZ;
		}

		/// <summary>
		/// Forwards to the four-argument overload and turns its result into a Java array.
		/// </summary>
		static IntPtr n_TuneAntenna_IIZZ (IntPtr jnienv, IntPtr native__this, int antenna, int band, bool wideTune, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.TuneAntenna (antenna, band, wideTune, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneAntenna' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("tuneAntenna", "(IIZZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneAntenna_IIZZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneAntenna (int antenna, int band, bool wideTune, bool saveResult)
		{
			// Four-argument overload with both an antenna and a band int ahead of the two flags.
			const string __id = "tuneAntenna.(IIZZ)[Lcom/soltalin/nurapi/NurTuneResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (antenna);
				// The band value sits in the second slot. Its meaning is decided entirely on the
				// Java side.
				__args [1] = new JniArgumentValue (band);
				__args [2] = new JniArgumentValue (wideTune);
				__args [3] = new JniArgumentValue (saveResult);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			} finally {
			}
		}

		/// <summary>
		/// The `tuneEUBand` and `tuneFCCBands` handlers share `_JniMarshal_PPIZ_L`, since both take
		/// (int, boolean) and return a reference, but each caches its own delegate.
		/// </summary>
		static Delegate GetTuneEUBand_IZHandler ()
		{
			if (cb_tuneEUBand_IZ == null)
				cb_tuneEUBand_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_TuneEUBand_IZ);
			return cb_tuneEUBand_IZ;
		}

		/// <summary>
		/// Resolves the peer, runs the managed `TuneEUBand`, and returns a new Java array of its
		/// responses.
		/// </summary>
		static IntPtr n_TuneEUBand_IZ (IntPtr jnienv, IntPtr native__this, int antenna, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.TuneEUBand (antenna, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneEUBand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("tuneEUBand", "(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneEUBand_IZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneEUBand (int antenna, bool saveResult)
		{
			// `(IZ)` is an antenna int followed by a save flag, and the method returns an array of
			// tune responses.
			const string __id = "tuneEUBand.(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (antenna);
				__args [1] = new JniArgumentValue (saveResult);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java array into a managed one, taking over the returned
				// reference.
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			} finally {
			}
		}

		/// <summary>
		/// Builds the `tuneFCCBands` delegate on first request, with the same marshal type as the
		/// EU handler.
		/// </summary>
		static Delegate GetTuneFCCBands_IZHandler ()
		{
			if (cb_tuneFCCBands_IZ == null)
				cb_tuneFCCBands_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_TuneFCCBands_IZ);
			return cb_tuneFCCBands_IZ;
		}

		/// <summary>
		/// Java-side entry point for `tuneFCCBands`. Its result array is converted for Java the
		/// same way as in the other tune callbacks.
		/// </summary>
		static IntPtr n_TuneFCCBands_IZ (IntPtr jnienv, IntPtr native__this, int antenna, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.TuneFCCBands (antenna, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneFCCBands' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("tuneFCCBands", "(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneFCCBands_IZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneFCCBands (int antenna, bool saveResult)
		{
			// Same `(IZ)` signature shape as `tuneEUBand`, under a different Java method name.
			const string __id = "tuneFCCBands.(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (antenna);
				__args [1] = new JniArgumentValue (saveResult);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java response array to managed form. The cast assumes the element
				// type given here.
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			} finally {
			}
		}

		/// <summary>
		/// Same `_JniMarshal_PPII_V` shape as the `tidInventory` handler, with its own cache field.
		/// </summary>
		static Delegate GetUserMemInventory_IIHandler ()
		{
			if (cb_userMemInventory_II == null)
				cb_userMemInventory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_UserMemInventory_II);
			return cb_userMemInventory_II;
		}

		/// <summary>
		/// Forwards the first word and the word count unchanged to the managed `UserMemInventory`.
		/// </summary>
		static void n_UserMemInventory_II (IntPtr jnienv, IntPtr native__this, int firstWord, int nWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserMemInventory (firstWord, nWords);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='userMemInventory' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("userMemInventory", "(II)V", "GetUserMemInventory_IIHandler")]
		public virtual unsafe void UserMemInventory (int firstWord, int nWords)
		{
			// `(II)V`: two ints, void return, the same shape as `tidInventory`.
			const string __id = "userMemInventory.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (firstWord);
				// The second slot carries the word count. The first slot set above carries the
				// starting word.
				__args [1] = new JniArgumentValue (nWords);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Returns the delegate for the `writeCustomTag` callback and creates it on first request.
		/// Its marshal type reads as six ints, then one byte-array reference, then a void return.
		/// </summary>
		static Delegate GetWriteCustomTag_IIIIIIarrayBHandler ()
		{
			if (cb_writeCustomTag_IIIIIIarrayB == null)
				cb_writeCustomTag_IIIIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIL_V) n_WriteCustomTag_IIIIIIarrayB);
			return cb_writeCustomTag_IIIIIIarrayB;
		}
	}
}
