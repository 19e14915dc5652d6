/*
 * Binds the Java enumeration SelectAction, what a select does to the flags of matching and non-
 * matching tags. Each constant is read from its Java static field, so every read of the same
 * constant gives the same peer and constants compare with ==.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	/// <summary>
	/// DoNotGenerateAcw=true stops the build from generating a Java wrapper class, so this type
	/// only wraps objects of the existing Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction", DoNotGenerateAcw=true)]
	public sealed class SelectAction : global::Java.Lang.Enum {

		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction NotSpecified {
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// descriptor, so a mismatch with the Java class makes the lookup fail at run time.
				const string __id = "NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from GetObjectValue to this call,
				// which releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("DEASSERT_SET_B_NOT_ASSERT_SET_A")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction DeassertSetBNotAssertSetA {
			get {
				const string __id = "DEASSERT_SET_B_NOT_ASSERT_SET_A.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("DEASSERT_SET_B_NOT_NOTHING_NOTHING")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction DeassertSetBNotNothingNothing {
			get {
				const string __id = "DEASSERT_SET_B_NOT_NOTHING_NOTHING.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Internal, so instances are created only when the runtime wraps a Java handle.
		/// </summary>
		internal SelectAction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static initialisers run before any static property is read, so every getter above can
		/// use this field even though it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction", typeof (SelectAction));
	}
}
