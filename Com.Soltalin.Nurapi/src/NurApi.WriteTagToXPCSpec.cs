/*
 * Connects the managed NurApi class to the Java writeTag and writeTagByEpc overloads, the
 * xpcRemovalEnabled query and the nested XPCSpec field holder, and exposes two Java listener
 * registrations as .NET events. An outbound call copies each managed byte array into a new JNI
 * array, places every argument in a stack buffer in Java signature order, and invokes the Java
 * method through the shared _members table. A finally block then copies the arrays back into the
 * caller's arrays and frees the local refs. Each n_ method handles the reverse direction: Java
 * invokes it, it rebuilds managed arrays, calls the virtual overload and copies results back. Each
 * Get…Handler builds its callback delegate on first use and caches it in a static cb_ field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi;

unsafe partial class NurApi {
	/// <summary>
	/// Every __id string has the form "javaName.(signature)" and is resolved against this table, so
	/// each id must match the Java method's name and signature exactly or the lookup fails at run
	/// time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurApi", typeof (NurApi));

	/// <summary>
	/// EventHelper creates a single implementor through
	/// __CreateINurApiUnknownEventListenerImplementor when weak_implementor_AddUnknownEventListener
	/// holds no live one and registers it with AddUnknownEventListener. Later handlers are chained
	/// onto that same implementor. On removal, once __IsEmpty reports no handlers left, the
	/// implementor is unregistered through RemoveUnknownEventListener.
	/// </summary>
	public event EventHandler<NurApiUnknownEventEventArgs> UnknownEvent {
		add {
			EventHelper.AddEventHandler<INurApiUnknownEventListener, INurApiUnknownEventListenerImplementor> (
				ref weak_implementor_AddUnknownEventListener,
				__CreateINurApiUnknownEventListenerImplementor,
				AddUnknownEventListener,
				__h => __h.Handler += value);
		} remove {
			EventHelper.RemoveEventHandler<INurApiUnknownEventListener, INurApiUnknownEventListenerImplementor> (
				ref weak_implementor_AddUnknownEventListener,
				INurApiUnknownEventListenerImplementor.__IsEmpty,
				__v => RemoveUnknownEventListener (__v),
				__h => __h.Handler -= value);
		}
	}

	/// <summary>
	/// EventHelper calls this factory only when no live implementor is cached, and passes in this
	/// NurApi instance.
	/// </summary>
	INurApiUnknownEventListenerImplementor __CreateINurApiUnknownEventListenerImplementor ()
	{
		return new INurApiUnknownEventListenerImplementor (this);
	}

	/// <summary>
	/// Works like UnknownEvent, except the Java side has a single slot reached through the
	/// DiagnosticsListener property. Attaching assigns the implementor to it, and detaching the
	/// last handler assigns null instead of removing a specific listener.
	/// </summary>
	public event EventHandler<NurDiagReportEventArgs> Diagnostics {
		add {
			EventHelper.AddEventHandler<INurDiagReportListener, INurDiagReportListenerImplementor> (
				ref weak_implementor___SetDiagnosticsListener,
				__CreateINurDiagReportListenerImplementor,
				__v => DiagnosticsListener = __v,
				__h => __h.Handler += value);
		} remove {
			EventHelper.RemoveEventHandler<INurDiagReportListener, INurDiagReportListenerImplementor> (
				ref weak_implementor___SetDiagnosticsListener,
				INurDiagReportListenerImplementor.__IsEmpty,
				__v => DiagnosticsListener = null,
				__h => __h.Handler -= value);
		}
	}

	INurDiagReportListenerImplementor __CreateINurDiagReportListenerImplementor ()
	{
		return new INurDiagReportListenerImplementor (this);
	}

	/// <summary>
	/// Builds an INurApiListenerImplementor bound to this instance, in the same way as the two
	/// factories above.
	/// </summary>
	INurApiListenerImplementor __CreateINurApiListenerImplementor ()
	{
		return new INurApiListenerImplementor (this);
	}

	/// <summary>
	/// This overload has no passwd argument and matches the Java signature (III[BIII[B)V: three
	/// ints, a byte array, three ints, then a byte array.
	/// </summary>
	[Register ("writeTag", "(III[BIII[B)V", "GetWriteTag_IIIarrayBIIIarrayBHandler")]
	public virtual unsafe void WriteTag (
		int sBank,
		int sAddress,
		int sMaskBitLength,
		byte[] sMask,
		int wrBank,
		int wrAddress,
		int wrByteCount,
		byte[] wrData)
	{
		const string __id = "writeTag.(III[BIII[B)V";
		// The Java arrays are created before the try, so the finally block can release them even
		// when the Java call throws.
		var native_sMask = JNIEnv.NewArray (sMask);
		var native_wrData = JNIEnv.NewArray (wrData);
		try {
			// There is one slot per Java parameter, and slot order must follow the signature;
			// swapping two int slots would still compile but would send wrong values to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (sBank);
			__args [1] = new JniArgumentValue (sAddress);
			__args [2] = new JniArgumentValue (sMaskBitLength);
			__args [3] = new JniArgumentValue (native_sMask);
			__args [4] = new JniArgumentValue (wrBank);
			__args [5] = new JniArgumentValue (wrAddress);
			__args [6] = new JniArgumentValue (wrByteCount);
			__args [7] = new JniArgumentValue (native_wrData);
			// Virtual dispatch means an override in a Java subclass runs instead of the base
			// method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Java may have written into the arrays, so their contents are copied back into the
			// caller's managed arrays before the local ref is deleted. Without the delete,
			// repeated calls would fill the JNI local reference table. The null check skips both
			// steps for an absent array.
			if (sMask != null) {
				JNIEnv.CopyArray (native_sMask, sMask);
				JNIEnv.DeleteLocalRef (native_sMask);
			}
			if (wrData != null) {
				JNIEnv.CopyArray (native_wrData, wrData);
				JNIEnv.DeleteLocalRef (native_wrData);
			}
			// Keeps the managed arrays reachable until the native call and the copy-back have both
			// finished.
			GC.KeepAlive (sMask);
			GC.KeepAlive (wrData);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Named by the Register attribute on the five-argument WriteTag. It wraps
	/// n_WriteTag_IIIIarrayB once and returns the same cached delegate on every later call.
	/// </summary>
	static Delegate GetWriteTag_IIIIarrayBHandler ()
	{
		if (cb_writeTag_IIIIarrayB == null)
			cb_writeTag_IIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_WriteTag_IIIIarrayB);
		return cb_writeTag_IIIIarrayB;
	}

	/// <summary>
	/// Java enters here when a managed subclass overrides the five-argument WriteTag. DoNotTransfer
	/// leaves both handles owned by the Java caller. The null-forgiving operator passes null
	/// straight through when Java supplied no array.
	/// </summary>
	static void n_WriteTag_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
	{
		var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var wrData = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteTag (passwd, wrBank, wrAddress, wrByteCount, wrData!);
		// Copies the override's writes back into the Java array, so the Java caller sees them.
		if (wrData != null)
			Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
	}
#pragma warning restore 0169

	/// <summary>
	/// Same flow as the overload above, but passwd comes first and there are no sBank, sAddress or
	/// mask arguments, so only wrData needs marshalling.
	/// </summary>
	[Register ("writeTag", "(IIII[B)V", nameof (GetWriteTag_IIIIarrayBHandler))]
	public virtual unsafe void WriteTag (
		int passwd,
		int wrBank,
		int wrAddress,
		int wrByteCount,
		byte[] wrData)
	{
		const string __id = "writeTag.(IIII[B)V";
		var native_wrData = JNIEnv.NewArray (wrData);
		try {
			// Five slots in signature order: passwd, wrBank, wrAddress, wrByteCount and the wrData
			// handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (wrBank);
			__args [2] = new JniArgumentValue (wrAddress);
			__args [3] = new JniArgumentValue (wrByteCount);
			__args [4] = new JniArgumentValue (native_wrData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (wrData != null) {
				JNIEnv.CopyArray (native_wrData, wrData);
				JNIEnv.DeleteLocalRef (native_wrData);
			}
			GC.KeepAlive (wrData);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for the nine-argument overload on first request.
	/// </summary>
	static Delegate GetWriteTag_IIIIarrayBIIIarrayBHandler ()
	{
		if (cb_writeTag_IIIIarrayBIIIarrayB == null)
			cb_writeTag_IIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIIIL_V) n_WriteTag_IIIIarrayBIIIarrayB);
		return cb_writeTag_IIIIarrayBIIIarrayB;
	}

	/// <summary>
	/// Rebuilds both sMask and wrData from their Java handles before dispatching, then copies each
	/// non-null array back after the override returns.
	/// </summary>
	static void n_WriteTag_IIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
	{
		var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var sMask = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var wrData = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteTag (passwd, sBank, sAddress, sMaskBitLength, sMask!, wrBank, wrAddress, wrByteCount, wrData!);
		if (sMask != null)
			Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
		if (wrData != null)
			Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
	}
#pragma warning restore 0169

	/// <summary>
	/// Same as the eight-argument WriteTag with passwd prepended, which shifts every later slot by
	/// one. For example, sMask moves from slot 3 to slot 4, and wrData from slot 7 to slot 8.
	/// </summary>
	[Register ("writeTag", "(IIII[BIII[B)V", nameof (GetWriteTag_IIIIarrayBIIIarrayBHandler))]
	public virtual unsafe void WriteTag (
		int passwd,
		int sBank,
		int sAddress,
		int sMaskBitLength,
		byte[] sMask,
		int wrBank,
		int wrAddress,
		int wrByteCount,
		byte[] wrData)
	{
		const string __id = "writeTag.(IIII[BIII[B)V";
		var native_sMask = JNIEnv.NewArray (sMask);
		var native_wrData = JNIEnv.NewArray (wrData);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (sBank);
			__args [2] = new JniArgumentValue (sAddress);
			__args [3] = new JniArgumentValue (sMaskBitLength);
			__args [4] = new JniArgumentValue (native_sMask);
			__args [5] = new JniArgumentValue (wrBank);
			__args [6] = new JniArgumentValue (wrAddress);
			__args [7] = new JniArgumentValue (wrByteCount);
			__args [8] = new JniArgumentValue (native_wrData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sMask != null) {
				JNIEnv.CopyArray (native_sMask, sMask);
				JNIEnv.DeleteLocalRef (native_sMask);
			}
			if (wrData != null) {
				JNIEnv.CopyArray (native_wrData, wrData);
				JNIEnv.DeleteLocalRef (native_wrData);
			}
			GC.KeepAlive (sMask);
			GC.KeepAlive (wrData);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for the epcBuffer-first WriteTagByEpc overload.
	/// </summary>
	static Delegate GetWriteTagByEpc_arrayBIIIarrayBHandler ()
	{
		if (cb_writeTagByEpc_arrayBIIIarrayB == null)
			cb_writeTagByEpc_arrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIL_V) n_WriteTagByEpc_arrayBIIIarrayB);
		return cb_writeTagByEpc_arrayBIIIarrayB;
	}

	/// <summary>
	/// Both epcBuffer and wrData come from Java handles, so both are copied back after the managed
	/// override runs.
	/// </summary>
	static void n_WriteTagByEpc_arrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
	{
		var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var epcBuffer = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var wrData = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteTagByEpc (epcBuffer!, wrBank, wrAddress, wrByteCount, wrData!);
		if (epcBuffer != null)
			Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		if (wrData != null)
			Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
	}
#pragma warning restore 0169

	/// <summary>
	/// Takes epcBuffer in place of the sBank, sAddress and mask group. The signature ([BIII[B)V
	/// puts the array in slot 0.
	/// </summary>
	[Register ("writeTagByEpc", "([BIII[B)V", nameof (GetWriteTagByEpc_arrayBIIIarrayBHandler))]
	public virtual unsafe void WriteTagByEpc (
		byte[] epcBuffer,
		int wrBank,
		int wrAddress,
		int wrByteCount,
		byte[] wrData)
	{
		const string __id = "writeTagByEpc.([BIII[B)V";
		var native_epcBuffer = JNIEnv.NewArray (epcBuffer);
		var native_wrData = JNIEnv.NewArray (wrData);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_epcBuffer);
			__args [1] = new JniArgumentValue (wrBank);
			__args [2] = new JniArgumentValue (wrAddress);
			__args [3] = new JniArgumentValue (wrByteCount);
			__args [4] = new JniArgumentValue (native_wrData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// epcBuffer is copied back in the same way as wrData, so after the call it holds
			// whatever the Java side left in it.
			if (epcBuffer != null) {
				JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
				JNIEnv.DeleteLocalRef (native_epcBuffer);
			}
			if (wrData != null) {
				JNIEnv.CopyArray (native_wrData, wrData);
				JNIEnv.DeleteLocalRef (native_wrData);
			}
			GC.KeepAlive (epcBuffer);
			GC.KeepAlive (wrData);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for the overload that carries an explicit epcBufferLength.
	/// </summary>
	static Delegate GetWriteTagByEpc_arrayBIIIIarrayBHandler ()
	{
		if (cb_writeTagByEpc_arrayBIIIIarrayB == null)
			cb_writeTagByEpc_arrayBIIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIL_V) n_WriteTagByEpc_arrayBIIIIarrayB);
		return cb_writeTagByEpc_arrayBIIIIarrayB;
	}

	/// <summary>
	/// epcBufferLength passes through as a plain int. No check against the rebuilt array's length
	/// happens here.
	/// </summary>
	static void n_WriteTagByEpc_arrayBIIIIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
	{
		var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var epcBuffer = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var wrData = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteTagByEpc (epcBuffer!, epcBufferLength, wrBank, wrAddress, wrByteCount, wrData!);
		if (epcBuffer != null)
			Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		if (wrData != null)
			Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
	}
#pragma warning restore 0169

	/// <summary>
	/// epcBufferLength is sent separately in slot 1. Nothing here compares it with
	/// epcBuffer.Length, so Java receives whatever count the caller supplies.
	/// </summary>
	[Register ("writeTagByEpc", "([BIIII[B)V", nameof (GetWriteTagByEpc_arrayBIIIIarrayBHandler))]
	public virtual unsafe void WriteTagByEpc (
		byte[] epcBuffer,
		int epcBufferLength,
		int wrBank,
		int wrAddress,
		int wrByteCount,
		byte[] wrData)
	{
		const string __id = "writeTagByEpc.([BIIII[B)V";
		var native_epcBuffer = JNIEnv.NewArray (epcBuffer);
		var native_wrData = JNIEnv.NewArray (wrData);
		try {
			// Six slots: array, length, wrBank, wrAddress, wrByteCount, wrData.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_epcBuffer);
			__args [1] = new JniArgumentValue (epcBufferLength);
			__args [2] = new JniArgumentValue (wrBank);
			__args [3] = new JniArgumentValue (wrAddress);
			__args [4] = new JniArgumentValue (wrByteCount);
			__args [5] = new JniArgumentValue (native_wrData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (epcBuffer != null) {
				JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
				JNIEnv.DeleteLocalRef (native_epcBuffer);
			}
			if (wrData != null) {
				JNIEnv.CopyArray (native_wrData, wrData);
				JNIEnv.DeleteLocalRef (native_wrData);
			}
			GC.KeepAlive (epcBuffer);
			GC.KeepAlive (wrData);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for the passwd-first WriteTagByEpc overload.
	/// </summary>
	static Delegate GetWriteTagByEpc_IarrayBIIIarrayBHandler ()
	{
		if (cb_writeTagByEpc_IarrayBIIIarrayB == null)
			cb_writeTagByEpc_IarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIIL_V) n_WriteTagByEpc_IarrayBIIIarrayB);
		return cb_writeTagByEpc_IarrayBIIIarrayB;
	}

	/// <summary>
	/// Same path as the other n_WriteTagByEpc methods, with passwd forwarded first.
	/// </summary>
	static void n_WriteTagByEpc_IarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
	{
		var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var epcBuffer = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var wrData = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteTagByEpc (passwd, epcBuffer!, wrBank, wrAddress, wrByteCount, wrData!);
		if (epcBuffer != null)
			Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		if (wrData != null)
			Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
	}
#pragma warning restore 0169

	/// <summary>
	/// Like the five-argument WriteTagByEpc with passwd prepended. epcBuffer therefore moves to
	/// slot 1, and wrData to slot 5.
	/// </summary>
	[Register ("writeTagByEpc", "(I[BIII[B)V", nameof (GetWriteTagByEpc_IarrayBIIIarrayBHandler))]
	public virtual unsafe void WriteTagByEpc (
		int passwd,
		byte[] epcBuffer,
		int wrBank,
		int wrAddress,
		int wrByteCount,
		byte[] wrData)
	{
		const string __id = "writeTagByEpc.(I[BIII[B)V";
		var native_epcBuffer = JNIEnv.NewArray (epcBuffer);
		var native_wrData = JNIEnv.NewArray (wrData);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (native_epcBuffer);
			__args [2] = new JniArgumentValue (wrBank);
			__args [3] = new JniArgumentValue (wrAddress);
			__args [4] = new JniArgumentValue (wrByteCount);
			__args [5] = new JniArgumentValue (native_wrData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (epcBuffer != null) {
				JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
				JNIEnv.DeleteLocalRef (native_epcBuffer);
			}
			if (wrData != null) {
				JNIEnv.CopyArray (native_wrData, wrData);
				JNIEnv.DeleteLocalRef (native_wrData);
			}
			GC.KeepAlive (epcBuffer);
			GC.KeepAlive (wrData);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for the seven-argument overload, which has both passwd and epcBufferLength.
	/// </summary>
	static Delegate GetWriteTagByEpc_IarrayBIIIIarrayBHandler ()
	{
		if (cb_writeTagByEpc_IarrayBIIIIarrayB == null)
			cb_writeTagByEpc_IarrayBIIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIIIL_V) n_WriteTagByEpc_IarrayBIIIIarrayB);
		return cb_writeTagByEpc_IarrayBIIIIarrayB;
	}

	/// <summary>
	/// Forwards passwd, the rebuilt arrays and epcBufferLength in the Java order, then copies both
	/// arrays back.
	/// </summary>
	static void n_WriteTagByEpc_IarrayBIIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
	{
		var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var epcBuffer = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var wrData = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteTagByEpc (passwd, epcBuffer!, epcBufferLength, wrBank, wrAddress, wrByteCount, wrData!);
		if (epcBuffer != null)
			Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		if (wrData != null)
			Android.Runtime.JNIEnv.CopyArray (wrData, native_wrData);
	}
#pragma warning restore 0169

	/// <summary>
	/// This is the widest WriteTagByEpc form. Slot order is passwd, epcBuffer, epcBufferLength,
	/// wrBank, wrAddress, wrByteCount, wrData, matching (I[BIIII[B)V.
	/// </summary>
	[Register ("writeTagByEpc", "(I[BIIII[B)V", nameof (GetWriteTagByEpc_IarrayBIIIIarrayBHandler))]
	public virtual unsafe void WriteTagByEpc (
		int passwd,
		byte[] epcBuffer,
		int epcBufferLength,
		int wrBank,
		int wrAddress,
		int wrByteCount,
		byte[] wrData)
	{
		const string __id = "writeTagByEpc.(I[BIIII[B)V";
		var native_epcBuffer = JNIEnv.NewArray (epcBuffer);
		var native_wrData = JNIEnv.NewArray (wrData);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (native_epcBuffer);
			__args [2] = new JniArgumentValue (epcBufferLength);
			__args [3] = new JniArgumentValue (wrBank);
			__args [4] = new JniArgumentValue (wrAddress);
			__args [5] = new JniArgumentValue (wrByteCount);
			__args [6] = new JniArgumentValue (native_wrData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (epcBuffer != null) {
				JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
				JNIEnv.DeleteLocalRef (native_epcBuffer);
			}
			if (wrData != null) {
				JNIEnv.CopyArray (native_wrData, wrData);
				JNIEnv.DeleteLocalRef (native_wrData);
			}
			GC.KeepAlive (epcBuffer);
			GC.KeepAlive (wrData);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for xpcRemovalEnabled, which has no arguments and returns a boolean (_PP_Z).
	/// </summary>
	static Delegate GetXpcRemovalEnabledHandler ()
	{
		if (cb_xpcRemovalEnabled == null)
			cb_xpcRemovalEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_XpcRemovalEnabled);
		return cb_xpcRemovalEnabled;
	}

	/// <summary>
	/// Returns the managed override's result to Java; there are no arrays to copy back.
	/// </summary>
	static bool n_XpcRemovalEnabled (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.XpcRemovalEnabled ();
	}
#pragma warning restore 0169

	/// <summary>
	/// With no parameters, null is passed in place of an argument buffer, and the JNI boolean comes
	/// back as a C# bool.
	/// </summary>
	[Register ("xpcRemovalEnabled", "()Z", nameof (GetXpcRemovalEnabledHandler))]
	public virtual unsafe bool XpcRemovalEnabled ()
	{
		const string __id = "xpcRemovalEnabled.()Z";
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	}

	[Register ("com/soltalin/nurapi/NurApi$XPCSpec", DoNotGenerateAcw=true)]
	public partial class XPCSpec : global::Java.Lang.Object {
		/// <summary>
		/// XPCSpec has its own member table keyed by the nested class name with '$'. It hides the
		/// outer NurApi _members inside this class, so all field lookups below resolve against
		/// XPCSpec.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurApi$XPCSpec", typeof (XPCSpec));
		/// <summary>
		/// The raw JNI class handle, taken from the same table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table instead of the outer one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base Java.Lang.Object.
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
		/// Wraps an existing Java object. The transfer value tells the base class who owns
		/// javaReference.
		/// </summary>
		protected XPCSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi.XPCSpec']/field[@name='modifiedEpc']"
		[Register ("modifiedEpc")]
		public IList<byte>? ModifiedEpc {
			// GetObjectValue returns a local ref. TransferLocalRef hands it to the JavaArray
			// wrapper, so it is not deleted here.
			get {
				const string __id = "modifiedEpc.[B";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle builds a local ref for the new value. SetValue stores it in the
			// Java field, and the finally block deletes the local ref even if SetValue throws.
			set {
				const string __id = "modifiedEpc.[B";

				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi.XPCSpec']/field[@name='xpc_w1']"
		[Register ("xpc_w1")]
		public int XpcW1 {
			// Each read and write crosses JNI using the id "xpc_w1.I"; no value is cached on the
			// managed side.
			get {
				const string __id = "xpc_w1.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "xpc_w1.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi.XPCSpec']/field[@name='xpc_w2']"
		[Register ("xpc_w2")]
		public int XpcW2 {
			// Same direct int field access as XpcW1, keyed by "xpc_w2.I".
			get {
				const string __id = "xpc_w2.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "xpc_w2.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi.XPCSpec']/constructor[@name='NurApi.XPCSpec' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe XPCSpec () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a second Java instance is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance receives GetType() so a managed subclass gets a matching Java
			// instance. SetHandle attaches that object to this peer before FinishCreateInstance
			// runs the Java no-argument constructor, which keeps the order Start, SetHandle,
			// Finish required.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
