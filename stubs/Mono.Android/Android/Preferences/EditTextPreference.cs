// Stand-in for Android.Preferences.EditTextPreference / ListPreference / CheckBoxPreference (android.preference.*):
// a text, a choice from a list, or an on/off setting, stored as a string or a boolean.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Preferences
{
	[Register ("android/preference/EditTextPreference", DoNotGenerateAcw = true)]
	public class EditTextPreference : Preference
	{
		public EditTextPreference (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string Text { get; private set; }

		protected override Java.Lang.Object OnGetDefaultValue (TypedArray a, int index) => a.GetString (index);

		protected override void OnSetInitialValue (bool restorePersistedValue, Java.Lang.Object defaultValue) =>
			SetText (restorePersistedValue ? GetPersistedString (Text) : (string) defaultValue);

		protected void SetText (string text)
		{
			Text = text;
			PersistString (text);
		}

		public override string Value => GetPersistedString (null);

		public override void Enter (string value)
		{
			if (CallChangeListener (value))
				SetText (value);
		}
	}

	[Register ("android/preference/ListPreference", DoNotGenerateAcw = true)]
	public class ListPreference : EditTextPreference
	{
		public ListPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Entries = (attrs as AttributeSet)?.GetArray ("entries") ?? new string [0];
			EntryValues = (attrs as AttributeSet)?.GetArray ("entryValues") ?? Entries;
		}

		public string [] Entries { get; }

		public string [] EntryValues { get; }

		/// <summary>The user picks the entry with that text or value.</summary>
		public override void Enter (string value)
		{
			var i = Array.FindIndex (Entries, e => string.Equals (e, value, StringComparison.OrdinalIgnoreCase));
			if (i < 0)
				i = Array.FindIndex (EntryValues, e => string.Equals (e, value, StringComparison.OrdinalIgnoreCase));
			if (i < 0)
				throw new ArgumentException ($"{Key} has no entry {value}; entries: {string.Join (", ", Entries)}");
			base.Enter (EntryValues [i]);
		}
	}

	[Register ("android/preference/CheckBoxPreference", DoNotGenerateAcw = true)]
	public class CheckBoxPreference : Preference
	{
		public CheckBoxPreference (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public bool Checked { get; private set; }

		/// <summary>
		/// Reads the default as a string, which OnSetInitialValue passes to bool.Parse, so only
		/// "true" or "false" (any case) works; Android's CheckBoxPreference reads it with
		/// getBoolean.
		/// </summary>
		protected override Java.Lang.Object OnGetDefaultValue (TypedArray a, int index) => a.GetString (index);

		protected override void OnSetInitialValue (bool restorePersistedValue, Java.Lang.Object defaultValue) =>
			SetChecked (restorePersistedValue ? GetPersistedBoolean (Checked) : bool.Parse ((string) defaultValue));

		void SetChecked (bool value)
		{
			Checked = value;
			PersistBoolean (value);
		}

		public override string Value => GetPersistedBoolean (false) ? "on" : "off";

		/// <summary>The user ticks (on/true) or clears (off/false) the box.</summary>
		public override void Enter (string value)
		{
			var on = value == "on" || value == "true" ? true : value == "off" || value == "false" ? false : throw new ArgumentException ("on or off");
			if (CallChangeListener (on.ToString ()))
				SetChecked (on);
		}
	}
}
