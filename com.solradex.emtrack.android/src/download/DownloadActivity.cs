/*
 * Lets an operator pick an operation and then either a scan control or a transfer number. It
 * downloads the matching data files from the configured server on a background thread and records
 * each file in a shared settings list. The Download click validates the inputs, then runs either
 * the replenishment path or the scan-control path. The scan-control path may first launch a master
 * entity screen and then resume through OnActivityResult. Every download goes to a temp file,
 * replaces the destination file, and adds or updates a FileDescription entry before the list is
 * written back to disk. Alongside this, the screen wires the reader type chosen in settings so a
 * scanned barcode can fill the focused transfer number box, and it unwires that reader when it
 * closes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;

using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using JalteLio.Data;
using JalteLio;

using EmTrack;

using Com.Soltalin.Nurapi;
using Com.Soltalin.Nuraccessory;

namespace com.solradex.emtrack.android.download
{
    /// <summary>
    /// Portrait is fixed, and the listed configuration changes are handled by the activity itself.
    /// Android therefore does not recreate it on a keyboard, orientation or screen size change, so
    /// a running download thread keeps working with the same instance and fields.
    /// </summary>
    [Activity(Label = "Download", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class DownloadActivity : Activity
    {
        private TextView scanControlTextView, transferNoTextView;
        private EditText userIdEditText, transferNoEditText;
        private Spinner operationsSpinner, scanControlsSpinner;
        private Button downloadButton, cancelButton;
        private ProgressDialog progressDialog;
        /// <summary>
        /// Backing list for the operations spinner. When the shared operations list has more than
        /// one entry, a prompt entry with value "-1" sits at index 0, so spinner positions index
        /// this list directly.
        /// </summary>
        private List<JalteLio.Data.NameValuePair> operations;
        private ArrayAdapter operationsSpinnerAdapter;
        /// <summary>
        /// Scan controls for the chosen operation, rebuilt on each operation change. Index 0 holds
        /// a "-1" prompt entry only when more than one control exists.
        /// </summary>
        private List<ScanControl> scanControls;
        private ArrayAdapter scanControlsSpinnerAdapter;
        /// <summary>
        /// Held by OnPause and OnResume so that enabling and disabling the reader never interleave.
        /// </summary>
        private object iLock = new object();

        private EmTrack.NurApiAndroidUtil nurApiAndroidUtil;

        /// <summary>
        /// Code returned by the master entity screen. It is empty unless that screen finished with
        /// Ok, and it is passed into the entity request parameters.
        /// </summary>
        private string masterEntityCode = string.Empty;

        private com.solradex.emtrack.android.devices.ReadModel mModel;
        /// <summary>
        /// Set after the master entity screen returns Ok, so the rerun of
        /// DownloadScanControlEntities does not launch that screen a second time. Each Download
        /// click clears it.
        /// </summary>
        private bool byPassRequestMasterEnityTrack = false;

        /// <summary>
        /// Set just before an asynchronous barcode read starts. BarcodeResultListener passes a
        /// result on only while this is set and then clears it, so each request yields at most one
        /// result.
        /// </summary>
        private bool mTriggerDown = false;
        private Dictionary<string, NurTag> nurTags = new Dictionary<string, NurTag>();
        private int mTagsAddedCounter = 0;
        /// <summary>
        /// mScanning and mAiming carry the accessory's barcode read and aim state between
        /// HandleIOEvent, BarcodeResult and OnStop.
        /// </summary>
        private bool mScanning = false;
        private bool mAiming = false;
        private string mUiStatusText;
        BarcodeResultListener resultListener;
        NurApiListener nurApiListener;

        private static com.solradex.emtrack.android.Util.LogService logger = ApplicationManager.Instance.LogSvc;

        private string loggerName = "Download";


        /// <summary>
        /// Called when the activity is first created.
        /// </summary>
        /// <param name="bundle"></param>
        protected override void OnCreate(Bundle bundle)
        {
            // Keeps the display awake while this screen is showing, so it does not sleep during a
            // long download.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(bundle);

            // Smaller screens get a compact layout. Both layouts must define every view id looked
            // up below, or FindViewById returns null.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.download_screen_small);
            }
            else
            {
                SetContentView(Resource.Layout.download_screen);
            }
            SetTitle(Resource.String.DownloadScreen_Title);

            this.userIdEditText = FindViewById<EditText>(Resource.Id.download_userId);
            this.operationsSpinner = FindViewById<Spinner>(Resource.Id.download_operationSpinner);
            this.scanControlTextView = FindViewById<TextView>(Resource.Id.download_scanControlTextView);
            this.scanControlsSpinner = FindViewById<Spinner>(Resource.Id.download_scanControlsSpinner);
            this.transferNoTextView = FindViewById<TextView>(Resource.Id.download_transferNoTextView);
            this.transferNoEditText = FindViewById<EditText>(Resource.Id.download_transferNoEditText);
            this.downloadButton = FindViewById<Button>(Resource.Id.download_downloadButton);
            this.cancelButton = FindViewById<Button>(Resource.Id.download_cancelButton);

            // Wired before initView gives the spinner its adapter and selection, so the resulting
            // selection events reach InitScanControlsList and show the right inputs for the first
            // operation.
            this.operationsSpinner.ItemSelected += OperationsSpinner_ItemSelected;

            this.initView();

            this.cancelButton.Click += delegate
            {
                closeActivity();
            };

            // Validates the inputs on the UI thread, then hands the network and file work to a new
            // thread.
            this.downloadButton.Click += delegate
            {
                // Cleared on every click so a scan control that needs a master entity prompts
                // again instead of reusing an earlier code.
                byPassRequestMasterEnityTrack = false;
                masterEntityCode = string.Empty;

                // Controls are disabled before validation. Each failed check below re-enables them
                // before returning, and the background paths re-enable them through
                // SetStates(true) when they fail.
                this.SetStates(false);

                NameValuePair operation = this.operations[this.operationsSpinner.SelectedItemPosition];
                // Value "-1" is the prompt entry, meaning no real operation has been chosen.
                if ((operation == null) || operation.Value.Equals("-1"))
                {
                    this.ShowMessage(StringValues.Download_PleaseSelectAnOperation, true);
                    this.SetStates(true);
                    return;
                }
                // A scan control is required only when its spinner is visible, which
                // InitScanControlsList arranges for any operation other than "R". The "-1" prompt
                // entry is rejected here.
                if (this.scanControlsSpinner.Visibility == ViewStates.Visible)
                {
                    ScanControl scanControl = this.scanControls[this.scanControlsSpinner.SelectedItemPosition];
                    if ((scanControl == null) || scanControl.ScanControlId.Equals("-1"))
                    {
                        this.ShowMessage(StringValues.Download_PleaseSelectAScanControl, true);
                        this.SetStates(true);
                        return;
                    }
                }
                // The transfer number is required only when its box is visible. Text that is only
                // whitespace counts as empty.
                if (this.transferNoEditText.Visibility == ViewStates.Visible)
                {
                    if ((this.transferNoEditText.Text == null) || string.IsNullOrEmpty(this.transferNoEditText.Text.Trim()))
                    {
                        this.ShowMessage(StringValues.Download_PleaseEnterATransferNumber, true);
                        this.SetStates(true);
                        return;
                    }
                }
                // Nothing can be downloaded until the server_address preference holds a non-empty
                // value.
                if (string.IsNullOrEmpty(Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this).GetString("server_address", "")))
                {
                    this.ShowMessage(StringValues.Login_PleaseConfigureSettingsFirst, true);
                    this.SetStates(true);
                    return;
                }

                // The path is chosen by the same visibility that InitScanControlsList set from the
                // operation: a visible transfer number box means replenishment, otherwise scan
                // control entities.
                new Thread(new ThreadStart(delegate
                {
                    if (this.transferNoEditText.Visibility == ViewStates.Visible)
                    {
                        this.DownloadReplenishment();
                    }
                    else
                    {
                        this.DownloadScanControlEntities();
                    }
                })).Start();
            };

            // The reader is wired after the views exist, because its callbacks write into
            // transferNoEditText.
            InitReader();

            logger.Trace(loggerName, (string.Format(StringValues.Gen_LoadingScreen0, loggerName)));
            EmTrackApplication.ActiveScreen = this;
        }

        private void OperationsSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Negative positions carry no item and are ignored.
            if (e.Position < 0) { return; }

            InitScanControlsList(this.operations[e.Position]);
        }

        /// <summary>
        /// Shows only the inputs the chosen operation needs: none for a missing, empty or "-1"
        /// operation, the transfer number box for "R", and the scan control spinner for any other
        /// value. Hidden views are made Invisible rather than Gone, so they keep their layout
        /// space.
        /// </summary>
        private void InitScanControlsList(NameValuePair operation)
        {
            if ((operation == null) || operation.Value.Equals("-1") || (string.IsNullOrEmpty(operation.Value)))
            {
                this.transferNoTextView.Visibility = ViewStates.Invisible;
                this.transferNoEditText.Visibility = ViewStates.Invisible;
                this.scanControlTextView.Visibility = ViewStates.Invisible;
                this.scanControlsSpinner.Visibility = ViewStates.Invisible;
            }
            else if ("R".Equals(operation.Value))
            {
                this.transferNoTextView.Visibility = ViewStates.Visible;
                this.transferNoEditText.Visibility = ViewStates.Visible;
                this.scanControlTextView.Visibility = ViewStates.Invisible;
                this.scanControlsSpinner.Visibility = ViewStates.Invisible;
            }
            else
            {
                this.transferNoTextView.Visibility = ViewStates.Invisible;
                this.transferNoEditText.Visibility = ViewStates.Invisible;
                this.scanControlTextView.Visibility = ViewStates.Visible;
                this.scanControlsSpinner.Visibility = ViewStates.Visible;
                // "S" takes the scan controls for scanning, and every other value takes those for
                // tag assignment. Each is copied into a new list, so inserting the prompt entry
                // leaves the DataProvider lists untouched.
                if ("S".Equals(operation.Value))
                {
                    this.scanControls = new List<ScanControl>(JalteLio.AppManager.Instance.DataProvider.ScanControlsForScanning);
                }
                else
                {
                    this.scanControls = new List<ScanControl>(JalteLio.AppManager.Instance.DataProvider.ScanControlsForTagAssignment);
                }
                // For example, three controls become four entries with the prompt at index 0, so
                // the user must choose one. A single control appears alone at index 0 and passes
                // validation without a choice.
                if (this.scanControls.Count > 1)
                {
                    ScanControl scanControl = new ScanControl();
                    scanControl.ScanControlId = "-1";
                    scanControl.Description = "Choose scan control";
                    this.scanControls.Insert(0, scanControl);
                }
                if (EmTrackApplication.IsSmallerScreenSize())
                {
                    this.scanControlsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_item_layout_smallscrn, scanControls);
                }
                else
                {
                    this.scanControlsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_item_layout, scanControls);
                }
                this.scanControlsSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                this.scanControlsSpinner.Adapter = this.scanControlsSpinnerAdapter;
                if (this.scanControlsSpinner.Visibility == ViewStates.Visible)
                {
                    this.scanControlsSpinner.SetSelection(0);
                }
            }
        }

        /// <summary>
        /// Fills the operator code, hides the transfer number inputs and builds the operations
        /// spinner, trimming operations that have no scan controls.
        /// </summary>
        private void initView()
        {
            this.userIdEditText.Text = JalteLio.AppManager.Instance.DataProvider.CurrentOperatorCode;
            this.transferNoEditText.Text = string.Empty;
            this.transferNoTextView.Visibility = ViewStates.Invisible;
            this.transferNoEditText.Visibility = ViewStates.Invisible;
            this.scanControlTextView.Visibility = ViewStates.Visible;
            this.scanControlsSpinner.Visibility = ViewStates.Visible;
            try
            {
                // Removes the "S" or "T" operation from the shared SCAN_ASSIGNMENT_OPERATIONS list
                // when it has no scan controls, so the removal outlasts this screen. When Find
                // returns null, Remove has nothing to remove, and any exception is swallowed so
                // the screen still opens.
                if (JalteLio.AppManager.Instance.DataProvider.ScanControlsForScanning.Count == 0)
                {
                    JalteLio.AppManager.Instance.DataProvider.SCAN_ASSIGNMENT_OPERATIONS.Remove(JalteLio.AppManager.Instance.DataProvider.SCAN_ASSIGNMENT_OPERATIONS.Find(x => x.Value.Equals("S")));
                }
                if (JalteLio.AppManager.Instance.DataProvider.ScanControlsForTagAssignment.Count == 0)
                {
                    JalteLio.AppManager.Instance.DataProvider.SCAN_ASSIGNMENT_OPERATIONS.Remove(JalteLio.AppManager.Instance.DataProvider.SCAN_ASSIGNMENT_OPERATIONS.Find(x => x.Value.Equals("T")));
                }
            }
            catch
            {
            }
            // The adapter is built once per instance, from a copy of the shared list taken after
            // the removals above.
            if (this.operationsSpinnerAdapter == null)
            {
                this.operations = new List<NameValuePair>(JalteLio.AppManager.Instance.DataProvider.SCAN_ASSIGNMENT_OPERATIONS);
                // For example, operations "S" and "R" give three spinner entries with "Choose
                // operation" first. A single operation gets no prompt and is selected immediately.
                if (JalteLio.AppManager.Instance.DataProvider.SCAN_ASSIGNMENT_OPERATIONS.Count > 1)
                {
                    NameValuePair nvp = new NameValuePair("Choose operation", "-1");
                    this.operations.Insert(0, nvp);
                }
                if (EmTrackApplication.IsSmallerScreenSize())
                {
                    this.operationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_item_layout_smallscrn, operations);
                }
                else
                {
                    this.operationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_item_layout, operations);
                }
                this.operationsSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            }

            this.operationsSpinner.Adapter = this.operationsSpinnerAdapter;
            // Selecting index 0 shows either the prompt entry or the only operation, and the focus
            // request puts the operations spinner first in line for input.
            this.operationsSpinner.SetSelection(0);
            this.operationsSpinner.RequestFocus();
        }

        /// <summary>
        /// Back closes the screen only while the cancel button reads "Cancel". Otherwise the press
        /// is ignored, because the base handler is not called.
        /// </summary>
        public override void OnBackPressed()
        {
            if ("Cancel".Equals(this.cancelButton.Text))
            {
                closeActivity();
            }
        }

        /// <summary>
        /// While paused, the commander-based reader model is disabled and the scanner model's
        /// barcode handler is removed, so neither delivers barcodes to a hidden screen. The NurApi
        /// listener stays attached.
        /// </summary>
        protected override void OnPause()
        {
            lock (iLock)
            {
                base.OnPause();

                if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    this.mModel.setEnabled(false);
                }
                else if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    RemoveSledEvents();
                }
            }
        }

        /// <summary>
        /// Mirrors OnPause: it re-enables the reader model, re-attaches this screen's NurApi
        /// listener, or subscribes to scanner barcode events, depending on the reader type in
        /// settings.
        /// </summary>
        protected override void OnResume()
        {
            lock (iLock)
            {
                base.OnResume();

                if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    this.mModel.setEnabled(true);
                }
                else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (EmTrackApplication.mNurApi != null)
                    {
                        EmTrackApplication.mNurApi.Listener = nurApiListener;
                    }
                }
                else if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    // Paired with RemoveSledEvents in OnPause, so the handler is subscribed once
                    // for each period the screen is visible.
                    AddSledEvents();
                }
            }
            
            // Registered again on every resume, so the application's active screen points back
            // here after another screen has been in front.
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Cancels any pending accessory barcode read and switches aiming off when the screen
        /// stops. Failures are only logged, so stopping always completes.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            try
            {
                if (mScanning)
                    EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();

                if (mAiming)
                {
                    mAiming = false;
                    EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                }
            }
            catch (Exception exp)
            {
                logger.Error(loggerName, string.Format("Barcode Stop Error 2 {0}", exp.Message));
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Detaches this screen from the selected reader and is called only from closeActivity. For
        /// the commander reader it clears the responders and drops the commands and responders held
        /// by mModel. For the NurApi reader it clears the listener and unregisters the barcode
        /// listener.
        /// </summary>
        private void ReleaseReader()
        {
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                mModel.MInventoryCommand = null;
                mModel.MInventoryResponder = null;
                mModel.MBarcodeResponder = null;
                mModel.MReadCommand = null;
                mModel.MLocateCommand = null;
            }
            else if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
            }
            else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null)
                {
                    EmTrackApplication.mNurApi.Listener = null;
                    resultListener = null;
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                }
            }

        }

        /// <summary>
        /// Runs on the background thread started by the Download click, so every UI update is
        /// posted through RunOnUiThread. It checks for a modified local copy, downloads to a temp
        /// file, replaces the destination file, then adds or updates the transfer's FileDescription
        /// and saves the replenishment file list.
        /// </summary>
        private void DownloadReplenishment()
        {
            bool exitingFileModified = false;
            string transferNum = null;

            RunOnUiThread(() => ShowProgress(true, StringValues.Download_StartingToDownload));

            // The transfer number is trimmed and upper-cased before use; for example, " tr12 "
            // becomes "TR12" for both the file name and the request.
            transferNum = this.transferNoEditText.Text.Trim().ToUpper();

            string xmlFile = JalteLio.Utilities.EmTrackUtilShared.getReplenishmentTransferFileName(transferNum);

            #region Check if file and scanControlId already exists. If so, dont allow
            // If the existing file cannot be read or lacks the modified attribute, the exception
            // is swallowed and the file counts as unmodified, so the download goes ahead without
            // asking.
            if (File.Exists(xmlFile))
            {
                try
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(xmlFile);

                    exitingFileModified = "Y".Equals(xmlDocument["replenishment"].Attributes["modified"].Value);

                    xmlDocument = null;
                }
                catch
                {
                }
            }

            // Asks only when local data was modified. The No button is the default; choosing it
            // re-enables the controls and leaves the existing file untouched.
            if ((exitingFileModified)
                && (EmTrackApplication.ShowMsgBox(this, StringValues.Download_IfYouContinueYouWillDeleteExistingScannedDataForThisTransferNumber,
                    null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2) == ViewResult.No))
            {
                RunOnUiThread(() => this.SetStates(true));
                return;
            }
            #endregion

            RunOnUiThread(() => ShowProgress(true, StringValues.Download_DownloadingReplenishment));

            var replenishmentUrl = JalteLio.Utilities.EmTrackUtilShared.DownloadReplenishmentURL;
            var requestParams = JalteLio.Utilities.EmTrackUtilShared.getReplenishmentRequestParams(transferNum);
            var tempFile = JalteLio.Utilities.EmTrackUtilShared.getReplenishmentTransferTempFileName();
            var destFile = JalteLio.Utilities.EmTrackUtilShared.getReplenishmentTransferFileName(transferNum);

            RunOnUiThread(() => ShowProgress(true, StringValues.Gen_ConnectingToServer));
            string errorMessage = string.Empty;
            // downloadFile reports failure through errorMessage rather than by throwing, so a
            // non-empty message is the signal to abort.
            EmTrackUtil.downloadFile(tempFile, replenishmentUrl, requestParams, ref errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                logger.Error(loggerName, string.Format(StringValues.Gen_Error01, tempFile, errorMessage));
                RunOnUiThread(() => ShowProgress(true, StringValues.Gen_ConnectingToServerFailed));
                RunOnUiThread(() => SetStates(true));
                RunOnUiThread(() => EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage));
                return;
            }

            if (!File.Exists(tempFile))
            {
                RunOnUiThread(() => ShowProgress(true, StringValues.Gen_NoDataDownloaded));
                RunOnUiThread(() => SetStates(true));
                logger.Error(loggerName, string.Format(StringValues.Gen_FileDoesnTExist0, destFile));
                RunOnUiThread(() => ShowMessage(StringValues.Gen_NoDataDownloaded, true));
                return;
            }
            // A negative result from deleteFile means the old destination file could not be
            // removed, so the copy is not attempted.
            if (EmTrackUtil.deleteFile(destFile) < 0)
            {
                RunOnUiThread(() => ShowProgress(true, StringValues.Gen_UnableToDeletePreviousFile));
                RunOnUiThread(() => SetStates(true));
                RunOnUiThread(() => ShowMessage(JalteLio.Data.StringValues.Gen_UnableToDeletePreviousFile, true));
                return;
            }

            RunOnUiThread(() => ShowProgress(true, StringValues.Gen_LoadingPleaseWait));
            // The destination is replaced by copying the temp file over and then deleting the temp
            // file.
            EmTrackUtil.copyFile(tempFile, destFile);
            EmTrackUtil.deleteFile(tempFile);

            FileDescription fd = new FileDescription();
            fd.TransferNumber = transferNum;
            fd.DisplayValue = transferNum;

            // The server time stored in the file list comes from the serverDateTime attribute on
            // the replenishment root of the new file.
            XmlDocument doc = new XmlDocument();
            doc.Load(destFile);
            var serverDateTimeStr = doc["replenishment"].Attributes["serverDateTime"].Value;

            fd.ServerDateTime = serverDateTimeStr;

            fd.FileName = transferNum + ".xml";

            // Adds or updates an entry keyed by TransferNumber. A matching entry keeps its IdKey
            // and is replaced in place; otherwise the new entry is appended with a fresh key.
            bool added = false;
            for (int i = 0; i < JalteLio.AppManager.Instance.Settings.CurrentReplenishmentFiles.Count; i++)
            {
                if (fd.TransferNumber.Equals(JalteLio.AppManager.Instance.Settings.CurrentReplenishmentFiles[i].TransferNumber))
                {
                    fd.IdKey = JalteLio.AppManager.Instance.Settings.CurrentReplenishmentFiles[i].IdKey;
                    JalteLio.AppManager.Instance.Settings.CurrentReplenishmentFiles[i] = fd;
                    added = true;
                    break;
                }
            }
            if (!added)
            {
                // Ticks are 100 ns each, so dividing by 10000 gives milliseconds; for example,
                // 12,345,670,000 ticks gives a key of 1,234,567.
                fd.IdKey = System.DateTime.Now.Ticks / 10000;
                JalteLio.AppManager.Instance.Settings.CurrentReplenishmentFiles.Add(fd);
            }
            string errorMsg = string.Empty;
            // If saving the list fails, an alert is shown and the screen stays open with its
            // controls enabled.
            JalteLio.Xml.SharedFileDescXmlHandler.writeXml(JalteLio.AppManager.Instance.ReplenishmentFileDescFile, JalteLio.AppManager.Instance.Settings.CurrentReplenishmentFiles, ref errorMsg);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                RunOnUiThread(() => ShowProgress(true, errorMsg));
                RunOnUiThread(() => SetStates(true));
                RunOnUiThread(() => EmTrackApplication.DisplayAlertMsg(this, errorMsg));
                return;
            }

            // -1 marks no replenishment file as loaded after the list changes.
            JalteLio.AppManager.Instance.Settings.LoadedReplenishmentIdKey = -1;

            RunOnUiThread(() => ShowProgress(true, StringValues.Download_AllDataDownloadedSuccessfully));
            // The progress dialog is dismissed before finishing, so it is not left attached to a
            // closing window.
            RunOnUiThread(() => { ShowProgress(false, null); closeActivity(); });
        }

        /// <summary>
        /// Request code 19 matches the one DownloadScanControlEntities passes when it launches the
        /// master entity screen. On Ok the code is stored and the download reruns on a new thread
        /// with the bypass flag set. Otherwise the controls, still disabled since the click, are
        /// re-enabled.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            if (requestCode == 19)
            {
                if (resultCode == Result.Ok)
                {
                    masterEntityCode = data.GetStringExtra("masterEntityCode");
                    byPassRequestMasterEnityTrack = true;

                    new Thread(new ThreadStart(delegate
                    {
                        this.DownloadScanControlEntities();
                    })).Start();
                }
                else
                {
                    masterEntityCode = string.Empty;
                    this.SetStates(true);
                }
            }
        }

        /// <summary>
        /// Downloads entities for the selected scan control and operation, then locations when
        /// location control is enabled, then entity subtypes. Only after all three succeed is the
        /// temp entity file moved into place and the scan control file list saved. It runs off the
        /// UI thread, either from the Download click or from OnActivityResult.
        /// </summary>
        private void DownloadScanControlEntities()
        {
            string hdr = null;
            NameValuePair operation = null;
            ScanControl scanControl = null;
            #region CheckEnteredValues
            // The selections are read again here; the click handler has already rejected the "-1"
            // prompt entries.
            operation = this.operations[this.operationsSpinner.SelectedItemPosition];
            scanControl = this.scanControls[this.scanControlsSpinner.SelectedItemPosition];

            // Launches the master entity screen and returns, leaving the controls disabled.
            // OnActivityResult resumes or re-enables them.
            if (scanControl.RequestMasterEntity && (!byPassRequestMasterEnityTrack))
            {
                masterEntityCode = string.Empty;
                Android.Content.Intent rqmEnityIntent = new Android.Content.Intent(this, typeof(com.solradex.emtrack.android.screens.RequestMasterEntityActivity));
                rqmEnityIntent.PutExtra("masterEntityDescription", scanControl.MasterEntityDescription);
                StartActivityForResult(rqmEnityIntent, 19);
                return;
            }

            RunOnUiThread(() => ShowProgress(true, StringValues.Download_StartingToDownload));

            // 'Check if file and scanControlId already exists. If so, dont allow
            string xmlfile = JalteLio.Utilities.EmTrackUtilShared.getEntityFileName(scanControl.ScanControlId);
            // Reads the modified and operation attributes from either a scanControlEntities or a
            // scanControlUpload root. Each attribute is tried on the first root and then on the
            // second; if both miss, the defaults false and null remain.
            if (File.Exists(xmlfile))
            {
                bool exitingFileModified = false;
                string existingFileOperation = null;
                XmlDocument xmlDocument = null;

                try
                {
                    xmlDocument = new XmlDocument();
                    xmlDocument.Load(xmlfile);
                    try
                    {
                        exitingFileModified = "Y".Equals(xmlDocument["scanControlEntities"].Attributes["modified"].Value);
                    }
                    catch
                    {
                        try
                        {
                            exitingFileModified = "Y".Equals(xmlDocument["scanControlUpload"].Attributes["modified"].Value);
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                        existingFileOperation = xmlDocument["scanControlEntities"].Attributes["operation"].Value;
                    }
                    catch
                    {
                        try
                        {
                            existingFileOperation = xmlDocument["scanControlUpload"].Attributes["operation"].Value;
                        }
                        catch
                        {
                        }
                    }
                }
                finally
                {
                    xmlDocument = null;
                }
                // A modified file takes priority over an operation mismatch. For example, a file
                // saved for "S" and now requested for "T" gives the overwrite prompt, and a
                // missing operation attribute (null) always counts as a mismatch.
                if (exitingFileModified)
                {
                    hdr = StringValues.Download_IfYouContinueYouWillDeleteExistingScannedDataForThisScanControl;
                }
                else if (!operation.Value.Equals(existingFileOperation))
                {
                    hdr = StringValues.Download_ThisScanControlWasAlreadyDownloadedForADifferentOperationOverwrite;
                }

                if ((exitingFileModified) || (!operation.Value.Equals(existingFileOperation)))
                {
                    if (EmTrackApplication.ShowMsgBox(this, hdr, null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2) == ViewResult.No)
                    {
                        RunOnUiThread(() => SetStates(true));
                        return;
                    }
                }
            }
            #endregion

            RunOnUiThread(() => ShowProgress(true, StringValues.Download_StartingToDownload));

            string entityUrl = JalteLio.Utilities.EmTrackUtilShared.DownloadEntityURL;
            var requestParams = JalteLio.Utilities.EmTrackUtilShared.getEntityRequestParams(operation.Value, scanControl.ScanControlId, masterEntityCode);
            string tempEntityFilename = JalteLio.Utilities.EmTrackUtilShared.getEntityTempFileName();
            string destEntityFileName = JalteLio.Utilities.EmTrackUtilShared.getEntityFileName(scanControl.ScanControlId);
            var stopTrackingFile = JalteLio.Utilities.EmTrackUtilShared.getStopTrackingFileName(scanControl.ScanControlId);

            RunOnUiThread(() => ShowProgress(true, StringValues.Gen_ConnectingToServer));
            string errorMessage = string.Empty;
            EmTrackUtil.downloadFile(tempEntityFilename, entityUrl, requestParams, ref errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                RunOnUiThread(() => ShowProgress(true, StringValues.Gen_ConnectingToServerFailed));
                // For these two codes the progress text is blanked before the error is shown.
                if ((errorMessage.IndexOf("SOLRADEX0202") > -1) || (errorMessage.IndexOf("SOLRADEX0299") > -1))
                {
                    RunOnUiThread(() => ShowProgress(true, string.Empty));
                }
                RunOnUiThread(() => SetStates(true));
                logger.Error(loggerName, (string.Format(StringValues.Gen_Error01, tempEntityFilename, errorMessage)));
                RunOnUiThread(() => EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage));
                return;
            }
            try
            {
                // CurrentSerialNo is cleared before parsing. The parse-error message reads it
                // afterwards, so it shows whatever value it holds when the parse fails.
                JalteLio.AppManager.Instance.Settings.CurrentSerialNo = string.Empty;
                // The temp file is parsed before it is moved, so a parse failure aborts with the
                // existing destination file unchanged.
                JalteLio.Xml.SharedEmTrackXmlHandler.parseXml(tempEntityFilename, operation.Value);
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => SetStates(true));
                logger.Error(loggerName, (string.Format(StringValues.Main_ErrorParsingTheDownloadFile01, JalteLio.AppManager.Instance.Settings.CurrentSerialNo, ex.Message + " " + ex.StackTrace)));
                RunOnUiThread(() => EmTrackApplication.DisplayAlertMsg(this, string.Format(StringValues.Main_ErrorParsingTheDownloadFile0, JalteLio.AppManager.Instance.Settings.CurrentSerialNo)));
                return;
            }

            // Locations are fetched only when EnableLocationControl is set on
            // DataProvider.ScanControlEntities at this point, after the parse.
            if (JalteLio.AppManager.Instance.DataProvider.ScanControlEntities.EnableLocationControl)
            {
                errorMessage = this.DownloadLocations(scanControl.ScanControlId);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    logger.Error(loggerName, string.Format(StringValues.Gen_Error0, errorMessage));
                    RunOnUiThread(() => ShowProgress(true, StringValues.Gen_ConnectingToServerFailed));
                    RunOnUiThread(() => SetStates(true));
                    RunOnUiThread(() => EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage));
                    return;
                }
            }

            // Entity subtypes are fetched for every scan control. Their failure aborts before the
            // entity file is replaced.
            errorMessage = DownloadEntitySubtypes(scanControl.ScanControlId);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                logger.Error(loggerName, (string.Format(StringValues.Gen_Error0, errorMessage)));
                RunOnUiThread(() => ShowProgress(true, StringValues.Gen_ConnectingToServerFailed));
                RunOnUiThread(() => SetStates(true));
                RunOnUiThread(() => EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage));
                return;
            }

            if (!File.Exists(tempEntityFilename))
            {
                logger.Error(loggerName, string.Format(StringValues.Gen_FileDoesnTExist0, tempEntityFilename));
                RunOnUiThread(() => ShowProgress(true, StringValues.Gen_NoDataDownloaded));
                RunOnUiThread(() => SetStates(true));
                RunOnUiThread(() => ShowMessage(StringValues.Gen_NoDataDownloaded, true));
                return;
            }
            if (EmTrackUtil.deleteFile(destEntityFileName) < 0)
            {
                RunOnUiThread(() => ShowProgress(true, StringValues.Gen_UnableToDeletePreviousFile));
                RunOnUiThread(() => SetStates(true));
                RunOnUiThread(() => ShowMessage(StringValues.Gen_UnableToDeletePreviousFile, true));
                return;
            }

            RunOnUiThread(() => ShowProgress(true, StringValues.Gen_LoadingPleaseWait));
            EmTrackUtil.copyFile(tempEntityFilename, destEntityFileName);
            EmTrackUtil.deleteFile(tempEntityFilename);
            // The scan control's stop-tracking file is deleted along with the temp file once the
            // new entity file is in place.
            EmTrackUtil.deleteFile(stopTrackingFile);

            FileDescription fd = new FileDescription();
            fd.ScanControlId = scanControl.ScanControlId;
            fd.Operation = operation.Value;
            fd.DisplayValue = scanControl.Description;

            XmlDocument doc = new XmlDocument();
            doc.Load(destEntityFileName);
            // Only the scanControlEntities root is read here, whereas the existing-file check
            // above also accepts scanControlUpload.
            var serverDateTimeStr = doc["scanControlEntities"].Attributes["serverDateTime"].Value;

            fd.ServerDateTime = serverDateTimeStr;

            // For example, scan control "42" is recorded as "42_rfid.xml".
            fd.FileName = scanControl.ScanControlId + "_rfid.xml";

            // Adds or updates an entry keyed by ScanControlId, keeping an existing IdKey, the same
            // way DownloadReplenishment does.
            bool added = false;
            for (int i = 0; i < JalteLio.AppManager.Instance.Settings.CurrentFiles.Count; i++)
            {
                if (fd.ScanControlId.Equals(JalteLio.AppManager.Instance.Settings.CurrentFiles[i].ScanControlId))
                {
                    fd.IdKey = JalteLio.AppManager.Instance.Settings.CurrentFiles[i].IdKey;
                    JalteLio.AppManager.Instance.Settings.CurrentFiles[i] = fd;
                    added = true;
                    break;
                }
            }
            if (!added)
            {
                fd.IdKey = System.DateTime.Now.Ticks / 10000;
                JalteLio.AppManager.Instance.Settings.CurrentFiles.Add(fd);
            }
            string errorMsg = string.Empty;
            JalteLio.Xml.SharedFileDescXmlHandler.writeXml(JalteLio.AppManager.Instance.FileDescFile, JalteLio.AppManager.Instance.Settings.CurrentFiles, ref errorMsg);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                RunOnUiThread(() => ShowProgress(true, errorMsg));
                RunOnUiThread(() => SetStates(true));
                RunOnUiThread(() => EmTrackApplication.DisplayAlertMsg(this, errorMsg));
                return;
            }

            // -1 marks no scan control file as loaded after the list changes.
            JalteLio.AppManager.Instance.Settings.LoadedIdKey = -1;
            // The success box is raised from this background thread, and only then is the close
            // posted to the UI thread.
            EmTrackApplication.ShowMsgBox(this, JalteLio.Data.StringValues.Download_FileDownloadedSuccessfully, null, MsgBoxButtons.OK, MsgBoxIcon.None, MsgBoxDefaultButton.Button1);
            RunOnUiThread(() => closeActivity());
        }

        /// <summary>
        /// Fetches the location file for a scan control using the same temp-then-replace steps. It
        /// returns an empty string on success or an error message; the caller re-enables the UI and
        /// displays the message.
        /// </summary>
        private string DownloadLocations(string scanControlId)
        {
            RunOnUiThread(() => ShowProgress(true, "Fetching locations..."));

            var LocationUrl = JalteLio.Utilities.EmTrackUtilShared.DownloadLocationURL;
            var requestParams = JalteLio.Utilities.EmTrackUtilShared.getLocationRequestParams(scanControlId);
            var tempFile = JalteLio.Utilities.EmTrackUtilShared.getLocationTempFileName();
            var destFile = JalteLio.Utilities.EmTrackUtilShared.getLocationFileName(scanControlId);

            string errorMessage = string.Empty;
            EmTrackUtil.downloadFile(tempFile, LocationUrl, requestParams, ref errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = string.Format(JalteLio.Data.StringValues.Download_ErrorUnableToDownloadListOfLocationsN0, errorMessage);
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error0, errorMessage));
                return errorMessage;
            }

            if (!File.Exists(tempFile))
            {
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_FileDoesnTExist0, tempFile));
                errorMessage = JalteLio.Data.StringValues.Gen_NoDataDownloaded;
                return errorMessage;
            }
            if (EmTrackUtil.deleteFile(destFile) < 0)
            {
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_UnableToDelete0, "old location file"));
                errorMessage = string.Format(JalteLio.Data.StringValues.Gen_UnableToDelete0, "old location file");
                return errorMessage;
            }
            EmTrackUtil.copyFile(tempFile, destFile);
            EmTrackUtil.deleteFile(tempFile);

            return errorMessage;
        }

        /// <summary>
        /// Fetches the entity subtype file in the same way as DownloadLocations. On a download
        /// error it returns the formatted message without logging it; the caller logs it.
        /// </summary>
        private string DownloadEntitySubtypes(string scanControlId)
        {
            RunOnUiThread(() => ShowProgress(true, JalteLio.Data.StringValues.Download_FetchingEntitySubtypes));

            var entitySubtypeUrl = JalteLio.Utilities.EmTrackUtilShared.DownloadEntitySubtypeURL;
            var requestParams = JalteLio.Utilities.EmTrackUtilShared.getEntitySubtypeRequestParams(scanControlId);
            var tempFile = JalteLio.Utilities.EmTrackUtilShared.getEntitySubtypesTempFileName();
            var destFile = JalteLio.Utilities.EmTrackUtilShared.getEntitySubtypesFileName(scanControlId);

            string errorMessage = string.Empty;
                EmTrackUtil.downloadFile(tempFile, entitySubtypeUrl, requestParams, ref errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format(JalteLio.Data.StringValues.Download_ErrorUnableToDownloadListOfEntitySubtypesN0, errorMessage);
                    return errorMessage;
                }
            if (!File.Exists(tempFile))
            {
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_FileDoesnTExist0, tempFile));
                errorMessage = JalteLio.Data.StringValues.Gen_NoDataDownloaded;
                return errorMessage;
            }
            if (EmTrackUtil.deleteFile(destFile) < 0)
            {
                errorMessage = JalteLio.Data.StringValues.Download_UnableToDeleteOldEntitySubtypesFile;
                return errorMessage;
            }
            EmTrackUtil.copyFile(tempFile, destFile);
            EmTrackUtil.deleteFile(tempFile);

            return errorMessage;
        }

        /// <summary>
        /// The reader is released before Finish, so its listeners are detached while this instance
        /// still exists. The result is always Ok.
        /// </summary>
        private void closeActivity()
        {
            this.ReleaseReader();
            this.SetResult(Result.Ok);
            this.Finish();
        }

        /// <summary>
        /// Also dismisses a showing progress dialog, so each failure path that posts
        /// SetStates(true) closes the dialog after its last progress message.
        /// </summary>
        private void SetStates(bool bEnable)
        {
            if ((this.progressDialog != null) && (this.progressDialog.IsShowing))
            {
                this.progressDialog.Dismiss();
            }

            this.operationsSpinner.Enabled = bEnable;
            this.scanControlsSpinner.Enabled = bEnable;
            this.transferNoEditText.Enabled = bEnable;
            this.cancelButton.Enabled = bEnable;
            this.downloadButton.Enabled = bEnable;
        }

        /// <summary>
        /// Keeps one dialog, created on first use and then reused with a new message. Showing is
        /// skipped once the activity is finishing, and a bad-token error from a closed window is
        /// logged instead of thrown. Passing false only dismisses the dialog, keeping the instance
        /// for later.
        /// </summary>
        private void ShowProgress(bool show, string message)
        {
            if (show)
            {
                if (!this.IsFinishing)
                {
                    try
                    {
                        if (this.progressDialog == null)
                        {
                            this.progressDialog = ProgressDialog.Show(this, "Progress", message, true);
                        }
                        else
                        {
                            progressDialog.SetMessage(message);
                            if (!this.progressDialog.IsShowing)
                            {
                                this.progressDialog.Show();
                            }
                        }
                    }
                    catch (Android.Views.WindowManagerBadTokenException e)
                    {
                        logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running: " + e.Message);
                    }
                }
                else
                {
                    logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running");
                    return;
                }
            }
            else if (this.progressDialog != null)
            {
                this.progressDialog.Dismiss();
            }
        }

        /// <summary>
        /// An empty or null message shows no toast.
        /// </summary>
        private void ShowMessage(string message, bool showLong)
        {
            if (!(string.IsNullOrEmpty(message)))
            {
                Toast.MakeText(this, message, showLong ? ToastLength.Long : ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Writes the scan only into a visible, focused transfer number box. It touches views, so
        /// it must run on the UI thread; BarcodeEvent posts it there.
        /// </summary>
        public void SetSLEDBarcode(string scanString)
        {
            if (!string.IsNullOrEmpty(scanString))
            {
                if ((this.transferNoEditText.Visibility == ViewStates.Visible) && (this.transferNoEditText.IsFocused))
                {
                    this.transferNoEditText.Text = scanString;
                }
            }
        }

        /// <summary>
        /// Handles IO events from source 100 only. Direction 1 cancels a read in progress or else
        /// turns aiming on. Direction 0 clears the scanning flag if a read was running; otherwise
        /// it turns aiming off, sets mTriggerDown, starts ReadBarcodeAsync(3000) and marks
        /// scanning. Errors are only logged.
        /// </summary>
        void HandleIOEvent(NurEventIOChange evnt)
        {
            try
            {
                if (evnt.Source == 100)
                {
                    if (evnt.Direction == 1)
                    {
                        if (mScanning)
                        {
                            EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
                        }
                        else
                        {
                            //Start to aim
                            mAiming = true;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                            mUiStatusText = "Aiming...";
                        }
                    }
                    else if (evnt.Direction == 0)
                    {
                        if (mScanning)
                        {
                            //stop
                            mScanning = false;
                            return;
                        }
                        else
                        {
                            //Start to scan
                            mAiming = false;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                            mTriggerDown = true;
                            EmTrackApplication.mAccessoryApi.ReadBarcodeAsync(3000);
                            mUiStatusText = "Scanning barcode...";
                        }
                        mScanning = true;
                    }
                }
            }
            catch (System.Exception exp)
            {
                logger.Error(loggerName, string.Format("HandleIOEvent Error  {0}", exp.Message));
            }
        }

        /// <summary>
        /// Posts itself to the UI thread, so accessory callbacks on other threads can call it
        /// directly.
        /// </summary>
        public void SetNordicBarcode(string scanString)
        {
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(scanString))
                {
                    if ((this.transferNoEditText.Visibility == ViewStates.Visible) && (this.transferNoEditText.IsFocused))
                    {
                        this.transferNoEditText.Text = scanString;
                    }
                }
            });
        }

        /// <summary>
        /// Beeps, fills the transfer number box and vibrates; the status argument is not checked.
        /// Both state flags are reset afterwards even if one of these calls throws.
        /// </summary>
        public void BarcodeResult(int status, string result)
        {
            try
            {
                EmTrackApplication.mAccessoryApi.BeepAsync(100);

                SetNordicBarcode(result.Trim());

                mScanning = true;

                EmTrackApplication.mAccessoryApi.Vibrate(200);
            }
            catch (System.Exception)
            {
            }

            mScanning = false;
            mAiming = false;
        }

        /// <summary>
        /// Holds the activity through a weak reference, so the handler given to ReadModel does not
        /// keep a closed activity alive. Messages arriving after it has been collected are dropped.
        /// </summary>
        private class GenericModelHandler : Handler
        {
            System.WeakReference weakRef;

            public GenericModelHandler(DownloadActivity downloadActivity)
            {
                weakRef = new System.WeakReference(downloadActivity);
            }

            public sealed override void HandleMessage(Message msg)
            {
                DownloadActivity receiveActivity = (DownloadActivity)weakRef.Target;
                if (receiveActivity != null)
                {
                    HandleMessage(msg, receiveActivity);
                }
            }

            public void HandleMessage(Message msg, DownloadActivity downloadActivity)
            {
                string barcodeStr = null;

                try
                {
                    switch (msg.What)
                    {
                        case 1:
                            break;
                        case com.solradex.emtrack.android.devices.ReadModelMessageType.RESULTS_AVAILABLE:
                            barcodeStr = (string)msg.Obj;
                            if (string.IsNullOrEmpty(barcodeStr))
                            {
                                break;
                            }

                            // Only results prefixed "BC:" are used, with the prefix stripped; for
                            // example, "BC:TR12" fills the box with "TR12". Exceptions are
                            // swallowed.
                            if (barcodeStr.StartsWith("BC:"))
                            {
                                if ((downloadActivity.transferNoEditText.Visibility == ViewStates.Visible) && (downloadActivity.transferNoEditText.IsFocused))
                                {
                                    string newBarcode = barcodeStr.Substring(3);
                                    downloadActivity.transferNoEditText.Text = newBarcode;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Implements the whole listener interface, but only IOChangeEvent acts, forwarding to
        /// HandleIOEvent on the activity held in strongRef.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, INurApiListener
        {
            NurApi parent;
            System.WeakReference weakRef;
            DownloadActivity strongRef;
            public NurApiListener(DownloadActivity scanActivity)
            {
                weakRef = new System.WeakReference(scanActivity);
                // strongRef is read from the weak reference at once, so the listener holds a
                // direct reference to the activity.
                strongRef = (DownloadActivity)weakRef.Target;
            }

            public NurApiListener()
            {
            }

            public void ConnectedEvent()
            {
            }

            public void DisconnectedEvent()
            {
            }

            public void InventoryExtendedStreamEvent(NurEventInventory p0)
            {
            }

            public void InventoryStreamEvent(NurEventInventory p0)
            {
            }

            public void AutotuneEvent(NurEventAutotune p0)
            {
            }

            public void BootEvent(string p0)
            {
            }

            public void ClientConnectedEvent(NurEventClientInfo p0)
            {
            }

            public void ClientDisconnectedEvent(NurEventClientInfo p0)
            {
            }

            public void DebugMessageEvent(string p0)
            {
            }

            public void DeviceSearchEvent(NurEventDeviceInfo p0)
            {
            }

            public void EpcEnumEvent(NurEventEpcEnum p0)
            {
            }

            public void FrequencyHopEvent(NurEventFrequencyHop p0)
            {
            }

            public void IOChangeEvent(NurEventIOChange evnt)
            {
                strongRef.HandleIOEvent(evnt);
            }

            public void LogEvent(int p0, string p1)
            {
            }

            public void NxpEasAlarmEvent(NurEventNxpAlarm p0)
            {
            }

            public void ProgrammingProgressEvent(NurEventProgrammingProgress p0)
            {
            }

            public void TagTrackingChangeEvent(NurEventTagTrackingChange p0)
            {
            }

            public void TagTrackingScanEvent(NurEventTagTrackingData p0)
            {
            }

            public void TraceTagEvent(NurEventTraceTag p0)
            {
            }

            public void TriggeredReadEvent(NurEventTriggeredRead p0)
            {
            }
        }

        /// <summary>
        /// Registered with the accessory API by InitReader, and unregistered by ReleaseReader.
        /// </summary>
        public class BarcodeResultListener : Java.Lang.Object, IAccessoryBarcodeResultListener
        {
            DownloadActivity parent;

            public BarcodeResultListener(DownloadActivity _parent)
            {
                this.parent = _parent;
            }


            public void Dispose()
            {
            }

            public void OnBarcodeResult(AccessoryBarcodeResult p0)
            {
                // Results that arrive when no read is pending are ignored. Clearing the flag
                // before passing the result on lets only one result through per read.
                if (!parent.mTriggerDown)
                {
                    return; //Barcode was not requested so don't do anything
                }
                else
                {
                    parent.mTriggerDown = false;
                }

                parent.BarcodeResult(p0.Status, p0.StrBarcode);
            }
        }

        /// <summary>
        /// For the commander reader it resets the responders to a LoggerResponder plus the
        /// synchronous responder and creates a ReadModel that reports through GenericModelHandler.
        /// For the NurApi reader, when it exists and is connected, it installs this screen's
        /// listeners and resets the state flags. Scanner-model events are subscribed in OnResume
        /// instead.
        /// </summary>
        private void InitReader()
        {
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // Clear the responders
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();

                // Add some responders
                EmTrackApplication.commander.AddResponder(new LoggerResponder());

                // Add an synchronous responder
                EmTrackApplication.commander.AddSynchronousResponder();

                mModel = new com.solradex.emtrack.android.devices.ReadModel();
                mModel.setHandler(new GenericModelHandler(this));
            }
            else if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
            }
            else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                if ((EmTrackApplication.mNurApi != null) && (EmTrackApplication.IsConnected()))
                {
                    nurApiListener = new NurApiListener(this);

                    EmTrackApplication.mNurApi.Listener = null;
                    // The listener is set to null before the new one is assigned, and the barcode
                    // listener is registered as null before the new one, so any previously
                    // installed listener is dropped before this screen's is added.
                    EmTrackApplication.mNurApi.Listener = nurApiListener;

                    resultListener = new BarcodeResultListener(this);
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(resultListener);

                    mTriggerDown = false;
                    mTagsAddedCounter = 0;
                    mScanning = false;
                    mAiming = false;
                }
            }
        }

        internal void AddSledEvents()
        {
            if (EmTrackApplication.scannerModel != null)
            {
                // Removal in RemoveSledEvents works with a freshly created delegate because
                // delegates compare equal when their target and method match.
                EmTrackApplication.scannerModel.BarcodeEvent += new com.solradex.emtrack.android.Screens.Scan.Zebra.ScannerModel.BarcodeReadEvent(BarcodeEvent);
            }
        }

        internal void RemoveSledEvents()
        {
            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent -= new com.solradex.emtrack.android.Screens.Scan.Zebra.ScannerModel.BarcodeReadEvent(BarcodeEvent);
            }
        }

        /// <summary>
        /// Called by the scanner model. It posts to the UI thread before any view is touched.
        /// </summary>
        public void BarcodeEvent(string barcode, string barcodeType)
        {
            RunOnUiThread(() => SetSLEDBarcode(barcode));
        }
    }
}
