/*
 * Gives managed code a peer of the Java class com/soltalin/nurapi/NurTTTag. Its properties read
 * and write the Java object's fields through JNI on every access, so no values are held in managed
 * memory. Every field access and constructor goes through the one static _members table, which is
 * bound to that Java class name. Each public constructor first allocates the Java instance, then
 * attaches its handle to this wrapper, and only then runs the Java constructor. The protected
 * constructor wraps a Java object that already exists. Array fields and array arguments cross JNI
 * as Java arrays whose local references are released after use.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTTTag", DoNotGenerateAcw=true)]
	public class NurTTTag : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='changedEvents']"
		[Register ("changedEvents")]
		public int ChangedEvents {
			get { return _members.InstanceFields.GetInt32Value ("changedEvents.I", this); }
			set { _members.InstanceFields.SetValue ("changedEvents.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='directionTTIO']"
		[Register ("directionTTIO")]
		public int DirectionTTIO {
			get { return _members.InstanceFields.GetInt32Value ("directionTTIO.I", this); }
			set { _members.InstanceFields.SetValue ("directionTTIO.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='epc']"
		[Register ("epc")]
		public global::System.Collections.Generic.IList<byte> Epc {
			// Reads the field's object reference, where [B is the JNI code for a byte array, and
			// wraps it. TransferLocalRef hands that local reference to the wrapper rather than
			// leaving it open, and each read yields a new wrapper over whatever array the field
			// holds at that moment.
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("epc.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// Builds a Java byte array from the list as a local reference, stores it in the
				// field, then deletes the local reference in finally even if SetValue throws. The
				// field keeps its own reference to the array, so deleting ours only stops local
				// references from piling up.
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("epc.[B", this, new global::Java.Interop.JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='epcLen']"
		[Register ("epcLen")]
		public int EpcLen {
			// A separate int field: this setter touches only epcLen, so writing Epc does not
			// change it and writing it does not resize Epc.
			get { return _members.InstanceFields.GetInt32Value ("epcLen.I", this); }
			set { _members.InstanceFields.SetValue ("epcLen.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='firstTTIOReadSource']"
		[Register ("firstTTIOReadSource")]
		public int FirstTTIOReadSource {
			get { return _members.InstanceFields.GetInt32Value ("firstTTIOReadSource.I", this); }
			set { _members.InstanceFields.SetValue ("firstTTIOReadSource.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='lastSeenTime']"
		[Register ("lastSeenTime")]
		public long LastSeenTime {
			// J is the JNI code for long, so the full 64-bit value passes both ways without
			// narrowing.
			get { return _members.InstanceFields.GetInt64Value ("lastSeenTime.J", this); }
			set { _members.InstanceFields.SetValue ("lastSeenTime.J", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='lastUpdateTime']"
		[Register ("lastUpdateTime")]
		public long LastUpdateTime {
			get { return _members.InstanceFields.GetInt64Value ("lastUpdateTime.J", this); }
			set { _members.InstanceFields.SetValue ("lastUpdateTime.J", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='maxRssi']"
		[Register ("maxRssi")]
		public int MaxRssi {
			get { return _members.InstanceFields.GetInt32Value ("maxRssi.I", this); }
			set { _members.InstanceFields.SetValue ("maxRssi.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='maxRssiAnt']"
		[Register ("maxRssiAnt")]
		public int MaxRssiAnt {
			get { return _members.InstanceFields.GetInt32Value ("maxRssiAnt.I", this); }
			set { _members.InstanceFields.SetValue ("maxRssiAnt.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='maxScaledRssi']"
		[Register ("maxScaledRssi")]
		public int MaxScaledRssi {
			get { return _members.InstanceFields.GetInt32Value ("maxScaledRssi.I", this); }
			set { _members.InstanceFields.SetValue ("maxScaledRssi.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='prevSector']"
		[Register ("prevSector")]
		public int PrevSector {
			get { return _members.InstanceFields.GetInt32Value ("prevSector.I", this); }
			set { _members.InstanceFields.SetValue ("prevSector.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='rssi']"
		[Register ("rssi")]
		public global::System.Collections.Generic.IList<int> Rssi {
			// Same pattern as Epc, but with [I, the JNI code for an int array, so each element is
			// a 32-bit int.
			get { return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("rssi.[I", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// As with Epc, the temporary local reference is always released while the field
				// keeps the array.
				var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("rssi.[I", this, new global::Java.Interop.JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='secondTTIOReadSource']"
		[Register ("secondTTIOReadSource")]
		public int SecondTTIOReadSource {
			get { return _members.InstanceFields.GetInt32Value ("secondTTIOReadSource.I", this); }
			set { _members.InstanceFields.SetValue ("secondTTIOReadSource.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='sector']"
		[Register ("sector")]
		public int Sector {
			get { return _members.InstanceFields.GetInt32Value ("sector.I", this); }
			set { _members.InstanceFields.SetValue ("sector.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='visible']"
		[Register ("visible")]
		public bool Visible {
			// Z is the JNI boolean code, which maps directly to bool.
			get { return _members.InstanceFields.GetBooleanValue ("visible.Z", this); }
			set { _members.InstanceFields.SetValue ("visible.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='X']"
		[Register ("X")]
		public float X {
			// F is the JNI float code, a 32-bit value matching C# float; Y below uses the same
			// code.
			get { return _members.InstanceFields.GetSingleValue ("X.F", this); }
			set { _members.InstanceFields.SetValue ("X.F", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/field[@name='Y']"
		[Register ("Y")]
		public float Y {
			get { return _members.InstanceFields.GetSingleValue ("Y.F", this); }
			set { _members.InstanceFields.SetValue ("Y.F", this, value); }
		}

		/// <summary>
		/// JNI handle of the Java class, taken from _members; new hides the base class's class_ref
		/// so code using this type gets NurTTTag rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when a Java NurTTTag already exists and needs a managed wrapper; transfer says
		/// whether the wrapper takes over javaReference or leaves it with the caller. No Java
		/// constructor runs on this path.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "required for constructor signature")]
		protected NurTTTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this type to the Java class by its JNI name and looks up the fields and
		/// constructors that every member above uses; it is static, so one table serves all
		/// instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurTTTag", typeof (NurTTTag));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table, so base-class calls
			// resolve against NurTTTag.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports where this binding sits in the class chain, as
			// a Java class handle here and a managed type below, so the base Object can tell this
			// exact class from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/constructor[@name='NurTTTag' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe NurTTTag (byte[] epcBytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this object is the managed side of a Java instance
			// that was created first; returning then avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Copies epcBytes into a new Java byte array held by a local reference, which the
			// finally block releases.
			IntPtr native_epcBytes = global::Android.Runtime.JNIEnv.NewArray (epcBytes);
			try {
				// The one-slot argument buffer lives on the stack for this call only, which is as
				// long as the JNI calls below need it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_epcBytes);
				// Allocates the Java object for the runtime type, which for a managed subclass can
				// differ from NurTTTag, without running its constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so any call that
				// constructor makes back into managed code finds this wrapper already bound;
				// TransferLocalRef lets the wrapper own the new reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with signature ([B)V, which takes one byte array and
				// returns void, on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// The copy-back and release run only for a non-null array.
				if (epcBytes != null) {
					// Copies the Java array's contents back into epcBytes, so any change the Java
					// constructor made to that array appears in the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBytes, epcBytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBytes);
				}
				// Keeps epcBytes reachable until the JNI calls above have finished.
				global::System.GC.KeepAlive (epcBytes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/constructor[@name='NurTTTag' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "([BZ)V", "")]
		public unsafe NurTTTag (byte[] epcBytes, bool isVisible) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as the one-argument constructor, with the signature ([BZ)V.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_epcBytes = global::Android.Runtime.JNIEnv.NewArray (epcBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_epcBytes);
				// The bool travels as a JNI boolean in the second slot, matching Z in the
				// signature.
				__args [1] = new JniArgumentValue (isVisible);
				var __r = _members.InstanceMethods.StartCreateInstance ("([BZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BZ)V", this, __args);
			} finally {
				if (epcBytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBytes, epcBytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBytes);
				}
				global::System.GC.KeepAlive (epcBytes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTTTag']/constructor[@name='NurTTTag' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurTag']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurTag;)V", "")]
		public unsafe NurTTTag (global::Com.Soltalin.Nurapi.NurTag tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the tag's Java handle crosses JNI; a null tag passes a null Java reference,
				// and what happens then is up to the Java constructor.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : tag.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/soltalin/nurapi/NurTag;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/soltalin/nurapi/NurTag;)V", this, __args);
			} finally {
				// Keeps tag alive until the constructor returns, so its handle stays valid while
				// Java may still be using it.
				global::System.GC.KeepAlive (tag);
			}
		}

	}
}
