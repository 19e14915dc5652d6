// Stand-in for Android.Widget.ArrayAdapter / ArrayAdapter<T> (android.widget.ArrayAdapter): a list of items, each row
// made from the given layout (a TextView) holding the item's text.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		internal readonly List<object> Items;

		public ArrayAdapter (Context context, int resource) : this (context, resource, new object [0]) { }

		public ArrayAdapter (Context context, int resource, IList objects)
		{
			this.context = context;
			this.resource = resource;
			Items = objects.Cast<object> ().ToList ();
		}

		public override int Count => Items.Count;

		public override Java.Lang.Object GetItem (int position) => Items [position] as Java.Lang.Object ?? Items [position]?.ToString ();

		public override long GetItemId (int position) => position;

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var row = convertView as TextView ?? (TextView) LayoutInflater.From (context).Inflate (resource, parent, false);
			row.Text = Items [position]?.ToString ();
			return row;
		}

		/// <summary>
		/// The layout is ignored here; Android keeps it for drop-down rows.
		/// </summary>
		public void SetDropDownViewResource (int resource) { }

		public void Clear ()
		{
			Items.Clear ();
			NotifyDataSetChanged ();
		}
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int resource) : base (context, resource) { }

		public ArrayAdapter (Context context, int resource, IList<T> objects) : base (context, resource, objects.ToList ()) { }

		public void Add (T item)
		{
			Items.Add (item);
			NotifyDataSetChanged ();
		}

		public void Remove (T item)
		{
			Items.Remove (item);
			NotifyDataSetChanged ();
		}
	}
}
