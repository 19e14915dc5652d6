/*
 * Lets managed code call methods of a Java reader-API object over JNI, and lets Java call back
 * into managed overrides of those same methods. Each wrapper method packs its arguments into a
 * stack-allocated JniArgumentValue buffer and turns any string or array argument into a Java local
 * reference. It then invokes the Java method through the shared _members table, using a key made
 * of the method name and its JNI signature. Each static n_ method runs the other way: it finds the
 * managed peer for the Java object, converts the Java arguments, calls the virtual wrapper so an
 * override can run, and converts the result back to a JNI handle. The Get...Handler methods turn
 * those n_ methods into delegates on first request and cache them in static cb_ fields; the third
 * argument of each Register attribute names that factory.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object
	{

		/// <summary>
		/// Java reaches this when a managed subclass overrides RevertTune. The int arrives
		/// unchanged, and the call on __this is virtual, so the override runs rather than the Java
		/// method.
		/// </summary>
		static void n_RevertTune_I(IntPtr jnienv, IntPtr native__this, int revertType)
		{
			// DoNotTransfer leaves the JNI reference owned by the calling Java frame, so the
			// lookup only finds or wraps the peer and never releases the handle. The
			// null-forgiving operator relies on Java always passing a live object here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RevertTune(revertType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='revertTune' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("revertTune", "(I)V", "GetRevertTune_IHandler")]
		public unsafe virtual void RevertTune(int revertType)
		{
			// Key is the Java method name joined to its JNI signature: (I)V means one int
			// parameter and a void return. It must match the Java declaration exactly, or the
			// method lookup fails.
			const string __id = "revertTune.(I)V";
			try
			{
				// One slot per JNI parameter, allocated on the stack so no heap allocation happens
				// per call. The slot count and order must agree with the signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(revertType);
				// Calls revertTune on this object's Java peer with the single packed int.
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_SaveSetupFile on the first request and returns
		/// the same instance afterwards. Its shape matches n_SaveSetupFile: env pointer, peer
		/// handle, one object reference, no return value.
		/// </summary>
		static Delegate GetSaveSetupFile_Ljava_lang_String_Handler()
		{
			// Keeping the delegate in a static field also keeps it reachable, so native code does
			// not call through a delegate that has been collected.
			if (cb_saveSetupFile_Ljava_lang_String_ is null)
				cb_saveSetupFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SaveSetupFile_Ljava_lang_String_);
			return cb_saveSetupFile_Ljava_lang_String_;
		}

		static void n_SaveSetupFile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the caller's
			// reference.
			var fileName = JNIEnv.GetString(native_fileName, JniHandleOwnership.DoNotTransfer);
			__this.SaveSetupFile(fileName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='saveSetupFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("saveSetupFile", "(Ljava/lang/String;)V", "GetSaveSetupFile_Ljava_lang_String_Handler")]
		public unsafe virtual void SaveSetupFile(string? fileName)
		{
			const string __id = "saveSetupFile.(Ljava/lang/String;)V";
			// Creates a Java string as a local reference. Local references are a limited per-frame
			// resource, so this one is released explicitly in the finally block.
			var native_fileName = JNIEnv.NewString(fileName);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_fileName);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Runs even when the Java call throws, so the string reference is released on
				// every path through the try block.
				JNIEnv.DeleteLocalRef(native_fileName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy-create-and-cache pattern; the delegate shape here takes one int and returns an
		/// object reference, matching n_ScanChannel_I.
		/// </summary>
		static Delegate GetScanChannel_IHandler()
		{
			if (cb_scanChannel_I is null)
				cb_scanChannel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_ScanChannel_I);
			return cb_scanChannel_I;
		}

		/// <summary>
		/// The managed result may come from an override. ToLocalJniHandle hands Java a fresh local
		/// reference to that result's Java object, and the Java caller then owns it.
		/// </summary>
		static IntPtr n_ScanChannel_I(IntPtr jnienv, IntPtr native__this, int channel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle(__this.ScanChannel(channel));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='scanChannel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("scanChannel", "(I)Lcom/soltalin/nurapi/NurRespScanChannelInfo;", "GetScanChannel_IHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespScanChannelInfo? ScanChannel(int channel)
		{
			// Signature (I)Lcom/soltalin/nurapi/NurRespScanChannelInfo; means one int in and one
			// object of that Java class out.
			const string __id = "scanChannel.(I)Lcom/soltalin/nurapi/NurRespScanChannelInfo;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(channel);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which takes
				// responsibility for releasing it, so no DeleteLocalRef is needed here. A null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespScanChannelInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the parameterless n_ScanChannels, which returns an object
		/// reference.
		/// </summary>
		static Delegate GetScanChannelsHandler()
		{
			if (cb_scanChannels is null)
				cb_scanChannels = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ScanChannels);
			return cb_scanChannels;
		}

		static IntPtr n_ScanChannels(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java array from the managed result and returns it as a local
			// reference for the Java caller to use.
			return JNIEnv.NewArray(__this.ScanChannels());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='scanChannels' and count(parameter)=0]"
		[Register("scanChannels", "()[Lcom/soltalin/nurapi/NurRespScanChannelInfo;", "GetScanChannelsHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespScanChannelInfo[]? ScanChannels()
		{
			const string __id = "scanChannels.()[Lcom/soltalin/nurapi/NurRespScanChannelInfo;";
			try
			{
				// The method takes no arguments, so null replaces the argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// GetArray copies each element into a managed NurRespScanChannelInfo array and
				// takes ownership of the Java array reference. The cast is needed because GetArray
				// is typed as returning a general Array.
				return (global::Com.Soltalin.Nurapi.NurRespScanChannelInfo[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Soltalin.Nurapi.NurRespScanChannelInfo));
			}
			finally
			{
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the parameterless scanSingleTag callback. The int overload has its own
		/// factory and cache field, so the two overloads never share a delegate.
		/// </summary>
		static Delegate GetScanSingleTagHandler()
		{
			if (cb_scanSingleTag is null)
				cb_scanSingleTag = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ScanSingleTag);
			return cb_scanSingleTag;
		}

		static IntPtr n_ScanSingleTag(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's result to a local reference that the Java caller receives.
			return JNIEnv.ToLocalJniHandle(__this.ScanSingleTag());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='scanSingleTag' and count(parameter)=0]"
		[Register("scanSingleTag", "()Lcom/soltalin/nurapi/NurRespReadData;", "GetScanSingleTagHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespReadData? ScanSingleTag()
		{
			// Shares the Java name scanSingleTag with the next overload; only the signature part
			// of the key, () here and (I) there, selects which Java method runs.
			const string __id = "scanSingleTag.()Lcom/soltalin/nurapi/NurRespReadData;";
			try
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// Ownership of the result reference moves to the wrapper, as in ScanChannel.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the int-taking scanSingleTag callback.
		/// </summary>
		static Delegate GetScanSingleTag_IHandler()
		{
			if (cb_scanSingleTag_I is null)
				cb_scanSingleTag_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_ScanSingleTag_I);
			return cb_scanSingleTag_I;
		}

		static IntPtr n_ScanSingleTag_I(IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// timeout is forwarded as a plain int, so the overload taking an int is the one chosen
			// on __this.
			return JNIEnv.ToLocalJniHandle(__this.ScanSingleTag(timeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='scanSingleTag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("scanSingleTag", "(I)Lcom/soltalin/nurapi/NurRespReadData;", "GetScanSingleTag_IHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespReadData? ScanSingleTag(int timeout)
		{
			// (I) in the key picks the Java overload with a timeout parameter.
			const string __id = "scanSingleTag.(I)Lcom/soltalin/nurapi/NurRespReadData;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(timeout);
				// The result is an object reference; it is wrapped with TransferLocalRef on the
				// next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the event callback. Its delegate shape takes one object reference and
		/// returns nothing.
		/// </summary>
		static Delegate GetSendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_Handler()
		{
			if (cb_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ is null)
				cb_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_);
			return cb_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_;
		}

		/// <summary>
		/// The event object from Java is wrapped without taking over its reference before the
		/// virtual call reaches any managed override.
		/// </summary>
		static void n_SendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java event object would produce null here despite the null-forgiving
			// operator; the parameter of SendDeviceSearchEvent is declared nullable.
			var deviceInfo = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventDeviceInfo>(native_deviceInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.SendDeviceSearchEvent(deviceInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// This wrapper is protected while the others are public, so only this class and its
		/// subclasses can raise the event through Java.
		/// </summary>
		[Register ("sendDeviceSearchEvent", "(Lcom/soltalin/nurapi/NurEventDeviceInfo;)V", "GetSendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_Handler")]
		protected virtual unsafe void SendDeviceSearchEvent (global::Com.Soltalin.Nurapi.NurEventDeviceInfo? deviceInfo)
		{
			const string __id = "sendDeviceSearchEvent.(Lcom/soltalin/nurapi/NurEventDeviceInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle travels to Java; a null deviceInfo becomes a null Java
				// reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue ((deviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Nothing else references deviceInfo once its handle has been read. Without this
				// call, a garbage collection during the Java call could finalize the wrapper and
				// release the Java object that handle points to.
				GC.KeepAlive (deviceInfo);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the five-argument setAccessPassword callback: three ints, an array reference
		/// and an int, with no return value.
		/// </summary>
		static Delegate GetSetAccessPassword_IIIarrayBIHandler()
		{
			if (cb_setAccessPassword_IIIarrayBI is null)
				cb_setAccessPassword_IIIarrayBI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIILI_V)n_SetAccessPassword_IIIarrayBI);
			return cb_setAccessPassword_IIIarrayBI;
		}

		/// <summary>
		/// Bridges the five-argument overload for Java callers.
		/// </summary>
		static void n_SetAccessPassword_IIIarrayBI(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int newPassword)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// sMask is copied from the Java array into a fresh managed array, so the override
			// works on its own copy.
			var sMask = (byte[]?)JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.SetAccessPassword(sBank, sAddress, sMaskBitLength, sMask, newPassword);
			// Copying back makes edits by the override visible to the Java caller. For example, if
			// the override sets sMask[0] to 0xFF, that byte is written into the Java array before
			// control returns.
			if (sMask != null)
				JNIEnv.CopyArray(sMask, native_sMask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setAccessPassword' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register("setAccessPassword", "(III[BI)V", "GetSetAccessPassword_IIIarrayBIHandler")]
		public unsafe virtual void SetAccessPassword(int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int newPassword)
		{
			const string __id = "setAccessPassword.(III[BI)V";
			// Copies the managed mask into a new Java byte array held as a local reference. The
			// two arrays are separate until the copy back in finally.
			var native_sMask = JNIEnv.NewArray(sMask);
			try
			{
				// Five slots for (III[BI)V, in this order: sBank, sAddress, sMaskBitLength, the
				// mask reference, newPassword.
				JniArgumentValue* __args = stackalloc JniArgumentValue[5];
				__args[0] = new JniArgumentValue(sBank);
				__args[1] = new JniArgumentValue(sAddress);
				__args[2] = new JniArgumentValue(sMaskBitLength);
				__args[3] = new JniArgumentValue(native_sMask);
				__args[4] = new JniArgumentValue(newPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// The copy back gives sMask in/out behaviour: bytes that Java wrote into its array
				// overwrite the caller's array. A null sMask skips both the copy and the delete.
				if (sMask != null) {
					JNIEnv.CopyArray(native_sMask, sMask);
					JNIEnv.DeleteLocalRef(native_sMask);
				}
				// Keeps the caller's array reachable until the finally block ends.
				GC.KeepAlive(sMask);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the six-argument overload; its delegate takes four ints before the array
		/// reference.
		/// </summary>
		static Delegate GetSetAccessPassword_IIIIarrayBIHandler()
		{
			if (cb_setAccessPassword_IIIIarrayBI is null)
				cb_setAccessPassword_IIIIarrayBI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIIILI_V)n_SetAccessPassword_IIIIarrayBI);
			return cb_setAccessPassword_IIIIarrayBI;
		}

		static void n_SetAccessPassword_IIIIarrayBI(IntPtr jnienv, IntPtr native__this, int password, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int newPassword)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sMask = (byte[]?)JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
			// password comes first, then the same five values as the shorter overload.
			__this.SetAccessPassword(password, sBank, sAddress, sMaskBitLength, sMask, newPassword);
			if (sMask != null)
				JNIEnv.CopyArray(sMask, native_sMask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setAccessPassword' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
		[Register("setAccessPassword", "(IIII[BI)V", "GetSetAccessPassword_IIIIarrayBIHandler")]
		public unsafe virtual void SetAccessPassword(int password, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int newPassword)
		{
			// The extra leading int in (IIII[BI)V is password. Every later slot shifts by one, so
			// the mask sits at index 4 instead of 3.
			const string __id = "setAccessPassword.(IIII[BI)V";
			var native_sMask = JNIEnv.NewArray(sMask);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[6];
				__args[0] = new JniArgumentValue(password);
				__args[1] = new JniArgumentValue(sBank);
				__args[2] = new JniArgumentValue(sAddress);
				__args[3] = new JniArgumentValue(sMaskBitLength);
				__args[4] = new JniArgumentValue(native_sMask);
				__args[5] = new JniArgumentValue(newPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Same copy back and release as the five-argument overload.
				if (sMask != null) {
					JNIEnv.CopyArray(native_sMask, sMask);
					JNIEnv.DeleteLocalRef(native_sMask);
				}
				GC.KeepAlive(sMask);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the EPC-based setAccessPassword callback: int, array reference, int.
		/// </summary>
		static Delegate GetSetAccessPasswordByEpc_IarrayBIHandler()
		{
			if (cb_setAccessPasswordByEpc_IarrayBI is null)
				cb_setAccessPasswordByEpc_IarrayBI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILI_V)n_SetAccessPasswordByEpc_IarrayBI);
			return cb_setAccessPasswordByEpc_IarrayBI;
		}

		static void n_SetAccessPasswordByEpc_IarrayBI(IntPtr jnienv, IntPtr native__this, int epcBufLen, IntPtr native_epcBuf, int newPassword)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java EPC buffer is copied into a managed byte array for the override.
			var epcBuf = (byte[]?)JNIEnv.GetArray(native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.SetAccessPasswordByEpc(epcBufLen, epcBuf, newPassword);
			// Copies the override's changes back into the Java buffer.
			if (epcBuf != null)
				JNIEnv.CopyArray(epcBuf, native_epcBuf);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setAccessPasswordByEpc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register("setAccessPasswordByEpc", "(I[BI)V", "GetSetAccessPasswordByEpc_IarrayBIHandler")]
		public unsafe virtual void SetAccessPasswordByEpc(int epcBufLen, byte[]? epcBuf, int newPassword)
		{
			const string __id = "setAccessPasswordByEpc.(I[BI)V";
			// epcBufLen is passed to Java as its own int beside the buffer; this wrapper does not
			// derive it from epcBuf.
			var native_epcBuf = JNIEnv.NewArray(epcBuf);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				// Slot order follows (I[BI)V: length, buffer reference, newPassword.
				__args[0] = new JniArgumentValue(epcBufLen);
				__args[1] = new JniArgumentValue(native_epcBuf);
				__args[2] = new JniArgumentValue(newPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Writes any Java-side changes back into epcBuf and then releases the Java copy; a
				// null epcBuf skips both steps.
				if (epcBuf != null) {
					JNIEnv.CopyArray(native_epcBuf, epcBuf);
					JNIEnv.DeleteLocalRef(native_epcBuf);
				}
				GC.KeepAlive(epcBuf);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the EPC overload that also takes a leading password.
		/// </summary>
		static Delegate GetSetAccessPasswordByEpc_IIarrayBIHandler()
		{
			if (cb_setAccessPasswordByEpc_IIarrayBI is null)
				cb_setAccessPasswordByEpc_IIarrayBI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIILI_V)n_SetAccessPasswordByEpc_IIarrayBI);
			return cb_setAccessPasswordByEpc_IIarrayBI;
		}

		static void n_SetAccessPasswordByEpc_IIarrayBI(IntPtr jnienv, IntPtr native__this, int password, int epcBufLen, IntPtr native_epcBuf, int newPassword)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var epcBuf = (byte[]?)JNIEnv.GetArray(native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.SetAccessPasswordByEpc(password, epcBufLen, epcBuf, newPassword);
			if (epcBuf != null)
				JNIEnv.CopyArray(epcBuf, native_epcBuf);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setAccessPasswordByEpc' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register("setAccessPasswordByEpc", "(II[BI)V", "GetSetAccessPasswordByEpc_IIarrayBIHandler")]
		public unsafe virtual void SetAccessPasswordByEpc(int password, int epcBufLen, byte[]? epcBuf, int newPassword)
		{
			// In (II[BI)V the leading int is password, so the length and buffer move to slots 1
			// and 2.
			const string __id = "setAccessPasswordByEpc.(II[BI)V";
			var native_epcBuf = JNIEnv.NewArray(epcBuf);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(password);
				__args[1] = new JniArgumentValue(epcBufLen);
				__args[2] = new JniArgumentValue(native_epcBuf);
				__args[3] = new JniArgumentValue(newPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Same copy back and release pattern as the three-argument EPC overload.
				if (epcBuf != null) {
					JNIEnv.CopyArray(native_epcBuf, epcBuf);
					JNIEnv.DeleteLocalRef(native_epcBuf);
				}
				GC.KeepAlive(epcBuf);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for setBaudrate; the delegate takes an int and returns an int.
		/// </summary>
		static Delegate GetSetBaudrate_IHandler()
		{
			if (cb_setBaudrate_I is null)
				cb_setBaudrate_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_SetBaudrate_I);
			return cb_setBaudrate_I;
		}

		static int n_SetBaudrate_I(IntPtr jnienv, IntPtr native__this, int baudrate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A primitive result needs no handle conversion and goes straight back to Java.
			return __this.SetBaudrate(baudrate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBaudrate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("setBaudrate", "(I)I", "GetSetBaudrate_IHandler")]
		public unsafe virtual int SetBaudrate(int baudrate)
		{
			const string __id = "setBaudrate.(I)I";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(baudrate);
				// InvokeVirtualInt32Method returns the Java int directly, so there is no reference
				// to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
				return __rm;
			}
			finally
			{
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the seven-argument setBlockPermaLock callback, which takes two array
		/// references and returns an object reference.
		/// </summary>
		static Delegate GetSetBlockPermaLock_IIIarrayBIIarraySHandler()
		{
			if (cb_setBlockPermaLock_IIIarrayBIIarrayS is null)
				cb_setBlockPermaLock_IIIarrayBIIarrayS = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIILIIL_L)n_SetBlockPermaLock_IIIarrayBIIarrayS);
			return cb_setBlockPermaLock_IIIarrayBIIarrayS;
		}

		static IntPtr n_SetBlockPermaLock_IIIarrayBIIarrayS(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int plBank, int firstBlock, IntPtr native_lockWords)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java arrays are copied into separate managed arrays before the call.
			var sMask = (byte[]?)JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
			var lockWords = (short[]?)JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
			// The result handle is created before the copies back, so those copies do not affect
			// the returned object.
			var __ret = JNIEnv.ToLocalJniHandle(__this.SetBlockPermaLock(sBank, sAddress, sMaskBitLength, sMask, plBank, firstBlock, lockWords));
			// Each array is copied back on its own null check, so a null sMask does not stop
			// lockWords from reaching the Java caller.
			if (sMask != null)
				JNIEnv.CopyArray(sMask, native_sMask);
			if (lockWords != null)
				JNIEnv.CopyArray(lockWords, native_lockWords);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLock' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='short[]']]"
		[Register("setBlockPermaLock", "(III[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLock_IIIarrayBIIarraySHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespPermalock? SetBlockPermaLock(int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int plBank, int firstBlock, short[]? lockWords)
		{
			const string __id = "setBlockPermaLock.(III[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;";
			// Each array argument gets its own Java copy; both copies are released in finally.
			var native_sMask = JNIEnv.NewArray(sMask);
			var native_lockWords = JNIEnv.NewArray(lockWords);
			try
			{
				// Seven slots for (III[BII[S): three ints, the mask, plBank, firstBlock, then the
				// lock-word array.
				JniArgumentValue* __args = stackalloc JniArgumentValue[7];
				__args[0] = new JniArgumentValue(sBank);
				__args[1] = new JniArgumentValue(sAddress);
				__args[2] = new JniArgumentValue(sMaskBitLength);
				__args[3] = new JniArgumentValue(native_sMask);
				__args[4] = new JniArgumentValue(plBank);
				__args[5] = new JniArgumentValue(firstBlock);
				__args[6] = new JniArgumentValue(native_lockWords);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// The Java response object reference is handed to the wrapper, as in the other
				// object-returning calls.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The two arrays are handled independently. A null sMask with a non-null lockWords
				// still copies back and releases lockWords.
				if (sMask != null) {
					JNIEnv.CopyArray(native_sMask, sMask);
					JNIEnv.DeleteLocalRef(native_sMask);
				}
				if (lockWords != null) {
					JNIEnv.CopyArray(native_lockWords, lockWords);
					JNIEnv.DeleteLocalRef(native_lockWords);
				}
				// Both caller arrays stay reachable until the copies back are finished.
				GC.KeepAlive(sMask);
				GC.KeepAlive(lockWords);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the eight-argument overload that adds a leading passwd.
		/// </summary>
		static Delegate GetSetBlockPermaLock_IIIIarrayBIIarraySHandler()
		{
			if (cb_setBlockPermaLock_IIIIarrayBIIarrayS is null)
				cb_setBlockPermaLock_IIIIarrayBIIarrayS = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIIILIIL_L)n_SetBlockPermaLock_IIIIarrayBIIarrayS);
			return cb_setBlockPermaLock_IIIIarrayBIIarrayS;
		}

		static IntPtr n_SetBlockPermaLock_IIIIarrayBIIarrayS(IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int plBank, int firstBlock, IntPtr native_lockWords)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sMask = (byte[]?)JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
			var lockWords = (short[]?)JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
			// passwd is passed first, followed by the same seven values as the shorter overload.
			var __ret = JNIEnv.ToLocalJniHandle(__this.SetBlockPermaLock(passwd, sBank, sAddress, sMaskBitLength, sMask, plBank, firstBlock, lockWords));
			if (sMask != null)
				JNIEnv.CopyArray(sMask, native_sMask);
			if (lockWords != null)
				JNIEnv.CopyArray(lockWords, native_lockWords);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLock' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='short[]']]"
		[Register("setBlockPermaLock", "(IIII[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLock_IIIIarrayBIIarraySHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespPermalock? SetBlockPermaLock(int passwd, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int plBank, int firstBlock, short[]? lockWords)
		{
			// Key differs from the seven-argument one only by the extra leading I, and that
			// difference is what selects this Java overload.
			const string __id = "setBlockPermaLock.(IIII[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;";
			var native_sMask = JNIEnv.NewArray(sMask);
			var native_lockWords = JNIEnv.NewArray(lockWords);
			try
			{
				// Eight slots: passwd takes index 0, so the mask moves to index 4 and the lock
				// words to index 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue[8];
				__args[0] = new JniArgumentValue(passwd);
				__args[1] = new JniArgumentValue(sBank);
				__args[2] = new JniArgumentValue(sAddress);
				__args[3] = new JniArgumentValue(sMaskBitLength);
				__args[4] = new JniArgumentValue(native_sMask);
				__args[5] = new JniArgumentValue(plBank);
				__args[6] = new JniArgumentValue(firstBlock);
				__args[7] = new JniArgumentValue(native_lockWords);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Same independent copy back and release for each array as the seven-argument
				// overload.
				if (sMask != null) {
					JNIEnv.CopyArray(native_sMask, sMask);
					JNIEnv.DeleteLocalRef(native_sMask);
				}
				if (lockWords != null) {
					JNIEnv.CopyArray(native_lockWords, lockWords);
					JNIEnv.DeleteLocalRef(native_lockWords);
				}
				GC.KeepAlive(sMask);
				GC.KeepAlive(lockWords);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the overload that has no mask fields: three ints and a short array.
		/// </summary>
		static Delegate GetSetBlockPermaLock_IIIarraySHandler()
		{
			if (cb_setBlockPermaLock_IIIarrayS is null)
				cb_setBlockPermaLock_IIIarrayS = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIIL_L)n_SetBlockPermaLock_IIIarrayS);
			return cb_setBlockPermaLock_IIIarrayS;
		}

		/// <summary>
		/// No mask is involved here, only passwd, plBank, firstBlock and the lock words.
		/// </summary>
		static IntPtr n_SetBlockPermaLock_IIIarrayS(IntPtr jnienv, IntPtr native__this, int passwd, int plBank, int firstBlock, IntPtr native_lockWords)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var lockWords = (short[]?)JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
			// The return handle is built first, then lockWords is copied back to Java.
			var __ret = JNIEnv.ToLocalJniHandle(__this.SetBlockPermaLock(passwd, plBank, firstBlock, lockWords));
			if (lockWords != null)
				JNIEnv.CopyArray(lockWords, native_lockWords);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLock' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='short[]']]"
		[Register("setBlockPermaLock", "(III[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLock_IIIarraySHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespPermalock? SetBlockPermaLock(int passwd, int plBank, int firstBlock, short[]? lockWords)
		{
			// (III[S) means three ints then a short array, returning a NurRespPermalock.
			const string __id = "setBlockPermaLock.(III[S)Lcom/soltalin/nurapi/NurRespPermalock;";
			var native_lockWords = JNIEnv.NewArray(lockWords);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(passwd);
				__args[1] = new JniArgumentValue(plBank);
				__args[2] = new JniArgumentValue(firstBlock);
				__args[3] = new JniArgumentValue(native_lockWords);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Copies Java-side changes into lockWords and releases the Java array; a null
				// lockWords skips both steps.
				if (lockWords != null) {
					JNIEnv.CopyArray(native_lockWords, lockWords);
					JNIEnv.DeleteLocalRef(native_lockWords);
				}
				GC.KeepAlive(lockWords);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for the setBlockPermaLock callback with two ints and a
		/// short array, using the same first-request pattern as the other factories.
		/// </summary>
		static Delegate GetSetBlockPermaLock_IIarraySHandler()
		{
			if (cb_setBlockPermaLock_IIarrayS is null)
				cb_setBlockPermaLock_IIarrayS = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIL_L)n_SetBlockPermaLock_IIarrayS);
			return cb_setBlockPermaLock_IIarrayS;
		}
#pragma warning restore 0169
	}
}
