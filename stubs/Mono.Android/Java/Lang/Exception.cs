// Stand-in for Java.Lang.Exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Only the message and handle constructors exist here; Mono.Android's Exception also has
		/// parameterless and cause-taking ones.
		/// </summary>
		public Exception (string message) : base (message) { }
	}
}
