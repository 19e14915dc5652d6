// Stand-in for a Java enum class (java.lang.Enum): one object per constant, kept in the class's static fields (the value
// bag of its class object), so the binding's enum peers read them by field name and compare with ==.
using System;
using System.Linq;
using Java.Interop;

namespace Devices
{
	public sealed class JavaEnum : JavaObject
	{
		readonly string constant;
		readonly int position;

		JavaEnum (string jniClassName, string constant, int position) : base (jniClassName)
		{
			this.constant = constant;
			this.position = position;
		}

		public string name () => constant;
		public int ordinal () => position;
		public override string ToString () => constant;

		/// <summary>Declares the constants of a Java enum class, in order.</summary>
		public static void Define (string jniClassName, params string [] constants)
		{
			var statics = JavaVM.Values (JavaVM.GetClass (jniClassName));
			for (int i = 0; i < constants.Length; i++)
				statics [constants [i]] = new JavaEnum (jniClassName, constants [i], i);
		}

		/// <summary>The constant of that name, or null.</summary>
		public static JavaEnum Of (string jniClassName, string constant) =>
			JavaVM.Values (JavaVM.GetClass (jniClassName)).TryGetValue (constant, out var e) ? e as JavaEnum : null;
	}
}
