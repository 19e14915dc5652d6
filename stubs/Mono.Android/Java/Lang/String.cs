// Stand-in for Java.Lang.String: its Java-side object is the .NET string.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object
	{
		public String (string value) : base (JavaVM.ToHandle (value), JniHandleOwnership.TransferLocalRef) { }

		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
