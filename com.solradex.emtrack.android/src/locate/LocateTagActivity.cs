/*
 * Runs an Android screen that locates one RFID tag, with separate code paths for the CYNENIA,
 * ZEBRA and NORDIC values of the SelectedReaderType setting. If the caller passes a selectedEpc
 * extra, locating starts at once. If not, an inventory runs until it reads an EPC that is a key of
 * the received transaction's EpcList, and ProcessEpc then switches to locating that EPC. Signal
 * readings arrive as handler messages (CYNENIA), SDK tag-read events (ZEBRA) or trace callbacks
 * (NORDIC) and become a 0–100 progress bar; the first positive level enables the OK and mark
 * buttons. Timers and listeners are started in OnCreate/OnResume, paused in OnPause and released
 * by Close, ReleaseReader and OnDestroy, and Close hands the EPC and outcome back to the caller.
 */
using System;
using com.solradex.emtrack.android.devices;
using com.solradex.emtrack.android.Screens.Scan.Zebra;
using com.solradex.emtrack.android.Util;
using Com.Soltalin.Nurapi;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;


namespace com.solradex.emtrack.android.locate
{
    /// <summary>
    /// Declared with screen-size, orientation and keyboard changes handled by the activity itself,
    /// so rotating or resizing does not recreate it and restart the reader work begun in OnCreate;
    /// the screen is also locked to portrait.
    /// </summary>
    [Activity(Label = "Locate Tag", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class LocateTagActivity : Activity
    {
        /// <summary>
        /// Static, so one logger instance is shared by the activity and its nested handler and
        /// listener classes, which log through it with the activity's loggerName.
        /// </summary>
        private static LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;

        /// <summary>
        /// Guards the reader-specific work in OnPause and OnResume so stopping and restarting
        /// timers, models and listeners cannot interleave.
        /// </summary>
        private Object iLock = new Object();

        private TextView tagToLocateTextView;
        private TextView tagIdTextView;
        private TextView displayFieldTextView;
        private TextView powerTextView;
        private TextView highRssiTextView;
        private TextView rssiTextView;
        private TextView lowRssiTextView;
        private TextView lowRssiRangeTextView;
        private TextView rssiRangeTextView;
        private ProgressBar locatorBar;
        private Button cancelButton;
        private Button markRemovedButton;
        private Button okButton;

        /// <summary>
        /// CYNENIA locate polling timer, created in LocateTag with a 200 ms interval; each tick
        /// stops it, and processRssiResult restarts it after handling a reading, so only one locate
        /// command is outstanding at a time.
        /// </summary>
        private System.Timers.Timer locatorTimer;
        /// <summary>
        /// CYNENIA inventory polling timer, created in PerformInventory with a 100 ms interval;
        /// each tick stops it, and GenericModelHandler restarts it when an inventory round ends
        /// with EOR_NOTIFICATION or NO_TRANSPONDER.
        /// </summary>
        private System.Timers.Timer scanTimer;

        private ScanModel mModelScan;
        /// <summary>
        /// Shared gate for both timers: a tick does nothing while this is false, and it is set true
        /// again whenever a timer is (re)started.
        /// </summary>
        private bool isTimerRunning;
        private ReadModel mModel;
        /// <summary>
        /// Starts at -100 and is raised by processRssiResult to the highest parsed reading seen.
        /// </summary>
        private int maxrssi = -100;
        /// <summary>
        /// Starts at -10 and is replaced by any reading numerically lower than it; the result is
        /// shown behind the "max" label.
        /// </summary>
        private int highActualRSSI = -10;
        /// <summary>
        /// Starts at -100 and is replaced by any non-zero reading numerically higher than it; the
        /// result is shown behind the "min" label.
        /// </summary>
        private int lowActualRSSI = -100;
        /// <summary>
        /// NOSIGNAL and MAXSIGNAL bound the 0–100 percentage scale used for the progress bar and
        /// for clamping converted readings.
        /// </summary>
        private const int NOSIGNAL = 0;
        private const int MAXSIGNAL = 100;
        private const int MAXTXPOWER = 0;

        private int lastRSSI = 0;
        private int rxLevel = 0;
        /// <summary>
        /// Counts consecutive zero-level CYNENIA or ZEBRA readings; the first two are ignored so a
        /// brief dropout does not drop the bar to zero.
        /// </summary>
        private int noSignalCnt = 0;
        /// <summary>
        /// Starts at 0 and is lowered by processRssiResult to the lowest parsed reading seen.
        /// </summary>
        private int minrssi = 0;
        private int actualrssiPC = 0;
        /// <summary>
        /// lowRSSI and rangeRSSI drive the CYNENIA reading-to-percentage formula in
        /// processRssiResult; both stay 0 for reader types other than CYNENIA and ZEBRA.
        /// </summary>
        private int lowRSSI = 0;
        private int rangeRSSI = 0;
        private int actualRSSI = 0;
        /// <summary>
        /// EPC being located; empty or null on entry puts the screen into inventory mode, and
        /// ProcessEpc fills it once a known tag is read.
        /// </summary>
        private string selectedEpc = null;
        private string entityCode = null;
        private string displayField = null;
        private bool displayData = false;

        //NUR ----------
        private EmTrack.TraceTagController mTraceController;
        private EmTrack.TraceTagController.ITraceTagListener traceTagListener;
        private NurApiListener nurApiListener;
        /// <summary>
        /// Index into the NUR tag storage where the next unseen tags start; reset to 0 whenever the
        /// storage is cleared for a new inventory stream.
        /// </summary>
        private int mTagsAddedCounter;
        private bool locateInventoryOnly = true;
        /// <summary>
        /// True while searching for any known tag rather than locating a specific one; the CYNENIA
        /// handler, ZEBRA tag-read event and NORDIC stream listener all clear it before handing a
        /// found EPC to ProcessEpc.
        /// </summary>
        private bool isInventoryMode = false;
        /// <summary>
        /// Last scaled RSSI received from the NORDIC trace listener.
        /// </summary>
        private int mLastVal = 0;
        private bool showMarkTagAsScanned = false;
        private bool showOkButton = false;
        /// <summary>
        /// Returned to the caller through the OK button; set by the RSSI processors when a reading
        /// falls in range.
        /// </summary>
        private bool tagFound = false;
        //END NUR ---------

        private string loggerName = "LocateTag";

        /// <summary>
        /// Builds the screen from Intent extras, picks locate or inventory mode, and starts the
        /// reader work for the configured reader type.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Keeps the display on while locating, since the user walks around watching the bar
            // without touching the screen.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            base.OnCreate(savedInstanceState);

            // Chooses the narrow layout on small screens; both layouts must define every view id
            // looked up below.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.locate_tag_narrow);
            }
            else
            {
                SetContentView(Resource.Layout.locate_tag);
            }

            tagToLocateTextView = FindViewById<TextView>(Resource.Id.tagToLocateTextView);
            locatorBar = FindViewById<ProgressBar>(Resource.Id.locatorBar);
            tagIdTextView = FindViewById<TextView>(Resource.Id.tagIdTextView);
            displayFieldTextView = FindViewById<TextView>(Resource.Id.displayFieldTextView);
            powerTextView = FindViewById<TextView>(Resource.Id.powerTextView);
            highRssiTextView = FindViewById<TextView>(Resource.Id.highRssiTextView);
            rssiTextView = FindViewById<TextView>(Resource.Id.rssiTextView);
            lowRssiTextView = FindViewById<TextView>(Resource.Id.lowRssiTextView);
            lowRssiRangeTextView = FindViewById<TextView>(Resource.Id.lowRssiRangeTextView);
            rssiRangeTextView = FindViewById<TextView>(Resource.Id.rssiRangeTextView);
            markRemovedButton = FindViewById<Button>(Resource.Id.markRemovedButton);
            cancelButton = FindViewById<Button>(Resource.Id.cancelButton);
            okButton = FindViewById<Button>(Resource.Id.okButton);
            // OK returns the EPC and whether a signal was seen; the button is shown disabled and
            // only enabled by the first positive reading.
            okButton.Click += (a, e) =>
            {
                Intent returnIntent = new Intent();
                returnIntent.PutExtra("tagEpcId", selectedEpc);
                returnIntent.PutExtra("tagFound", tagFound);

                Close(Result.Ok, returnIntent);
            };

            // Cancel goes through OnBackPressed so it shares the same Close(Canceled) path as the
            // hardware back key.
            cancelButton.Click += (a, e) =>
            {
                OnBackPressed();
            };

            // Mark returns the EPC with confirmTag set instead of tagFound; Close stops the reader
            // before the activity finishes.
            markRemovedButton.Click += (a, e) =>
            {
                Intent returnIntent = new Intent();
                returnIntent.PutExtra("tagEpcId", selectedEpc);
                returnIntent.PutExtra("confirmTag", true);

                Close(Result.Ok, returnIntent);
            };

            selectedEpc = Intent.GetStringExtra("selectedEpc");
            entityCode = Intent.GetStringExtra("entityCode");
            displayField = Intent.GetStringExtra("displayField");
            displayData = Intent.GetBooleanExtra("displayData", false);
            // The OK button is visible but disabled until the tag is heard, so the caller cannot
            // receive an OK before any signal.
            showOkButton = Intent.GetBooleanExtra("showOkButton", false);
            if (showOkButton)
            {
                okButton.Visibility = ViewStates.Visible;
                okButton.Enabled = false;
            }
            else
            {
                okButton.Visibility = ViewStates.Gone;
            }
            tagFound = false;

            // When shown, the mark button starts enabled only if the OK button is also shown;
            // otherwise it waits for a positive reading like the OK button.
            showMarkTagAsScanned = Intent.GetBooleanExtra("showMarkAsScannedOption", false);
            if (showMarkTagAsScanned)
            {
                markRemovedButton.Visibility = ViewStates.Visible;
                markRemovedButton.Enabled = showOkButton;
            }
            else
            {
                markRemovedButton.Visibility = ViewStates.Gone;
            }

            tagToLocateTextView.Text = selectedEpc;
            // Default true when the extra is absent.
            locateInventoryOnly = Intent.GetBooleanExtra("locateInventoryOnly", true);

            tagIdTextView.Text = this.Resources.GetText(Resource.String.locateEntity) + entityCode;
            displayFieldTextView.Text = displayField;
            locatorBar.Max = MAXSIGNAL;
            locatorBar.Progress = 0;

            // CYNENIA takes its percentage scale from TagLocatePowerTransform; ZEBRA uses fixed
            // values, and those only feed the text labels because ZEBRA readings are used without
            // conversion.
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                lowRSSI = EmTrack.UI.TagLocatePowerTransform.LOW_RSSI;
                rangeRSSI = EmTrack.UI.TagLocatePowerTransform.RANGE_RSSI;
            }
            if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                lowRSSI = 47;
                rangeRSSI = 42;
            }

