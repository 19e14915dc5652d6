/*
 * Holds the settings of a tag authentication request as a wrapper over a Java object. Every
 * property reads or writes the matching Java field on each access, so nothing is cached in .NET.
 * The message bytes go through the Java getMessage and setMessage methods instead of a field, with
 * the bit length passed alongside. Both methods are virtual on each side: a .NET call goes to
 * Java, and when a managed subclass overrides one of them, the cached callback delegates let Java
 * call back into the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi;

// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']"
[Register ("com/soltalin/nurapi/NurAuthenticateParam", DoNotGenerateAcw=true)]
public partial class NurAuthenticateParam : global::Java.Lang.Object
{
	/// <summary>
	/// Callback delegates, created on first use by the handler methods below and reused afterwards.
	/// Both stay null until Java first needs an override.
	/// </summary>
	static Delegate? cb_getMessage;
	static Delegate? cb_setMessage_IarrayB;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/field[@name='csi']"
	[Register ("csi")]
	public  int Csi {
		get {
			const string __id = "csi.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "csi.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/field[@name='msgBitLength']"
	[Register ("msgBitLength")]
	public  int MsgBitLength {
		get {
			const string __id = "msgBitLength.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "msgBitLength.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/field[@name='preTxWait']"
	[Register ("preTxWait")]
	public  int PreTxWait {
		get {
			const string __id = "preTxWait.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "preTxWait.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/field[@name='reSelect']"
	[Register ("reSelect")]
	public  bool ReSelect {
		// Z is the JNI code for boolean, so the two flags map to Java boolean fields.
		get {
			const string __id = "reSelect.Z";
			return _members.InstanceFields.GetBooleanValue (__id, this);
		}
		set {
			const string __id = "reSelect.Z";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/field[@name='rxAttn']"
	[Register ("rxAttn")]
	public  bool RxAttn {
		get {
			const string __id = "rxAttn.Z";
			return _members.InstanceFields.GetBooleanValue (__id, this);
		}
		set {
			const string __id = "rxAttn.Z";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/field[@name='rxLength']"
	[Register ("rxLength")]
	public  int RxLength {
		get {
			const string __id = "rxLength.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "rxLength.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/field[@name='timeout']"
	[Register ("timeout")]
	public  int Timeout {
		get {
			const string __id = "timeout.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		// The value is stored as given, with no check or conversion in this wrapper.
		set {
			const string __id = "timeout.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	internal	new	static	IntPtr	class_ref	=>	_members.JniPeerType.PeerReference.Handle;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/constructor[@name='NurAuthenticateParam' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe NurAuthenticateParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/constructor[@name='NurAuthenticateParam' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurAuthenticateParam']]"
	[Register (".ctor", "(Lcom/soltalin/nurapi/NurAuthenticateParam;)V", "")]
	public unsafe NurAuthenticateParam (global::Com.Soltalin.Nurapi.NurAuthenticateParam? other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null other is passed as a null Java reference, and the Java copy constructor
			// decides what that means.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/soltalin/nurapi/NurAuthenticateParam;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/soltalin/nurapi/NurAuthenticateParam;)V", this, __args);
		} finally {
			// Keeps other reachable until the Java constructor returns, so its wrapper cannot be
			// collected, and its reference released, while the handle read above is still in use.
			global::System.GC.KeepAlive (other);
		}
	}

	/// <summary>
	/// Named in the Register attribute of GetMessage. The runtime calls it when a managed subclass
	/// overrides GetMessage, to obtain the entry point Java will call.
	/// </summary>
	static Delegate GetGetMessageHandler ()
	{
		if (cb_getMessage == null)
			cb_getMessage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMessage));
		return cb_getMessage;
	}

	/// <summary>
	/// Entry point for an overridden getMessage. It finds the managed peer without taking over
	/// Java's reference, runs the .NET override, and returns a new Java byte array built from the
	/// result as a local reference for Java.
	/// </summary>
	static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Soltalin.Nurapi.NurAuthenticateParam __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewArray (__this.GetMessage ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/method[@name='getMessage' and count(parameter)=0]"
	[Register ("getMessage", "()[B", "GetGetMessageHandler")]
	public virtual unsafe byte[] GetMessage ()
	{
		// "()[B" names a method with no arguments that returns a byte array.
		const string __id = "getMessage.()[B";
		// The call dispatches virtually, so an override on the Java side is honoured. GetArray
		// builds a managed array from the Java bytes and releases the local reference, so changing
		// the returned array does not alter the Java object.
		return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static Delegate GetSetMessage_IarrayBHandler ()
	{
		if (cb_setMessage_IarrayB == null)
			cb_setMessage_IarrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_SetMessage_IarrayB));
		return cb_setMessage_IarrayB;
	}

	/// <summary>
	/// Entry point for an overridden setMessage. The Java array is copied into a managed array, the
	/// override runs, and the bytes are copied back so any change the override makes reaches the
	/// Java caller. DoNotTransfer leaves the array reference with that caller.
	/// </summary>
	static void n_SetMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int msgBitLen, IntPtr native_message)
	{
		global::Com.Soltalin.Nurapi.NurAuthenticateParam __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetMessage (msgBitLen, message);
		if (message != null)
			JNIEnv.CopyArray (message, native_message);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/method[@name='setMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
	[Register ("setMessage", "(I[B)V", "GetSetMessage_IarrayBHandler")]
	public virtual unsafe void SetMessage (int msgBitLen, byte[]? message)
	{
		const string __id = "setMessage.(I[B)V";
		// A temporary Java array is made from message for the duration of the call.
		IntPtr native_message = JNIEnv.NewArray (message);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (msgBitLen);
			__args [1] = new JniArgumentValue (native_message);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The Java method may change the array, so its bytes are copied back into message
			// before the temporary is freed. When message is null, no Java array was created, so
			// there is nothing to copy back or free.
			if (message != null) {
				JNIEnv.CopyArray (native_message, message);
				JNIEnv.DeleteLocalRef (native_message);
			}

			// Keeps message alive until the copy back has finished.
			global::System.GC.KeepAlive (message);
		}
	}

	/// <summary>
	/// Binds this type to com/soltalin/nurapi/NurAuthenticateParam. The fields and both virtual
	/// methods resolve through this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurAuthenticateParam", typeof (NurAuthenticateParam));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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
	/// Wraps an existing Java NurAuthenticateParam without running any Java constructor.
	/// </summary>
	protected NurAuthenticateParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
