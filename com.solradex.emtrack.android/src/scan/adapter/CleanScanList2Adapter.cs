/*
 * Binds CleanScanList2Record items to scan_clean_1_list2_row rows showing subtype, displayed
 * entity code, clean count and status, and gives outside code typed access to each row's record.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using JalteLio.Data;

namespace com.solradex.emtrack.android.scan.adapter
{
    public class CleanScanList2Adapter : RowListAdapter
    {
        public CleanScanList2Adapter(Activity context, List<CleanScanList2Record> items) : base(context, items)
        {
        }

        /// <summary>
        /// Casts the stored element, so an element of another type throws InvalidCastException; a
        /// position outside the list throws from the list's indexer.
        /// </summary>
        public CleanScanList2Record GetItemAt(int position)
        {
            return (CleanScanList2Record)ItemAt(position);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View newView = RowView(convertView, parent, Resource.Layout.scan_clean_1_list2_row);
            CleanScanList2Record item = GetItemAt(position);
            newView.FindViewById<TextView>(Resource.Id.rowSubtype).Text = item.Subtype;
            newView.FindViewById<TextView>(Resource.Id.rowEntityCode).Text = item.EntityCodeDisp;
            newView.FindViewById<TextView>(Resource.Id.rowCleans).Text = item.Cleans.ToString();
            newView.FindViewById<TextView>(Resource.Id.rowStatus).Text = item.Status;

            return newView;
        }
    }
}
