/*
 * The main menu, started by the login screen. It connects the reader of the chosen type, starts each
 * screen job with the extras and request codes that screen reads (choosing a downloaded scan control
 * or transfer first where the job needs one, and loading it), keeps the results each job leaves
 * (scan control, stop tracking list, transfer), uploads them, and logs out or exits. A deep link
 * (DataProvider.CollarAssignmentDeepLink) opens the collar list of its task card (CheckRedirect).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.solradex.emtrack.android.about;
using com.solradex.emtrack.android.download;
using com.solradex.emtrack.android.induction;
using com.solradex.emtrack.android.locate;
using com.solradex.emtrack.android.locateentity;
using com.solradex.emtrack.android.location;
using com.solradex.emtrack.android.login;
using com.solradex.emtrack.android.scan;
using com.solradex.emtrack.android.selectreg;
using com.solradex.emtrack.android.settings;
using com.solradex.emtrack.android.stoptrack;
using com.solradex.emtrack.android.tagenquiry;
using com.solradex.emtrack.android.upload;
using com.solradex.emtrack.android.Util;
using Com.Soltalin.Nurapi;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using EmTrack;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using JalteLio.Xml;

namespace com.solradex.emtrack.android.main
{
    /// <summary>
    /// The activity is fixed to portrait, and orientation, screen size and keyboard changes are
    /// declared as handled here. Android therefore does not recreate the activity for them, so
    /// fields such as pendingJob and readerType keep their values across a rotation.
    /// </summary>
    [Activity(Label = "@string/ApplicationName", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class EmTrackMainActivity : CYNENIABluetoothDeviceActivity
    {
        /// <summary>
        /// Request codes passed to StartActivityForResult and matched in OnActivityResult. Each
        /// must differ from the others and from NurDeviceListActivity.RequestSelectDevice. That
        /// code is tested before the switch and returns early, so a clash would send a job's result
        /// to the device-list branch instead.
        /// </summary>
        private const int REQUEST_DOWNLOAD = 1;
        private const int REQUEST_SELECT_SCAN_CONTROL = 2;
        private const int REQUEST_SELECT_REPLENISHMENT = 3;
        private const int REQUEST_SCAN_MAINTENANCE = 4;
        private const int REQUEST_MULTI_SCAN = 5;
        private const int REQUEST_TAG_ASSIGNMENT = 6;
        private const int REQUEST_BIN_TAG_ASSIGNMENT = 7;
        private const int REQUEST_CLEAN_TAG_ASSIGNMENT = 8;
        private const int REQUEST_CLEAN_SCAN = 9;
        private const int REQUEST_REPLENISHMENT = 10;
        private const int REQUEST_STOP_TRACKING = 11;
        private const int REQUEST_TAG_ENQUIRY = 12;
        private const int REQUEST_LOCATE_TAG = 13;
        private const int REQUEST_LOCATE_ENTITY = 14;
        private const int REQUEST_COLLAR_LIST = 15;
        private const int REQUEST_SETTINGS = 20;

        /// <summary>
        /// The jobs that first need a scan control or transfer chosen.
        /// </summary>
        private enum MainJob
        {
            /// <summary>
            /// None means no job is waiting. The two select buttons pass it, so choosing a scan
            /// control or transfer from them only loads it and updates the selection text.
            /// </summary>
            None,
            Scan,
            TagAssignment,
            BinTagAssignment,
            StopTracking,
            LocateTag,
            Replenishment
        }

        /// <summary>
        /// The logger is shared by every instance. loggerName tags each trace and error line this
        /// screen writes.
        /// </summary>
        private static LogService logger = ApplicationManager.Instance.LogSvc;
        private string loggerName = "Main";

        private TextView readerTextView;
        private TextView selectionTextView;
        /// <summary>
        /// Set by SelectScanControl or SelectReplenishment before the pick screen opens.
        /// StartPendingJob reads and clears it, and OnActivityResult clears it when the pick is
        /// cancelled or the load fails.
        /// </summary>
        private MainJob pendingJob = MainJob.None;
        /// <summary>
        /// The reader type that InitReader last used. ConnectOrDisconnect and ShowReaderStatus
        /// branch on it, and the settings result compares the saved setting against it.
        /// </summary>
        private string readerType;

        protected override void OnCreate(Bundle bundle)
        {
            // Keeps the display on while the menu is in front.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.main);

            // These static references are set before InitReader and CheckRedirect run, because
            // both hand this activity on. EndSession sets MainActivity back to null.
            EmTrackApplication.MainActivity = this;
            EmTrackApplication.ActiveScreen = this;
            EmTrackApplication.ParentWindow = this;

            // Shows the operator code already held by the data provider; this screen never changes
            // it.
            FindViewById<TextView>(Resource.Id.main_user_text).Text = AppManager.Instance.DataProvider.CurrentOperatorCode;
            readerTextView = FindViewById<TextView>(Resource.Id.main_reader_text);
            selectionTextView = FindViewById<TextView>(Resource.Id.main_selection_text);

            FindViewById<Button>(Resource.Id.main_connect_button).Click += (s, e) => ConnectOrDisconnect();
            FindViewById<Button>(Resource.Id.main_download_button).Click += (s, e) => StartActivityForResult(typeof(DownloadActivity), REQUEST_DOWNLOAD);
            // Both select buttons pass MainJob.None. The Scan button passes operation mode "S",
            // both tag assignment buttons pass "T", and stop tracking and locate tag pass no mode.
            FindViewById<Button>(Resource.Id.main_select_scan_control_button).Click += (s, e) => SelectScanControl(MainJob.None, null);
            FindViewById<Button>(Resource.Id.main_select_replenishment_button).Click += (s, e) => SelectReplenishment(MainJob.None);
            FindViewById<Button>(Resource.Id.main_scan_button).Click += (s, e) => SelectScanControl(MainJob.Scan, "S");
            FindViewById<Button>(Resource.Id.main_upload_button).Click += (s, e) => UploadResults();
            FindViewById<Button>(Resource.Id.main_tag_assignment_button).Click += (s, e) => SelectScanControl(MainJob.TagAssignment, "T");
            FindViewById<Button>(Resource.Id.main_bin_tag_assignment_button).Click += (s, e) => SelectScanControl(MainJob.BinTagAssignment, "T");
            // The clean jobs, tag enquiry and locate entity need no scan control, so they start
            // straight away.
            FindViewById<Button>(Resource.Id.main_clean_tag_assignment_button).Click += (s, e) => StartCleanTagAssignment();
            FindViewById<Button>(Resource.Id.main_clean_scan_button).Click += (s, e) => StartCleanScan();
            FindViewById<Button>(Resource.Id.main_replenishment_button).Click += (s, e) => SelectReplenishment(MainJob.Replenishment);
            FindViewById<Button>(Resource.Id.main_stop_tracking_button).Click += (s, e) => SelectScanControl(MainJob.StopTracking, null);
            // Tag enquiry and locate entity have no case in OnActivityResult, so their return only
            // refreshes the selection text.
            FindViewById<Button>(Resource.Id.main_tag_enquiry_button).Click += (s, e) => StartActivityForResult(typeof(TagEnquiryActivity), REQUEST_TAG_ENQUIRY);
            FindViewById<Button>(Resource.Id.main_locate_tag_button).Click += (s, e) => SelectScanControl(MainJob.LocateTag, null);
            FindViewById<Button>(Resource.Id.main_locate_entity_button).Click += (s, e) => StartActivityForResult(typeof(LocateEntityActivity), REQUEST_LOCATE_ENTITY);
            FindViewById<Button>(Resource.Id.main_collar_check_button).Click += (s, e) => CollarCheck();
            // Settings are started for a result so the reader type can be checked when the user
            // comes back. View settings and about are started without one.
            FindViewById<Button>(Resource.Id.main_settings_button).Click += (s, e) => StartActivityForResult(typeof(ChangeSettingsActivity), REQUEST_SETTINGS);
            FindViewById<Button>(Resource.Id.main_view_settings_button).Click += (s, e) => StartActivity(typeof(ViewSettingsActivity));
            FindViewById<Button>(Resource.Id.main_about_button).Click += (s, e) => StartActivity(typeof(AboutActivity));
            FindViewById<Button>(Resource.Id.main_logout_button).Click += (s, e) => Logout();
            FindViewById<Button>(Resource.Id.main_exit_button).Click += (s, e) => Exit();

            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));
            // InitReader runs before CheckRedirect so the reader objects exist before any collar
            // list screen opens. The true argument only changes the trace text.
            InitReader();
            CheckRedirect(true);
        }

        /// <summary>
        /// Another screen may have connected or disconnected the reader, or changed what is loaded,
        /// so both status lines are refreshed on every return.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            EmTrackApplication.ActiveScreen = this;
            EmTrackApplication.ParentWindow = this;
            ShowReaderStatus();
            ShowSelection();
        }

        /// <summary>
        /// Back goes through the logout confirmation instead of the default back action. The menu
        /// therefore closes only when the user answers Yes.
        /// </summary>
        public override void OnBackPressed()
        {
            Logout();
        }

        #region reader

        /// <summary>
        /// Makes the reader objects of the chosen type, so the screens find them (connected or not).
        /// </summary>
        private void InitReader()
        {
            // "NORDIC".Equals is safe on a null setting. Any value other than "NORDIC", null
            // included, goes to CreateReader.
            readerType = AppManager.Instance.Settings.SelectedReaderType;
            if ("NORDIC".Equals(readerType))
                EmTrackApplication.initNordic(this);
            else
                EmTrackApplication.Current.CreateReader(this);
        }

        /// <summary>
        /// When connected, this only offers to disconnect, with No as the default button. When not
        /// connected, the reader type picks the connect path, and an unknown type just logs the
        /// trace.
        /// </summary>
        private async void ConnectOrDisconnect()
        {
            if (EmTrackApplication.IsConnected())
            {
                if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Main_DoYouWishToDisconnectTheReader, null,
                        MsgBoxButtons.YesNo, MsgBoxIcon.Question, MsgBoxDefaultButton.Button2) == ViewResult.Yes)
                {
                    // sledManualConnected is cleared together with the disconnect, as EndSession
                    // also does.
                    EmTrackApplication.DisconnectDevice();
                    EmTrackApplication.sledManualConnected = false;
                    ShowReaderStatus();
                }
                return;
            }

            logger.Trace(loggerName, "Connect reader " + readerType);
            if ("CYNENIA".Equals(readerType))
            {
                selectDevice();
            }
            else if ("ZEBRA".Equals(readerType))
            {
                // The connecting text is shown first when an internal reader is detected. If
                // RfidReader is already set, the connection starts at once; otherwise the device
                // list is shown.
                if (EmTrackApplication.InternalZebraReaderDetected())
                    readerTextView.Text = StringValues.Main_ConnectingToInternalReader;
                // the internal reader or a single USB reader is chosen already
                if (EmTrackApplication.rfidModel.RfidReader != null)
                    ConnectToReader();
                else
                    selectDevice();
            }
            else if ("NORDIC".Equals(readerType))
            {
                // a disconnect disposed the last NurApi
                EmTrackApplication.initNordic(this);
                // The chosen device comes back in OnActivityResult under RequestSelectDevice,
                // carrying the spec string that ConnectNordic uses.
                NurDeviceListActivity.StartDeviceRequest(this, EmTrackApplication.mNurApi);
            }
        }

        /// <summary>
        /// Connects the reader chosen in the device list (CYNENIA, ZEBRA).
        /// </summary>
        public override void ConnectToReader()
        {
            // This branches on the saved setting, not on readerType. Both branches share one try,
            // so any exception is logged and shown, and ShowReaderStatus still runs either way.
            try
            {
                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    // Responders are reset only after a successful connect. ClearResponders comes
                    // first so a reconnect does not add a second logger or synchronous responder.
                    // scanInitialized is cleared on each new connection.
                    EmTrackApplication.commander.Connect(EmTrackApplication.mDevice);
                    if (EmTrackApplication.commander.IsConnected)
                    {
                        EmTrackApplication.commander.ClearResponders();
                        EmTrackApplication.commander.AddResponder(new LoggerResponder());
                        EmTrackApplication.commander.AddSynchronousResponder();
                        EmTrackApplication.ProgramTriggerForBarcode();
                        EmTrackApplication.scanInitialized = false;
                    }
                }
                else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    // The scanner connects using the host name of the RFID reader, so RfidReader
                    // must be set after Connect. If it is not, the resulting exception is caught
                    // below. The flags record a manual connection and clear the auto-disconnect
                    // and warning state.
                    EmTrackApplication.rfidModel.Connect();
                    EmTrackApplication.sledRfidEventHandler = EmTrackApplication.rfidModel;
                    EmTrackApplication.scannerModel.Connect(EmTrackApplication.rfidModel.RfidReader.HostName);
                    EmTrackApplication.ReaderCurrentPowerLevel = -1;
                    EmTrackApplication.sledAutoDisconnected = false;
                    EmTrackApplication.sledManualConnected = true;
                    EmTrackApplication.disconnectedWarningDisplayed = false;
                }
            }
            catch (Exception exc)
            {
                logger.Error(loggerName, string.Format("ConnectToReader() Error {0}", exc.Message));
                EmTrackApplication.DisplayAlertMsg(this, exc.Message);
            }
            ShowReaderStatus();
        }

        /// <summary>
        /// The listener is set before Connect so the connect event is not missed. Connect returns
        /// before the link is up, so the ShowReaderStatus at the end may still show "not connected"
        /// until the listener updates it.
        /// </summary>
        private void ConnectNordic(string deviceSpec)
        {
            try
            {
                // the transport connects on its own thread and tells the listener
                EmTrackApplication.mNurApi.Listener = new NurConnectionListener(this);
                NurApiAndroidUtil.Connect(this, deviceSpec);
                EmTrackApplication.ReaderCurrentPowerLevel = -1;
            }
            catch (Exception exc)
            {
                logger.Error(loggerName, string.Format("ConnectNordic() Error {0}", exc.Message));
                EmTrackApplication.DisplayAlertMsg(this, exc.Message);
            }
            ShowReaderStatus();
        }

        /// <summary>
        /// The text is chosen by readerType. A connected reader of an unknown type leaves the
        /// previous text in place.
        /// </summary>
        private void ShowReaderStatus()
        {
            if (!EmTrackApplication.IsConnected())
            {
                readerTextView.Text = "Reader not connected";
                return;
            }
            if ("CYNENIA".Equals(readerType))
                readerTextView.Text = StringValues.Main_ConnectedToCynenia1128;
            else if ("ZEBRA".Equals(readerType))
                readerTextView.Text = EmTrackApplication.InternalZebraReaderDetected() ? StringValues.Main_ConnectedToMc3300 : string.Format(StringValues.Main_ConnectedTo0, EmTrackApplication.rfidModel.RfidReader.HostName);
            else if ("NORDIC".Equals(readerType))
                readerTextView.Text = StringValues.Main_ConnectedToNordic;
        }

        /// <summary>
        /// Shows the NORDIC reader's status when it connects or disconnects.
        /// </summary>
        private class NurConnectionListener : Java.Lang.Object, INurApiListener
        {
            /// <summary>
            /// Holds the menu so each event can update its status line on the UI thread.
            /// </summary>
            private readonly EmTrackMainActivity main;

            public NurConnectionListener(EmTrackMainActivity main)
            {
                this.main = main;
            }

            /// <summary>
            /// The transport reports from its own thread, so the status update is passed to
            /// RunOnUiThread before it touches the view.
            /// </summary>
            public void ConnectedEvent() => main.RunOnUiThread(main.ShowReaderStatus);
            public void DisconnectedEvent() => main.RunOnUiThread(main.ShowReaderStatus);
            /// <summary>
            /// Every other listener event is ignored here, so this listener never handles tags or
            /// inventory data.
            /// </summary>
            public void IOChangeEvent(NurEventIOChange p0) { }
            public void AutotuneEvent(NurEventAutotune p0) { }
            public void BootEvent(string p0) { }
            public void ClientConnectedEvent(NurEventClientInfo p0) { }
            public void ClientDisconnectedEvent(NurEventClientInfo p0) { }
            public void DebugMessageEvent(string p0) { }
            public void DeviceSearchEvent(NurEventDeviceInfo p0) { }
            public void EpcEnumEvent(NurEventEpcEnum p0) { }
            public void FrequencyHopEvent(NurEventFrequencyHop p0) { }
            public void InventoryExtendedStreamEvent(NurEventInventory p0) { }
            public void InventoryStreamEvent(NurEventInventory p0) { }
            public void LogEvent(int p0, string p1) { }
            public void NxpEasAlarmEvent(NurEventNxpAlarm p0) { }
            public void ProgrammingProgressEvent(NurEventProgrammingProgress p0) { }
            public void TagTrackingChangeEvent(NurEventTagTrackingChange p0) { }
            public void TagTrackingScanEvent(NurEventTagTrackingData p0) { }
            public void TraceTagEvent(NurEventTraceTag p0) { }
            public void TriggeredReadEvent(NurEventTriggeredRead p0) { }
        }

        #endregion

        #region jobs

        /// <summary>
        /// pendingJob is stored before the pick screen starts, and the result arrives under
        /// REQUEST_SELECT_SCAN_CONTROL. When operationMode is null, the "operationMode" extra is
        /// not added at all.
        /// </summary>
        private void SelectScanControl(MainJob job, string operationMode)
        {
            pendingJob = job;
            Intent intent = new Intent(this, typeof(SelectScanControlActivity));
            if (operationMode != null)
                intent.PutExtra("operationMode", operationMode);
            StartActivityForResult(intent, REQUEST_SELECT_SCAN_CONTROL);
        }

        /// <summary>
        /// The transfer pick screen gets no extras, and its result arrives under
        /// REQUEST_SELECT_REPLENISHMENT.
        /// </summary>
        private void SelectReplenishment(MainJob job)
        {
            pendingJob = job;
            StartActivityForResult(typeof(SelectReplenishmentActivity), REQUEST_SELECT_REPLENISHMENT);
        }

        /// <summary>
        /// Loads the chosen scan control (its entities, locations, entity subtypes and stop tracking list).
        /// </summary>
        private bool LoadScanControl()
        {
            // This finds the downloaded file whose IdKey matches SelectedIdKey. With no match it
            // returns false. If that key is already loaded it returns true without parsing again:
            // with SelectedIdKey 7 and LoadedIdKey 7 nothing is read, while LoadedIdKey 3 makes it
            // reload.
            FileDescription fd = AppManager.Instance.Settings.CurrentFiles.Find(f => f.IdKey == AppManager.Instance.Settings.SelectedIdKey);
            if (fd == null || AppManager.Instance.Settings.LoadedIdKey == fd.IdKey)
                return fd != null;
            // LoadedIdKey is set to -1 before loading and to fd.IdKey only as the load's last
            // step. A failed parse therefore leaves -1, so the next call reloads and ShowSelection
            // shows no scan control.
            AppManager.Instance.Settings.LoadedIdKey = -1;
            return LoadFile(fd.ScanControlId, () =>
            {
                // The lists are cleared first so entries from the previous scan control are not
                // mixed in. Only the entity file is required; the location, subtype and stop
                // tracking files are read only if they exist.
                AppManager.Instance.DataProvider.ScanControlEntities.initRfids();
                AppManager.Instance.DataProvider.Locations.Clear();
                AppManager.Instance.DataProvider.EntitySubtypes.Clear();
                AppManager.Instance.DataProvider.IndexedEntitySubtypes.Clear();
                AppManager.Instance.DataProvider.StopTrackingList.Clear();
                SharedEmTrackXmlHandler.parseXml(EmTrackUtilShared.getEntityFileName(fd.ScanControlId), fd.Operation);
                EmTrackUtilShared.setSelectedScanControl(fd.ScanControlId);
                if (File.Exists(EmTrackUtilShared.getLocationFileName(fd.ScanControlId)))
                    SharedGenericXmlHandler.readLocationsXml(EmTrackUtilShared.getLocationFileName(fd.ScanControlId));
                if (File.Exists(EmTrackUtilShared.getEntitySubtypesFileName(fd.ScanControlId)))
                    SharedGenericXmlHandler.readEntitySubtypesXml(EmTrackUtilShared.getEntitySubtypesFileName(fd.ScanControlId));
                if (File.Exists(EmTrackUtilShared.getStopTrackingFileName(fd.ScanControlId)))
                    SharedGenericXmlHandler.readStopTrackingXml(EmTrackUtilShared.getStopTrackingFileName(fd.ScanControlId));
                AppManager.Instance.Settings.LoadedIdKey = fd.IdKey;
            });
        }

        /// <summary>
        /// Loads the chosen replenishment transfer.
        /// </summary>
        private bool LoadReplenishment()
        {
            // Same lookup as LoadScanControl, but with the replenishment keys: no match gives
            // false, and an already loaded key gives true without reading.
            FileDescription fd = AppManager.Instance.Settings.CurrentReplenishmentFiles.Find(f => f.IdKey == AppManager.Instance.Settings.SelectedReplenishmentIdKey);
            if (fd == null || AppManager.Instance.Settings.LoadedReplenishmentIdKey == fd.IdKey)
                return fd != null;
            AppManager.Instance.Settings.LoadedReplenishmentIdKey = -1;
            return LoadFile(fd.TransferNumber, () =>
            {
                SharedEmTrackXmlHandler.parseReplenishmentXml(EmTrackUtilShared.getReplenishmentTransferFileName(fd.TransferNumber));
                // The transfer number and loaded key are set only after the parse succeeds, so a
                // failure leaves LoadedReplenishmentIdKey at -1.
                AppManager.Instance.Settings.SelectedTransferNumber = fd.TransferNumber;
                AppManager.Instance.Settings.LoadedReplenishmentIdKey = fd.IdKey;
            });
        }

        /// <summary>
        /// Runs one load step, with name used only in the trace. Any exception is logged and shown,
        /// and the false result makes OnActivityResult drop the pending job.
        /// </summary>
        private bool LoadFile(string name, Action load)
        {
            try
            {
                logger.Trace(loggerName, string.Format(StringValues.Main_LoadData0, name));
                load();
                return true;
            }
            catch (Exception exc)
            {
                logger.Error(loggerName, string.Format(StringValues.Main_ConfigurationLoadError0, exc.Message));
                EmTrackApplication.DisplayAlertMsg(this, string.Format(StringValues.Main_ConfigurationLoadError0, exc.Message));
                return false;
            }
        }

        /// <summary>
        /// A scan control's description appears only while it is loaded, and the transfer number is
        /// added after " / " when a transfer is loaded. Description D with transfer N gives "D /
        /// N"; transfer N alone gives "N"; neither gives an empty line.
        /// </summary>
        private void ShowSelection()
        {
            string selection = string.Empty;
            if (AppManager.Instance.Settings.LoadedIdKey != -1 && AppManager.Instance.Settings.SelectedScanControl != null)
                selection = AppManager.Instance.Settings.SelectedScanControl.Description;
            if (AppManager.Instance.Settings.LoadedReplenishmentIdKey != -1)
                selection += (selection.Length > 0 ? " / " : "") + AppManager.Instance.Settings.SelectedTransferNumber;
            selectionTextView.Text = selection;
        }

        /// <summary>
        /// Starts the job that waited for a scan control or transfer to be chosen.
        /// </summary>
        private void StartPendingJob()
        {
            // The job is copied and cleared before it starts, so a later pick result cannot start
            // it a second time. None matches no case and starts nothing.
            MainJob job = pendingJob;
            pendingJob = MainJob.None;
            switch (job)
            {
                case MainJob.Scan:
                    Intent scanIntent = new Intent(this, typeof(ScanMaintenanceActivity));
                    // An OK result from this screen leads to MultiScanActivity, and an OK result
                    // from that leads to post-maintenance and the upload question.
                    scanIntent.PutExtra("multiScanOrExceptionReport", true);
                    StartActivityForResult(scanIntent, REQUEST_SCAN_MAINTENANCE);
                    break;
                case MainJob.TagAssignment:
                    Intent tagIntent = new Intent(this, typeof(TagAssignmentActivity));
                    // Started from the menu, the tag assignment screen gets callingForm
                    // "TagAssignment" and an empty string for each entity and tag extra.
                    tagIntent.PutExtra("callingForm", "TagAssignment");
                    tagIntent.PutExtra("locationId", "");
                    tagIntent.PutExtra("displayField", "");
                    tagIntent.PutExtra("entityId", "");
                    tagIntent.PutExtra("entitySubtypeId", "");
                    tagIntent.PutExtra("entityCode", "");
                    tagIntent.PutExtra("tagIndex", "");
                    tagIntent.PutExtra("tagEpcId", "");
                    tagIntent.PutExtra("tagSerialNo", "");
                    StartActivityForResult(tagIntent, REQUEST_TAG_ASSIGNMENT);
                    break;
                case MainJob.BinTagAssignment:
                    StartActivityForResult(typeof(BinTagAssignmentActivity), REQUEST_BIN_TAG_ASSIGNMENT);
                    break;
                case MainJob.StopTracking:
                    StartActivityForResult(typeof(StopTrackingActivity), REQUEST_STOP_TRACKING);
                    break;
                case MainJob.LocateTag:
                    StartActivityForResult(typeof(LocateTagListActivity), REQUEST_LOCATE_TAG);
                    break;
                case MainJob.Replenishment:
                    StartActivityForResult(typeof(ReplenishmentActivity), REQUEST_REPLENISHMENT);
                    break;
            }
        }

        private void StartCleanTagAssignment()
        {
            // The operation is set before the screen starts. Clean scan sets "I" or "O" in the
            // same setting.
            AppManager.Instance.Settings.SelectedCleanOperation = "A";
            StartActivityForResult(typeof(CleanTagAssignmentActivity), REQUEST_CLEAN_TAG_ASSIGNMENT);
        }

        /// <summary>
        /// Clean scan: laundry return ("I") or seat cover scan ("O"), at a clean location.
        /// </summary>
        private async void StartCleanScan()
        {
            // A cancel at either dialog returns before any setting changes, so the previous
            // SelectedCleanOperation is kept.
            int operation = await ChooseItem("Clean Scan", new string[] { "Laundry Return", "Seat Cover Scan" });
            if (operation < 0)
                return;

            List<CleanLocation> locations = AppManager.Instance.DataProvider.CleanLocations;
            string locationId = string.Empty;
            // With no clean locations, an empty locationId is passed. With one, it is used without
            // asking. With several, the chosen index maps straight back into the list, since names
            // are built in list order.
            if (locations.Count == 1)
            {
                locationId = locations[0].LocationId;
            }
            else if (locations.Count > 1)
            {
                string[] names = new string[locations.Count];
                for (int i = 0; i < locations.Count; i++)
                    names[i] = locations[i].Description;
                int location = await ChooseItem("Location", names);
                if (location < 0)
                    return;
                locationId = locations[location].LocationId;
            }

            // Index 0 ("Laundry Return") maps to "I" and index 1 ("Seat Cover Scan") maps to "O".
            AppManager.Instance.Settings.SelectedCleanOperation = operation == 0 ? "I" : "O";
            Intent intent = new Intent(this, typeof(CleanScanActivity));
            intent.PutExtra("locationId", locationId);
            StartActivityForResult(intent, REQUEST_CLEAN_SCAN);
        }

        /// <summary>
        /// Shows a list to choose from; gives the index chosen, or -1 when cancelled.
        /// </summary>
        private Task<int> ChooseItem(string title, string[] items)
        {
            // The TaskCompletionSource turns the dialog callbacks into an awaitable result.
            // TrySetResult keeps only the first answer. Making the dialog non-cancelable means it
            // cannot be dismissed without either an item or Cancel completing the task.
            var tcs = new TaskCompletionSource<int>();
            var ab = new AlertDialog.Builder(this);
            ab.SetTitle(title);
            ab.SetItems(items, (s, e) => tcs.TrySetResult(e.Which));
            ab.SetNegativeButton("Cancel", (s, e) => tcs.TrySetResult(-1));
            ab.SetCancelable(false);
            ab.Show();
            return tcs.Task;
        }

        private async void CollarCheck()
        {
            // With no deep link, this shows "no records". Otherwise CheckRedirect decides, and it
            // returns silently when the link's screen is None.
            if (AppManager.Instance.DataProvider.CollarAssignmentDeepLink == null)
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Main_NoCollarAssignmentRecordsFound);
                return;
            }
            CheckRedirect(false);
        }

        /// <summary>
        /// Opens the collar assignments of the deep link's task card, if a deep link came in.
        /// </summary>
        public async void CheckRedirect(bool calledFromLogin)
        {
            // The deep link is read once and that same object is passed to the background
            // download.
            CollarAssignmentDeepLink deepLink = AppManager.Instance.DataProvider.CollarAssignmentDeepLink;
            if (deepLink == null || deepLink.Screen == EmTrackConstants.CollarAssignmentScreen.None)
                return;

            logger.Trace(loggerName, StringValues.Main_RedirectingToCollarAssignments + (calledFromLogin ? " (login)" : ""));
            // The download runs off the UI thread, and the progress display is hidden whatever the
            // outcome. An error text is shown and stops the flow; a null or empty list shows "no
            // records"; otherwise the collar list opens.
            EmTrackUtil.ShowProgress(this, true, StringValues.Main_GettingCollarAssignmentList);
            string errorMessage = await Task.Run(() => DownloadCollarAssignments(deepLink));
            EmTrackUtil.ShowProgress(this, false, "");

            if (!string.IsNullOrEmpty(errorMessage))
            {
                EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage);
                return;
            }
            if (AppManager.Instance.DataProvider.CollarAssignmentList == null || AppManager.Instance.DataProvider.CollarAssignmentList.Count == 0)
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Main_NoCollarAssignmentRecordsFound);
                return;
            }
            // When the collar list returns, OnActivityResult clears the collar data whatever its
            // result.
            StartActivityForResult(typeof(CollarListActivity), REQUEST_COLLAR_LIST);
        }

        /// <summary>
        /// Runs on a worker thread and returns an empty string on success, or the error text. The
        /// request sends the screen's enum name in lower case together with the aircraft
        /// registration.
        /// </summary>
        private string DownloadCollarAssignments(CollarAssignmentDeepLink deepLink)
        {
            string errorMessage = string.Empty;
            try
            {
                string tempFile = EmTrackUtilShared.getCollarAssignmentsTempFileName();
                // The temp file is deleted first so a stale copy cannot be parsed. After a
                // download error, the earlier collar assignments file is left untouched.
                EmTrackUtil.deleteFile(tempFile);
                EmTrackUtil.downloadFile(tempFile, EmTrackUtilShared.CollarAssignmentsURL,
                    EmTrackUtilShared.getCollarAssignmentsRequestParams(deepLink.Screen.ToString().ToLower(), deepLink.AircraftReg), ref errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                    return errorMessage;

                logger.Trace(loggerName, StringValues.Main_ParsingCollarAssignmentsResponseFile);
                EmTrackUtil.deleteFile(EmTrackUtilShared.getCollarAssignmentsFileName());
                // The final file is replaced by the downloaded copy only after a clean download,
                // and then parsed. Any exception along the way becomes the returned message.
                EmTrackUtil.copyFile(tempFile, EmTrackUtilShared.getCollarAssignmentsFileName());
                SharedEmTrackXmlHandler.parseCollarAssignmentsXml(EmTrackUtilShared.getCollarAssignmentsFileName());
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
            }
            return errorMessage;
        }

        /// <summary>
        /// The base call runs first. ActiveScreen is reset because the screen that just closed may
        /// have replaced it.
        /// </summary>
        protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            EmTrackApplication.ActiveScreen = this;

            // The device-list result returns before the switch and before ShowSelection. Only Ok
            // with data connects, and a cancelled pick does nothing.
            if (requestCode == NurDeviceListActivity.RequestSelectDevice)
            {
                if ((int)resultCode == NurDeviceListActivity.ResultOk && data != null)
                    ConnectNordic(data.GetStringExtra(NurDeviceListActivity.Specstr));
                return;
            }

            switch (requestCode)
            {
                case REQUEST_SELECT_SCAN_CONTROL:
                    // The pending job starts only when the pick was Ok and the load succeeded.
                    // Otherwise it is dropped, so a later pick does not start it.
                    if (resultCode == Result.Ok && LoadScanControl())
                        StartPendingJob();
                    else
                        pendingJob = MainJob.None;
                    break;
                case REQUEST_SELECT_REPLENISHMENT:
                    if (resultCode == Result.Ok && LoadReplenishment())
                        StartPendingJob();
                    else
                        pendingJob = MainJob.None;
                    break;
                case REQUEST_DOWNLOAD:
                    // a new download replaces what was loaded
                    AppManager.Instance.Settings.LoadedIdKey = -1;
                    AppManager.Instance.Settings.LoadedReplenishmentIdKey = -1;
                    break;
                case REQUEST_SCAN_MAINTENANCE:
                    // The multi scan data is reset before MultiScanActivity starts, so it starts
                    // from empty.
                    if (resultCode == Result.Ok)
                    {
                        EmTrackUtilShared.resetMultiScanData();
                        StartActivityForResult(typeof(MultiScanActivity), REQUEST_MULTI_SCAN);
                    }
                    break;
                case REQUEST_MULTI_SCAN:
                    if (resultCode == Result.Ok)
                    {
                        // Post-maintenance fills message. The scans are then merged and the scan
                        // control saved before the message is shown, and the upload question comes
                        // last.
                        string message = string.Empty;
                        ApplicationManager.Instance.doPostMaintenance(ref message);
                        EmTrackUtilShared.mergeScans();
                        EmTrackUtil.saveScanControl();
                        await EmTrackApplication.DisplayAlertMsgUI(this, message);
                        await AskUpload();
                    }
                    break;
                case REQUEST_TAG_ASSIGNMENT:
                case REQUEST_BIN_TAG_ASSIGNMENT:
                    // Tag assignment saves whatever the result code, but only when the entities
                    // are marked modified.
                    if (AppManager.Instance.DataProvider.ScanControlEntities.Modified)
                        EmTrackUtil.saveScanControl();
                    break;
                case REQUEST_STOP_TRACKING:
                    // The stop tracking list is saved only on Ok; any other result leaves the file
                    // as it was.
                    if (resultCode == Result.Ok)
                        SaveStopTracking();
                    break;
                case REQUEST_REPLENISHMENT:
                    // The transfer is saved only when the result is Ok and its entities are
                    // modified.
                    if (resultCode == Result.Ok && AppManager.Instance.DataProvider.ReplenishmentEntities.Modified)
                        SaveReplenishment();
                    break;
                case REQUEST_CLEAN_TAG_ASSIGNMENT:
                case REQUEST_CLEAN_SCAN:
                    // data kept means the user chose to upload it
                    if (AppManager.Instance.DataProvider.CleanEntityList.Count > 0)
                        UploadResults();
                    break;
                case REQUEST_COLLAR_LIST:
                    EmTrackUtilShared.ClearCollarAssignmentData();
                    break;
                case REQUEST_SETTINGS:
                    // Settings are reloaded whatever the result. readerType still holds the type
                    // that InitReader used, which is what the saved setting is compared against.
                    LoginActivity.LoadSettings(this);
                    if (!AppManager.Instance.Settings.SelectedReaderType.Equals(readerType))
                    {
                        // another reader type: let go of the old reader
                        AppManager.Instance.Settings.SelectedReaderType = readerType;
                        EmTrackApplication.DisconnectDevice();
                        LoginActivity.LoadSettings(this);
                        InitReader();
                    }
                    break;
            }
            // Runs for every request code except the device-list result.
            ShowSelection();
        }

        /// <summary>
        /// The file name comes from SelectedScanControl, which the scan control load sets. A write
        /// error is only logged and is not shown to the user.
        /// </summary>
        private void SaveStopTracking()
        {
            string errorMsg = string.Empty;
            SharedGenericXmlHandler.writeStopTrackingXml(EmTrackUtilShared.getStopTrackingFileName(AppManager.Instance.Settings.SelectedScanControl.ScanControlId), "UTF-8", ref errorMsg);
            if (!string.IsNullOrEmpty(errorMsg))
                logger.Error(loggerName, errorMsg);
        }

        /// <summary>
        /// The file name comes from SelectedTransferNumber, which the transfer load sets. A write
        /// error is only logged.
        /// </summary>
        private void SaveReplenishment()
        {
            string errorMsg = string.Empty;
            SharedEmTrackXmlHandler.writeReplenishmentXml(EmTrackUtilShared.getReplenishmentTransferFileName(AppManager.Instance.Settings.SelectedTransferNumber), "UTF-8", ref errorMsg);
            if (!string.IsNullOrEmpty(errorMsg))
                logger.Error(loggerName, errorMsg);
        }

        #endregion

        #region upload

        /// <summary>
        /// Yes is the default button here, unlike the disconnect, logout and exit questions.
        /// </summary>
        private async Task AskUpload()
        {
            if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Main_DoYouWishToUploadResultsNow, null,
                    MsgBoxButtons.YesNo, MsgBoxIcon.Question, MsgBoxDefaultButton.Button1) == ViewResult.Yes)
                UploadResults();
        }

        /// <summary>
        /// Uploads the results kept on the handheld: changed scan controls (with their stop tracking
        /// lists), changed replenishment transfers and clean tag data; shows what uploaded.
        /// </summary>
        private async void UploadResults()
        {
            // Upload runs on a worker thread. Upload resets both loaded keys, so ShowSelection
            // clears the selection text before the results dialog opens.
            EmTrackUtil.ShowProgress(this, true, StringValues.Gen_Uploading);
            string[] result = await Task.Run(() => Upload());
            EmTrackUtil.ShowProgress(this, false, "");
            ShowSelection();

            UploadResultsActivity dialog = new UploadResultsActivity();
            Bundle args = new Bundle();
            args.PutString("successMessage", result[0]);
            args.PutString("failureMessage", result[1]);
            dialog.Arguments = args;
            dialog.Show(FragmentManager, "UploadResults");
        }

        private string[] Upload()
        {
            // Index 0 collects the success lines and index 1 the failure lines. UploadOne appends
            // to both.
            string[] messages = new string[] { string.Empty, string.Empty };

            // The list is copied with ToArray because the success step removes fd from
            // CurrentFiles. Removing from a List while a foreach runs over it throws
            // InvalidOperationException.
            foreach (FileDescription fd in AppManager.Instance.Settings.CurrentFiles.ToArray())
            {
                string fileName = EmTrackUtilShared.getEntityFileName(fd.ScanControlId);
                string stopTrackingFileName = EmTrackUtilShared.getStopTrackingFileName(fd.ScanControlId);
                // A description whose entity file is missing is skipped and stays in the list.
                if (!File.Exists(fileName))
                    continue;
                // Parsing for the upload replaces the in-memory scan control, so the loaded key is
                // cleared and the next job reloads its data.
                AppManager.Instance.Settings.LoadedIdKey = -1;
                UploadOne(fd.DisplayValue, EmTrackUtilShared.UploadURL, () =>
                {
                    string errorMessage = string.Empty;
                    AppManager.Instance.DataProvider.ScanControlEntities.initRfids();
                    AppManager.Instance.DataProvider.StopTrackingList.Clear();
                    // When the entities are unchanged and the stop tracking list is empty, null is
                    // returned. The files and description then stay, and nothing is reported.
                    SharedEmTrackXmlHandler.parseXml(fileName, fd.Operation);
                    EmTrackUtilShared.setSelectedScanControl(fd.ScanControlId);
                    if (File.Exists(stopTrackingFileName))
                        SharedGenericXmlHandler.readStopTrackingXml(stopTrackingFileName);
                    if (!AppManager.Instance.DataProvider.ScanControlEntities.Modified && AppManager.Instance.DataProvider.StopTrackingList.Count == 0)
                        return null;
                    // Every upload writes the same XmlUploadFile in turn. Upload deletes it once
                    // all uploads are done.
                    SharedEmTrackXmlHandler.writeXml(AppManager.Instance.XmlUploadFile, "UTF-8", ref errorMessage);
                    return errorMessage;
                }, () =>
                {
                    // After a successful post, all four files for this scan control are deleted
                    // and its description is removed.
                    EmTrackUtil.deleteFile(fileName);
                    EmTrackUtil.deleteFile(stopTrackingFileName);
                    EmTrackUtil.deleteFile(EmTrackUtilShared.getLocationFileName(fd.ScanControlId));
                    EmTrackUtil.deleteFile(EmTrackUtilShared.getEntitySubtypesFileName(fd.ScanControlId));
                    AppManager.Instance.Settings.CurrentFiles.Remove(fd);
                }, messages);
            }

            // Same copy-then-remove pattern as the scan controls, for replenishment transfers.
            foreach (FileDescription fd in AppManager.Instance.Settings.CurrentReplenishmentFiles.ToArray())
            {
                string fileName = EmTrackUtilShared.getReplenishmentTransferFileName(fd.TransferNumber);
                if (!File.Exists(fileName))
                    continue;
                AppManager.Instance.Settings.LoadedReplenishmentIdKey = -1;
                UploadOne(fd.DisplayValue, EmTrackUtilShared.UploadURL, () =>
                {
                    string errorMessage = string.Empty;
                    SharedEmTrackXmlHandler.parseReplenishmentXml(fileName);
                    // An unmodified transfer returns null, so it is neither posted nor removed.
                    if (!AppManager.Instance.DataProvider.ReplenishmentEntities.Modified)
                        return null;
                    SharedEmTrackXmlHandler.writeReplenishmentXml(AppManager.Instance.XmlUploadFile, "UTF-8", ref errorMessage);
                    return errorMessage;
                }, () =>
                {
                    EmTrackUtil.deleteFile(fileName);
                    AppManager.Instance.Settings.CurrentReplenishmentFiles.Remove(fd);
                }, messages);
            }

            // Clean tags go to their own URL. The write step never returns null, so a non-empty
            // list is always posted.
            if (AppManager.Instance.DataProvider.CleanEntityList.Count > 0)
            {
                UploadOne("Clean tags", EmTrackUtilShared.CleanUploadURL, () =>
                {
                    string errorMessage = string.Empty;
                    SharedEmTrackXmlHandler.writeCleanEntityXml(AppManager.Instance.XmlUploadFile, "UTF-8", true, ref errorMessage);
                    return errorMessage;
                }, () =>
                {
                    EmTrackUtil.deleteFile(EmTrackUtilShared.getCleanTagsFileName());
                    AppManager.Instance.DataProvider.CleanEntityList.Clear();
                }, messages);
            }

            // The description files are rewritten so that entries removed after a successful
            // upload stay removed on the next start.
            EmTrackUtil.deleteFile(AppManager.Instance.XmlUploadFile);
            string writeError = string.Empty;
            SharedFileDescXmlHandler.writeXml(AppManager.Instance.FileDescFile, AppManager.Instance.Settings.CurrentFiles, ref writeError);
            SharedFileDescXmlHandler.writeXml(AppManager.Instance.ReplenishmentFileDescFile, AppManager.Instance.Settings.CurrentReplenishmentFiles, ref writeError);
            if (!string.IsNullOrEmpty(writeError))
                logger.Error(loggerName, writeError);

            return messages;
        }

        /// <summary>
        /// Writes one upload (writeUploadFile gives null when there is nothing to upload, else its error
        /// text) into the upload file and posts it to the URL; on success runs uploaded. The outcome is
        /// added to messages (0: uploaded, 1: failed).
        /// </summary>
        private void UploadOne(string displayValue, string uploadUrl, Func<string> writeUploadFile, Action uploaded, string[] messages)
        {
            // The write step has three outcomes. Null means nothing to send, so nothing is
            // recorded or removed. An empty string means the file is posted. Any other text is a
            // failure and nothing is posted. An exception from either writing or posting becomes
            // the error text.
            string errorMessage;
            try
            {
                errorMessage = writeUploadFile();
                if (errorMessage == null)
                    return;
                if (string.IsNullOrEmpty(errorMessage))
                    EmTrackUtil.uploadFile(AppManager.Instance.XmlUploadFile, uploadUrl, ref errorMessage);
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
            }

            if (string.IsNullOrEmpty(errorMessage))
            {
                // The uploaded step runs outside the try, so only a write and post with no error
                // reach it.
                messages[0] += string.Format(StringValues.Main_0UploadedSuccessfully, displayValue);
                uploaded();
            }
            else
            {
                // For example, displayValue X with error E adds "X: E" plus a line break to
                // messages[1].
                logger.Error(loggerName, displayValue + ": " + errorMessage);
                messages[1] += displayValue + ": " + errorMessage + "\r\n";
            }
        }

        #endregion

        #region logout / exit

        /// <summary>
        /// No is the default button. Finish closes only this activity, after the session has ended.
        /// </summary>
        private async void Logout()
        {
            if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Main_Logout + "?", null,
                    MsgBoxButtons.YesNo, MsgBoxIcon.Question, MsgBoxDefaultButton.Button2) != ViewResult.Yes)
                return;
            await EndSession();
            Finish();
        }

        /// <summary>
        /// Exit clears appInitialised after the session ends. FinishAffinity then closes this
        /// activity and those below it in the same task.
        /// </summary>
        private async void Exit()
        {
            if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Main_Exit + "?", null,
                    MsgBoxButtons.YesNo, MsgBoxIcon.Question, MsgBoxDefaultButton.Button2) != ViewResult.Yes)
                return;
            await EndSession();
            EmTrackApplication.appInitialised = false;
            FinishAffinity();
        }

        /// <summary>
        /// The reader is disconnected before the sign-on logout is awaited. The tokens and collar
        /// data are cleared only after that await completes.
        /// </summary>
        private async Task EndSession()
        {
            logger.Trace(loggerName, StringValues.Main_Logout);
            EmTrackApplication.DisconnectDevice();
            EmTrackApplication.sledManualConnected = false;
            await EmTrackUtil.ssoLogout();
            AppManager.Instance.Settings.AccessToken = string.Empty;
            AppManager.Instance.Settings.RefreshToken = string.Empty;
            EmTrackUtilShared.ClearCollarAssignmentData();
            EmTrackApplication.MainActivity = null;
        }

        #endregion
    }
}
