// Stand-in for Android.Content.Res.Resources (android.content.res.Resources): the app's resources by id.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources App = new Resources ();

		public string GetText (int id) => ResourceTable.GetString (id);

		/// <summary>
		/// Derives from Exception here; Android's derives from RuntimeException.
		/// </summary>
		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}
}
