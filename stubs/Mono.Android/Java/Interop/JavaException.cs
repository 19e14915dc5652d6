// Stand-in for a Java exception thrown on the Java side: a Java-side class throws it (or a subclass with the Java
// fields), and the runtime throws its managed peer (the binding type registered with that Java name) to the caller.
using System;

namespace Java.Interop
{
	public class JavaException : Exception
	{
		public string JniClassName { get; }

		public JavaException (string jniClassName, string message) : base (message) => JniClassName = jniClassName;
	}
}
