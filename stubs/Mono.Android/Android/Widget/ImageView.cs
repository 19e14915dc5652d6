// Stand-in for Android.Widget.ImageView (android.widget.ImageView): shows a drawable, known here by its resource id.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>The drawable resource shown, or 0.</summary>
		public int ImageResource { get; private set; }

		public void SetImageResource (int resId) => ImageResource = resId;
	}
}
