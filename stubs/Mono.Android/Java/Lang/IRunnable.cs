// Stand-in for Java.Lang.IRunnable (java.lang.Runnable).
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// Invoker and connector are empty here, unlike Mono.Android, which names an invoker type and a
	/// Run handler.
	/// </summary>
	[Register ("java/lang/Runnable", "", "")]
	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "")]
		void Run ();
	}
}
