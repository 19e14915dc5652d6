/*
 * Picks the scan control file for the next step, optionally narrowed to one operation, and reports
 * it through AppManager.Instance.Settings.SelectedIdKey and the activity result. The caller passes
 * an "operationMode" extra, and OnCreate turns "S" or "T" into an OperationMode and filters
 * CurrentFiles by it. Like the replenishment picker, it then cancels when nothing is left, selects
 * automatically when one file is left, or lists several. Every choice, automatic or tapped, first
 * goes through EmTrackUtilShared.validateScanControlOperation with the chosen mode, and a failed
 * check cancels and shows its message if there is one.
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
using JalteLio.Utilities;
using com.solradex.emtrack.android.Util;
using com.solradex.emtrack.android.login;

namespace com.solradex.emtrack.android.selectreg
{
    [Activity(Label = "Please wait...", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.KeyboardHidden))]
    public class SelectScanControlActivity : ListActivity
    {
        string loggerName = "SelectScanControl";
        private static LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;
        /// <summary>
        /// Set in OnCreate from the intent extra. For a missing or other extra it keeps the enum's
        /// default value, and that value is what validation then receives.
        /// </summary>
        private OperationMode selectedOperationMode;

        protected override void OnCreate(Bundle bundle)
        {
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(bundle);

            string opMode = this.Intent.GetStringExtra("operationMode");
            if ("S".Equals(opMode))
                selectedOperationMode = OperationMode.Scan;
            else if ("T".Equals(opMode))
                selectedOperationMode = OperationMode.TagAssignment;

            // first set to none
            AppManager.Instance.Settings.SelectedIdKey = -1;

            if (AppManager.Instance.Settings.CurrentFiles.Count == 0)
            {
                Toast.MakeText(this, StringValues.Main_NoScanControlsFound, ToastLength.Short).Show();
                SetResult(Result.Canceled);
                Finish();
            }
            else
            {
                // filter list based on operation mode if set
                List<FileDescription> fileDescs = new List<FileDescription>();
                foreach(var fd in AppManager.Instance.Settings.CurrentFiles)
                {
                    // With no extra, every file is kept. With "S" or "T", only files whose
                    // Operation is that same letter are kept. Any other non-empty extra keeps
                    // none, which ends in the no-scan-controls toast below.
                    if (string.IsNullOrEmpty(opMode) || (opMode.Equals("S") && opMode.Equals(fd.Operation)))
                        fileDescs.Add(fd);
                    else if (string.IsNullOrEmpty(opMode) || (opMode.Equals("T") && opMode.Equals(fd.Operation)))
                        fileDescs.Add(fd);
                }
                // Reached when files exist but none match the mode. The toast is the same one used
                // when there are no files at all.
                if (fileDescs.Count == 0)
                {
                    Toast.MakeText(this, StringValues.Main_NoScanControlsFound, ToastLength.Short).Show();
                    SetResult(Result.Canceled);
                    Finish();
                }
                else if (fileDescs.Count == 1) 
                {
                    string retMsg = string.Empty;
                    // retMsg starts empty and is passed by ref so the check can hand back a
                    // message to show. If the check fails with an empty message, the screen closes
                    // without a toast.
                    bool isSuccess = EmTrackUtilShared.validateScanControlOperation(fileDescs[0], selectedOperationMode, ref retMsg);
                    if(!isSuccess)
                    {
                        if (!string.IsNullOrEmpty(retMsg)) // show error
                        {
                            logger.Error(loggerName, string.Format(StringValues.Gen_Error0, retMsg));
                            Toast.MakeText(this, retMsg, ToastLength.Short).Show();
                        }
                        SetResult(Result.Canceled);
                        Finish();
                    }
                    else
                    {
                        // Reached only after validation passes, so SelectedIdKey stays -1 whenever
                        // the single file fails the check.
                        AppManager.Instance.Settings.SelectedIdKey = fileDescs[0].IdKey;

                        if (AppManager.Instance.Settings.SelectedIdKey == -1)
                        {
                            Toast.MakeText(this, StringValues.Gen_NoScanControlSelected, ToastLength.Short).Show();
                            SetResult(Result.Canceled);
                        }
                        else
                        {
                            SetResult(Result.Ok);
                        }
                        Finish();
                    }
                }
                else
                {
                    Title = "Select Scan Control";
                    if (EmTrackApplication.IsSmallerScreenSize())
                        SetContentView(Resource.Layout.select_scan_control_list_small);
                    else
                        SetContentView(Resource.Layout.select_scan_control_list);
                    // The adapter gets the filtered list, so list positions refer to fileDescs and
                    // not to CurrentFiles.
                    SelectScanControlAdapter listAdapter = new SelectScanControlAdapter(this, fileDescs);
                    ListAdapter = listAdapter;
                    ListView.FastScrollEnabled = true;
                    // This is the default result while the list is open, so a back press, which
                    // only calls Finish, reports Canceled.
                    SetResult(Result.Canceled);
                }
            }
            // On every path, including those that already called Finish, the load is logged and
            // this screen is registered as ActiveScreen.
            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));
            EmTrackApplication.ActiveScreen = this;
        }

        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {
            FileDescription fi = ((SelectScanControlAdapter)ListAdapter).GetItemAt(position);

            string retMsg = string.Empty;
            // Validation runs before the key is stored, so a rejected file leaves SelectedIdKey at
            // the -1 set in OnCreate.
            bool isSuccess = EmTrackUtilShared.validateScanControlOperation(fi, selectedOperationMode, ref retMsg);
            if (!isSuccess)
            {
                if (!string.IsNullOrEmpty(retMsg)) // show error
                {
                    logger.Error(loggerName, string.Format(StringValues.Gen_Error0, retMsg));
                    Toast.MakeText(this, retMsg, ToastLength.Short).Show();
                }
                SetResult(Result.Canceled);
                Finish();
                // The return keeps the Ok path below from replacing the Canceled result.
                return;
            }

            AppManager.Instance.Settings.SelectedIdKey = fi.IdKey;

            // A file whose IdKey is -1 counts as no selection even though it passed validation.
            if (AppManager.Instance.Settings.SelectedIdKey == -1) {
                Toast.MakeText(this, StringValues.Gen_NoScanControlSelected, ToastLength.Short).Show();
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

        protected async override void OnResume()
        {
            base.OnResume();
            EmTrackApplication.ActiveScreen = this;
        }
        

        /// <summary>
        /// Uses the same row logic as the replenishment adapter but with the scan control layouts.
        /// Rows show DisplayValue, and the row position is the id.
        /// </summary>
        public class SelectScanControlAdapter : BaseAdapter
        {
            Activity context;
            List<FileDescription> items;

            public SelectScanControlAdapter(Activity context, List<FileDescription> items ) : base()
            {
                this.context = context;
                this.items = items;
            }

            public override Java.Lang.Object GetItem(int position)
            {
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
                View newView = convertView ?? (!EmTrackApplication.IsSmallerScreenSize() ? context.LayoutInflater.Inflate(Resource.Layout.select_scan_control_row, parent, false) : context.LayoutInflater.Inflate(Resource.Layout.select_scan_control_row_small, parent, false));
                FileDescription item = items[position];
                var descriptionView = newView.FindViewById<TextView>(Resource.Id.txtViewRow);
                descriptionView.Text = item.DisplayValue;
                return newView;
            }

        }

    }
}