            lowRssiRangeTextView.Text = this.Resources.GetText(Resource.String.minStatic) + lowRSSI.ToString();
            rssiRangeTextView.Text = this.Resources.GetText(Resource.String.maxStatic) + rangeRSSI.ToString();

            // The raw power and RSSI labels are hidden unless displayData is passed, so the layout
            // keeps their space (Invisible rather than Gone).
            powerTextView.Visibility = displayData ? ViewStates.Visible : ViewStates.Invisible;
            rssiTextView.Visibility = displayData ? ViewStates.Visible : ViewStates.Invisible;
            highRssiTextView.Visibility = displayData ? ViewStates.Visible : ViewStates.Invisible;
            lowRssiTextView.Visibility = displayData ? ViewStates.Visible : ViewStates.Invisible;
            lowRssiRangeTextView.Visibility = displayData ? ViewStates.Visible : ViewStates.Invisible;
            rssiRangeTextView.Visibility = displayData ? ViewStates.Visible : ViewStates.Invisible;

            // An empty selectedEpc means there is no target yet, so the screen first inventories
            // for a tag the transaction knows about.
            isInventoryMode = string.IsNullOrEmpty(selectedEpc);

            if (isInventoryMode)
                PerformInventory();
            else
            {
                LocateTag();
            }

