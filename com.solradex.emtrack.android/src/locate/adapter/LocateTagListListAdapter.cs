/*
 * Shows a list of TrackReportTag objects from an untyped ArrayList, one row per element with its
 * display field and EPC text. The row layout depends on whether EmTrackApplication reports a
 * smaller screen. Callers fetch typed rows with GetItemAt, because the Java-facing GetItem returns
 * null.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using com.solradex.emtrack.android.selectreg;
using System;
using System.Collections;
using EmTrack;

namespace com.solradex.emtrack.android.locate.adapter
{
    public class LocateTagListListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Holds the caller's list object itself, not a copy. Every element must be a
        /// TrackReportTag, or the casts in GetItemAt and GetView throw.
        /// </summary>
        System.Collections.ArrayList items;

        public LocateTagListListAdapter(Activity context, System.Collections.ArrayList items) : base()
        {
            this.context = context;
            this.items = items;
        }

        public override Java.Lang.Object GetItem(int position) {
            return null;
        }

        public override long GetItemId(int position)
        {
            // The row position doubles as its id, so an id changes if the list is reordered.
            return position;
        }

        public TrackReportTag GetItemAt(int position)
        {
            return (TrackReportTag)items[position];
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View newView = convertView ?? (!EmTrackApplication.IsSmallerScreenSize() ? context.LayoutInflater.Inflate(Resource.Layout.locate_row, parent, false) : context.LayoutInflater.Inflate(Resource.Layout.locate_row_small, parent, false));
            TrackReportTag item = (TrackReportTag)items[position];
            var descriptionView = newView.FindViewById<TextView>(Resource.Id.txtDescription);
            descriptionView.Text = item.DisplayField;
            var epcView = newView.FindViewById<TextView>(Resource.Id.txtEpc);
            epcView.Text = item.TagEpcId;

            return newView;
        }
    }
}
