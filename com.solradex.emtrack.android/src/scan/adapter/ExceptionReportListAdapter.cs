/*
 * Fills locate_row rows from TrackReportTag items, putting the tag's display field in
 * txtDescription and its EPC id in txtEpc.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using JalteLio.Data;

namespace com.solradex.emtrack.android.scan.adapter
{
    /// <summary>
    /// Rows of the exception report: the tags (TrackReportTag) not found by the scan.
    /// </summary>
    public class ExceptionReportListAdapter : RowListAdapter
    {
        public ExceptionReportListAdapter(Activity context, System.Collections.ArrayList items) : base(context, items)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Only txtDescription and txtEpc are written, so any other view in a recycled
            // locate_row keeps its earlier state.
            View newView = RowView(convertView, parent, Resource.Layout.locate_row);
            TrackReportTag item = (TrackReportTag)ItemAt(position);
            newView.FindViewById<TextView>(Resource.Id.txtDescription).Text = item.DisplayField;
            newView.FindViewById<TextView>(Resource.Id.txtEpc).Text = item.TagEpcId;

            return newView;
        }
    }
}
