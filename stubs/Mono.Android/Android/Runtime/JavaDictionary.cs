// Stand-in for Android.Runtime.JavaDictionary<K,V>: a Java map (Java-side Dictionary<object,object>) as a managed copy.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public static class JavaDictionary<K, V>
	{
		/// <summary>
		/// A copy; unlike Mono.Android's, writes to it don't reach the Java map.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			(JavaVM.FromHandle (handle) as Dictionary<object, object>)?.ToDictionary (
				e => (K) JavaVM.ToManaged (e.Key, typeof (K)), e => (V) JavaVM.ToManaged (e.Value, typeof (V)));

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> map) =>
			map == null ? IntPtr.Zero : JavaVM.ToHandle (map.ToDictionary (e => JavaVM.ToJava (e.Key), e => JavaVM.ToJava (e.Value)));
	}
}
