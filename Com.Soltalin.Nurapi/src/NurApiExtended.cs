/*
 * Gives .NET code a wrapper for the library's NurApiExtended Java class, a subclass of NurApi. The
 * type adds only its own peer table and a no-argument constructor that creates the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi;

// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiExtended']"
[Register ("com/soltalin/nurapi/NurApiExtended", DoNotGenerateAcw=true)]
public partial class NurApiExtended : global::Com.Soltalin.Nurapi.NurApi
{
	internal	new	static	IntPtr	class_ref	=>	_members.JniPeerType.PeerReference.Handle;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiExtended']/constructor[@name='NurApiExtended' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe NurApiExtended () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already set means the Java object was made elsewhere, so no second one is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() lets a managed subclass get an instance of its own registered Java
		// type in place of NurApiExtended.
		JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Lookups made through this table resolve against com/soltalin/nurapi/NurApiExtended, so the
	/// path must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurApiExtended", typeof (NurApiExtended));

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
	/// Wraps an existing Java NurApiExtended without running its constructor. transfer says whether
	/// the reference is taken over or borrowed.
	/// </summary>
	protected NurApiExtended (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
