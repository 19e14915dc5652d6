/*
 * Base adapter that holds an activity and an untyped item list, reports the list's count, and uses
 * positions as ids. Each subclass's GetView gets a row from RowView and fills it from ItemAt cast
 * to its own record type.
 */
using Android.App;
using Android.Views;
using Android.Widget;

namespace com.solradex.emtrack.android.scan.adapter
{
    /// <summary>
    /// A list of rows, one per item, each inflated from a row layout; the subclasses fill the row's views.
    /// </summary>
    public abstract class RowListAdapter : BaseAdapter
    {
        protected Activity context;
        /// <summary>
        /// This holds the caller's list by reference, so later changes to that list show up through
        /// Count and ItemAt.
        /// </summary>
        System.Collections.IList items;

        protected RowListAdapter(Activity context, System.Collections.IList items) : base()
        {
            this.context = context;
            this.items = items;
        }

        public override Java.Lang.Object GetItem(int position) {
            return null;
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, so they change when rows are inserted or removed.
            return position;
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        protected object ItemAt(int position)
        {
            return items[position];
        }

        protected View RowView(View convertView, ViewGroup parent, int rowLayout)
        {
            // A reused convertView is returned as is, whatever rowLayout is. Inflating with
            // attachToRoot false uses parent only for layout params and leaves it to the list to
            // add the row.
            return convertView ?? context.LayoutInflater.Inflate(rowLayout, parent, false);
        }
    }
}
