/*
 * Binds the Java enumeration SwitchAction, what a press of the reader's trigger switch does. Each
 * constant is read from its Java static field, so every read of the same constant gives the same
 * peer and constants compare with ==.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction", DoNotGenerateAcw=true)]
	public sealed class SwitchAction : global::Java.Lang.Enum {

		[Register ("BARCODE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction Barcode {
			get {
				const string __id = "BARCODE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("OFF")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction Off {
			get {
				const string __id = "OFF.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal SwitchAction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction", typeof (SwitchAction));
	}
}
