// Stand-in for Android.Content.IntentFilter (android.content.IntentFilter): the actions a receiver listens for.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter (string action) => actions.Add (action);

		public bool HasAction (string action) => actions.Contains (action);
	}
}
