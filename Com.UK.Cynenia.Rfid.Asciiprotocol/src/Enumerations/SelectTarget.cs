/*
 * Binds the Java enumeration SelectTarget, the flag a select changes. Each constant is read from
 * its Java static field, so every read of the same constant gives the same peer and constants
 * compare with ==.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget", DoNotGenerateAcw=true)]
	public sealed class SelectTarget : global::Java.Lang.Enum {

		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget NotSpecified {
			get {
				const string __id = "NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SESSION_2")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget Session2 {
			get {
				const string __id = "SESSION_2.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal SelectTarget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget", typeof (SelectTarget));
	}
}
