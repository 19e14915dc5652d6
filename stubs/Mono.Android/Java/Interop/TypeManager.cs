// Stand-in for Java.Interop.TypeManager: maps Java type names to managed type names from "java:managed" entries.
using System;
using System.Linq;

namespace Java.Interop
{
	public static class TypeManager
	{
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) { }

		public static string LookupTypeMapping (string [] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":"))?.Substring (javaType.Length + 1);
	}
}
