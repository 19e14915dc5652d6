// Stand-in for Android.Widget.ListView (android.widget.ListView): a list of header views, then the adapter's rows.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AdapterView
	{
		readonly List<View> headers = new List<View> ();

		public ListView (Context context) : this (context, null) { }

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public IListAdapter Adapter { get; set; }

		public override IAdapter RawAdapter => Adapter;

		public bool FastScrollEnabled { get; set; }

		public void AddHeaderView (View v) => headers.Add (v);

		/// <summary>
		/// The data and isSelectable arguments are ignored; Android keeps them with the header.
		/// </summary>
		public void AddHeaderView (View v, Java.Lang.Object data, bool isSelectable) => headers.Add (v);

		public override int HeaderCount => headers.Count;

		public override View GetRow (int position) =>
			position < headers.Count ? headers [position] : Adapter.GetView (position - headers.Count, null, this);
	}
}
