// Stand-in for Android.Content.ISharedPreferences (android.content.SharedPreferences): named settings kept as an XML file
// <name>.xml in the app's shared_prefs folder, in the platform's own format.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences", "", "")]
	public interface ISharedPreferences : IJavaObject
	{
		bool Contains (string key);
		string GetString (string key, string defValue);
		bool GetBoolean (string key, bool defValue);
		int GetInt (string key, int defValue);
		ISharedPreferencesEditor Edit ();
	}

	[Register ("android/content/SharedPreferences$Editor", "", "")]
	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor Remove (string key);
		bool Commit ();
		void Apply ();
	}

	internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();

		readonly string file;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		SharedPreferences (string file)
		{
			this.file = file;
			if (!File.Exists (file))
				return;
			foreach (var e in XDocument.Load (file).Root.Elements ()) {
				var key = (string) e.Attribute ("name");
				// Elements other than boolean and int, such as Android's long, float and set, load
				// here as their text.
				values [key] = e.Name.LocalName switch {
					"boolean" => (bool) e.Attribute ("value"),
					"int" => (int) e.Attribute ("value"),
					_ => e.Value,
				};
			}
		}

		public static SharedPreferences Get (string name)
		{
			var file = Path.Combine (Android.App.Application.DataFolder, "shared_prefs", name + ".xml");
			lock (open) {
				if (!open.TryGetValue (file, out var p))
					open [file] = p = new SharedPreferences (file);
				return p;
			}
		}

		/// <summary>
		/// A key that holds a value of another type gives defValue here, unlike Android, which
		/// throws ClassCastException.
		/// </summary>
		T Get<T> (string key, T defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var v) && v is T t ? t : defValue;
		}

		public bool Contains (string key)
		{
			lock (values)
				return values.ContainsKey (key);
		}

		public string GetString (string key, string defValue) => Get (key, defValue);

		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);

		public int GetInt (string key, int defValue) => Get (key, defValue);

		public ISharedPreferencesEditor Edit () => new Editor (this);

		void Save (Dictionary<string, object> changes, HashSet<string> removed)
		{
			lock (values) {
				foreach (var k in removed)
					values.Remove (k);
				foreach (var c in changes)
					values [c.Key] = c.Value;
				var map = new XElement ("map", values.OrderBy (v => v.Key).Select (v => v.Value switch {
					bool b => new XElement ("boolean", new XAttribute ("name", v.Key), new XAttribute ("value", b ? "true" : "false")),
					int i => new XElement ("int", new XAttribute ("name", v.Key), new XAttribute ("value", i)),
					_ => new XElement ("string", new XAttribute ("name", v.Key), v.Value),
				}));
				Directory.CreateDirectory (Path.GetDirectoryName (file));
				using var w = XmlWriter.Create (file, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding (false) });
				new XDocument (new XDeclaration ("1.0", "utf-8", "yes"), map).Save (w);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly HashSet<string> removed = new HashSet<string> ();

			public Editor (SharedPreferences prefs) => this.prefs = prefs;

			ISharedPreferencesEditor Put (string key, object value)
			{
				if (value == null)
					return Remove (key);
				changes [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);

			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);

			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);

			public ISharedPreferencesEditor Remove (string key)
			{
				changes.Remove (key);
				removed.Add (key);
				return this;
			}

			public bool Commit ()
			{
				prefs.Save (changes, removed);
				// A failed write throws from Save here instead of returning false as in Android.
				return true;
			}

			/// <summary>
			/// Writes the file at once on the calling thread, unlike Android, where Apply writes to
			/// disk asynchronously.
			/// </summary>
			public void Apply () => Commit ();
		}
	}
}
