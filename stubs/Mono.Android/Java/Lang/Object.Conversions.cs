// Stand-in for the conversions of Java.Lang.Object: a string or int put where a Java object goes (Message.Obj, a
// preference default) becomes a java.lang.String / java.lang.Integer, and casts back read its value.
using System;
using Java.Interop;

namespace Java.Lang
{
	public partial class Object
	{
		public static implicit operator Object (string value) => value == null ? null : new String (value);

		public static implicit operator Object (int value) => new Integer (value);

		public static explicit operator string (Object value) => value?.ToString ();

		public static explicit operator int (Object value) => Convert.ToInt32 (JavaVM.FromHandle (value.Handle));

		public override string ToString () => JavaVM.FromHandle (Handle) is var o && o != this && o != null ? o.ToString () : base.ToString ();
	}
}
