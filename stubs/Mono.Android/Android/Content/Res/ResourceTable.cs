// Stand-in for the app's compiled resources (the APK's resource table): the app's generated Resource class gives the
// names of ids, and the files of its Resources folder give layouts, XML and values (strings, string arrays).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
	public static class ResourceTable
	{
		static Type resourceClass;
		static string directory;
		static Dictionary<string, string> strings;
		static Dictionary<string, string []> arrays;

		/// <summary>The app's Resource class: a type named Resource with a nested Layout class, in the entry assembly or
		/// another loaded assembly (not the platform's own Android.Resource).</summary>
		public static Type ResourceClass {
			get => resourceClass ??= new [] { Assembly.GetEntryAssembly () }.Concat (AppDomain.CurrentDomain.GetAssemblies ())
				.Where (a => a != null && !a.IsDynamic && a != typeof (ResourceTable).Assembly)
				.SelectMany (a => a.GetTypes ().Where (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null))
				.FirstOrDefault () ?? throw new InvalidOperationException ("No app Resource class is loaded.");
			set => resourceClass = value;
		}

		/// <summary>The app's Resources folder: set by the host, else Resources beside the program, else the Resources folder
		/// of the project the app assembly was built in.</summary>
		public static string Directory {
			get => directory ??= FindDirectory ();
			set {
				directory = value;
				strings = null;
				arrays = null;
			}
		}

		static string FindDirectory ()
		{
			var here = Path.Combine (AppContext.BaseDirectory, "Resources");
			if (System.IO.Directory.Exists (Path.Combine (here, "layout")))
				return here;
			for (var d = Path.GetDirectoryName (ResourceClass.Assembly.Location); d != null; d = Path.GetDirectoryName (d))
				if (System.IO.Directory.Exists (Path.Combine (d, "Resources", "layout")))
					return Path.Combine (d, "Resources");
			throw new DirectoryNotFoundException ("The app's Resources folder was not found.");
		}

		/// <summary>The package name: the namespace of the app's Resource class.</summary>
		public static string PackageName => ResourceClass.Namespace;

		static Type Kind (string kind, bool android) =>
			android ? typeof (Android.Resource).GetNestedType (kind) : ResourceClass.GetNestedType (kind);

		/// <summary>The name of resource <paramref name="id"/> of a kind (Layout, Id, String, Array, Xml, ...).</summary>
		public static string NameOf (string kind, int id)
		{
			foreach (var android in new [] { false, true }) {
				var f = Kind (kind, android)?.GetFields (BindingFlags.Public | BindingFlags.Static)
					.FirstOrDefault (x => x.FieldType == typeof (int) && (int) x.GetValue (null) == id);
				if (f != null)
					return f.Name;
			}
			return null;
		}

		/// <summary>The id of a resource by kind and name; the platform's (android:) ones match by name ignoring case.</summary>
		public static int? IdOf (string kind, string name, bool android = false)
		{
			var f = android
				? Kind (kind, true)?.GetFields ().FirstOrDefault (x => string.Equals (x.Name, name.Replace ("_", ""), StringComparison.OrdinalIgnoreCase))
				: Kind (kind, false)?.GetField (name, BindingFlags.Public | BindingFlags.Static);
			return f == null ? null : (int) f.GetValue (null);
		}

		/// <summary>The id a reference "@+id/x", "@id/x" or "@android:id/x" names.</summary>
		public static int? IdOf (string reference)
		{
			var android = reference.StartsWith ("@android:");
			var name = reference.Substring (reference.IndexOf ('/') + 1);
			return IdOf ("Id", name, android);
		}

		static XDocument Load (string folder, string kind, int id)
		{
			var name = NameOf (kind, id) ?? throw new Resources.NotFoundException ($"Resource ID #0x{id:x}");
			return XDocument.Load (Path.Combine (Directory, folder, name + ".xml"));
		}

		public static XDocument Layout (int id) => Load ("layout", "Layout", id);

		public static XDocument Xml (int id) => Load ("xml", "Xml", id);

		static void LoadValues ()
		{
			if (strings != null)
				return;
			var s = new Dictionary<string, string> ();
			var a = new Dictionary<string, string []> ();
			foreach (var file in System.IO.Directory.GetFiles (Path.Combine (Directory, "values"), "*.xml")) {
				foreach (var e in XDocument.Load (file).Root.Elements ()) {
					var name = (string) e.Attribute ("name");
					if (e.Name == "string")
						s [name] = Unquote (e.Value);
					else if (e.Name == "string-array")
						a [name] = e.Elements ("item").Select (i => Unquote (i.Value)).ToArray ();
				}
			}
			arrays = a;
			strings = s;
		}

		/// <summary>A value as Android reads it: surrounding double quotes removed, \' \" \n unescaped.</summary>
		static string Unquote (string v)
		{
			if (v.Length >= 2 && v [0] == '"' && v [v.Length - 1] == '"')
				v = v.Substring (1, v.Length - 2);
			return v.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n");
		}

		public static string GetString (int id)
		{
			LoadValues ();
			var name = NameOf ("String", id);
			return name != null && strings.TryGetValue (name, out var v) ? v : throw new Resources.NotFoundException ($"String resource ID #0x{id:x}");
		}

		/// <summary>A value that may be a "@string/x" reference, resolved.</summary>
		public static string ResolveString (string value)
		{
			if (value == null || !value.StartsWith ("@string/"))
				return value;
			LoadValues ();
			return strings [value.Substring (8)];
		}

		/// <summary>The items an "@array/x" reference names, or null.</summary>
		public static string [] ResolveArray (string value)
		{
			if (value == null || !value.StartsWith ("@array/"))
				return null;
			LoadValues ();
			return arrays [value.Substring (7)];
		}
	}
}
