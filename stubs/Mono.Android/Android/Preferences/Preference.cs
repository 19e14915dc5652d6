// Stand-in for Android.Preferences.Preference (android.preference.Preference): one setting of a settings screen, kept in
// the default shared preferences under its key. When it joins a screen it gets its initial value (the stored one, else
// its android:defaultValue); Enter is the user setting it.
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Preferences
{
	[Register ("android/preference/Preference", DoNotGenerateAcw = true)]
	public class Preference : Java.Lang.Object
	{
		readonly Java.Lang.Object defaultValue;

		public Preference (Context context, IAttributeSet attrs)
		{
			Context = context;
			var a = attrs as AttributeSet;
			Key = a?.Get ("key");
			Title = a?.Get ("title");
			Summary = a?.Get ("summary");
			if (a?.Raw ("defaultValue") != null)
				defaultValue = OnGetDefaultValue (new TypedArray (a, new [] { Android.Resource.Attribute.DefaultValue }), 0);
		}

		public Context Context { get; }

		public string Key { get; }

		public string Title { get; set; }

		public string Summary { get; set; }

		ISharedPreferences Prefs => PreferenceManager.GetDefaultSharedPreferences (Context);

		protected virtual Java.Lang.Object OnGetDefaultValue (TypedArray a, int index) => null;

		protected virtual void OnSetInitialValue (bool restorePersistedValue, Java.Lang.Object defaultValue) { }

		/// <summary>The preference joins a screen: it takes its stored value, else its default.</summary>
		internal void Attach ()
		{
			if (ShouldPersist () && Prefs.Contains (Key))
				OnSetInitialValue (true, null);
			else if (defaultValue != null)
				OnSetInitialValue (false, defaultValue);
		}

		/// <summary>The value shown for the setting.</summary>
		public virtual string Value => null;

		/// <summary>The user sets the preference to <paramref name="value"/>.</summary>
		public virtual void Enter (string value) { }

		protected bool ShouldPersist () => Key != null;

		protected bool CallChangeListener (Java.Lang.Object newValue) => true;

		protected int GetPersistedInt (int defaultReturnValue) => Prefs.GetInt (Key, defaultReturnValue);

		protected bool PersistInt (int value) => Prefs.Edit ().PutInt (Key, value).Commit ();

		internal string GetPersistedString (string defaultReturnValue) => Prefs.GetString (Key, defaultReturnValue);

		internal bool PersistString (string value) => Prefs.Edit ().PutString (Key, value).Commit ();

		internal bool GetPersistedBoolean (bool defaultReturnValue) => Prefs.GetBoolean (Key, defaultReturnValue);

		internal bool PersistBoolean (bool value) => Prefs.Edit ().PutBoolean (Key, value).Commit ();
	}
}
