/*
 * Binds the Java enumeration QueryTarget, the inventoried flag a query looks for. Each constant is
 * read from its Java static field, so every read of the same constant gives the same peer and
 * constants compare with ==.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget", DoNotGenerateAcw=true)]
	public sealed class QueryTarget : global::Java.Lang.Enum {

		[Register ("TARGET_A")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget TargetA {
			get {
				const string __id = "TARGET_A.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("TARGET_B")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget TargetB {
			get {
				const string __id = "TARGET_B.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal QueryTarget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget", typeof (QueryTarget));
	}
}
