// Stand-in for Android.Widget.AdapterView (android.widget.AdapterView): a view whose rows come from an adapter; a tap on
// a row fires ItemClick, a choice fires ItemSelected.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		/// <summary>The adapter behind the rows.</summary>
		public abstract IAdapter RawAdapter { get; }

		/// <summary>Rows before the adapter's (a list's header views).</summary>
		public virtual int HeaderCount => 0;

		/// <summary>The row view at a position, made by the adapter (or the header view).</summary>
		public virtual View GetRow (int position) => RawAdapter.GetView (position, null, this);

		public int Count => HeaderCount + (RawAdapter?.Count ?? 0);

		public bool PerformItemClick (View view, int position, long id)
		{
			if (ItemClick == null)
				return false;
			ItemClick (this, new ItemClickEventArgs (this, view, position, id));
			return true;
		}

		protected void OnItemSelected (int position) =>
			ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, GetRow (position), position, position));

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; }

			public View View { get; }

			public int Position { get; }

			public long Id { get; }
		}

		public class ItemSelectedEventArgs : ItemClickEventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) : base (parent, view, position, id) { }
		}
	}
}
