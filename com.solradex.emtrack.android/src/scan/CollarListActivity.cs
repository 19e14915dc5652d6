/*
 * Shows the data provider's collar assignments in a list under a header row, and opens a
 * transaction screen for whichever row is tapped. When that screen returns, the list is rebuilt
 * from the provider. Complete first validates the assignments and writes an update XML file. A
 * background thread then uploads that file, moves the temporary response file into place and
 * parses it, and reports back on the UI thread. On success the activity finishes with Ok, while
 * Cancel and Back each ask for confirmation before finishing with Canceled.
 */
using System;
using System.Collections;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using JalteLio;
using JalteLio.Data;
using com.solradex.emtrack.android.Util;
using JalteLio.Utilities;
using JalteLio.Xml;
using com.solradex.emtrack.android.scan.adapter;
using EmTrack;
using System.Threading;


namespace com.solradex.emtrack.android.scan
{
    /// <summary>
    /// Because rotation, screen size and keyboard changes are listed as handled here, they do not
    /// recreate the activity, so OnCreate and the list build are not rerun; the screen is also
    /// fixed to portrait.
    /// </summary>
    [Activity(Label = "Exception Report", ConfigurationChanges = ConfigChanges.ScreenSize | 
                                                              ConfigChanges.Orientation | 
                                                              ConfigChanges.KeyboardHidden,
        ScreenOrientation = ScreenOrientation.Portrait)]
    [Obsolete]
    public class CollarListActivity : ListActivity
    {
        private readonly String loggerName = "CollarList";

        /// <summary>
        /// Among these flags, only doSelectScanControl is read in this class, where DoBack returns
        /// it to the caller; unscannedTags is reset by createAdapter.
        /// </summary>
        private bool showScanned;
        private bool unscannedTags;
        private bool doSelectScanControl;

        private String callingForm;

        private IMenuItem mSaveMenuItem;
        private IMenuItem mCancelMenuItem;

        private Button completeButton;
        private Button cancelButton;

        /// <summary>
        /// Holds the adapter most recently built by createAdapter, which is also the one assigned
        /// to ListAdapter.
        /// </summary>
        private CollarListAdapter collarListAdapter;

        private static LogService logger = ApplicationManager.Instance.LogSvc;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Keeps the display awake while this activity's window is showing.
            this.Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);
            Title = "Collar Assignments";

