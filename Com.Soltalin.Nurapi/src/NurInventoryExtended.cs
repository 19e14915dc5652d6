/*
 * Wraps a Java object with six int fields that each property reads or writes directly through JNI
 * field access on every get and set, with no Java method call and no managed copy. Two
 * constructors create the Java object: one with no arguments, and one that passes Q, session and
 * rounds to the Java three-int constructor. The other fields can only be set through the
 * properties after construction.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Soltalin.Nurapi;
using Java.Lang;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurInventoryExtended", DoNotGenerateAcw=true)]
	public class NurInventoryExtended : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='inventorySelState']"
		[Register ("inventorySelState")]
		public int InventorySelState {
			get { return _members.InstanceFields.GetInt32Value ("inventorySelState.I", this); }
			// Writes straight into the Java object, so Java code reading the field sees the new
			// value immediately.
			set { _members.InstanceFields.SetValue ("inventorySelState.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='inventoryTarget']"
		[Register ("inventoryTarget")]
		public int InventoryTarget {
			// Reads the Java int field inventoryTarget fresh on each access.
			get { return _members.InstanceFields.GetInt32Value ("inventoryTarget.I", this); }
			set { _members.InstanceFields.SetValue ("inventoryTarget.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='Q']"
		[Register ("Q")]
		public int Q {
			// Reads the Java int field named Q; the setter writes the same field.
			get { return _members.InstanceFields.GetInt32Value ("Q.I", this); }
			set { _members.InstanceFields.SetValue ("Q.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='rounds']"
		[Register ("rounds")]
		public int Rounds {
			// The rounds field is also set by the three-int constructor.
			get { return _members.InstanceFields.GetInt32Value ("rounds.I", this); }
			set { _members.InstanceFields.SetValue ("rounds.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='session']"
		[Register ("session")]
		public int Session {
			// The session field is also set by the three-int constructor.
			get { return _members.InstanceFields.GetInt32Value ("session.I", this); }
			set { _members.InstanceFields.SetValue ("session.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='transitTime']"
		[Register ("transitTime")]
		public int TransitTime {
			// Backed by the Java int field transitTime; the managed side caches nothing.
			get { return _members.InstanceFields.GetInt32Value ("transitTime.I", this); }
			set { _members.InstanceFields.SetValue ("transitTime.I", this, value); }
		}

		/// <summary>
		/// Static and readonly, so it is set before any instance exists, even though the properties
		/// above use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurInventoryExtended", typeof (NurInventoryExtended));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected NurInventoryExtended (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/constructor[@name='NurInventoryExtended' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurInventoryExtended () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, so only one Java object exists per
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;
				const string __id = "()V";
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/constructor[@name='NurInventoryExtended' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(III)V", "")]
		public unsafe NurInventoryExtended (int Q, int session, int rounds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same guard as the parameterless constructor against creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// All three arguments are primitives passed by value, so there are no local references
			// and no try/finally is needed, unlike constructors taking strings.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (Q);
			__args [1] = new JniArgumentValue (session);
			__args [2] = new JniArgumentValue (rounds);
			// "(III)V" selects the Java constructor taking three ints in the order Q, session,
			// rounds.
			const string __id = "(III)V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is bound to this wrapper before FinishCreateInstance completes
			// construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
