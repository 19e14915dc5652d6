// Stand-in for the constructors of Java.Lang.Throwable that a C# subclass calls (the app's ModelException): a message
// and/or a cause; such a Throwable is its own Java-side object.
using Java.Interop;

namespace Java.Lang
{
	public partial class Throwable
	{
		public Throwable () : this ((string) null) { }

		public Throwable (string message) : this (message, null) { }

		public Throwable (Throwable cause) : this (cause?.ToString (), cause) { }

		public Throwable (string message, Throwable cause) : base (message, cause) =>
			SetHandle (JavaVM.Reserve (), Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}
}
