// Stand-in for Android.OS.Bundle (android.os.Bundle): named values (strings, numbers, flags, parcelables) carried by an
// Intent or a Fragment's arguments.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object> ();

		internal object Get (string key) => Values.TryGetValue (key, out var v) ? v : null;

		public void PutString (string key, string value) => Values [key] = value;

		public void PutInt (string key, int value) => Values [key] = value;

		/// <summary>
		/// PutBoolean, GetBoolean and the Parcelable methods are internal here, though public in
		/// Android.
		/// </summary>
		internal void PutBoolean (string key, bool value) => Values [key] = value;

		internal void PutParcelable (string key, IParcelable value) => Values [key] = value;

		public string GetString (string key) => Get (key) as string;

		public int GetInt (string key) => Get (key) is int i ? i : 0;

		internal bool GetBoolean (string key, bool defaultValue) => Get (key) is bool b ? b : defaultValue;

		internal IParcelable GetParcelable (string key) => Get (key) as IParcelable;
	}
}
