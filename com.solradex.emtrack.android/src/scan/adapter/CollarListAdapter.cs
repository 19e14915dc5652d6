/*
 * Shows each CollarAssignment as a collar_list_row with its panel code, circuit breaker number,
 * collar code and a completion word.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using JalteLio.Data;

namespace com.solradex.emtrack.android.scan.adapter
{
    public class CollarListAdapter : RowListAdapter
    {
        public CollarListAdapter(Activity context, System.Collections.ArrayList items) : base(context, items)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View newView = RowView(convertView, parent, Resource.Layout.collar_list_row);
            // The ArrayList is untyped, so an element that is not a CollarAssignment fails here
            // with InvalidCastException.
            CollarAssignment item = (CollarAssignment)ItemAt(position);
            newView.FindViewById<TextView>(Resource.Id.rowPanel).Text = item.AircraftPanelCode;
            newView.FindViewById<TextView>(Resource.Id.rowCircuitBreaker).Text = item.CircuitBreakerNumber;
            newView.FindViewById<TextView>(Resource.Id.rowCollarCode).Text = item.CollarCode;
            // The flag becomes fixed English text: true gives "Complete" and false gives
            // "Pending".
            newView.FindViewById<TextView>(Resource.Id.rowStatus).Text = item.IsComplete ? "Complete" : "Pending";

            return newView;
        }
    }
}
