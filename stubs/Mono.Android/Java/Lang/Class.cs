// Stand-in for Java.Lang.Class (java.lang.Class): the class of an object made in C#, for its simple name.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		readonly Type type;

		internal Class (Type type) => this.type = type;

		public string SimpleName => type.Name;
	}
}
