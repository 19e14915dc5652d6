/*
 * Binds the Java enumeration QAlgorithm, how the reader chooses the Q value of an inventory. No
 * caller reads its constants, so none is bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm", DoNotGenerateAcw=true)]
	public sealed class QAlgorithm : global::Java.Lang.Enum {

		internal QAlgorithm (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
