// Stand-in for Android.Runtime.JValue: one argument of a JNIEnv.Call*Method call (same layout as JniArgumentValue).
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Sequential)]
	public struct JValue
	{
		internal JniArgumentValue value;

		public JValue (IntPtr handle) => value = new JniArgumentValue (handle);
		public JValue (int value) => this.value = new JniArgumentValue (value);
		public JValue (bool value) => this.value = new JniArgumentValue (value);
		public JValue (long value) => this.value = new JniArgumentValue (value);
		public JValue (IJavaObject value) => this.value = new JniArgumentValue (value?.Handle ?? IntPtr.Zero);
	}
}