            // Both layouts must define collarProceedBtn and CancelBtn, because the lookups below
            // subscribe to their Click events without a null check.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.lion_collar_list_w_scan_small);
            }
            else
            {
                SetContentView(Resource.Layout.lion_collar_list_w_scan);
            }

            completeButton = FindViewById<Button>(Resource.Id.collarProceedBtn);
            cancelButton = FindViewById<Button>(Resource.Id.CancelBtn);

            completeButton.Click += (PerformComplete);
            cancelButton.Click += (PerformCancel);

            View mHeader;
            
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                mHeader = View.Inflate(this, Resource.Layout.collar_list_header_small, null);
            }
            else
            {
                mHeader = View.Inflate(this, Resource.Layout.collar_list_header, null);
            }

            // The header occupies list position 0, so every data row is shifted down by one;
            // OnListItemClick undoes that offset.
            ListView.AddHeaderView(mHeader);
            IListAdapter mAdapter = createAdapter();
            ListAdapter = mAdapter;            
            ListView.FastScrollEnabled = true;

            // Reads CollarAssignmentDeepLink.Screen from the data provider only to build the trace
            // message.
            logger.Trace(loggerName, String.Format(StringValues.Gen_LoadingScreen0, loggerName + ": " + AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Screen.ToString()));

            // Registered again in OnResume, so the application's active screen points here
            // whenever this activity comes back to the front.
            EmTrackApplication.ActiveScreen = this;

        }

        private void PerformCancel(Object sender, EventArgs e)
        {
            logger.Trace(loggerName, "Cancel button clicked");

            // Yes finishes the activity with a Canceled result through Close; No only dismisses
            // the dialog, leaving the screen as it was.
            Android.App.AlertDialog alert = new Android.App.AlertDialog.Builder(this).Create();
            alert.SetMessage(StringValues.Collar_AreYouSureAllDataEnteredWillBeLost);
            alert.SetButton("Yes", (s, ev) => { Close(Android.App.Result.Canceled); return; });
            alert.SetButton2("No", (s, ev) => { return; });
            alert.Show();

        }

        /// <summary>
        /// Finishes with the given result and an empty intent, so the caller receives no extras.
        /// </summary>
        public void Close(Android.App.Result result)
        {
            Intent returnIntent = new Intent();

            SetResult(result, returnIntent);
            Finish();
        }

        /// <summary>
        /// Runs as an async void click handler. If validateCollarAssignments fills errorMessage
        /// through its ref argument, the message is shown and nothing is written or uploaded.
        /// </summary>
        private async void PerformComplete(Object sender, EventArgs e)
        {

           
            logger.Trace(loggerName, "Complete button clicked");
            String errorMessage = string.Empty;
            
            EmTrackUtilShared.validateCollarAssignments(ref errorMessage);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, errorMessage);
                return;
            }
            else
            {
                // UpdateAssignments is async void and is not awaited, so this handler returns
                // while the file write and upload are still in progress.
                this.UpdateAssignments();
                return;
            }

        }

        protected async override void OnResume()
        {
            base.OnResume();

           

            EmTrackApplication.ActiveScreen = this;
        }

      

        /// <summary>
        /// Copies the provider's CollarAssignmentList into a new ArrayList for the adapter. Later
        /// changes to the provider list are not seen until this method runs again, which
        /// OnActivityResult does.
        /// </summary>
        IListAdapter createAdapter()
        {
            unscannedTags = false;

            ArrayList l = new ArrayList();

            foreach (CollarAssignment assignment in AppManager.Instance.DataProvider.CollarAssignmentList)
            {
                l.Add(assignment);
            }

            var adapter = new CollarListAdapter(this, l);
            collarListAdapter = adapter;

            return adapter;
        }

        private void ShowProgress(bool show, string message)
        {

            EmTrackUtil.ShowProgress(this, show, message);

        }

        /// <summary>
        /// A write failure can arrive either through the ref errMsg or as an exception. Both end up
        /// in errMsg and follow the same alert-and-stop path, so nothing is uploaded after a failed
        /// write.
        /// </summary>
        private async void UpdateAssignments()
        {


            string errMsg = string.Empty;

            try
            {
                SharedEmTrackXmlHandler.writeUpdateCollarAssignmentsXml(EmTrackUtilShared.getUpdateCollarAssignmentsFileName(), ref errMsg);
            }
            catch (System.Exception ex)
            {
                logger.Error(loggerName, string.Format(StringValues.Collar_ErrorWritingHhStartTransFile0, ex.Message));
                errMsg = string.Format(StringValues.Collar_ErrorWritingHhStartTransFile0, ex.Message);
            }

            if (!String.IsNullOrEmpty(errMsg))
            {

                await EmTrackApplication.DisplayAlertMsgUI(this, errMsg);
                return;
            }



            // The upload runs on a separate thread so that network and file work stays off the UI
            // thread.
            var t = new Thread(() => { this.UploadRecords(); });
            t.Start();

        }

        /// <summary>
        /// Runs on the worker thread, so every dialog and progress change is posted with
        /// RunOnUiThread. The steps are: upload into the temp response file, check that it exists,
        /// delete the previous final response file, copy temp to final, delete temp, then parse the
        /// final file.
        /// </summary>
        private void UploadRecords()
        {

            RunOnUiThread(() =>
            {
                this.ShowProgress(true, StringValues.Collar_UploadingCollarAssignments);
            });

            // Sleep blocks only this worker thread; the progress message was posted, not shown
            // synchronously.
            System.Threading.Thread.Sleep(500);

            string errorMessage = string.Empty;

            string urlKey = EmTrackUtilShared.UpdateCollarAssignmentURL;

            string reportFileName = EmTrackUtilShared.getUpdateCollarAssignmentsFileName();

            // uploadFile reports failure through the ref errorMessage, which is checked right
            // after the call, and writes the server response to the temp file.
            EmTrackUtil.uploadFile(reportFileName, EmTrackUtilShared.getUpdateCollarAssignmentsResponseTempFileName(),
                urlKey, ref errorMessage);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayAlertMsg(this, errorMessage);
                    // The return only leaves the lambda; the worker then reaches the end of the
                    // method because the else branch is skipped.
                    return;
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    this.ShowProgress(true, StringValues.HHTran_ParsingResponse);
                });

                System.Threading.Thread.Sleep(300);

                if (!File.Exists(EmTrackUtilShared.getUpdateCollarAssignmentsResponseTempFileName()))
                {
                    RunOnUiThread(() =>
                    {
                        this.ShowProgress(false, "");
                        EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_NoDataDownloaded);
                    });
                    return;
                }

                // A negative return from deleteFile counts as failure, and the copy is not
                // attempted while an old response file may still exist.
                if (EmTrackUtil.deleteFile(EmTrackUtilShared.getUpdateCollarAssignmentsResponseFileName()) < 0)
                {
                    RunOnUiThread(() =>
                    {
                        this.ShowProgress(false, "");
                        EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_UnableToDeletePreviousFile);
                    });
                    return;
                }

                try
                {
                    EmTrackUtil.copyFile(EmTrackUtilShared.getUpdateCollarAssignmentsResponseTempFileName(), EmTrackUtilShared.getUpdateCollarAssignmentsResponseFileName());
                    // The temp file is removed only after the copy call returns without throwing.
                    EmTrackUtil.deleteFile(EmTrackUtilShared.getUpdateCollarAssignmentsResponseTempFileName());
                }
                catch (System.Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        ShowProgress(false, "");
                        logger.Error(loggerName, string.Format(StringValues.Gen_Error0, ex.Message));
                        EmTrackApplication.DisplayAlertMsg(this, String.Format(StringValues.Gen_Error0, ex.Message));
                        return;
                    });
                    // The return inside the posted lambda only ends that lambda; this one stops
                    // the worker so parsing is skipped.
                    return;
                }

                RunOnUiThread(() =>
                {
                    // The progress indicator is hidden before parsing, so parse errors and results
                    // appear with no spinner.
                    this.ShowProgress(false, "");
                    
                });

                if (File.Exists(EmTrackUtilShared.getUpdateCollarAssignmentsResponseFileName()))
                {
                    try
                    {

                        // Parsing runs on the worker thread, and its message is captured by the
                        // lambda that runs on the UI thread.
                        String responseErrorMessage = SharedEmTrackXmlHandler.parseUpdateCollarAssignmentsResponseXml(EmTrackUtilShared.getUpdateCollarAssignmentsResponseFileName());

                        RunOnUiThread(async () =>
                        {
                            // A non-empty message means the response reported an error: it is
                            // shown and the screen stays open. An empty one shows the success
                            // alert, waits for it, then closes with Ok.
                            if (!string.IsNullOrEmpty(responseErrorMessage))
                            {
                                EmTrackApplication.DisplayAlertMsg(this, responseErrorMessage);
                                return;
                            }
                            else
                            {
                                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Collar_CollarAssignmentsUpdatedSuccessfully);
                                Close(Result.Ok);
                            }
                           

                        });
                    }
                    catch (System.Exception ex)
                    {
                        // Parse exceptions are logged and shown on the UI thread; the response
                        // file is left in place.
                        RunOnUiThread(() =>
                        {
                            ShowProgress(false, "");
                            logger.Error(loggerName, String.Format(StringValues.Collar_ErrorParsingUpdateCollarAssignmentsResponseFile0, ex.Message));
                            EmTrackApplication.DisplayAlertMsg(this, String.Format(StringValues.Collar_ErrorParsingUpdateCollarAssignmentsResponseFile0, ex.Message));
                            return;
                        });

                    }
                }

            }


        }


        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {

            // Position 0 is the header row, so tapping it does nothing.
            if (position <= 0)
            {
                return;
            }

            // Converts the list position to an assignment index; for example, position 3 maps to
            // index 2 of CollarAssignmentList.
            int currentIndex = position - 1;

            ProceedToCollarTransaction(currentIndex);
         
        }

        private void ProceedToCollarTransaction(int currentIndex)
        {
            var home = new Intent(this, typeof(com.solradex.emtrack.android.induction.CollarTransactionActivity));

            // The index is passed as a string extra named "index".
            home.PutExtra("index", currentIndex.ToString());

            logger.Trace(loggerName, String.Format(StringValues.Collar_0CollarAssignmentRecordSelected,currentIndex));

            // Request code 26 is the one OnActivityResult matches to rebuild the list.
            this.StartActivityForResult(home, 26);
        }


        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            if (requestCode == 26)
            {
                // The list is rebuilt for any result code, so edits made on the transaction screen
                // appear even after a cancel.
                ListAdapter = createAdapter();

                if (resultCode == Result.Ok)
                {
                    // The otherScannedMessage extra is read only when the child returned Ok, and
                    // an empty value shows nothing.
                    String otherScannedMessage = data.GetStringExtra("otherScannedMessage");

                    if (!string.IsNullOrEmpty(otherScannedMessage))
                    {
                        EmTrackApplication.DisplayAlertMsg(this, otherScannedMessage);
                        
                    }
                }

            }

        }

        /// <summary>
        /// Override the menu.
        /// </summary>
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            // Returns true without adding any items.
            return true;
        }

        public override bool OnPrepareOptionsMenu(Android.Views.IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// Overrides the default back behaviour so the activity leaves only after Yes is chosen in
        /// the confirmation.
        /// </summary>
        public override void OnBackPressed()
        {

            Android.App.AlertDialog alert = new Android.App.AlertDialog.Builder(this).Create();
            alert.SetMessage(StringValues.ExcRpt_AreYouSureAllDataEnteredWillBeLost);
            alert.SetButton("Yes", (s, ev) => { DoBack();   return; });
            alert.SetButton2("No", (s, ev) => { return; });
            alert.Show();


            
        }

        /// <summary>
        /// Unlike Close, this adds the doSelectScanControl flag to the result intent before
        /// finishing with Canceled.
        /// </summary>
        private void DoBack()
        {
            Intent returnIntent = new Intent();
            returnIntent.PutExtra("doSelectScanControl", doSelectScanControl);

            SetResult(Result.Canceled, returnIntent);
            Finish();
        }
    }
}
