// Stand-in for Java.Lang.StringBuilder: its Java-side object is a System.Text.StringBuilder that Java-side code appends to.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed class StringBuilder : Object
	{
		public StringBuilder () : base (JavaVM.ToHandle (new System.Text.StringBuilder ()), JniHandleOwnership.TransferLocalRef) { }

		public StringBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override string ToString () => JavaVM.FromHandle (Handle).ToString ();
	}
}
