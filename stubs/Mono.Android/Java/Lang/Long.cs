// Stand-in for Java.Lang.Long (java.lang.Long).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		/// <summary>
		/// Only the handle constructor; Mono.Android's Long can also be built from a long and read
		/// back with LongValue.
		/// </summary>
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
