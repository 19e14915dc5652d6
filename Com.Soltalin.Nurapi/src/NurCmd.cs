/*
 * Exposes Java command objects to .NET through JNI. NurCmd wraps a Java command that holds a
 * command code, flags, an owner, a payload length, a status and a timeout, and three subclasses
 * add fixed command codes, their own constructors or response parsing. Each managed call finds the
 * Java member by name and signature through a per-class JniPeerMembers cache and invokes it on the
 * Java peer in Handle. Calls from Java into managed overrides arrive through static n_ methods,
 * whose delegates are built lazily in the cb_ fields. Byte arrays are copied across the boundary
 * in both directions, and every wrapper copies them back after the call.
 */
using System;
using Java.IO;
using Java.Lang;
using Java.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	/// <summary>
	/// Register binds this class to the named Java class, and DoNotGenerateAcw marks that Java
	/// class as already existing, so no separate Java callable wrapper is built for it.
	/// </summary>
	[Register("com/soltalin/nurapi/NurCmd", DoNotGenerateAcw = true)]
	public class NurCmd : Java.Lang.Object
	{
		/// <summary>
		/// Resolves and caches field and method IDs against this Java class. Each subclass declares
		/// its own cache, and NurCmd's members keep using this one, while Java's virtual dispatch
		/// still reaches subclass overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmd", typeof(NurCmd));

		/// <summary>
		/// Each cb_ field holds the delegate handed to JNI for one overridable Java method. It
		/// stays null until its Get...Handler first builds it, and that same delegate is reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getCommand;
		static Delegate cb_getFlags;
		static Delegate cb_getOwner;
		static Delegate cb_setOwner_Lcom_soltalin_nurapi_NurApi_;
		static Delegate cb_getPayloadLength;
		static Delegate cb_getStatus;
		static Delegate cb_getTimeout;
		static Delegate cb_setTimeout_I;
		static Delegate cb_deserializePayload_arrayBII;
		static Delegate cb_serializePayload_arrayBI;
		static Delegate cb_setStatus_II;

		[Register("mOwner")]
		protected NurApi MOwner
		{
			get
			{
				// The id joins the Java field name and its JNI type signature with a dot, and the
				// signature must match the field's declared type for the lookup to succeed.
				const string id = "mOwner.Lcom/soltalin/nurapi/NurApi;";
				var reference = _members.InstanceFields.GetObjectValue(id, this);
				// TransferLocalRef gives the local reference from the field read to the wrapper,
				// so each read leaves no JNI local reference behind.
				return Java.Lang.Object.GetObject<NurApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				const string id = "mOwner.Lcom/soltalin/nurapi/NurApi;";
				// A local reference is made only for this write and deleted in finally, so
				// repeated assignments do not fill the local reference table, even when SetValue
				// throws.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		[Register("payloadLen")]
		protected int PayloadLen
		{
			get
			{
				const string id = "payloadLen.I";
				// Reads the Java int field directly and bypasses getPayloadLength, so a Java
				// override of that getter does not change what this returns.
				return _members.InstanceFields.GetInt32Value(id, this);
			}
			set
			{
				const string id = "payloadLen.I";
				_members.InstanceFields.SetValue(id, this, value);
			}
		}

		/// <summary>
		/// Raw handle of NurCmd's Java class, for code that needs the class itself rather than an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			// Both threshold members come from _members, so the class and type they report stay
			// consistent with the IDs that cache resolves.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this wrapper takes over
		/// javaReference or only borrows it.
		/// </summary>
		protected NurCmd(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(I)V", "")]
		protected unsafe NurCmd(int cmd) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(I)V";
			// Handle is already set when Java created the object and is now building its managed
			// peer. Running the creation steps again would allocate a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack for this call only, and JNI reads the values
			// before the constructor returns.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(cmd);
			// Passing GetType() lets a managed subclass be created as its own Java class.
			// StartCreateInstance yields the Java object, SetHandle binds it to this wrapper, and
			// FinishCreateInstance completes construction with the (I)V constructor. These three
			// steps must stay in this order.
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, args);
		}

		[Register(".ctor", "(II)V", "")]
		protected unsafe NurCmd(int cmd, int flags) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(II)V";
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			// Arguments follow the Java parameter order, cmd then flags. The creation sequence
			// matches the one-argument constructor, with only the signature and argument count
			// changed.
			args[0] = new JniArgumentValue(cmd);
			args[1] = new JniArgumentValue(flags);
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, args);
		}

		[Register(".ctor", "(III)V", "")]
		protected unsafe NurCmd(int cmd, int flags, int payLen) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(III)V";
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(cmd);
			args[1] = new JniArgumentValue(flags);
			// payLen goes third, after cmd and flags, to reach the (III)V Java constructor.
			args[2] = new JniArgumentValue(payLen);
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, args);
		}

		/// <summary>
		/// Builds the delegate once and caches it. JNINativeWrapper wraps n_GetCommand so that a
		/// managed exception is handled at the JNI boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetCommandHandler()
		{
			if (cb_getCommand == null)
				cb_getCommand = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCommand));
			return cb_getCommand;
		}

		/// <summary>
		/// Runs when Java calls getCommand on an object whose managed type overrides Command.
		/// DoNotTransfer is used because the reference belongs to the JNI caller, and reading
		/// self.Command then reaches the override.
		/// </summary>
		static int n_GetCommand(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Command;
		}

		public virtual unsafe int Command
		{
			[Register("getCommand", "()I", "GetGetCommandHandler")]
			get
			{
				const string id = "getCommand.()I";
				// InvokeVirtualInt32Method dispatches virtually, so a Java subclass's getCommand
				// is honored. Null args means the method takes no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
			}
		}

		static Delegate GetGetFlagsHandler()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetFlags));
			return cb_getFlags;
		}

		/// <summary>
		/// Same path as n_GetCommand, but it forwards Java's getFlags to the managed Flags
		/// property.
		/// </summary>
		static int n_GetFlags(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Flags;
		}

		public virtual unsafe int Flags
		{
			[Register("getFlags", "()I", "GetGetFlagsHandler")]
			get
			{
				const string id = "getFlags.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
			}
		}

		static Delegate GetGetOwnerHandler()
		{
			if (cb_getOwner == null)
				cb_getOwner = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOwner));
			return cb_getOwner;
		}

		static IntPtr n_GetOwner(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the owner's Java object back to the Java caller as a new local reference,
			// which JNI frees when the native call returns.
			return JNIEnv.ToLocalJniHandle(self.Owner);
		}

		static Delegate GetSetOwner_Lcom_soltalin_nurapi_NurApi_Handler()
		{
			if (cb_setOwner_Lcom_soltalin_nurapi_NurApi_ == null)
				cb_setOwner_Lcom_soltalin_nurapi_NurApi_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetOwner_Lcom_soltalin_nurapi_NurApi_));
			return cb_setOwner_Lcom_soltalin_nurapi_NurApi_;
		}

		/// <summary>
		/// Both references are borrowed from the caller, so neither wrapper takes ownership. The
		/// assignment runs the managed Owner setter, which a subclass may override.
		/// </summary>
		static void n_SetOwner_Lcom_soltalin_nurapi_NurApi_(IntPtr jnienv, IntPtr native__this, IntPtr native_api)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var api = Java.Lang.Object.GetObject<NurApi>(native_api, JniHandleOwnership.DoNotTransfer);
			self.Owner = api;
		}

		public virtual unsafe NurApi Owner
		{
			[Register("getOwner", "()Lcom/soltalin/nurapi/NurApi;", "GetGetOwnerHandler")]
			get
			{
				const string id = "getOwner.()Lcom/soltalin/nurapi/NurApi;";
				// The returned local reference is transferred to the wrapper. GetObject may hand
				// back an already existing managed peer for that Java object.
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
				return Java.Lang.Object.GetObject<NurApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setOwner", "(Lcom/soltalin/nurapi/NurApi;)V", "GetSetOwner_Lcom_soltalin_nurapi_NurApi_Handler")]
			set
			{
				const string id = "setOwner.(Lcom/soltalin/nurapi/NurApi;)V";
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// A null owner is sent as a zero handle, which Java receives as null.
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
				}
				finally
				{
					// Only the raw Handle went to JNI, so value must stay reachable until the call
					// returns, or its wrapper could be collected and its Java reference released
					// mid-call.
					GC.KeepAlive(value);
				}
			}
		}

		static Delegate GetGetPayloadLengthHandler()
		{
			if (cb_getPayloadLength == null)
				cb_getPayloadLength = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetPayloadLength));
			return cb_getPayloadLength;
		}

		static int n_GetPayloadLength(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to PayloadLength, which calls the Java getter, unlike PayloadLen, which
			// reads the field.
			return self.PayloadLength;
		}

		public virtual unsafe int PayloadLength
		{
			[Register("getPayloadLength", "()I", "GetGetPayloadLengthHandler")]
			get
			{
				const string id = "getPayloadLength.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
			}
		}

		static Delegate GetGetStatusHandler()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetStatus));
			return cb_getStatus;
		}

		static int n_GetStatus(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only a getter is bound for Status. Status changes go through SetStatus, which always
			// carries flags with it.
			return self.Status;
		}

		public virtual unsafe int Status
		{
			[Register("getStatus", "()I", "GetGetStatusHandler")]
			get
			{
				const string id = "getStatus.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
			}
		}

		static Delegate GetGetTimeoutHandler()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetTimeout));
			return cb_getTimeout;
		}

		static int n_GetTimeout(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Timeout;
		}

		static Delegate GetSetTimeout_IHandler()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetTimeout_I));
			return cb_setTimeout_I;
		}

		static void n_SetTimeout_I(IntPtr jnienv, IntPtr native__this, int ms)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's setTimeout argument unchanged to the managed Timeout setter.
			self.Timeout = ms;
		}

		public virtual unsafe int Timeout
		{
			[Register("getTimeout", "()I", "GetGetTimeoutHandler")]
			get
			{
				const string id = "getTimeout.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
			}
			[Register("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set
			{
				// Passes the int straight to Java's setTimeout. No keep-alive is needed because no
				// managed object is referenced by handle.
				const string id = "setTimeout.(I)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
		}

		static Delegate GetDeserializePayload_arrayBIIHandler()
		{
			if (cb_deserializePayload_arrayBII == null)
				cb_deserializePayload_arrayBII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_DeserializePayload_arrayBII));
			return cb_deserializePayload_arrayBII;
		}

		/// <summary>
		/// Java's byte array is copied into a new managed array before the override runs and copied
		/// back after it, so bytes the override writes into data reach the Java caller. offset and
		/// dataLen are forwarded unchanged.
		/// </summary>
		static void n_DeserializePayload_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int dataLen)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.DeserializePayload(data, offset, dataLen);
			// When Java passed null there is no array to copy back into, so the copy is skipped.
			if (data != null)
				JNIEnv.CopyArray(data, native_data);
		}

		[Register("deserializePayload", "([BII)V", "GetDeserializePayload_arrayBIIHandler")]
		public virtual unsafe void DeserializePayload(byte[] data, int offset, int dataLen)
		{
			const string id = "deserializePayload.([BII)V";
			// JNI cannot share the managed array, so a Java copy of data is made for the call.
			IntPtr nativeData = JNIEnv.NewArray(data);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(nativeData);
				args[1] = new JniArgumentValue(offset);
				args[2] = new JniArgumentValue(dataLen);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				if (data != null)
				{
					// Copies the Java array back into data, so payload bytes written by Java
					// appear in the caller's array, then frees the local reference. Both steps run
					// in finally, even if the Java call throws.
					JNIEnv.CopyArray(nativeData, data);
					JNIEnv.DeleteLocalRef(nativeData);
				}
				GC.KeepAlive(data);
			}
		}

		static Delegate GetSerializePayload_arrayBIHandler()
		{
			if (cb_serializePayload_arrayBI == null)
				cb_serializePayload_arrayBI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_SerializePayload_arrayBI));
			return cb_serializePayload_arrayBI;
		}

		static int n_SerializePayload_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same copy-in, copy-back scheme as n_DeserializePayload. result is captured before
			// the copy, so the override's return value reaches Java unchanged.
			var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
			int result = self.SerializePayload(data, offset);
			if (data != null)
				JNIEnv.CopyArray(data, native_data);
			return result;
		}

		[Register("serializePayload", "([BI)I", "GetSerializePayload_arrayBIHandler")]
		public virtual unsafe int SerializePayload(byte[] data, int offset)
		{
			const string id = "serializePayload.([BI)I";
			IntPtr nativeData = JNIEnv.NewArray(data);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeData);
				args[1] = new JniArgumentValue(offset);
				// The int comes straight from Java. The finally block runs after it is computed
				// and copies Java's writes back into data before the caller receives the result.
				return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, args);
			}
			finally
			{
				if (data != null)
				{
					// When data is null, nothing is copied back and no local reference is deleted
					// here.
					JNIEnv.CopyArray(nativeData, data);
					JNIEnv.DeleteLocalRef(nativeData);
				}
				GC.KeepAlive(data);
			}
		}

		static Delegate GetSetStatus_IIHandler()
		{
			if (cb_setStatus_II == null)
				cb_setStatus_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_SetStatus_II));
			return cb_setStatus_II;
		}

		static void n_SetStatus_II(IntPtr jnienv, IntPtr native__this, int flags, int status)
		{
			var self = Java.Lang.Object.GetObject<NurCmd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes flags and status in Java's order to the managed SetStatus, which an override
			// may replace.
			self.SetStatus(flags, status);
		}

		[Register("setStatus", "(II)V", "GetSetStatus_IIHandler")]
		public virtual unsafe void SetStatus(int flags, int status)
		{
			const string id = "setStatus.(II)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(flags);
			args[1] = new JniArgumentValue(status);
			// Hands both ints to Java's setStatus in one call, the only shown way to change
			// status, always together with flags.
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}
	}

	[Register("com/soltalin/nurapi/NurCmdAntennaEx", DoNotGenerateAcw = true)]
	public class NurCmdAntennaEx : NurCmd
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdAntennaEx", typeof(NurCmdAntennaEx));

		/// <summary>
		/// Mirrors the Java CMD field. As a C# const, its value is copied into calling code at
		/// build time, so it must be kept equal to the Java value by hand.
		/// </summary>
		[Register("CMD")]
		public const int Cmd = 37;

		static Delegate cb_getResponse;

		/// <summary>
		/// new hides NurCmd.class_ref, so code that uses this type gets NurCmdAntennaEx's Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No public constructor is declared. Managed instances come from wrapping existing Java
		/// objects or from subclasses.
		/// </summary>
		protected NurCmdAntennaEx(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Lazily builds and caches the callback for getResponse, using the same scheme as the
		/// NurCmd handlers.
		/// </summary>
		static Delegate GetGetResponseHandler()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetResponse));
			return cb_getResponse;
		}

		static IntPtr n_GetResponse(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<NurCmdAntennaEx>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's managed array into a new Java array and returns its local
			// reference to the Java caller.
			return JNIEnv.NewArray<AntennaMapping>(self.GetResponse());
		}

		[Register("getResponse", "()[Lcom/soltalin/nurapi/AntennaMapping;", "GetGetResponseHandler")]
		public virtual unsafe AntennaMapping[] GetResponse()
		{
			const string id = "getResponse.()[Lcom/soltalin/nurapi/AntennaMapping;";
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
			// The local reference to the Java array is transferred and its elements converted, so
			// each call returns a new managed AntennaMapping[] built from the Java array at that
			// moment.
			return (AntennaMapping[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(AntennaMapping));
		}

		[Register("parseMapping", "([BILcom/soltalin/nurapi/AntennaMapping;)I", "")]
		public static unsafe int ParseMapping(byte[] srcData, int offset, AntennaMapping mapping)
		{
			const string id = "parseMapping.([BILcom/soltalin/nurapi/AntennaMapping;)I";
			// srcData is copied into a Java array for the call and copied back in finally, so Java
			// writes to it reach the managed array.
			IntPtr nativeSrcData = JNIEnv.NewArray(srcData);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(nativeSrcData);
				args[1] = new JniArgumentValue(offset);
				// mapping is passed by its own handle rather than copied, so any change Java makes
				// to that object is visible through the same managed wrapper.
				args[2] = new JniArgumentValue(mapping == null ? IntPtr.Zero : mapping.Handle);
				// Static call resolved on NurCmdAntennaEx's Java class. No instance is involved,
				// and the int result is Java's return value.
				return _members.StaticMethods.InvokeInt32Method(id, args);
			}
			finally
			{
				if (srcData != null)
				{
					JNIEnv.CopyArray(nativeSrcData, srcData);
					JNIEnv.DeleteLocalRef(nativeSrcData);
				}
				GC.KeepAlive(srcData);
				// mapping must stay reachable until the call ends because only its raw handle was
				// handed to JNI.
				GC.KeepAlive(mapping);
			}
		}
	}

	[Register("com/soltalin/nurapi/NurCmdAppValidate", DoNotGenerateAcw = true)]
	public class NurCmdAppValidate : NurCmd
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdAppValidate", typeof(NurCmdAppValidate));

		[Register("CMD")]
		public const int Cmd = 116;

		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected NurCmdAppValidate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(IIJ)V", "")]
		public unsafe NurCmdAppValidate(int newcommand, int size, long crc) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(IIJ)V";
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(newcommand);
			args[1] = new JniArgumentValue(size);
			// crc goes as a Java long (J), so all 64 bits are passed. newcommand, size and crc
			// keep the Java parameter order.
			args[2] = new JniArgumentValue(crc);
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, args);
		}

		[Register(".ctor", "(IJ)V", "")]
		public unsafe NurCmdAppValidate(int size, long crc) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Two-argument form without newcommand. It reaches the separate (IJ)V Java
			// constructor, so the command it ends up with is decided there, not here.
			const string id = "(IJ)V";
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(size);
			args[1] = new JniArgumentValue(crc);
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, args);
		}
	}

	[Register("com/soltalin/nurapi/NurCmdBeep", DoNotGenerateAcw = true)]
	public class NurCmdBeep : NurCmd
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdBeep", typeof(NurCmdBeep));

		[Register("CMD")]
		public const int Cmd = 13;

		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected NurCmdBeep(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe NurCmdBeep() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "()V";
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor passes null args because ()V has no parameters, and it
			// otherwise follows the same start, bind, finish sequence.
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, null);
		}

		[Register(".ctor", "(III)V", "")]
		public unsafe NurCmdBeep(int frequency, int time, int duty) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(III)V";
			if (Handle != IntPtr.Zero)
				return;

			// frequency, time and duty go to Java as given, in this order. No range checks happen
			// on the managed side.
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(frequency);
			args[1] = new JniArgumentValue(time);
			args[2] = new JniArgumentValue(duty);
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, args);
		}
	}
}