            logger.Trace(loggerName, string.Format(JalteLio.Data.StringValues.Gen_LoadingScreen0, loggerName));
            // Registers this activity as the application's active screen; OnResume repeats it
            // after returning from another screen.
            EmTrackApplication.ActiveScreen = this;
        }

        /**
         * LocateTimer event handling
         * - Respond to timer but only if we are in the right state 
         */
        private void LocatorTimerTick(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ignores ticks after a pause or close and while the reader is disconnected; the timer
            // keeps auto-resetting in that case, so polling resumes once connected.
            if (isTimerRunning == false || !EmTrackApplication.IsConnected())
            {
                return;
            }

            // LocatorTimer is a one-shot thing - we set it going after sending a locator command - so don't let it go again
            locatorTimer.Stop();
            isTimerRunning = false;

            // Guard against locating with no EPC; the timer was already stopped above, so no
            // further locate is sent until something restarts it.
            if (string.IsNullOrEmpty(selectedEpc))
            {
                RunOnUiThread(() =>
                {
                    EmTrackApplication.DisplayAlertMsg(this, JalteLio.Data.StringValues.LocTag_EmptyTagEpcCannotLocateTag);
                });
                return;
            }

            // Sends one CYNENIA locate command at output power 29 filtered on the EPC; its reply
            // comes back as a handler message that calls processRssiResult, which restarts this
            // timer.
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                mModel.MLocateCommand.OutputPower = 29;
                mModel.MLocateCommand.SelectData = selectedEpc;
                mModel.locate();
            }
        }

        /// <summary>
        /// Returning true with no items leaves the options menu empty.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        public override void OnBackPressed()
        { 
            // Back and Cancel both finish with Result.Canceled and no data.
            Close(Result.Canceled, null);
        }

        /// <summary>
        /// Stops polling and event delivery while the activity is not visible; the lock keeps this
        /// from overlapping OnResume.
        /// </summary>
        protected override void OnPause()
        {
            lock (iLock)
            {
                base.OnPause();
                if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (scanTimer != null)
                        scanTimer.Stop();
                    if (locatorTimer != null)
                        locatorTimer.Stop();
                    if (mModelScan != null) mModelScan.setEnabled(false);
                    if (mModel != null)
                        mModel.setEnabled(false);// don't automatically try to connect to the reader
                    isTimerRunning = false;
                }
                else if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    RemoveSledEvents();
                }
            }
        }

        /// <summary>
        /// Restarts what OnPause stopped; on the first start this also runs right after OnCreate,
        /// which is when the ZEBRA events are first attached.
        /// </summary>
        protected override void OnResume()
        {
            lock (iLock)
            {
                base.OnResume();
                if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    // The scan timer restarts only in inventory mode, so a finished inventory is
                    // not resumed after the screen switched to locating.
                    if (scanTimer != null && isInventoryMode)
                        scanTimer.Start();
                    if (locatorTimer != null)
                        locatorTimer.Start();
                    if (mModelScan != null)
                        mModelScan.setEnabled(true);
                    if (mModel != null)
                        mModel.setEnabled(true);
                    isTimerRunning = true;
                }
                else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (EmTrackApplication.mNurApi != null)
                        EmTrackApplication.mNurApi.Listener = nurApiListener;
                }
                else if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    AddSledEvents();
                }
            }
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Disposes the CYNENIA timers and drops the NORDIC controller and listener references once
        /// the activity is gone.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // Tidy up the timer
                if (locatorTimer != null)
                {
                    locatorTimer.Stop();
                    isTimerRunning = false;
                    locatorTimer.Dispose();
                    locatorTimer = null;
                }
                if (scanTimer != null)
                {
                    scanTimer.Stop();
                    scanTimer.Dispose();
                    scanTimer = null;
                }
            }
            else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // Clears the NUR listener only if it is still this activity's listener, so a
                // listener set by another screen is left in place.
                if (EmTrackApplication.mNurApi != null && nurApiListener != null && EmTrackApplication.mNurApi.Listener == nurApiListener)
                    EmTrackApplication.mNurApi.Listener = null;
                mTraceController = null;
                traceTagListener = null;
                nurApiListener = null;
            }
        }

        /// <summary>
        /// Detaches this activity from the shared reader objects: CYNENIA responders and model
        /// commands, or the NUR listener and trace controller. ProcessEpc calls it before switching
        /// from inventory to locate, and Close calls it before finishing.
        /// </summary>
        private void ReleaseReader()
        {
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // CYNENIA cleanup only runs when the application manages responders
                // (InitResponders); otherwise the models keep their commands.
                if (EmTrackApplication.InitResponders)
                {
                    EmTrackApplication.commander.ClearResponders();
                    EmTrackApplication.commander.RemoveSynchronousResponder();

                    if (mModelScan != null)
                    {
                        mModelScan.MInventoryCommand = null;
                        mModelScan.MInventoryResponder = null;
                    }

                    if (mModel != null)
                    {
                        mModel.MInventoryCommand = null;
                        mModel.MInventoryResponder = null;
                        mModel.MBarcodeResponder = null;
                        mModel.MReadCommand = null;
                        mModel.MLocateCommand = null;
                        mModel.setHandler(null);
                        mModel = null;
                    }
                }
            }
            else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null)
                {
                    EmTrackApplication.mNurApi.Listener = null;
                    if (mTraceController != null)
                    {
                        mTraceController.setListener(null);
                        mTraceController = null;
                        traceTagListener = null;
                    }
                }
            }
        }


        /// <summary>
        /// Converts one CYNENIA or ZEBRA reading into a 0–100 level, updates the labels, bar and
        /// buttons, and restarts the CYNENIA locate timer. Runs on the UI thread via the handler or
        /// RunOnUiThread because it touches views.
        /// </summary>
        private void processRssiResult(string rssiData)
        {
            int rssiPC = 0;
            int rssiPC2 = MAXSIGNAL;

            actualRSSI = 0;
            actualrssiPC = 0;

            try
            {
                // The parse result is ignored; text that does not parse leaves num0 at 0, which is
                // then handled as "no signal".
                decimal.TryParse(rssiData, out decimal num0);
                int num = (int)Math.Round(num0);

                var convertedRssi = 0;
                //if readerType is CYNENIA
                if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType) && num != 0)
                {
                    // CYNENIA readings are negative dBm. Example with lowRSSI 47 and rangeRSSI 42:
                    // num -68 gives 100 - ((68 - 47) * 100 / 42) = 100 - 50 = 50; -47 gives 100;
                    // -95 gives 100 - 4800 / 42 = 100 - 114 = -14, clamped below. A num of 0 skips
                    // the formula and stays 0.
                    convertedRssi = (MAXSIGNAL - ((0 - num - lowRSSI) * MAXSIGNAL / rangeRSSI));
                }
                //if readerType is Zebra
                if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    // ZEBRA readings are the SDK's relative distance and are used as the level
                    // directly.
                    convertedRssi = num;
                }
                // actualrssiPC drives the bar and is clamped to 0–100, so the -14 example becomes
                // 0.
                actualrssiPC = convertedRssi;
                if (actualrssiPC > MAXSIGNAL)
                {
                    actualrssiPC = MAXSIGNAL;
                }
                else if (actualrssiPC < 0)
                {
                    actualrssiPC = 0;
                }

                actualRSSI = num;

                if (num < minrssi)
                {
                    minrssi = num;
                }

                if (num > maxrssi)
                {
                    maxrssi = num;
                }

                // convertedRssi is clamped separately: a true zero stays 0 ("no signal"), but a
                // heard tag that converts below zero becomes 1, so the -14 example still counts as
                // a signal for rssiPC.
                if (num == 0)
                {
                    convertedRssi = 0;
                }
                else if (convertedRssi < 0)
                {
                    convertedRssi = 1;
                }
                else if (convertedRssi > MAXSIGNAL)
                {
                    convertedRssi = MAXSIGNAL;
                }


                // rssiPC starts at 0, so after the clamps above it always ends up equal to
                // convertedRssi.
                if (rssiPC < convertedRssi)
                {
                    rssiPC = convertedRssi;
                }
                if (rssiPC2 > convertedRssi)
                {
                    rssiPC2 = convertedRssi;
                }

                // Equivalent to actualRSSI < highActualRSSI; starting from -10, any reading below
                // -10 replaces it and updates the "max" label.
                if (0 - actualRSSI > 0 - highActualRSSI)
                {
                    highActualRSSI = actualRSSI;
                    highRssiTextView.Text = this.Resources.GetText(Resource.String.max) + highActualRSSI.ToString();
                }

                // Equivalent to actualRSSI > lowActualRSSI for non-zero readings; starting from
                // -100, a reading of -70 replaces it and updates the "min" label.
                if (actualRSSI != 0 && 0 - actualRSSI < 0 - lowActualRSSI)
                {
                    lowActualRSSI = actualRSSI;
                    lowRssiTextView.Text = this.Resources.GetText(Resource.String.min) + lowActualRSSI.ToString();
                }

                // On the first and second consecutive zero readings the bar and labels keep their
                // last values; only the third zero falls through and sets the bar to 0.
                if (rssiPC == NOSIGNAL)
                {
                    if (++noSignalCnt <= 2)
                    {
                        // The early return skips the restart at the end of the method, so the
                        // CYNENIA timer is restarted here to keep polling.
                        if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                        {
                            // Finished - start the timer if we are still running
                            locatorTimer.Start();
                            isTimerRunning = true;
                        }
                        return;
                    }
                }
                else
                {
                    noSignalCnt = 0;
                }

                lastRSSI = rssiPC;
                rxLevel = actualrssiPC;

                // rxLevel is the clamped actualrssiPC, so this range check always passes after a
                // successful parse.
                if (rxLevel >= 0 && rxLevel <= MAXSIGNAL)
                {
                    locatorBar.Progress = rxLevel; 
                }

                // Any positive level counts as finding the tag: it enables whichever of the mark
                // and OK buttons is shown and sets tagFound for the OK result.
                if (rxLevel > 0 && rxLevel <= MAXSIGNAL)
                {
                    if (showMarkTagAsScanned && !markRemovedButton.Enabled)
                        markRemovedButton.Enabled = true;
                    if (showOkButton && !okButton.Enabled)
                        okButton.Enabled = true;
                    tagFound = true;
                }

                String dBm = String.Empty;

                // The power text is fixed and does not reflect a measured value.
                dBm = "270dB";

                String powerSuffix = String.Empty;

                powerSuffix = "(Max)";

                powerTextView.Text = string.Format("Power: {0} {1}", dBm, powerSuffix);

                // lastRSSI equals rssiPC here, so a clamped-to-1 reading shows "RSSI: 1 %" while a
                // true zero shows "no signal".
                if (lastRSSI > 0)
                {
                    rssiTextView.Text = string.Format("RSSI: {0} %", rssiPC);
                }
                else
                {
                    rssiTextView.Text = "RSSI: no signal";
                }
            }
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error01, "processRssiResult", ex.Message));
            }

            // Restarts the CYNENIA locate timer even after a parsing error, so one bad reading
            // does not stop polling.
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // Finished - start the timer if we are still running
                locatorTimer.Start();
                isTimerRunning = true;
            }
        }

        /**
         * Close the activity (and return), tidying up first 
         *
         * @param result     Desired result - used when returning to activity that opened us 
         * @param data       Set of results to send back 
         */
        private void Close(Result result, Intent data)
        {
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // Stop the timer
                if (scanTimer != null)
                    scanTimer.Stop();
                if (locatorTimer != null)
                {
                    locatorTimer.Stop();
                }
                isTimerRunning = false;
            }
            else if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // ZEBRA is stopped only while connected: the inventory is stopped if still
                // searching, rfidStopRequested makes TagReadEvent drop late events, and
                // Locate(false, …) ends locating.
                if (EmTrackApplication.IsConnected())
                {
                    if (isInventoryMode)
                        DoStopScan();

                    EmTrackApplication.rfidStopRequested = true;
                    try
                    {
                        EmTrackApplication.rfidModel.Locate(false, null, null);
                    }
                    catch (Exception ex)
                    {
                        logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error01, "TagLocationing.Stop", ex.Message));
                    }
                }
            }
            else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                try
                {
                    // isInventoryMode is cleared before stopping the stream so
                    // InventoryStreamEvent does not restart the stream when it sees the stop.
                    if (isInventoryMode)
                    {
                        isInventoryMode = false;
                        StopInventoryStream();
                    }
                    stopTrace();
                }
                catch (Exception ex)
                {
                    logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error01, "stopTrace", ex.Message));
                }
            }

            // Runs after the reader-specific stop so responders and listeners are removed only
            // once no more results are expected.
            ReleaseReader();

            // Set result and finish this Activity
            if (data != null)
            {
                SetResult(result, data);
            }
            else
            {
                SetResult(result);
            }

            Finish();
        }

        /***
         * Nordic code
         **/
        private void stopTrace()
        {
            if (mTraceController != null && mTraceController.isTracingTag())
            {
                mTraceController.stopTagTrace();
            }
        }

        /// <summary>
        /// Starts a NORDIC trace on selectedEpc if none is running, reporting an empty EPC, a
        /// disconnected NUR reader or a rejected EPC with alerts on the UI thread.
        /// </summary>
        private void startTrace()
        {
            try
            {
                if (mTraceController != null && !mTraceController.isTracingTag())
                {
                    if (selectedEpc == null || selectedEpc.Length == 0)
                    {
                        RunOnUiThread(() =>
                        {
                            EmTrackApplication.DisplayAlertMsg(this, JalteLio.Data.StringValues.LocTag_SelectEpcToLocateFromList);
                        });
                    }
                    else if (!EmTrackApplication.mNurApi.IsConnected)
                    {
                        RunOnUiThread(() =>
                        {
                            EmTrackApplication.DisplayAlertMsg(this, JalteLio.Data.StringValues.Gen_RfidReaderIsNotConnectedPleaseGoToMainScreenAndConnectTheDevice);
                        });
                    }
                    else if (!mTraceController.startTagTrace(selectedEpc))
                    {
                        RunOnUiThread(() =>
                        {
                            EmTrackApplication.DisplayAlertMsg(this, JalteLio.Data.StringValues.LocTag_InvalidEpc);
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error01, "startTrace ", ex.Message));
                RunOnUiThread(() =>
                {
                    EmTrackApplication.DisplayAlertMsg(this, "Reader Error");
                });
            }
        }

        /// <summary>
        /// Handles one NORDIC trace reading, which the trace controller has already scaled; the
        /// value is used as the bar level directly, with no conversion, clamping or no-signal
        /// debounce.
        /// </summary>
        private void processRssiResultNordic(string rssiData)
        {
            int rssiPerc = 0;

            actualRSSI = 0;
            actualrssiPC = 0;

            try
            {
                decimal scaledValue;
                // Text that does not parse is treated as level 0.
                if (!decimal.TryParse(rssiData, out scaledValue))
                    scaledValue = 0;

                int convertedValue = (int)Math.Round(scaledValue);
                lastRSSI = rssiPerc;
                rxLevel = convertedValue;
                // Values outside 0–100 leave the bar unchanged; any in-range value, including 0,
                // sets tagFound, while the buttons need a level above 0.
                if (rxLevel >= 0 && rxLevel <= MAXSIGNAL)
                {
                    locatorBar.Progress = rxLevel;
                    if (rxLevel > 0 && showMarkTagAsScanned && !markRemovedButton.Enabled)
                        markRemovedButton.Enabled = true;
                    if (rxLevel > 0 && showOkButton && !okButton.Enabled)
                        okButton.Enabled = true;
                    tagFound = true;
                }

                String value = String.Empty;

                // The power text is fixed and does not reflect a measured value.
                value = "19";
                String powerSuffix = String.Empty;

                powerSuffix = "(Max)";

                powerTextView.Text = string.Format("Power: {0} {1}", value, powerSuffix);
            }
            catch (Exception exception)
            {
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error0, exception.Message));
                EmTrackApplication.DisplayAlertMsg(this, exception.Message);
            }

            // In this NORDIC path the reader type is not CYNENIA when reached from the trace
            // listener, so the timer restart normally does not run.
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // Finished - start the timer if we are still running
                locatorTimer.Start();
                isTimerRunning = true;
            }
        }

        /// <summary>
        /// Starts locating selectedEpc on the configured reader. Called from OnCreate when an EPC
        /// was passed in, and from ProcessEpc after an inventory found one.
        /// </summary>
        private void LocateTag()
        {
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // Replaces any existing responders with a logging responder plus the synchronous
                // responder before the ReadModel is created.
                if (EmTrackApplication.InitResponders)
                {
                    EmTrackApplication.commander.ClearResponders();
                    EmTrackApplication.commander.RemoveSynchronousResponder();

                    EmTrackApplication.commander.AddResponder(new LoggerResponder());
                    EmTrackApplication.commander.AddSynchronousResponder();
                }

                mModel = new ReadModel();
                mModel.setHandler(new GenericModelHandler(this));

                // Runs one scan first only if the application has not yet initialised scanning.
                if (!EmTrackApplication.scanInitialized)
                    mModel.scan();

                // The timer auto-resets, but LocatorTimerTick stops it on every tick, so the 200
                // ms interval is the delay between a reply and the next locate command.
                locatorTimer = new System.Timers.Timer();
                locatorTimer.AutoReset = true;
                locatorTimer.Interval = 200;
                locatorTimer.Elapsed += new System.Timers.ElapsedEventHandler(LocatorTimerTick);
                isTimerRunning = true;
                locatorTimer.Start();
            }
            else if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.rfidStopRequested = false;
                if (EmTrackApplication.IsConnected())
                {
                    try
                    {
                        // Sets power to 100 (MAXSIGNAL) and starts SDK locating for the EPC;
                        // results arrive through TagReadEvent, which OnResume subscribes.
                        EmTrackApplication.SetSLEDPower(MAXSIGNAL);
                        EmTrackApplication.rfidModel.Locate(true, selectedEpc, null);
                        
                    }
                    catch (Exception ex)
                    {
                        logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error01, "Locate", ex.Message));
                        EmTrackApplication.DisplayAlertMsg(this, "Reader Error");
                    }
                }
            }
            else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // Creates a fresh trace controller whose listener relays scaled readings to
                // processRssiResultNordic, raises the NUR power to its maximum level, then starts
                // the trace.
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    mTraceController = new EmTrack.TraceTagController();
                    traceTagListener = new TraceTagListener(this);
                    mTraceController.setListener(traceTagListener);
                    EmTrackApplication.SetNordicPower(EmTrackApplication.NordicMaxPowerLevel);

                    try
                    {
                        startTrace();
                    }
                    catch (Exception ex)
                    {
                        logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error01, "startTrace", ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Starts a search for any tag known to the transaction. The first match is passed to
        /// ProcessEpc, which switches the screen to locating it.
        /// </summary>
        private void PerformInventory()
        {
            displayFieldTextView.Text = "Searching for tags...";
            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // CYNENIA: installs responders and a ScanModel whose results come back through
                // GenericModelHandler; the scan timer is created here but started by DoStartScan.
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();

                EmTrackApplication.commander.AddResponder(new LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();

                mModelScan = new ScanModel();
                mModelScan.setHandler(new GenericModelHandler(this));

                scanTimer = new System.Timers.Timer();
                scanTimer.AutoReset = true;
                scanTimer.Interval = 100;
                scanTimer.Elapsed += new System.Timers.ElapsedEventHandler(ScanTimerTick);
            }
            else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // NORDIC: the listener is cleared and then set so InventoryStreamEvent of this
                // activity receives the stream events.
                nurApiListener = new NurApiListener(this);
                EmTrackApplication.mNurApi.Listener = null;
                EmTrackApplication.mNurApi.Listener = nurApiListener;
                mTagsAddedCounter = 0;
            }

            DoStartScan();
        }

        /// <summary>
        /// Starts an inventory on the connected reader after checking the connection and beeping;
        /// failures are logged, not shown.
        /// </summary>
        private void DoStartScan()
        {
            logger.Trace(loggerName, "Start Scan");
            //check if reader is connected
            if (!EmTrackApplication.IsConnected(false))
            {
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }

            try
            {
                EmTrack.EmTrackUtil.playBeep();

                EmTrackApplication.rfidStopRequested = false;
                if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    // CYNENIA inventory rounds use output power 29; the first round is sent when
                    // the scan timer first ticks, 100 ms later.
                    mModelScan.MInventoryCommand.OutputPower = 29;
                    if (!isTimerRunning)
                    {
                        scanTimer.Start();
                        isTimerRunning = true;
                    }
                }
                else if ("ZEBRA".Equals(
                             JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (EmTrackApplication.IsConnected())
                    {
                        EmTrack.EmTrackUtil.playBeep();

                        // The reader beeper is set quiet during the inventory; DoStopScan sets it
                        // back to low.
                        EmTrackApplication.rfidModel.RfidReader.Config.BeeperVolume =
                            Com.Zebra.Rfid.Api3.BEEPER_VOLUME.QuietBeep;

                        try
                        {
                            EmTrackApplication.SetSLEDPower(100);
                            EmTrackApplication.rfidModel.PerformInventory();
                        }
                        catch (Com.Zebra.Rfid.Api3.OperationFailureException ex)
                        {
                            logger.Error(loggerName, string.Format("Inventory Start Error 1 {0}", ex.VendorMessage + " " + ex.StatusDescription));
                        }
                        catch (Exception er)
                        {
                            logger.Error(loggerName, string.Format("Inventory Start Error 2 {0}", er.Message));
                        }
                    }
                }
                else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (EmTrackApplication.IsConnected())
                    {
                        try
                        {
                            EmTrackApplication.SetNordicPower(EmTrackApplication.NordicMaxPowerLevel);
                            StartInventoryStream();
                        }
                        catch (Exception ex)
                        {
                            logger.Error(loggerName, string.Format("Inventory Start Error 3 {0}", ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.MultiScan_Read01, "Exception:", ex.Message));
            }
        }

        /// <summary>
        /// Stops a running inventory for the configured type and halts the CYNENIA scan timer;
        /// errors are logged so callers inside event handlers continue.
        /// </summary>
        private void DoStopScan()
        {
            try
            {
                if ("ZEBRA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    EmTrackApplication.rfidStopRequested = true;
                    try
                    {
                        // StopInventory is called only while the application reports an inventory
                        // in progress; any exception from it is ignored.
                        if (EmTrackApplication.sledInventoryInProgress)
                            EmTrackApplication.rfidModel.StopInventory();
                    }
                    catch (Exception ex) { }
                    EmTrackApplication.rfidModel.RfidReader.Config.BeeperVolume =
                        Com.Zebra.Rfid.Api3.BEEPER_VOLUME.LowBeep;
                }
                else if ("NORDIC".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
                {
                    StopInventoryStream();
                }

                // Clearing isTimerRunning makes any scan tick that is already queued return
                // without sending another round.
                isTimerRunning = false;
                if (scanTimer != null)
                {
                    scanTimer.Stop();
                }
            }
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error01, "DoStopScan", ex.Message));
            }
        }

        //receives the timer "signal" to ask for the next inventory round
        private void ScanTimerTick(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (isTimerRunning == false)
            {
                return;
            }

            scanTimer.Stop();
            isTimerRunning = false;

            if ("CYNENIA".Equals(JalteLio.AppManager.Instance.Settings.SelectedReaderType))
            {
                // If the commander has lost its connection, the user is told and the device is
                // disconnected; the timer stays stopped.
                if (EmTrackApplication.commander.IsConnected)
                {
                    mModelScan.scan();
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Rfid reader not connected!", ToastLength.Short).Show();
                    });
                    EmTrackApplication.DisconnectDevice();
                }
            }
        }

        //Nordic
        private void StartInventoryStream()
        {
            // Clearing the ID buffer resets NUR tag storage to index 0, which is why
            // mTagsAddedCounter is reset to 0 with it.
            try
            {
                EmTrackApplication.mNurApi.ClearIdBuffer();
                EmTrackApplication.mNurApi.StartInventoryStream();
                mTagsAddedCounter = 0;
            }
            catch(Exception ex)
            {
                logger.Error(loggerName, string.Format("StartInventoryStreamEvent {0}", ex.Message));
            }
        }

        //Nordic
        private void StopInventoryStream()
        {
            try
            {
                // Stops the NUR stream only if it is running, so a second call is harmless.
                if (EmTrackApplication.mNurApi.IsInventoryStreamRunning)
                    EmTrackApplication.mNurApi.StopInventoryStream();
            }
            catch(Exception ex)
            {
                logger.Error(loggerName, string.Format("StopInventoryStreamEvent {0}", ex.Message));
            }
        }

        /// <summary>
        /// Switches from inventory to locating when epc is a key of the transaction's EpcList; any
        /// other EPC is ignored. Updates the labels with the EPC and the entry's SerialNumber,
        /// releases the inventory reader objects, then starts locating. Must run on the UI thread
        /// because it updates views.
        /// </summary>
        public void ProcessEpc(string epc)
        {
            if (JalteLio.AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EpcList.ContainsKey(epc))
            {
                    selectedEpc = epc;
                    entityCode =
                        JalteLio.AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EpcList[epc]
                            .SerialNumber;
                    tagToLocateTextView.Text = selectedEpc;
                    tagIdTextView.Text = this.Resources.GetText(Resource.String.locateEntity) +
                                         entityCode;
                    displayFieldTextView.Text = "";

                ReleaseReader();
                isInventoryMode = false;
                LocateTag();
            }
        }

        /// <summary>
        /// Subscribes this activity to ZEBRA tag-read and status events; paired with
        /// RemoveSledEvents in OnPause so the shared model does not call into a paused screen.
        /// </summary>
        internal void AddSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead += TagReadEvent;
                EmTrackApplication.rfidModel.StatusEvent += StatusEvent;
            }
        }

        internal void RemoveSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead -= TagReadEvent;
                EmTrackApplication.rfidModel.StatusEvent -= StatusEvent;
            }
        }

        /// <summary>
        /// Serialises TagReadEvent calls so batches from the ZEBRA SDK are handled one at a time.
        /// </summary>
        private readonly Object tagreadlock = new Object();
        /// <summary>
        /// Handles a ZEBRA batch: in locate mode each tag with location info sends its relative
        /// distance to processRssiResult on the UI thread; in inventory mode the first tag known to
        /// the transaction stops the scan and is passed to ProcessEpc. Once the mode flips, later
        /// tags in the same batch are handled in locate mode.
        /// </summary>
        public async void TagReadEvent(Com.Zebra.Rfid.Api3.TagData[] aryTags)
        {
            // Events that arrive after Close or DoStopScan requested a stop are dropped.
            if (EmTrackApplication.rfidStopRequested)
                return;
            try
            {
                lock (tagreadlock)
                {
                    for (int index = 0; index < aryTags.Length; index++)
                    {
                        string tagID = aryTags[index].TagID;
                        if (aryTags[index].IsContainsLocationInfo && !isInventoryMode)
                        {
                            if (aryTags[index].LocationInfo != null)
                            {
                                string rssiData = "0";
                                try
                                {
                                    // A failure reading the distance falls back to "0", which
                                    // processRssiResult treats as no signal.
                                    rssiData = aryTags[index].LocationInfo.RelativeDistance.ToString();
                                }
                                catch
                                {
                                rssiData = "0";
                                }
                                RunOnUiThread(() =>
                                {
                                    processRssiResult(rssiData);
                                });
                            }
                        }
                        else if (isInventoryMode && JalteLio.AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EpcList.ContainsKey(tagID))
                        {
                            // The mode is cleared before stopping and switching, so later tags in
                            // this batch or later batches cannot start a second switch.
                            isInventoryMode = false;
                            DoStopScan(); 
                            RunOnUiThread(() =>
                            {   
                                ProcessEpc(tagID);
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // async void is used so the error message can be awaited inside an event callback.
                await EmTrackApplication.showMessage(this, ex.Message, "Y");
            }
        }

        public void StatusEvent(Com.Zebra.Rfid.Api3.Events.StatusEventData statusEvent)
        {
            // Only disconnection is handled, by flagging it on the application; other status
            // events are ignored.
            if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.DisconnectionEvent)
            {
                EmTrackApplication.sledAutoDisconnected = true;
            }
        }

        /**
         * Main handler for messages from model - i.e. result of scanning 
         */
        private class GenericModelHandler : Android.OS.Handler
        {
            /// <summary>
            /// Holds the activity weakly so a message queued after the activity is collected is
            /// dropped instead of keeping the activity alive.
            /// </summary>
            private WeakReference weakRef;

            public GenericModelHandler(LocateTagActivity locateTagActivity)
            {
                weakRef = new WeakReference(locateTagActivity);
            }

            public sealed override void HandleMessage(Android.OS.Message msg)
            {
                LocateTagActivity locateTagActivity = (LocateTagActivity)weakRef.Target;

                if (locateTagActivity != null)
                {
                    HandleMessage(msg, locateTagActivity);
                }
            }

            /// <summary>
            /// Routes CYNENIA model messages: what 4 carries a locate RSSI reading, and
            /// RESULTS_AVAILABLE carries either an end-of-round marker or an EPC read during
            /// inventory.
            /// </summary>
            public void HandleMessage(Android.OS.Message msg, LocateTagActivity locateTagActivity)
            {
                string returnVal = null;
                try
                {
                    switch (msg.What)
                    {
                        case 4:
                            returnVal = (string)msg.Obj;
                            // An empty reading is passed on as "0" so the locate timer is still
                            // restarted by processRssiResult.
                            if (string.IsNullOrEmpty(returnVal))
                                returnVal = "0";
                            locateTagActivity.processRssiResult(returnVal);
                            break;
                        case ReadModelMessageType.RESULTS_AVAILABLE:
                            returnVal = (string)msg.Obj;
                            if (string.IsNullOrEmpty(returnVal))
                                return;

                            // On completion of the inventory command, start the
                            // timer. When it pops we'll ask for another inventory
                            // round.

                            if (returnVal == "EOR_NOTIFICATION")
                            {
                                if (locateTagActivity.isInventoryMode)
                                    locateTagActivity.scanTimer.Start();
                                locateTagActivity.isTimerRunning = true;
                                return;
                            }

                            // On failure of the inventory command, show error
                            if (returnVal == "NO_TRANSPONDER")
                            {
                                if (locateTagActivity.isInventoryMode)
                                    locateTagActivity.scanTimer.Start();
                                locateTagActivity.isTimerRunning = true;
                                return;
                            }

                            // Any other value is an EPC; a match with the transaction list ends
                            // the inventory and switches to locating it.
                            if (locateTagActivity.isInventoryMode)
                            {
                                if (JalteLio.AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EpcList.ContainsKey(returnVal))
                                {
                                    locateTagActivity.isInventoryMode = false;
                                    locateTagActivity.DoStopScan();
                                    locateTagActivity.ProcessEpc(returnVal);
                                }
                            }
                            break;
                    }
                }
                catch(Exception ex)
                {
                    logger.Error(locateTagActivity.loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error01, "HandleMessage", ex.Message));
                }
            }
        }

        

        /***
         * Tracer tag listener interface implementation
         **/
        public class TraceTagListener : EmTrack.TraceTagController.ITraceTagListener
        {
            private WeakReference weakRef;
            private LocateTagActivity strongRef;

            public TraceTagListener() { }

            public TraceTagListener(LocateTagActivity scanActivity)
            {
                weakRef = new WeakReference(scanActivity);
                // Takes a direct reference to the activity from the weak reference at
                // construction, so callbacks use that stored activity.
                strongRef = (LocateTagActivity)weakRef.Target;
            }

            public void IOChangeEvent(NurEventIOChange evnt)
            {
            }

            public void readerConnected()
            {
            }

            /// <summary>
            /// Stops the running trace when the reader disconnects.
            /// </summary>
            public void readerDisconnected()
            {
                strongRef.stopTrace();
            }

            /// <summary>
            /// Passes the controller's scaled RSSI to processRssiResultNordic on the UI thread and
            /// records it in mLastVal.
            /// </summary>
            public void TraceTagEvent(EmTrack.TraceTagController.TracedTagInfo data)
            {
                int scaledRssi = data.scaledRssi;

                strongRef.RunOnUiThread(() =>
                {
                    strongRef.processRssiResultNordic(scaledRssi.ToString());
                });
                strongRef.mLastVal = scaledRssi;
            }
        }

        /// <summary>
        /// NUR API listener used in NORDIC inventory mode; InventoryStreamEvent is the only
        /// callback with behaviour, and the rest are empty.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, Com.Soltalin.Nurapi.INurApiListener
        {
            private NurApi parent;
            private WeakReference weakRef;
            private LocateTagActivity strongRef;

            public NurApiListener(LocateTagActivity scanActivity)
            {
                weakRef = new WeakReference(scanActivity);
                strongRef = (LocateTagActivity)weakRef.Target;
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

            /// <summary>
            /// Keeps the NUR inventory stream running while searching and checks each newly stored
            /// tag against the transaction's EpcList.
            /// </summary>
            public void InventoryStreamEvent(NurEventInventory p0)
            {
                try
                {
                    // The stream stops on its own after a while; it is restarted only while the
                    // activity is still in inventory mode, so a deliberate stop from Close or
                    // DoStopScan ends it.
                    if (p0.Stopped)
                    {
                        //restart inventory
                        if (strongRef.isInventoryMode)
                            EmTrackApplication.mNurApi.StartInventoryStream();
                    }
                    else if (p0.TagsAdded > 0)
                    {
                        // Beeps through the accessory API when it is supported, otherwise through
                        // the app's own beep.
                        if (EmTrackApplication.mIsAccessorySupported)
                        {
                            EmTrackApplication.mAccessoryApi.BeepAsync(20);
                        }
                        else
                        {
                            EmTrack.EmTrackUtil.playBeep();
                        }
                        NurTagStorage storage = EmTrackApplication.mNurApi.Storage;
                        // Only tags added since the last event are read from storage: for example
                        // with the counter at 3 and TagsAdded 2, indices 3 and 4 are checked and
                        // the counter becomes 5.
                        for (int index = strongRef.mTagsAddedCounter; index < (strongRef.mTagsAddedCounter + p0.TagsAdded); index++)
                        {
                            NurTag tag = storage.Get(index);
                            string epcString =  NurApi.ByteArrayToHexString(tag.GetEpc());
                            // The first match clears inventory mode and switches on the UI thread;
                            // later tags in the same event fail the mode check and are skipped.
                            if (strongRef.isInventoryMode && JalteLio.AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EpcList.ContainsKey(epcString))
                            {
                                strongRef.isInventoryMode = false;
                                strongRef.DoStopScan();
                                strongRef.RunOnUiThread(() =>
                                {
                                    strongRef.ProcessEpc(epcString);
                                });
                            }
                        }
                        strongRef.mTagsAddedCounter += p0.TagsAdded;
                    }
                }
                catch(Exception ex)
                {
                    logger.Error(strongRef.loggerName, string.Format("InventoryStreamEvent {0}", ex.Message));
                }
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

            public void IOChangeEvent(NurEventIOChange p0)
            {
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
    }
}
