// Stand-in for Android.Content.Intent (android.content.Intent): what to start (an activity class, or an action with data
// such as a link) and the extras it carries; also an activity's result data.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";

		public Intent () { }

		public Intent (Context packageContext, Type type) => Component = type;

		public Intent (string action) => Action = action;

		public Intent (string action, Android.Net.Uri uri) : this (action) => Data = uri;

		/// <summary>The activity class the intent names, or null.</summary>
		public Type Component { get; set; }

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }

		public Bundle Extras { get; private set; }

		Bundle Put () => Extras ??= new Bundle ();

		public Intent PutExtra (string name, string value)
		{
			Put ().PutString (name, value);
			return this;
		}

		public Intent PutExtra (string name, bool value)
		{
			Put ().PutBoolean (name, value);
			return this;
		}

		public Intent PutExtra (string name, int value)
		{
			Put ().PutInt (name, value);
			return this;
		}

		public Intent PutExtra (string name, IParcelable value)
		{
			Put ().PutParcelable (name, value);
			return this;
		}

		public string GetStringExtra (string name) => Extras?.GetString (name);

		public bool GetBooleanExtra (string name, bool defaultValue) => Extras == null ? defaultValue : Extras.GetBoolean (name, defaultValue);

		public Java.Lang.Object GetParcelableExtra (string name) => Extras?.GetParcelable (name) as Java.Lang.Object;
	}
}
