/*
 * Binds the Java enumeration Databank, a memory bank of a transponder. Each constant is read from
 * its Java static field, so every read of the same constant gives the same peer and constants
 * compare with ==.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/Databank", DoNotGenerateAcw=true)]
	public sealed class Databank : global::Java.Lang.Enum {

		[Register ("ELECTRONIC_PRODUCT_CODE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank ElectronicProductCode {
			get {
				const string __id = "ELECTRONIC_PRODUCT_CODE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("USER")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank User {
			get {
				const string __id = "USER.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal Databank (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/Databank", typeof (Databank));
	}
}
