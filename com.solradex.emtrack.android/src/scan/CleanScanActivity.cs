/*
 * Drives one clean-scan session: tags are read with whichever RFID reader type the settings select
 * (CYNENIA, ZEBRA or NORDIC), and each distinct tag is recorded. Every reader path ends in
 * updateUI on the UI thread. updateUI decodes the EPC and adds the tag to the shared
 * CleanEntityList in AppManager. It counts the tag in a per-subtype summary list and lists it as
 * an exception when its clean count has reached the subtype's maximum. For operation "I",
 * UpdateTags runs on a background thread and rewrites each recorded tag's EPC with today's stamp
 * and an incremented count. The Done button stops the reader, offers to keep or discard the
 * collected list, releases the reader and finishes with Result.Ok.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using com.solradex.emtrack.android.devices;
using EmTrack;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using JalteLio;
using JalteLio.Data;
using com.solradex.emtrack.android.scan.adapter;
using static JalteLio.Utilities.EmTrackUtilShared;
using JalteLio.Utilities;
using com.solradex.emtrack.android.Util;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using System.Timers;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using com.solradex.emtrack.android.Screens.Scan.Zebra;
using Com.Zebra.Rfid.Api3.Events;
using Com.Zebra.Rfid.Api3;
using com.solradex.emtrack.android.Screens.Scan;
using Com.Soltalin.Nurapi;
using com.solradex.emtrack.android.locate;
using System.IO;

namespace com.solradex.emtrack.android.scan {
    /// <summary>
    /// Orientation, screen-size and keyboard changes are declared as handled, so Android does not
    /// recreate the activity on rotation. That keeps the scan state held in the fields below.
    /// </summary>
    [Activity(Label = "Exception Report",
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class CleanScanActivity : Activity {
        /// <summary>
        /// Hex date stamp for today, built the same way in doStartScan and UpdateTags. updateUI
        /// compares it with the stamp decoded from each tag.
        /// </summary>
        string currentDateStr = string.Empty;
        /// <summary>
        /// Subtypes keyed by the two-character filter that starts a tag EPC. The enumeration order
        /// of this dictionary also fixes the row order of the summary list, so lookups by IndexOf
        /// stay aligned only while it is not modified after CreateAdapter1.
        /// </summary>
        Dictionary<string, CleaningSubtype> subtypeListByFilter = new Dictionary<string, CleaningSubtype>();
        bool showScanned = false;
        bool unscannedTags = false;
        bool doSelectScanControl = false;
        /// <summary>
        /// EPCs already handled in this session, so repeated reads of one tag are dropped early in
        /// updateUI.
        /// </summary>
        List<String> scannedTags = new List<string>();
        string callingForm = string.Empty;
        TextView statusTextView;
        /// <summary>
        /// Serialises OnPause and OnResume so reader enabling and disabling never interleave.
        /// </summary>
        private System.Object iLock = new System.Object();
        /// <summary>
        /// Held while a ZEBRA tag batch is posted to the UI thread, so overlapping TagRead
        /// callbacks queue their tags one batch at a time.
        /// </summary>
        private System.Object tagreadlock = new System.Object();
        private TextView lblDesc;
        private Button startButton;
        private Button stopButton;
        private Button doneButton;
        private Button updateButton;
        private ListView list1;
        private ListView list2;
        CleanScanList1Adapter list1Adapter;
        CleanScanList2Adapter list2Adapter;
        string LocationId = "";
        /// <summary>
        /// Set when Update is pressed; Done uses it to warn, for operation "I", that counts were
        /// never written.
        /// </summary>
        bool updateAttempted = false;
        bool showLocate = false;
        ReadModel mModel;
        ProgressDialog progressDialog;
        System.Timers.Timer scanTimer;
        bool isTimerRunning = false;
        bool scanInProgress = false;
        /// <summary>
        /// Backing data for the exception list; rows are only added, and their Status toggles
        /// between "EXP" and "REM".
        /// </summary>
        List<CleanScanList2Record> recordsList2;
        /// <summary>
        /// Backing data for the summary list: one row per subtype, plus a trailing "Total" row only
        /// when there is more than one subtype.
        /// </summary>
        List<CleanScanList1Record> recordsList1;
        /// <summary>
        /// Maps an exception tag's EPC to its row in recordsList2, so UpdateGridEpc can find the
        /// row again after UpdateTags rewrites the EPC.
        /// </summary>
        Dictionary<string, int> exceptionTagIndexes = new Dictionary<string, int>();
        /// <summary>
        /// Index into recordsList2, without the header row, of the row last tapped.
        /// OnActivityResult reads it after the locate screen returns.
        /// </summary>
        int currentSelectedIndex = -1;
        string loggerName = "CleanScan";
        private static LogService logger = ApplicationManager.Instance.LogSvc;
        /// <summary>
        /// Posted through RunOnUiThread from the timer thread, because a Toast has to be shown from
        /// the UI thread.
        /// </summary>
        void showReaderNotConnectedToast() {
            Toast.MakeText(this, StringValues.Gen_RfidReaderIsNotConnectedPleaseGoToMainScreenAndConnectTheDevice, ToastLength.Short).Show();
        }

        #region "Local Functions"
        protected override void OnCreate(Bundle savedInstanceState) {
            // The screen is kept on so a long scan or tag update is not cut short by the display
            // timing out.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);
            if (EmTrackApplication.IsSmallerScreenSize()) {
                SetContentView(Resource.Layout.scan_clean_1_alt);
            } else {
                SetContentView(Resource.Layout.scan_clean_1);
            }
            statusTextView = FindViewById<TextView>(Resource.Id.statusTextView);
            startButton = FindViewById<Button>(Resource.Id.buttonStart);
            doneButton = FindViewById<Button>(Resource.Id.btnDone);
            stopButton = FindViewById<Button>(Resource.Id.buttonStop);
            updateButton = FindViewById<Button>(Resource.Id.buttonUpdate);
            lblDesc = FindViewById<TextView>(Resource.Id.lblDescription);
            list1 = FindViewById<ListView>(Resource.Id.listView1);
            list2 = FindViewById<ListView>(Resource.Id.listView2);

            // Button handlers only call into the scan methods; the reader and the lists are set up
            // further down in OnCreate, before any click can arrive.
            startButton.Click += delegate (object sender, EventArgs e) {
                doStartScan(sender);
            };
            stopButton.Click += delegate {
                logger.Trace(loggerName, "Pause Scan");
                doStopScan();
            };
            // Stops the reader first so no tag arrives while the user is answering the prompts.
            // Each No answer returns and leaves the session running.
            doneButton.Click += async delegate {
                logger.Trace(loggerName, "Done");
                doStopScan();
                // With nothing collected there is nothing to keep or discard, so the prompts are
                // skipped and the screen simply closes.
                if (AppManager.Instance.DataProvider.CleanEntityList.Count > 0) {
                    if (AppManager.Instance.Settings.SelectedCleanOperation.Equals("I") && !updateAttempted) {
                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this,
                            StringValues.Scan_CleanCountNotUpdatedSureToContinue,
                            null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation,
                            MsgBoxDefaultButton.Button2, null) == ViewResult.No) {
                            return;
                        }
                    }
                    // A Yes here leaves CleanEntityList and its file untouched for whatever the
                    // caller does after Result.Ok. A No needs a second confirmation before both
                    // are wiped.
                    if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this,
                            StringValues.CleanTagAssn_DoYouWantToUploadData, null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation,
                            MsgBoxDefaultButton.Button2, null)==ViewResult.No) {

                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this,
                                StringValues.CleanTagAssn_AllDataWillBeLostSureToContinue, null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation,
                                MsgBoxDefaultButton.Button2, null)==ViewResult.No) {
                            return;
                        }
                        EmTrackUtil.deleteFile(JalteLio.Utilities.EmTrackUtilShared.getCleanTagsFileName());
                        AppManager.Instance.DataProvider.CleanEntityList.Clear();
                    }
                }
                doStopScan();
                // Short pause after stopping, before responders and listeners are detached by
                // ReleaseReader.
                System.Threading.Thread.Sleep(300);
                ReleaseReader();
                SetResult(Result.Ok);
                Finish();
            };
            // Writing tags blocks for a while (UpdateTags sleeps 200 ms per tag), so it runs on a
            // new thread. The UI is changed only through RunOnUiThread.
            updateButton.Click += delegate {
                if (!EmTrackApplication.IsConnected(true)) {
                    EmTrackApplication.ShowReaderDisconnectedMessage(this);
                    return;
                }
                updateAttempted = true;
                new Thread(new ThreadStart(() => {
                    UpdateTags();
                })).Start();
            };
            // The location id comes from the launching Intent. It is stored with every recorded
            // tag and used to find the location's description.
            LocationId = Intent.GetStringExtra("locationId");
            InitReader();
            // The timer fires every 100 ms, but ScanTimerTick stops it on each tick. It therefore
            // works as a restartable one-shot that triggers a single CYNENIA scan per start.
            scanTimer = new System.Timers.Timer();
            scanTimer.AutoReset = true;
            scanTimer.Interval = 100;
            scanTimer.Elapsed += ScanTimerTick;

            // Both scan buttons start disabled; OnResume calls displayUIState, which enables Start
            // only when a reader is connected.
            startButton.Enabled = false;
            stopButton.Enabled = false;

            string locationName = string.Empty;
            // FirstOrDefault returns null when no location matches. The resulting exception on
            // Description is swallowed, so the name stays empty and the label shows a blank
            // location.
            try {
                locationName = (from k in AppManager.Instance.DataProvider.CleanLocations
                                where k.LocationId.Equals(LocationId)
                                select k).FirstOrDefault().Description;
            } catch {
            }

            // Operation "I" is the only mode with clean-count updates: it gets its own title and
            // label, and a visible Update button.
            if (AppManager.Instance.Settings.SelectedCleanOperation.Equals("I")) {
                Title = "Laundry Return";
                lblDesc.Text = string.Format(StringValues.Scan_MovingTo0AndUpdateCount, locationName);
            } else {
                Title = "Seat Cover Scan";
                lblDesc.Text = string.Format(StringValues.Scan_MovingTo0, locationName);
            }
            subtypeListByFilter = EmTrackUtilShared.getSubtypeListByFilter();
            // The shared entity list and removed count are cleared, so each visit to this screen
            // starts with an empty session.
            AppManager.Instance.DataProvider.CleanEntityList.Clear();
            AppManager.Instance.DataProvider.RemovedCount = 0;
            CreateAdapter1();
            CreateAdapter2();
            list2.FastScrollEnabled = true;
            // Taps on exceptions are the only way to locate or reinstate a tag; taps on the
            // summary list are not handled.
            list2.ItemClick += List2_ItemClick;
            updateAttempted = false;
            AppManager.Instance.DataProvider.RemovedCount = 0;
            if (!AppManager.Instance.Settings.SelectedCleanOperation.Equals("I")) {
                // Outside operation "I" the Update button is removed from the layout. In "I" it
                // stays disabled until doStopScan enables it after a scan.
                updateButton.Visibility = ViewStates.Gone;
            } else {
                updateButton.Enabled = false;
            }
            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));
            EmTrackApplication.ActiveScreen = this;
        }
        /// <summary>
        /// Offers locate for a row still in "EXP" and reinstate for a row in "REM", and is ignored
        /// while a scan runs. Position 0 is the non-selectable header, so data row N arrives as
        /// position N+1.
        /// </summary>
        void List2_ItemClick(object sender, AdapterView.ItemClickEventArgs e) {
            if (scanInProgress) {
                return;
            }
            if (e.Position <= 0) {
                return;
            }
            currentSelectedIndex = e.Position - 1;
            var selectedItem = list2Adapter.GetItemAt(currentSelectedIndex);
            string selectedStatus = selectedItem.Status;
            string tagEpcId = selectedItem.Epc;
            // "EXP" means the tag reached its maximum cleans and has not been dealt with. Locating
            // it is the way to mark it removed, through OnActivityResult.
            if (selectedStatus.Equals("EXP")) {
                Android.App.AlertDialog dlgReinstateExceptionRecord = new AlertDialog.Builder(this).Create();
                dlgReinstateExceptionRecord.SetCancelable(true);
                dlgReinstateExceptionRecord.SetMessage("Locate the item?");
                dlgReinstateExceptionRecord.SetButton("Locate", (s, ev) => {
                    if (string.IsNullOrEmpty(tagEpcId)) {
                        EmTrackApplication.DisplayAlertMsg(this, StringValues.Scan_NoEpcValueRecordedForTheSelectedTag);
                        return;
                    }
                    if (!EmTrackApplication.IsConnected(true)) {
                        EmTrackApplication.ShowReaderDisconnectedMessage(this);
                        return;
                    }
                    performLocate(selectedItem);
                });         
                dlgReinstateExceptionRecord.Show();
            } else {
                Android.App.AlertDialog dlgReinstateExceptionRecord = new AlertDialog.Builder(this).Create();
                dlgReinstateExceptionRecord.SetCancelable(true);
                dlgReinstateExceptionRecord.SetMessage(StringValues.Scan_ReinstateTheItem);
                // Reinstating sets the row back to "EXP": UpdateExceptionRowStatus then clears
                // StopTracking and takes one off the removed counts. The first two EPC characters
                // select the subtype.
                dlgReinstateExceptionRecord.SetButton("Reinstate", (s, ev) => {
                    UpdateExceptionRowStatus(currentSelectedIndex, tagEpcId.Substring(0, 2), subtypeListByFilter[tagEpcId.Substring(0, 2)].EntitySubtypeId, selectedItem.EntityCode, "EXP");
                });          
                dlgReinstateExceptionRecord.Show();
            }
        }
        /// <summary>
        /// Opens the locate screen for one exception tag with request code 16, which
        /// OnActivityResult matches.
        /// </summary>
        void performLocate(CleanScanList2Record selectedItem) {
            showLocate = true;
            Intent i = new Intent(this, typeof(com.solradex.emtrack.android.locate.LocateTagActivity));
            i.PutExtra("selectedEpc", selectedItem.Epc);
            i.PutExtra("entityCode", selectedItem.EntityCode);
            i.PutExtra("displayField", selectedItem.Subtype);
            i.PutExtra("displayData", false);
            i.PutExtra("showMarkAsScannedOption", true);
            // For CYNENIA, this screen's handler is detached and responder setup is turned off
            // while the locate screen owns the reader. OnActivityResult reverses both.
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                EmTrackApplication.InitResponders = false;
                mModel.setHandler(null);
            }
            StartActivityForResult(i, 16);
        }
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data) {
            // Every return from the locate screen restores the CYNENIA handler, but only Result.Ok
            // marks the row. A cancelled locate leaves the row as "EXP".
            if (requestCode == 16) {
                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    mModel.setHandler(new GenericModelHandler(this));
                    EmTrackApplication.InitResponders = true;
                }
                showLocate = false;
                if (resultCode == Result.Ok) {
                    // The subtype comes from the EPC returned by the locate screen, while the row
                    // is the one tapped before, held in currentSelectedIndex.
                    string tagEpcId = data.GetStringExtra("tagEpcId");
                    var selectedRow = list2Adapter.GetItemAt(currentSelectedIndex);
                    UpdateExceptionRowStatus(currentSelectedIndex, tagEpcId.Substring(0, 2), subtypeListByFilter[tagEpcId.Substring(0, 2)].EntitySubtypeId,
                                                    selectedRow.EntityCode, "REM");
                    list2Adapter.NotifyDataSetChanged();
                }
            }
        }
        public override bool OnCreateOptionsMenu(IMenu menu) {
            return base.OnCreateOptionsMenu(menu);
        }
        public override bool OnPrepareOptionsMenu(IMenu menu) {
            return base.OnPrepareOptionsMenu(menu);
        }
        public override bool OnOptionsItemSelected(IMenuItem item) {
            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Back is swallowed so the user has to leave through Done, which stops the scan, releases
        /// the reader and sets the result.
        /// </summary>
        public override void OnBackPressed() {
            // DO NOTHING TO DISABLE THE BACK BUTTON
        }
        /// <summary>
        /// Runs on a timer thread. The isTimerRunning check drops ticks that arrive after a stop,
        /// and stopping the timer before scanning keeps one scan in flight. GenericModelHandler
        /// restarts the timer when that scan reports its end.
        /// </summary>
        void ScanTimerTick(Object sender, ElapsedEventArgs e) {
            if (!isTimerRunning) {
                return;
            }
            scanTimer.Stop();
            isTimerRunning = false;
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                // A lost CYNENIA connection is reported and the device disconnected, and the timer
                // stays stopped, so scanning ends until Start is pressed again.
                if (EmTrackApplication.commander.IsConnected) {
                    mModel.scan();
                } else {
                    RunOnUiThread(showReaderNotConnectedToast);
                    EmTrackApplication.DisconnectDevice();
                }
            }
        }
        /// <summary>
        /// Scanning is halted and both buttons disabled while the screen is hidden. CYNENIA stops
        /// delivering through its model, and ZEBRA callbacks are unhooked so no tags arrive
        /// off-screen.
        /// </summary>
        protected override void OnPause() {
            lock (iLock) {
                base.OnPause();
                scanTimer.Stop();
                isTimerRunning = false;
                startButton.Enabled = false;
                stopButton.Enabled = false;
                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    mModel.setEnabled(false);
                } else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    RemoveSledEvents();
                } 
            }
        }
        /// <summary>
        /// Reattaches whichever reader type is selected, then enables Start only when a reader is
        /// connected. NORDIC gets this screen's listener back in case another screen replaced it.
        /// </summary>
        protected override void OnResume() {
            lock (iLock) {
                base.OnResume();
                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    mModel.setEnabled(true);
                } else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    if (EmTrackApplication.mNurApi != null) {
                        EmTrackApplication.mNurApi.Listener = nurApiListener;
                    }
                } else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    AddSledEvents();
                }
                displayUIState();
            }
            EmTrackApplication.ActiveScreen = this;
        }
        /// <summary>
        /// The timer is stopped before being disposed so no tick runs against a destroyed activity.
        /// </summary>
        protected override void OnDestroy() {
            base.OnDestroy();
            scanTimer.Stop();
            isTimerRunning = false;
            scanTimer.Dispose();
        }
        /// <summary>
        /// Builds one zero-count summary row per subtype in dictionary order. The rows' positions
        /// are what updateUI, incrementUpdateCount and updateRemovedCount find through IndexOf on
        /// the same keys.
        /// </summary>
        public void CreateAdapter1() {
            recordsList1 = new List<CleanScanList1Record>();
            foreach (var item in subtypeListByFilter) {
                CleanScanList1Record record = new CleanScanList1Record();
                record.Subtype = item.Value.Description;
                record.Read = 0;
                record.MaxCleans = 0;
                record.Updated = 0;
                record.Removed = 0;
                record.Filter = item.Key;
                recordsList1.Add(record);
            }
            //ADD total count
            if (subtypeListByFilter.Count > 1) {
                // With two or more subtypes a "Total" row follows the subtype rows, at index
                // subtypeListByFilter.Count. With one subtype there is no total and row 0 is used
                // directly.
                CleanScanList1Record record = new CleanScanList1Record();
                record.Subtype = "Total";
                record.Read = 0;
                record.MaxCleans = 0;
                record.Updated = 0;
                record.Removed = 0;
                record.Filter = "";
                recordsList1.Add(record);
            }
            list1Adapter = new CleanScanList1Adapter(this, recordsList1);
            var inflater = LayoutInflater;
            ViewGroup header = null;
            if (EmTrackApplication.IsSmallerScreenSize()) {
                header = (ViewGroup)inflater.Inflate(Resource.Layout.scan_clean_1_list1_header_alt, list1, false);
            } else {
                header = (ViewGroup)inflater.Inflate(Resource.Layout.scan_clean_1_list1_header, list1, false);
            }
            // label3 in the header is hidden outside operation "I", matching the Update button
            // being removed there.
            if (!AppManager.Instance.Settings.SelectedCleanOperation.Equals("I")) {
                header.FindViewById<TextView>(Resource.Id.label3).Visibility = ViewStates.Gone;
            }
            // The header is added before the adapter is assigned, as older Android versions
            // require. Passing false makes it non-selectable.
            list1.AddHeaderView(header, null, false);
            list1.Adapter = list1Adapter;
        }
        /// <summary>
        /// The exception list starts empty and is filled by updateUI. Its header takes list
        /// position 0, which is why List2_ItemClick subtracts one.
        /// </summary>
        public void CreateAdapter2() {
            recordsList2 = new List<CleanScanList2Record>();
            list2Adapter = new CleanScanList2Adapter(this, recordsList2);
            var inflater = LayoutInflater;
            ViewGroup header = null;
            if (EmTrackApplication.IsSmallerScreenSize()) {
                header = (ViewGroup)inflater.Inflate(Resource.Layout.scan_clean_1_list2_header_alt, list2, false);
            } else {
                header = (ViewGroup)inflater.Inflate(Resource.Layout.scan_clean_1_list2_header, list2, false);
            }
            list2.AddHeaderView(header, null, false);
            list2.Adapter = list2Adapter;
        }
        /// <summary>
        /// Undoes InitReader on leaving: CYNENIA responders and model command objects are dropped
        /// and the NORDIC listener is detached. ZEBRA needs nothing here because OnPause already
        /// removed its events.
        /// </summary>
        private void ReleaseReader() {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                mModel.MInventoryCommand = null;
                mModel.MInventoryResponder = null;
            } else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType)) { 
            } else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                if (EmTrackApplication.mNurApi != null) {
                    EmTrackApplication.mNurApi.Listener = null;
                }
            }
        }
        private void displayUIState() {
            if (EmTrackApplication.IsConnected()) {
                startButton.Enabled = true;
                stopButton.Enabled = false;
            } else {
                startButton.Enabled = false;
                stopButton.Enabled = false;
            }
        }
        /// <summary>
        /// Starts reading with the selected reader type. Any exception while starting puts the
        /// Start and Stop buttons back as they were.
        /// </summary>
        private void doStartScan(object sender) {
            logger.Trace(loggerName, "Start Scan");
            if (!EmTrackApplication.IsConnected(true)) {
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }
            try {
                (sender as Button).Enabled = false;
                stopButton.Enabled = true;
                if (AppManager.Instance.Settings.SelectedCleanOperation.Equals("I")) {
                    updateButton.Enabled = false;
                }
                // The stamp joins the last two digits of the year with the zero-padded day of the
                // year, reads the digits as one decimal number and writes it in uppercase hex. A
                // value of 12345, for example, becomes "3039".
                var tdy = System.DateTime.Today.ToString("yyyy").Substring(2);
                currentDateStr = int.Parse(tdy + System.DateTime.Today.DayOfYear.ToString("000")).ToString("X");
                EmTrackUtil.playBeep();
                // This flag blocks exception-row taps during the scan and makes doStopScan beep
                // once on stopping.
                scanInProgress = true;
                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    // CYNENIA scanning is driven by the timer. The first tick calls mModel.scan(),
                    // and each end-of-round message from the handler starts the next tick.
                    mModel.MInventoryCommand.OutputPower = 29;
                    if (!isTimerRunning) {
                        scanTimer.Start();
                        isTimerRunning = true;
                    }
                } else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType)) { 
                    if (EmTrackApplication.IsConnected()) {
                        EmTrackUtil.playBeep();
                        // Clearing the stop flag lets StatusEvent restart the ZEBRA inventory each
                        // time it stops, until doStopScan sets the flag again.
                        EmTrackApplication.rfidStopRequested = false;
                        try {
                            EmTrackApplication.SetSLEDPower(100);
                            EmTrackApplication.rfidModel.PerformInventory();
                        } catch (OperationFailureException opfailexp) {
                            logger.Error(loggerName, string.Format("Inventory Start Error 1 {0}", opfailexp.VendorMessage + " " + opfailexp.StatusDescription));
                        } catch (Exception exp) {
                            logger.Error(loggerName, string.Format("Inventory Start Error 2 {0}", exp.Message));
                        }
                    }
                } else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    if (EmTrackApplication.IsConnected()) {
                        try {
                            EmTrackApplication.SetNordicPower(EmTrackApplication.NordicMaxPowerLevel);
                            StartInventoryStream();
                        } catch (Exception exp) {
                            logger.Error(loggerName, string.Format("Inventory Start Error 2 {0}", exp.Message));
                        }
                    }
                }
            } catch (Exception exp) {
                logger.Error(loggerName, string.Format(StringValues.MultiScan_Read01, "Exception:", exp.Message));
                (sender as Button).Enabled = true;
                stopButton.Enabled = false;
            }
        }
        /// <summary>
        /// Stops whichever reader is active and resets the buttons. Start is re-enabled only if the
        /// reader is still connected, and Update is enabled for "I" so counts can be written after
        /// a scan.
        /// </summary>
        private void doStopScan() {
            try {
                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    startButton.Enabled = EmTrackApplication.commander.IsConnected;
                } else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    EmTrackApplication.rfidStopRequested = true;
                    try {
                        // StopInventory is only called while a ZEBRA inventory is running, as
                        // tracked by StatusEvent.
                        if (EmTrackApplication.sledInventoryInProgress) {
                            EmTrackApplication.rfidModel.StopInventory();
                        }
                    } catch (OperationFailureException opfailexp) {
                        logger.Error(loggerName, string.Format("Inventory Stop Error 1 {0}", opfailexp.VendorMessage + " " + opfailexp.StatusDescription));
                    } catch (Exception exp) {
                        logger.Error(loggerName, string.Format("Inventory Stop Error 2 {0}", exp.Message));
                    }
                    startButton.Enabled = EmTrackApplication.IsConnected();
                } else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                    StopInventoryStream();
                    startButton.Enabled = EmTrackApplication.IsConnected();
                }
                stopButton.Enabled = false;
                if (scanTimer != null) {
                    scanTimer.Stop();
                }
                isTimerRunning = false;
                // Beeps only when a scan was really running, so Done calling doStopScan twice
                // produces at most one beep.
                if (scanInProgress) {
                    EmTrackUtil.playBeep();
                    scanInProgress = false;
                }
                if (AppManager.Instance.Settings.SelectedCleanOperation.Equals("I")) {
                    updateButton.Enabled=true;
                }
            } catch (Exception) {
                startButton.Enabled = false;
                stopButton.Enabled = true;
            }
        }
        /// <summary>
        /// Registers one read tag for the session; it must run on the UI thread because it changes
        /// adapters and views. The length check runs before trimming, so only 24-character values
        /// are accepted.
        /// </summary>
        public void updateUI(string tagID) {
            if (string.IsNullOrEmpty(tagID) || tagID.Length != 24) {
                return;
            }
            tagID = tagID.Trim().ToUpper();
            // Each EPC is handled once per session, which makes the continuous re-reads of every
            // reader loop harmless.
            if (scannedTags.Contains(tagID)) {
                return;
            }
            var epcInfo = GetCleanTagEpcInfo(tagID);
            // A tag whose stamp already equals today's and whose count is positive has been
            // updated today, so it is not collected again. This also drops tags re-read after
            // UpdateTags has rewritten them.
            if (epcInfo.UpdateDateStr.Equals(currentDateStr) && epcInfo.CleanCount > 0) {
                return;
            }
            // Tags whose filter is not a known subtype are ignored, which also keeps the summary
            // index lookup below from returning -1.
            if (!subtypeListByFilter.ContainsKey(epcInfo.SubtypeFilter)) {
                return;
            }
            var subtypeItem = subtypeListByFilter[epcInfo.SubtypeFilter];
            CleanEntity record = new CleanEntity(subtypeItem.EntitySubtypeId, epcInfo.EntityCode);
            // The entity key is subtype id plus entity code, so two different EPCs naming the same
            // item are collected once.
            if (AppManager.Instance.DataProvider.CleanEntityList.ContainsKey(record)) {
                return;
            }
            scannedTags.Add(tagID);
            // The stored attributes carry the EPC, today's date, the count read from the tag and
            // the location. StopTracking starts empty, which UpdateTags treats as still tracked.
            AppManager.Instance.DataProvider.CleanEntityList.Add(record, new CleanEntityAttributes(tagID, record.EntitySubtypeId, record.EntityCode, "", System.DateTime.Today.ToString("yyyy-MM-dd"), epcInfo.CleanCount, "", LocationId));

            bool isException = false;
            // A maximum of zero means no limit, so such tags never become exceptions. With a
            // maximum of 10, a tag read with count 10 or more is listed as "EXP".
            if (epcInfo.CleanCount >= subtypeItem.MaxCleans && subtypeItem.MaxCleans>0) {
                CleanScanList2Record record2 = new CleanScanList2Record();
                record2.Subtype = subtypeItem.Description;
                record2.EntityCode = epcInfo.EntityCode;
                record2.EntityCodeDisp = epcInfo.EntityCode.TrimStart('0');
                record2.Cleans = epcInfo.CleanCount;
                record2.Status = "EXP";
                record2.Epc = tagID;
                recordsList2.Add(record2);
                // The row index is recorded so UpdateGridEpc can later re-key the row when the
                // tag's EPC is rewritten.
                if (!exceptionTagIndexes.ContainsKey(tagID)) {
                    exceptionTagIndexes.Add(tagID, recordsList2.Count - 1);
                }
                list2Adapter.NotifyDataSetChanged();
                isException = true;
            }
            //update the summary table
            if (subtypeListByFilter.Count > 1) {
                // The subtype row is found by its key position, and the Total row sits right after
                // the last subtype. With filters A, B and C, a B tag updates rows 1 and 3.
                var summaryIndex = subtypeListByFilter.Keys.ToList().IndexOf(epcInfo.SubtypeFilter);
                CleanScanList1Record currentScanRecord = recordsList1[summaryIndex];
                recordsList1[summaryIndex].Read++;
                recordsList1[subtypeListByFilter.Count].Read++;
                if (isException) {
                    recordsList1[summaryIndex].MaxCleans++;
                    recordsList1[subtypeListByFilter.Count].MaxCleans++;
                    statusTextView.Text = StringValues.Scan_PleaseSelectTheRowToLocateOrReinstateTag;
                }
            } else {
                recordsList1[0].Read++;
                if (isException) {
                    recordsList1[0].MaxCleans++;
                    statusTextView.Text = StringValues.Scan_PleaseSelectTheRowToLocateOrReinstateTag;
                }
            }
            list1Adapter.NotifyDataSetChanged();
        }
        /// <summary>
        /// Sets an exception row's status and mirrors it in the entity's StopTracking flag: "Y" for
        /// removed, empty otherwise. Then the removed counts move by one.
        /// </summary>
        private void UpdateExceptionRowStatus(int currentIndex, string typeFilter, string subtypeId, string entityCode, string status) {
            recordsList2[currentIndex].Status = status;
            bool isRemoved = status.Equals("REM");
            list2Adapter.NotifyDataSetChanged();
            var key = new CleanEntity(subtypeId, entityCode);
            try {
                // A missing entity key throws here; it is swallowed, so the row and counts still
                // change even when no entity record matches.
                AppManager.Instance.DataProvider.CleanEntityList[key].StopTracking = isRemoved ? "Y" : "";
            } catch {
            }
            updateRemovedCount(typeFilter, isRemoved);
        }
        /// <summary>
        /// Adds one to the Updated column of the subtype row and the Total row. It returns false on
        /// any exception, such as an unknown filter, so UpdateTags does not advance its progress
        /// counter.
        /// </summary>
        private bool incrementUpdateCount(string tagFilter) {
            try {
                if (subtypeListByFilter.Count > 1) {
                    var summaryIndex = subtypeListByFilter.Keys.ToList().IndexOf(tagFilter);
                    recordsList1[summaryIndex].Updated++;
                    recordsList1[subtypeListByFilter.Count].Updated++;
                } else {
                    recordsList1[0].Updated++;
                }
                return true;
            } catch {
                return false;
            }
        }
        /// <summary>
        /// Moves the Removed columns and the shared RemovedCount by +1 when a row is marked
        /// removed, or by -1 when it is reinstated.
        /// </summary>
        private void updateRemovedCount(string tagFilter, bool increment) {
            int updateVal = increment? 1 : -1;
            if (subtypeListByFilter.Count > 1) {
                var summaryIndex = subtypeListByFilter.Keys.ToList().IndexOf(tagFilter);
                recordsList1[summaryIndex].Removed+=updateVal;
                recordsList1[subtypeListByFilter.Count].Removed+=updateVal;
            } else {
                recordsList1[0].Removed+=updateVal;
            }
            AppManager.Instance.DataProvider.RemovedCount+=updateVal;
            list1Adapter.NotifyDataSetChanged();
        }
        /// <summary>
        /// Creates the progress dialog once and then reuses it, changing only the message. Showing
        /// is skipped while finishing, and a window-token failure is logged instead of thrown.
        /// </summary>
        private void ShowProgress(bool show, string message) {
            if (show) {
                if (!IsFinishing) {
                    try {
                        if (progressDialog == null) {
                            progressDialog = ProgressDialog.Show(this, "Progress", message, true);
                        } else {
                            progressDialog.SetMessage(message);
                            if (!progressDialog.IsShowing) {
                                progressDialog.Show();
                            }
                        }
                    } catch (Android.Views.WindowManagerBadTokenException ex) {
                        logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running: " + ex.Message);
                    }
                } else {
                    logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running");
                }
            } else {
                if (progressDialog != null)
                    progressDialog.Dismiss();
            }
        }
        /// <summary>
        /// Shows the running number of updated tags and refreshes the summary so the Updated column
        /// follows the writes.
        /// </summary>
        private void ShowTagUpdateProgress(int counter) {
            ShowProgress(true, String.Format(StringValues.Scan_UpdatingCleanCount0, counter.ToString()));
            logger.Trace(loggerName, String.Format(StringValues.Scan_UpdatingCleanCount0, counter.ToString()));
            list1Adapter.NotifyDataSetChanged();
        }
        /// <summary>
        /// For every collected, still-tracked tag not yet updated today, writes a new EPC prefix:
        /// the tag's filter, today's hex stamp and the clean count plus one. Runs on a worker
        /// thread.
        /// </summary>
        private void UpdateTags() {
            if (AppManager.Instance.DataProvider.CleanEntityList.Count == 0) {
                return;
            }
            int counter = 0;
            RunOnUiThread(() => {
                ShowTagUpdateProgress(counter);
            });
            System.Threading.Thread.Sleep(200);
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
            } else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                // CYNENIA needs fixed write parameters set before WriteTag is called; ZEBRA and
                // NORDIC need no preparation here.
                mModel.SetFixedWriteParametersCYNENIA(24);
            } else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
            }
            var tdy = System.DateTime.Today.ToString("yyyy").Substring(2);
            // The stamp is recomputed so a session that runs past midnight compares tags against
            // the current day.
            currentDateStr = int.Parse(tdy + System.DateTime.Today.DayOfYear.ToString("000")).ToString("X");
            var refreshGridEpc = false;
            logger.Trace(loggerName, "Updating tags " + AppManager.Instance.DataProvider.CleanEntityList.Count);
            foreach (var record in AppManager.Instance.DataProvider.CleanEntityList) {
                CleaningSubtype cleaningSubtype = null;
                AppManager.Instance.DataProvider.CleaningSubtypeList.TryGetValue(record.Value.EntitySubtypeId, out cleaningSubtype);
                if (cleaningSubtype == null) {
                    continue;
                }
                // Rows marked "REM" in the exception list have StopTracking "Y" and are not
                // written.
                if (record.Value.StopTracking.ToUpper().Equals("Y")) {
                    continue;
                }
                EpcInfo epcInfo = GetCleanTagEpcInfo(record.Value.TagEpc);
                // Skips tags already carrying today's stamp with a positive count, so pressing
                // Update twice does not count a tag twice.
                if (epcInfo.UpdateDateStr.Equals(currentDateStr) && epcInfo.CleanCount > 0) {
                    continue;
                }
                string typeFilter = cleaningSubtype.CleaningTagFilter.ToUpper().Trim();
                var tdyDay = System.DateTime.Today.ToString("yyyy").Substring(2);
                var currentDateStrUpd = int.Parse(tdyDay + System.DateTime.Today.DayOfYear.ToString("000")).ToString("X");
                //Ensure Hex such as 0E, 1F, 2A etc
                string cleanCountHex = (record.Value.CleanCount + 1).ToString("X2");
                // X2 pads the count to at least two hex digits, e.g. a count of 13 becomes 14 and
                // "0E". A count above 254 gives three digits and makes the prefix longer.
                string strTagEpc = typeFilter + currentDateStrUpd + cleanCountHex;
                string errMsg = string.Empty;
                if (!EmTrackApplication.WriteTag(mModel, record.Value.TagEpc, 2, strTagEpc, false, ref errMsg)) {
                    logger.Error(loggerName, String.Format(StringValues.CleanTagAssn_ErrorWritingTag0, errMsg));
                    // An unknown sled API error stops the whole loop and asks the user to
                    // reconnect. Other write failures are logged, and the loop moves on to the
                    // next tag.
                    if (EmTrackApplication.SLEDApiUnknownErrorDetected) {
                        ShowProgress(false, "");
                        EmTrackApplication.SLEDApiUnknownErrorDetected = false;
                        logger.Error(loggerName, "Error writing tag - " + StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                        RunOnUiThread(() => {
                            EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                        });
                        break;
                    }
                } else {
                    // Everything after the first eight characters of the old EPC is kept. A
                    // two-character filter, four-digit stamp and two-digit count make exactly
                    // eight, so the new value keeps its length of 24.
                    string _newTagValue = strTagEpc + record.Value.TagEpc.Substring(8);
                    // If the tag is also an exception row, that row's EPC and its index entry move
                    // to the new value, so a later rewrite still finds the row.
                    if (UpdateGridEpc(record.Value.TagEpc, _newTagValue)) {
                        refreshGridEpc = true;
                    }
                    // The stored EPC and count are changed in place, so the next UpdateTags pass
                    // and the saved list see the rewritten values.
                    record.Value.TagEpc = _newTagValue;
                    record.Value.CleanCount++;
                    logger.Trace(loggerName, "Count updated ");
                    RunOnUiThread(() => {
                        // The counter is changed only inside UI-thread callbacks, so the progress
                        // text follows the posting order.
                        if (incrementUpdateCount(cleaningSubtype.CleaningTagFilter.ToUpper().Trim())) {
                            counter++;
                            ShowTagUpdateProgress(counter);
                        }
                    });

                    System.Threading.Thread.Sleep(200);
                }
            }
            // Final refresh and dialog dismissal are posted to the UI thread. The exception list
            // is only refreshed when an exception row's EPC changed.
            RunOnUiThread(() => {
                list1Adapter.NotifyDataSetChanged();
                if (refreshGridEpc) {
                    list2Adapter.NotifyDataSetChanged();
                }
                System.Threading.Thread.Sleep(300);
                ShowProgress(false, "");
            });
        }
        /// <summary>
        /// Moves the exceptionTagIndexes entry from the old EPC to the new one and updates the row.
        /// Returns false when the tag is not an exception.
        /// </summary>
        private bool UpdateGridEpc(string oldEpc , string newEpc) {
            if (exceptionTagIndexes.ContainsKey(oldEpc)) {
                int index = exceptionTagIndexes[oldEpc];
                recordsList2[index].Epc = newEpc;
                exceptionTagIndexes.Remove(oldEpc);
                exceptionTagIndexes.Add(newEpc, index);
                return true;
            }
            return false;
        }
        private void HandleIOEvent(NurEventIOChange evnt) {
        }
        /// <summary>
        /// The tag buffer is cleared before streaming, and mTagsAddedCounter is reset to match.
        /// InventoryStreamEvent reads storage from that counter upward.
        /// </summary>
        private void StartInventoryStream() {
            try {
                EmTrackApplication.mNurApi.ClearIdBuffer();
                EmTrackApplication.mNurApi.StartInventoryStream();
                // mTriggerDown tells the listener to restart the stream each time the reader stops
                // it on its own.
                mTriggerDown = true;
                mTagsAddedCounter = 0;
            } catch (Exception exp) {
                logger.Error(loggerName, string.Format("StartInventoryStreamEvent {0}", exp.Message));
            }
        }
        private void StopInventoryStream() {
            try {
                // Only a running stream is stopped. Clearing mTriggerDown keeps the listener from
                // restarting it.
                if (EmTrackApplication.mNurApi.IsInventoryStreamRunning) {
                    EmTrackApplication.mNurApi.StopInventoryStream();
                }
                mTriggerDown = false;
            } catch (Exception exp) {
                logger.Error(loggerName, string.Format("StopInventoryStreamEvent {0}", exp.Message));
            }
        }
        /// <summary>
        /// Prepares the selected reader for this screen. For CYNENIA, earlier responders are
        /// replaced with a logging one plus the synchronous responder, and a new ReadModel reports
        /// to a GenericModelHandler.
        /// </summary>
        private void InitReader() {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                EmTrackApplication.commander.AddResponder(new LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();
                mModel = new ReadModel();
                mModel.setHandler(new GenericModelHandler(this));
            } else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
            } else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType)) {
                // NORDIC is set up only when the API exists and is connected. Otherwise
                // nurApiListener stays null and OnResume assigns that null.
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected()) {
                    nurApiListener = new NurApiListener(this);
                    EmTrackApplication.mNurApi.Listener = null;
                    EmTrackApplication.mNurApi.Listener = nurApiListener;
                    mTriggerDown = false;
                    mTagsAddedCounter = 0;
                }
            }
        }
        /// <summary>
        /// Hooked in OnResume and unhooked in OnPause, so ZEBRA callbacks only reach this screen
        /// while it is visible.
        /// </summary>
        internal void AddSledEvents() {
            if (EmTrackApplication.rfidModel != null) {
                EmTrackApplication.rfidModel.TagRead += TagReadEvent;
                EmTrackApplication.rfidModel.StatusEvent += StatusEvent;
            }
        }
        internal void RemoveSledEvents() {
            if (EmTrackApplication.rfidModel != null) {
                EmTrackApplication.rfidModel.TagRead -= TagReadEvent;
                EmTrackApplication.rfidModel.StatusEvent -= StatusEvent;
            }
        }
        /// ZEBRA METHOD
        public async void TagReadEvent(TagData[] aryTags) {
            // Reads that arrive after a stop request are dropped, even if the sled still delivers
            // them.
            if (EmTrackApplication.rfidStopRequested) {
                return;
            }
            try {
                lock (tagreadlock) {
                    for (int index = 0; index < aryTags.Length; index++) {
                        String tagID = aryTags[index].TagID;
                        if (tagID != null) {
                            // tagID is declared inside the loop, so each posted lambda sends its
                            // own value to updateUI.
                            RunOnUiThread(() => {
                                updateUI(tagID);
                            });
                        }
                    }
                }
            } catch (System.Exception ex) {
                await EmTrackApplication.showMessage(this, ex.Message, "Y");
            }
        }
        /// ZEBRA METHOD
        public void StatusEvent(StatusEventData statusEvent) {
            // When an inventory stops without a stop request, it is restarted, so a ZEBRA scan
            // keeps going until doStopScan. Buffer warnings purge the reader's tags, and a
            // disconnection is flagged for the application.
            if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.InventoryStartEvent) {
                EmTrackApplication.sledInventoryInProgress = true;
            } else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.InventoryStopEvent) {
                if (!EmTrackApplication.rfidStopRequested) {
                    if (EmTrackApplication.rfidModel.PerformInventory()) {
                        EmTrackApplication.sledInventoryInProgress = false;
                    }
                } else {
                    EmTrackApplication.sledInventoryInProgress = false;
                }
            } else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.BufferFullWarningEvent) {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            } else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.BufferFullEvent) {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            } else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.DisconnectionEvent) {
                EmTrackApplication.sledAutoDisconnected = true;
            }
        }

        #endregion

        #region "NORDIC METHODS"

        private NurApiListener nurApiListener;
        private bool mTriggerDown;
        private int mTagsAddedCounter;

        /// <summary>
        /// Receives CYNENIA ReadModel messages on the UI thread. It holds the activity through a
        /// WeakReference, so a pending message cannot keep a destroyed screen alive.
        /// </summary>
        private class GenericModelHandler : Android.OS.Handler {
            private System.WeakReference weakRef;

            public GenericModelHandler(CleanScanActivity scanActivity) {
                weakRef = new System.WeakReference(scanActivity);
            }

            /// <summary>
            /// If the activity has already been collected, the message is dropped.
            /// </summary>
            public sealed override void HandleMessage(Android.OS.Message msg) {
                var owner = (CleanScanActivity)weakRef.Target;
                if (owner != null) {
                    HandleMessage(msg, owner);
                }
            }
            public void HandleMessage(Message msg, CleanScanActivity cleancanActivity) {
                try {
                    switch (msg.What) {
                        case ReadModelMessageType.RESULTS_AVAILABLE:
                            var tag_id = (String)msg.Obj;
                            if (string.IsNullOrEmpty(tag_id)) {
                                return;
                            }
                            // "EOR_NOTIFICATION" and "NO_TRANSPONDER" both end a scan round. While
                            // a scan is active (Start disabled) and the timer is idle, the timer
                            // is started for the next round.
                            if (tag_id.Equals("EOR_NOTIFICATION")) {
                                if (!cleancanActivity.startButton.Enabled && (!cleancanActivity.isTimerRunning)) {
                                    cleancanActivity.scanTimer.Start();
                                    cleancanActivity.isTimerRunning = true;
                                }
                            } else if (tag_id.Equals("NO_TRANSPONDER")) {
                                if (!cleancanActivity.startButton.Enabled && (!cleancanActivity.isTimerRunning)) {
                                    cleancanActivity.scanTimer.Start();
                                    cleancanActivity.isTimerRunning = true;
                                }
                            } else {
                                // Any other text is a tag EPC and goes to updateUI; exceptions
                                // from handling it are swallowed.
                                cleancanActivity.updateUI(tag_id);
                            }
                            break;
                    }
                } catch (System.Exception) {
                }
            }
        }

        // <summary>
        // This class receives API events. I.e incoming tag and trigger events.
        // </summary>
        public class NurApiListener : Java.Lang.Object, INurApiListener, System.IDisposable {
            /// <summary>
            /// Handles NORDIC API callbacks for this screen. Only inventory-stream and IO-change
            /// events do anything; the rest are left empty.
            /// </summary>
            NurApi parent;

            System.WeakReference weakRef;

            // Strong ref to activity needed to prevent garbage collector killing it
            private CleanScanActivity strongRef;

            /// <summary>
            /// The activity is taken from the WeakReference right away and kept in strongRef, which
            /// every handler uses. Built with the parameterless constructor, strongRef stays null.
            /// </summary>
            public NurApiListener(CleanScanActivity scanActivity) {
                weakRef = new System.WeakReference(scanActivity);
                strongRef = (CleanScanActivity)weakRef.Target;
            }

            public NurApiListener() {
            }

            #region INurApiListener implementation

            public void ConnectedEvent() {
            }

            public void DisconnectedEvent() {
            }
            public void InventoryExtendedStreamEvent(NurEventInventory p0) {
            }

            public void InventoryStreamEvent(NurEventInventory p0) {

                try {
                    // A stopped stream is restarted only while mTriggerDown is set, so streaming
                    // continues until StopInventoryStream clears it. Each restart beeps.
                    if (p0.Stopped) {
                        if (strongRef.mTriggerDown) {
                            if (EmTrackApplication.mIsAccessorySupported) {
                                EmTrackApplication.mAccessoryApi.BeepAsync(20);
                            } else {
                                EmTrackUtil.playBeep();
                            }
                            EmTrackApplication.mNurApi.StartInventoryStream();
                        }
                    } else if (p0.TagsAdded > 0) {

                        if (EmTrackApplication.mIsAccessorySupported) {
                            EmTrackApplication.mAccessoryApi.BeepAsync(20);
                        } else {
                            EmTrackUtil.playBeep();
                        }

                        // Fetch tags from api's tag storage
                        NurTagStorage tagStorage = EmTrackApplication.mNurApi.Storage;
                        // Set found tags to the list.
                        for (int i = strongRef.mTagsAddedCounter; i < strongRef.mTagsAddedCounter + p0.TagsAdded; i++) {
                            // NurTag class represents a tag instance in Tag Storage. You may use getTagStorage()
                            // to get a full content of the Tag Storage. NurTag contains EPC, RSSI and CRC values of the
                            // tag as well as metadata fields if metadata reading was enabled when the inventory command
                            // was issued.
                            NurTag tag = tagStorage.Get(i);
                            // Storage is read from mTagsAddedCounter for p0.TagsAdded entries,
                            // then the counter moves past them. With a counter of 5 and 3 added,
                            // entries 5, 6 and 7 are read. Each EPC goes to updateUI as hex.
                            string epcString = NurApi.ByteArrayToHexString(tag.GetEpc());
                            strongRef.RunOnUiThread(() => {
                            strongRef.updateUI(epcString);
                            });
                        }
                        strongRef.mTagsAddedCounter += p0.TagsAdded;
                    }
                }  catch (Exception exp) {
                    // Errors are logged with this screen's logger name and not rethrown, so the
                    // stream callback keeps running.
                    logger.Error(strongRef.loggerName, string.Format("InventoryStreamEvent {0}", exp.Message));
                }
            }

            #endregion

            #region INurApiListener implementation
            public void AutotuneEvent(NurEventAutotune p0) {
            }

            public void BootEvent(string p0) {
            }

            public void ClientConnectedEvent(NurEventClientInfo p0) {
            }

            public void ClientDisconnectedEvent(NurEventClientInfo p0) {
            }

            public void DebugMessageEvent(string p0) {
            }

            public void DeviceSearchEvent(NurEventDeviceInfo p0) {
            }

            public void EpcEnumEvent(NurEventEpcEnum p0) {
            }

            public void FrequencyHopEvent(NurEventFrequencyHop p0) {
            }

            public void IOChangeEvent(NurEventIOChange p0) {
                // IO changes are passed to the activity, whose HandleIOEvent does nothing with
                // them.
                strongRef.HandleIOEvent(p0);
            }

            public void LogEvent(int p0, string p1) {
            }

            public void NxpEasAlarmEvent(NurEventNxpAlarm p0) {
            }

            public void ProgrammingProgressEvent(NurEventProgrammingProgress p0) {
            }

            public void TagTrackingChangeEvent(NurEventTagTrackingChange p0) {
            }

            public void TagTrackingScanEvent(NurEventTagTrackingData p0) {
            }

            public void TraceTagEvent(NurEventTraceTag p0) {
            }

            public void TriggeredReadEvent(NurEventTriggeredRead p0) {
            }

            #endregion
        }
        #endregion
    }
}
