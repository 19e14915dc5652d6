/*
 * Binds the Java enumeration TriState, yes, no or not specified: the value of a switch that can
 * also be left out. Each constant is read from its Java static field, so every read of the same
 * constant gives the same peer and constants compare with ==.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/TriState", DoNotGenerateAcw=true)]
	public sealed class TriState : global::Java.Lang.Enum {

		[Register ("YES")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState Yes {
			get {
				const string __id = "YES.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("NO")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState No {
			get {
				const string __id = "NO.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal TriState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/TriState", typeof (TriState));
	}
}
