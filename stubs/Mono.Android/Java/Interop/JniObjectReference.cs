// Stand-in for Java.Interop.JniObjectReference: a JNI handle (see JavaVM).
using System;

namespace Java.Interop
{
	public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local) => Handle = handle;
	}
}
