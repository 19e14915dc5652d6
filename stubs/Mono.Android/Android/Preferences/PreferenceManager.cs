// Stand-in for Android.Preferences.PreferenceManager (android.preference.PreferenceManager): the app's default shared
// preferences (<package>_preferences), and the building of preferences from the app's XML (Resources/xml/<name>.xml).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences (Context context) =>
			SharedPreferences.Get (ResourceTable.PackageName + "_preferences");

		/// <summary>Stores the default value of each preference in the XML that has none stored yet (once, unless
		/// <paramref name="readAgain"/>).</summary>
		public static void SetDefaultValues (Context context, int resId, bool readAgain)
		{
			var flags = SharedPreferences.Get (ResourceTable.PackageName + "_preferences_has_set_default_values");
			if (!readAgain && flags.GetBoolean ("_has_set_default_values", false))
				return;
			Inflate (context, resId);
			flags.Edit ().PutBoolean ("_has_set_default_values", true).Commit ();
		}

		/// <summary>Makes the preferences of an XML resource (element name: a class of Android.Preferences or a fully named
		/// class), each attached so that it takes its initial value.</summary>
		internal static List<Preference> Inflate (Context context, int resId)
		{
			var list = new List<Preference> ();
			void Walk (XElement e)
			{
				foreach (var c in e.Elements ()) {
					if (c.Name.LocalName == "PreferenceCategory") {
						Walk (c);
						continue;
					}
					var name = c.Name.LocalName.Contains ('.') ? c.Name.LocalName : "Android.Preferences." + c.Name.LocalName;
					var type = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null)
						?? throw new InvalidOperationException ($"Preference class {name} not found");
					var p = (Preference) Activator.CreateInstance (type, context, new AttributeSet (c));
					p.Attach ();
					list.Add (p);
				}
			}
			Walk (ResourceTable.Xml (resId).Root);
			return list;
		}
	}
}
