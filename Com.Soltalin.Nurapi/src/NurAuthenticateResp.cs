/*
 * Holds the outcome of a tag authentication command as a wrapper over a Java object. It has three
 * int fields, a byte-array reply and three named int constants. Each property reads or writes the
 * Java field on every access, so values set by either side are seen at once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi;

// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateResp']"
[Register ("com/soltalin/nurapi/NurAuthenticateResp", DoNotGenerateAcw=true)]
public partial class NurAuthenticateResp : global::Java.Lang.Object
{
	/// <summary>
	/// The three constants have the distinct values -1, 1 and 0. As compile-time constants they are
	/// built into callers' code, and reading them never calls into Java.
	/// </summary>
	[Register ("ERROR_NOT_RECEIVED")]
	public const int ErrorNotReceived = /* -1 */ -1;

	[Register ("NO_RESPONSE")]
	public const int NoResponse = /* 1 */ 1;

	[Register ("RESPONSE_RECEIVED")]
	public const int ResponseReceived = /* 0 */ 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateResp']/field[@name='bitLength']"
	[Register ("bitLength")]
	public  int BitLength {
		// A fresh JNI field read, so the value reflects whatever the Java side last stored.
		get {
			const string __id = "bitLength.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "bitLength.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateResp']/field[@name='reply']"
	[Register ("reply")]
	public unsafe global::System.Collections.Generic.IList<byte>? Reply {
		// Each read fetches the current Java array reference and wraps it in a new
		// JavaArray<byte>. Because of TransferLocalRef, that wrapper takes over the local
		// reference, so repeated reads give separate wrapper objects.
		get {
			const string __id = "reply.[B";

			JniObjectReference __rm = _members.InstanceFields.GetObjectValue (__id, this);
			return JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "reply.[B";

			// The setter turns value into a temporary local Java array, stores it in the field,
			// then deletes the local reference. The field holds its own reference, so the stored
			// array stays valid after the delete.
			IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateResp']/field[@name='status']"
	[Register ("status")]
	public  int Status {
		get {
			const string __id = "status.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "status.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateResp']/field[@name='tagError']"
	[Register ("tagError")]
	public  int TagError {
		get {
			const string __id = "tagError.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "tagError.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	internal	new	static	IntPtr	class_ref	=>	_members.JniPeerType.PeerReference.Handle;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateResp']/constructor[@name='NurAuthenticateResp' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe NurAuthenticateResp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already present means the Java object exists, so no second one is created.
		if (Handle != IntPtr.Zero)
			return;

		JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Binds this type to com/soltalin/nurapi/NurAuthenticateResp. All four field accessors resolve
	/// through this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurAuthenticateResp", typeof (NurAuthenticateResp));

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
	/// Wraps an existing Java NurAuthenticateResp, such as one obtained from a Java call, without
	/// running its constructor.
	/// </summary>
	protected NurAuthenticateResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
