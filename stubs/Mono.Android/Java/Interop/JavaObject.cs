// Stand-in for an object living on the Java side of JNI: the base of the Java-side classes (stubs/Devices), and itself the
// object of a Java class that has no Java-side class (its state is then only its value bag, JavaVM.Values).
namespace Java.Interop
{
	public class JavaObject
	{
		/// <summary>The JNI name of the object's class, set when the runtime creates it.</summary>
		public string JniClassName { get; set; }

		public JavaObject () { }

		public JavaObject (string jniClassName) => JniClassName = jniClassName;
	}
}
