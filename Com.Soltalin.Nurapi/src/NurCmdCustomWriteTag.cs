/*
 * Managed peer for the Java NurCmdCustomWriteTag class; it subclasses NurCmd and adds only the
 * handle-wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurCmdCustomWriteTag", DoNotGenerateAcw = true)]
	public class NurCmdCustomWriteTag : NurCmd {
		protected NurCmdCustomWriteTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
	}
}
