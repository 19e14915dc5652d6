// Stand-in for Java.Interop.JniType: a Java class; its PeerReference is the class reference handle.
namespace Java.Interop
{
	public sealed class JniType
	{
		public string Name { get; }

		public JniType (string name) => Name = name;

		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.ToHandle (this));
	}
}
