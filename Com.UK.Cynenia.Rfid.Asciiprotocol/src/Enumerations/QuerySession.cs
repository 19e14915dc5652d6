/*
 * Binds the Java enumeration QuerySession, the inventory session a query uses. Each constant is
 * read from its Java static field, so every read of the same constant gives the same peer and
 * constants compare with ==.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession", DoNotGenerateAcw=true)]
	public sealed class QuerySession : global::Java.Lang.Enum {

		[Register ("SESSION_0")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession Session0 {
			get {
				const string __id = "SESSION_0.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SESSION_2")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession Session2 {
			get {
				const string __id = "SESSION_2.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal QuerySession (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession", typeof (QuerySession));
	}
}
