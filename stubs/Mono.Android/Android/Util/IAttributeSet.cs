// Stand-in for Android.Util.IAttributeSet (android.util.AttributeSet): the attributes of an element of a layout or
// preference XML; AttributeSet reads them, resolving @string/@array/@id references against the app's resources.
using System.Xml.Linq;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject { }

	internal sealed class AttributeSet : Java.Lang.Object, IAttributeSet
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		readonly XElement element;

		public AttributeSet (XElement element) => this.element = element;

		/// <summary>The raw value of android:<paramref name="name"/>, or null.</summary>
		public string Raw (string name) => element.Attribute (android + name)?.Value;

		/// <summary>The value of android:<paramref name="name"/> with a @string reference resolved, or null.</summary>
		public string Get (string name) => ResourceTable.ResolveString (Raw (name));

		public bool? GetBool (string name) => Get (name) is string s ? bool.Parse (s) : null;

		public int? GetInt (string name) => Get (name) is string s ? int.Parse (s) : null;

		/// <summary>The string array an @array reference names, or null.</summary>
		public string [] GetArray (string name) => ResourceTable.ResolveArray (Raw (name));

		/// <summary>The id an "@+id/x", "@id/x" or "@android:id/x" value names.</summary>
		public int? GetId () => Raw ("id") is string s ? ResourceTable.IdOf (s) : null;

		public string ElementName => element.Name.LocalName;

		public System.Collections.Generic.IEnumerable<XElement> Children => element.Elements ();
	}
}
