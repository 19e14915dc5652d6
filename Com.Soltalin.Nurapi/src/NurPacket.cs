/*
 * Exposes static helpers of the Java class com/soltalin/nurapi/NurPacket. They read numbers and
 * strings from byte buffers, write values and fills into them, compute a header checksum, size and
 * serialize a NurCmd, and write a NurCmd to an INurApiTransport. Each method that takes a byte[]
 * copies the whole managed array into a new Java array and calls the Java method. In a finally
 * block it then copies the whole Java array back and frees it, so whatever Java wrote into the
 * buffer shows up in the caller's array. Object parameters are passed as their Java handles, with
 * null sent as Java null. The class keeps no state between calls apart from the shared _members
 * lookup table.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurPacket", DoNotGenerateAcw=true)]
	public partial class NurPacket : global::Java.Lang.Object {

		/// <summary>
		/// Static table that every call shares; each static method is looked up by its __id key of
		/// name plus JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurPacket", typeof (NurPacket));

		internal static IntPtr class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected NurPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/constructor[@name='NurPacket' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurPacket () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java instance is already attached, so construction is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle must run between Start and Finish, so that Finish completes
				// construction on the handle this wrapper now owns.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// 1, 2, 4 and 128 are single bits, and 61440 is 0xF000, bits 12 to 15. No two values share
		/// a bit, so OR-ing any of them together loses none.
		/// </summary>
		[global::Android.Runtime.Register ("FLAG_ACK")]
		public const int FlagAck = 4;
		[global::Android.Runtime.Register ("FLAG_ECHO1")]
		public const int FlagEcho1 = 128;
		[global::Android.Runtime.Register ("FLAG_IRDATA")]
		public const int FlagIrdata = 2;
		[global::Android.Runtime.Register ("FLAG_SEQNUM")]
		public const int FlagSeqnum = 61440;
		[global::Android.Runtime.Register ("FLAG_UNSOL")]
		public const int FlagUnsol = 1;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='BytesToByte' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("BytesToByte", "([BI)I", "")]
		public static unsafe int BytesToByte (byte[] buf, int offset)
		{
			const string __id = "BytesToByte.([BI)I";
			// NewArray copies all of buf. For a 1024-byte buffer, each call copies 1024 bytes in
			// and, in the finally, 1024 bytes back, however few bytes the Java method touches.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// Arguments go on the stack in Java parameter order, and their count must match
				// the signature, here 2.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// The copy-back runs for read-only helpers too, and also when the Java call
				// throws, so the caller's array then holds whatever Java wrote before failing. A
				// null buf skips both the copy and the delete.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				// Keeps buf reachable until the Java call and the copy-back have both finished.
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='BytesToDword' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("BytesToDword", "([BI)I", "")]
		public static unsafe int BytesToDword (byte[] buf, int offset)
		{
			const string __id = "BytesToDword.([BI)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='BytesToString' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("BytesToString", "([BII)Ljava/lang/String;", "")]
		public static unsafe string BytesToString (byte[] buf, int offset, int len)
		{
			// The signature takes a buffer, an offset and a length, and returns a
			// java.lang.String.
			const string __id = "BytesToString.([BII)Ljava/lang/String;";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (len);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString converts the Java string to a .NET string and releases the local
				// reference it is given.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='BytesToWord' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("BytesToWord", "([BI)I", "")]
		public static unsafe int BytesToWord (byte[] buf, int offset)
		{
			const string __id = "BytesToWord.([BI)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='PacketByte' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("PacketByte", "([BII)I", "")]
		public static unsafe int PacketByte (byte[] buf, int offset, int val)
		{
			// The value is passed as a JNI int (I), not a byte, so all 32 bits reach Java; the
			// Java method decides what it keeps.
			const string __id = "PacketByte.([BII)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (val);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					// Any value the Java method writes into buf reaches the caller only through
					// this copy; without it the caller's array would be unchanged.
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='PacketBytes' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("PacketBytes", "([BI[B)I", "")]
		public static unsafe int PacketBytes (byte[] buf, int offset, byte[] val)
		{
			// Both arrays are copied in, and both are copied back afterward, so val is also
			// overwritten from its Java copy when the call returns.
			const string __id = "PacketBytes.([BI[B)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			IntPtr native_val = JNIEnv.NewArray (val);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_val);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				// val is handled in its own block, so a null val does not stop buf from being
				// copied back and freed.
				if (val != null) {
					JNIEnv.CopyArray (native_val, val);
					JNIEnv.DeleteLocalRef (native_val);
				}
				GC.KeepAlive (buf);
				GC.KeepAlive (val);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='PacketBytes' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("PacketBytes", "([BI[BI)I", "")]
		public static unsafe int PacketBytes (byte[] buf, int offset, byte[] val, int len)
		{
			// Same as the three-argument PacketBytes with a trailing int len, signature ([BI[BI)I;
			// both arrays are still copied in full.
			const string __id = "PacketBytes.([BI[BI)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			IntPtr native_val = JNIEnv.NewArray (val);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_val);
				__args [3] = new global::Java.Interop.JniArgumentValue (len);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				if (val != null) {
					JNIEnv.CopyArray (native_val, val);
					JNIEnv.DeleteLocalRef (native_val);
				}
				GC.KeepAlive (buf);
				GC.KeepAlive (val);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='PacketDword' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("PacketDword", "([BII)I", "")]
		public static unsafe int PacketDword (byte[] buf, int offset, int val)
		{
			// C# overload resolution picks this int version for PacketDword(buf, 0, 5) and the
			// long version below for PacketDword(buf, 0, 5L) or any long variable.
			const string __id = "PacketDword.([BII)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (val);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='PacketDword' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register ("PacketDword", "([BIJ)I", "")]
		public static unsafe int PacketDword (byte[] buf, int offset, long val)
		{
			// J is the JNI code for long, so the full 64-bit value is passed to the Java method.
			const string __id = "PacketDword.([BIJ)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (val);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='PacketFill' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte'] and parameter[4][@type='int']]"
		[Register ("PacketFill", "([BIBI)I", "")]
		public static unsafe int PacketFill (byte[] buf, int offset, sbyte byteVal, int len)
		{
			const string __id = "PacketFill.([BIBI)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (byteVal);
				__args [3] = new global::Java.Interop.JniArgumentValue (len);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='PacketWord' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("PacketWord", "([BII)I", "")]
		public static unsafe int PacketWord (byte[] buf, int offset, int val)
		{
			// Same three-argument shape as PacketByte and the int PacketDword; the value crosses
			// as a full JNI int.
			const string __id = "PacketWord.([BII)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (val);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='calculateHeaderCheckSum' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("calculateHeaderCheckSum", "([B)I", "")]
		public static unsafe int CalculateHeaderCheckSum (byte[] buf)
		{
			// Only the buffer is passed. Which bytes are summed is decided on the Java side, and
			// the whole buffer is still copied back afterward.
			const string __id = "calculateHeaderCheckSum.([B)I";
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buf);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='getPacketSize' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurCmd']]"
		[Register ("getPacketSize", "(Lcom/soltalin/nurapi/NurCmd;)I", "")]
		public static unsafe int GetPacketSize (global::Com.Soltalin.Nurapi.NurCmd? cmd)
		{
			const string __id = "getPacketSize.(Lcom/soltalin/nurapi/NurCmd;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null cmd is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((cmd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmd).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps the cmd wrapper, and so its handle, valid until the Java call has
				// returned.
				GC.KeepAlive (cmd);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='serialize' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurCmd'] and parameter[2][@type='byte[]']]"
		[Register ("serialize", "(Lcom/soltalin/nurapi/NurCmd;[B)I", "")]
		public static unsafe int Serialize (global::Com.Soltalin.Nurapi.NurCmd? cmd, byte[] data)
		{
			const string __id = "serialize.(Lcom/soltalin/nurapi/NurCmd;[B)I";
			// The Java array has exactly data's length, so the Java side can fill at most
			// data.Length bytes.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cmd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmd).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					// Whatever serialize writes into data reaches the caller only through this
					// copy-back.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (cmd);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurPacket']/method[@name='write' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurApiTransport'] and parameter[2][@type='com.soltalin.nurapi.NurCmd']]"
		[Register ("write", "(Lcom/soltalin/nurapi/NurApiTransport;Lcom/soltalin/nurapi/NurCmd;)I", "")]
		public static unsafe int Write (global::Com.Soltalin.Nurapi.INurApiTransport? tr, global::Com.Soltalin.Nurapi.NurCmd? cmd)
		{
			const string __id = "write.(Lcom/soltalin/nurapi/NurApiTransport;Lcom/soltalin/nurapi/NurCmd;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Each argument is cast to Java.Lang.Object to get its handle, so tr must be an
				// INurApiTransport implementation deriving from Java.Lang.Object; any other
				// implementation throws InvalidCastException here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((tr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tr).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((cmd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmd).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps both wrappers alive until the call returns, so their handles stay valid
				// while Java uses them.
				GC.KeepAlive (tr);
				GC.KeepAlive (cmd);
			}
		}

	}
}
