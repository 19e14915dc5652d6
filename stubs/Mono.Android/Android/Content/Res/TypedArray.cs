// Stand-in for Android.Content.Res.TypedArray (android.content.res.TypedArray): the values of the attributes a styleable
// names, read from an element of the app's XML (attribute ids are those of Android.Resource.Attribute).
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object
	{
		readonly AttributeSet set;
		readonly int [] attrs;

		internal TypedArray (AttributeSet set, int [] attrs)
		{
			this.set = set;
			this.attrs = attrs;
		}

		string Value (int index)
		{
			var name = typeof (Android.Resource.Attribute).GetFields (BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault (f => (int) f.GetValue (null) == attrs [index])?.Name;
			return name == null ? null : set?.Get (char.ToLowerInvariant (name [0]) + name.Substring (1));
		}

		public int GetInt (int index, int defValue) => int.TryParse (Value (index), out var v) ? v : defValue;

		public int GetInteger (int index, int defValue) => GetInt (index, defValue);

		internal string GetString (int index) => Value (index);

		public void Recycle () { }
	}
}
