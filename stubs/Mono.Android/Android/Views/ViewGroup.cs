// Stand-in for Android.Views.ViewGroup (android.view.ViewGroup): a view holding child views.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int ChildCount => children.Count;

		/// <summary>
		/// An out-of-range index throws here; Android returns null.
		/// </summary>
		public View GetChildAt (int index) => children [index];

		public void AddView (View child)
		{
			// A child that already has a parent is accepted; Android throws.
			child.Parent = this;
			children.Add (child);
		}

		public override View FindViewById (int id)
		{
			if (id == Id)
				return this;
			foreach (var c in children) {
				var v = c.FindViewById (id);
				if (v != null)
					return v;
			}
			return null;
		}
	}
}
