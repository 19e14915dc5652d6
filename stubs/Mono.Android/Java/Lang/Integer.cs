// Stand-in for Java.Lang.Integer: its Java-side object is the boxed int.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer (int value) : base (JavaVM.ToHandle (value), JniHandleOwnership.TransferLocalRef) { }

		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int IntValue () => (int) JavaVM.FromHandle (Handle);
	}
}
