// Stand-in for Android.Preferences.DialogPreference (android.preference.DialogPreference): a setting edited in a dialog
// whose view the subclass makes; Enter is the user opening it, setting the dialog's picker or text field and pressing OK.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Preferences
{
	[Register ("android/preference/DialogPreference", DoNotGenerateAcw = true)]
	public abstract class DialogPreference : Preference
	{
		protected DialogPreference (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected virtual View OnCreateDialogView () => null;

		protected virtual void OnBindDialogView (View view) { }

		protected virtual void OnDialogClosed (bool positiveResult) { }

		public override string Value => GetPersistedString (null) ?? GetPersistedIntText ();

		string GetPersistedIntText () => PreferenceManager.GetDefaultSharedPreferences (Context) is var p && p.Contains (Key) ? GetPersistedInt (0).ToString () : null;

		public override void Enter (string value)
		{
			var view = OnCreateDialogView ();
			OnBindDialogView (view);
			switch (view) {
			case NumberPicker picker:
				picker.Value = int.Parse (value);
				break;
			case TextView text:
				text.Text = value;
				break;
			default:
				throw new InvalidOperationException ($"{Key}: the dialog has no field to enter a value in.");
			}
			OnDialogClosed (true);
		}
	}
}
