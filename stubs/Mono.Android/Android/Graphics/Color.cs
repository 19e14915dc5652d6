// Stand-in for Android.Graphics.Color: an ARGB colour.
namespace Android.Graphics
{
	public struct Color
	{
		readonly uint argb;

		public Color (uint argb) => this.argb = argb;

		public static Color Black => new Color (0xff000000);
	}
}
