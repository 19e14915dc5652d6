/*
 * Wraps the library's Java exception type so .NET code can construct, throw and catch it, and read
 * or change the numeric error code it carries. Each constructor allocates a matching Java object
 * through _members. Error reads and writes the Java field on every access, so no copy of the code
 * is kept on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi;

// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiException']"
[Register ("com/soltalin/nurapi/NurApiException", DoNotGenerateAcw=true)]
public partial class NurApiException : global::Java.Lang.Exception
{
	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiException']/field[@name='error']"
	[Register ("error")]
	public  int Error {
		// Each get is a fresh JNI read of the int field named error, so a value stored from the
		// Java side is visible at once.
		get {
			const string __id = "error.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		// Writes go straight into the Java object, so anything on the Java side holding the same
		// exception sees the new code.
		set {
			const string __id = "error.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	internal	new	static	IntPtr	class_ref	=>	_members.JniPeerType.PeerReference.Handle;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiException']/constructor[@name='NurApiException' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register (".ctor", "(I)V", "")]
	public unsafe NurApiException (int error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already present means the Java object exists and must not be created a second
		// time.
		if (Handle != IntPtr.Zero)
			return;

		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (error);
		JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiException']/constructor[@name='NurApiException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe NurApiException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The message becomes a new local Java string owned by this constructor. The finally block
		// frees it whether or not construction throws, so repeated construction does not pile up
		// local references.
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			// Deleting the local reference does not free the string while the Java object still
			// refers to it.
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiException']/constructor[@name='NurApiException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[Register (".ctor", "(Ljava/lang/String;I)V", "")]
	public unsafe NurApiException (string? function, int error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_function = JNIEnv.NewString (function);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_function);
			// Arguments must follow the signature "(Ljava/lang/String;I)V": the function name
			// first, the error code second.
			__args [1] = new JniArgumentValue (error);
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_function);
		}
	}

	/// <summary>
	/// Binds this type to com/soltalin/nurapi/NurApiException. Error and all three constructors
	/// resolve their Java members through this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurApiException", typeof (NurApiException));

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
	/// Used when the runtime wraps an existing Java NurApiException, such as one raised by a Java
	/// call, so .NET code receives this type with Error readable.
	/// </summary>
	protected NurApiException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
