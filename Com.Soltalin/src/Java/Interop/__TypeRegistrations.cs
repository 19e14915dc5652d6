/*
 * Registers an empty Java package list with the type manager and offers a lookup from a Java type
 * name, through a mapping table, to a managed type, giving null when none is mapped or it cannot
 * be loaded.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		
		
		public static void RegisterPackages()
		{
			global::Java.Interop.TypeManager.RegisterPackages(new string[0], new System.Converter<string, System.Type>[0]);
		}

		private static System.Type Lookup (string[] mappings, string javaType)
		{
			var t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}

		public __TypeRegistrations ()
		{
		}
	}
}
