/*
 * Binds the Java enumeration QuerySelect, which tags a query takes part with, by their select
 * flag. Each constant is read from its Java static field, so every read of the same constant gives
 * the same peer and constants compare with ==.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect", DoNotGenerateAcw=true)]
	public sealed class QuerySelect : global::Java.Lang.Enum {

		[Register ("ALL")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySelect All {
			get {
				const string __id = "ALL.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySelect> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal QuerySelect (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect", typeof (QuerySelect));
	}
}
