/*
 * Picks which replenishment file later screens work on and reports the choice through
 * AppManager.Instance.Settings.SelectedReplenishmentIdKey and the activity result. OnCreate clears
 * the key to -1, then decides by the number of CurrentReplenishmentFiles. With none it shows a
 * toast and returns Canceled, with exactly one it chooses that file without showing anything and
 * returns Ok, and with two or more it lists them through the nested adapter. A tap in the list
 * stores that file's IdKey and finishes, while a back press finishes with the Canceled result set
 * earlier.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using EmTrack;
using JalteLio;
using JalteLio.Data;
using com.solradex.emtrack.android.Util;
using com.solradex.emtrack.android.login;

namespace com.solradex.emtrack.android.selectreg
{
    [Activity(Label = "Please wait...", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.KeyboardHidden))]
    public class SelectReplenishmentActivity : ListActivity
    {
        string loggerName = "SelectReplenishment";
        private static LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;

        protected override void OnCreate(Bundle bundle)
        {
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(bundle);
            // The key is reset first so that a caller never sees a key left from an earlier
            // selection when this screen ends without a choice.
            AppManager.Instance.Settings.SelectedReplenishmentIdKey = -1;
            if (AppManager.Instance.Settings.CurrentReplenishmentFiles.Count == 0) {
                Toast.MakeText(this, StringValues.Main_NoReplenishmentsFound, ToastLength.Short).Show();
                SetResult(Result.Canceled);
                Finish();
            } else if (AppManager.Instance.Settings.CurrentReplenishmentFiles.Count == 1) {
                // With a single file, for example one with IdKey 7, the key becomes 7 and the
                // screen closes before any layout is set.
                AppManager.Instance.Settings.SelectedReplenishmentIdKey = AppManager.Instance.Settings.CurrentReplenishmentFiles[0].IdKey;
                SetResult(Result.Ok);
                Finish();
            } else {
                Title = "Select Replenishment";
                if (EmTrackApplication.IsSmallerScreenSize())
                    SetContentView(Resource.Layout.select_reg_list_small);
                else
                    SetContentView(Resource.Layout.select_reg_list);
                SelectReplenishmentAdapter listAdapter = new SelectReplenishmentAdapter(this, AppManager.Instance.Settings.CurrentReplenishmentFiles);
                ListAdapter = listAdapter;
                ListView.FastScrollEnabled = true;
                // This result is set up front so that leaving by back press, which only calls
                // Finish, returns Canceled to the caller.
                SetResult(Result.Canceled);
            }
            // This runs in all three branches, even after Finish was called, so the load is logged
            // and ActiveScreen is set every time.
            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));
            EmTrackApplication.ActiveScreen = this;
        }

        protected async override void OnResume()
        {
            base.OnResume();
            EmTrackApplication.ActiveScreen = this;

        }

        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {
            FileDescription fileDescrip = ((SelectReplenishmentAdapter)ListAdapter).GetItemAt(position);
            AppManager.Instance.Settings.SelectedReplenishmentIdKey = fileDescrip.IdKey;

            // A file whose IdKey is itself -1 is treated the same as no selection.
            if (AppManager.Instance.Settings.SelectedReplenishmentIdKey == -1) {
                Toast.MakeText(this, StringValues.Gen_NoReplenishmentSelected, ToastLength.Short).Show();
                SetResult(Result.Canceled);
            } else {
                SetResult(Result.Ok);
            }
            Finish();
        }


        public override void OnBackPressed()
        {
            this.Finish();
        }

        /// <summary>
        /// Lists FileDescription rows by DisplayValue and reuses a recycled row view when one is
        /// given. The list is the settings list itself, so GetItemAt indexes the same entries the
        /// activity reads.
        /// </summary>
        public class SelectReplenishmentAdapter : BaseAdapter
        {
            Activity context;
            List<FileDescription> items;

            public SelectReplenishmentAdapter(Activity context, List<FileDescription> items) : base()
            {
                this.context = context;
                this.items = items;
            }

            public override Java.Lang.Object GetItem(int position)
            {
                // Always returns null, so the activity reads rows through GetItemAt instead.
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public FileDescription GetItemAt(int position)
            {
                return items[position];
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
                View newView = convertView ?? (!EmTrackApplication.IsSmallerScreenSize() ? context.LayoutInflater.Inflate(Resource.Layout.select_reg_row, parent, false) : context.LayoutInflater.Inflate(Resource.Layout.select_reg_row_small, parent, false));
                FileDescription item = items[position];
                var replenishmentView = newView.FindViewById<TextView>(Resource.Id.txtViewRow);
                replenishmentView.Text = item.DisplayValue;
                return newView;
            }

        }

    }
}
