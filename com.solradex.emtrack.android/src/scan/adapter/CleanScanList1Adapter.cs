/*
 * Binds each CleanScanList1Record to a scan_clean_1_list1_row row, writing its subtype and its
 * read, updated, max-cleans and removed counts as text.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using JalteLio;
using JalteLio.Data;

namespace com.solradex.emtrack.android.scan.adapter
{
    public class CleanScanList1Adapter : RowListAdapter
    {
        public CleanScanList1Adapter(Activity context, List<CleanScanList1Record> items) : base(context, items)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row still holds the previous record's text, so every field, and the
            // visibility of Updated, is set again on each call.
            View newView = RowView(convertView, parent, Resource.Layout.scan_clean_1_list1_row);
            CleanScanList1Record item = (CleanScanList1Record)ItemAt(position);
            newView.FindViewById<TextView>(Resource.Id.rowSubtype).Text = item.Subtype;
            newView.FindViewById<TextView>(Resource.Id.rowRead).Text = item.Read.ToString();
            var updatedView = newView.FindViewById<TextView>(Resource.Id.rowUpdated);
            // Text is set even when the column will be hidden. Visibility is Visible only when the
            // selected operation is exactly "I" (ordinal, case-sensitive); otherwise it is Gone,
            // so the column takes no width.
            updatedView.Text = item.Updated.ToString();
            // the "Updated" column is only shown for laundry return, as in the list header
            updatedView.Visibility = "I".Equals(AppManager.Instance.Settings.SelectedCleanOperation) ? ViewStates.Visible : ViewStates.Gone;
            newView.FindViewById<TextView>(Resource.Id.rowMaxCleans).Text = item.MaxCleans.ToString();
            newView.FindViewById<TextView>(Resource.Id.rowRemoved).Text = item.Removed.ToString();

            return newView;
        }
    }
}
