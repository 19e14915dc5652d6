// Stand-in for Java.Interop.IJavaPeerable: a managed object bound to a Java object (its JNI handle).
using System;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}
}
