// Stand-in for Android.Preferences.PreferenceActivity (android.preference.PreferenceActivity): a settings screen built
// from the app's preference XML; the user sets each preference, which stores what they enter.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/PreferenceActivity", DoNotGenerateAcw = true)]
	public class PreferenceActivity : ListActivity
	{
		readonly List<Preference> preferences = new List<Preference> ();

		/// <summary>The preferences on the screen, in order.</summary>
		public IReadOnlyList<Preference> Preferences => preferences;

		public void AddPreferencesFromResource (int preferencesResId) => preferences.AddRange (PreferenceManager.Inflate (this, preferencesResId));

		public Preference FindPreference (string key) => preferences.FirstOrDefault (p => p.Key == key);
	}
}
