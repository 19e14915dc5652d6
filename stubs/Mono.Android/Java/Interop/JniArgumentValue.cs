// Stand-in for Java.Interop.JniArgumentValue: one JNI call argument (a jvalue union), and JniArgs, the argument array
// as the JniPeerMembers calls take it (a pointer, or null for none, in safe and unsafe code alike).
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () => z = value;
		public JniArgumentValue (sbyte value) : this () => b = value;
		public JniArgumentValue (char value) : this () => c = value;
		public JniArgumentValue (short value) : this () => s = value;
		public JniArgumentValue (int value) : this () => i = value;
		public JniArgumentValue (long value) : this () => j = value;
		public JniArgumentValue (float value) : this () => f = value;
		public JniArgumentValue (double value) : this () => d = value;
		public JniArgumentValue (IntPtr value) : this () => l = value;

		/// <summary>The Java-side value of this argument, read as JNI type <paramref name="jniType"/>.</summary>
		internal object Decode (string jniType)
		{
			switch (jniType [0]) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return JavaVM.FromHandle (l);
			}
		}

		/// <summary>The Java-side arguments of a call of JNI <paramref name="signature"/>.</summary>
		internal static unsafe object [] Decode (string signature, JniArgumentValue* args)
		{
			var types = JavaVM.ParameterTypes (signature);
			var values = new object [types.Count];
			for (int k = 0; k < values.Length; k++)
				values [k] = args [k].Decode (types [k]);
			return values;
		}
	}

	public unsafe readonly struct JniArgs
	{
		readonly JniArgumentValue* args;

		JniArgs (JniArgumentValue* args) => this.args = args;

		public static implicit operator JniArgs (JniArgumentValue* args) => new JniArgs (args);

		internal static object [] Decode (string signature, JniArgs? args) => JniArgumentValue.Decode (signature, args.HasValue ? args.Value.args : null);
	}
}
