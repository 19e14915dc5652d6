// Stand-in for an object living on the Java side of JNI: the base of the Java-side classes (stubs/Devices); what one
// lacks of its Java class is kept in its value bag (JavaVM.Values).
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
