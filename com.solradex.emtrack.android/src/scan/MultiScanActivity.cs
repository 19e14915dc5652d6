/*
 * Runs an RFID inventory scan screen whose tag list either shrinks as expected items are found or
 * grows as new tags are read. Every reader-specific step branches on the selected reader type
 * string (CYNENIA, ZEBRA or NORDIC). For CYNENIA a one-shot polling timer drives a ScanModel whose
 * handler re-arms the timer. For ZEBRA, sled events restart inventory until a stop is requested.
 * For NORDIC, a NurApi listener restarts the stream while mTriggerDown is set. Every tag ID ends
 * in updateUI, which normalises, deduplicates and filters it, hands it to processTrackTag and
 * checks the watch list.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections;
using AndroidX.Core.Content;
using Com.UK.Cynenia.Rfid.Asciiprotocol;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using com.solradex.emtrack.android.devices;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using EmTrack;
using com.solradex.emtrack.android.Util;
using com.solradex.emtrack.android.Screens.Scan.Zebra;
using Com.Zebra.Rfid.Api3;
using System.Threading;
using System.Timers;
using Com.Soltalin.Nurapi;
using Android;

namespace com.solradex.emtrack.android.scan
{
    [Activity(Label = "RFID Scan", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MultiScanActivity : Activity
    {
        /// <summary>
        /// Static, so it is read from the application manager once and shared by every instance of
        /// this activity.
        /// </summary>
        private static readonly LogService logger = ApplicationManager.Instance.LogSvc;

        /// <summary>
        /// Held by OnPause and OnResume so their reader attach and detach steps cannot interleave.
        /// </summary>
        private object iLock = new object();
        private string loggerName = "MultiScan";
        /// <summary>
        /// Records whether the special-attention button paused a running scan, so
        /// EndSpecialAttentionMode restarts the scan only in that case.
        /// </summary>
        private bool rfidScanWasRunning;
        private EditText binIdEditText;
        private Button startButton;
        private Button stopButton;
        private Button doneButton;
        private Button confirmButton;
        private Button cancelButton;
        private Button specialButton;
        private LinearLayout specialLinearLayout;
        private ListView resultsListView;
        private ScanModel mModelScan;
        /// <summary>
        /// Polling timer used only by the CYNENIA branch: each tick stops it and runs one scan, and
        /// GenericModelHandler starts it again.
        /// </summary>
        private System.Timers.Timer scanTimer;                      
        /// <summary>
        /// Tracks scanTimer by hand; the tick handler and the message handler check it so they
        /// never start the timer twice or act on a stale tick.
        /// </summary>
        private bool isTimerRunning;                                
        /// <summary>
        /// Lets doStopScan beep only when a scan was actually started, not on every stop call.
        /// </summary>
        private bool scanInProgress;                                
        private bool isShrinkingList = true;
        /// <summary>
        /// Set by updateUI when a new watch-list tag is read and consumed by WatchTimerTick, which
        /// re-enables the start button.
        /// </summary>
        private bool watchListeItemFound;                           
        private System.Timers.Timer watchTimer;                     
        /// <summary>
        /// Serialises TagReadEvent batches, which may arrive on reader callback threads.
        /// </summary>
        private object tagreadlock = new object();        
        /// <summary>
        /// True while the NORDIC stream should keep running; the listener restarts a stopped stream
        /// only while this is set.
        /// </summary>
        private bool mTriggerDown;                                                      
        /// <summary>
        /// Index in the NurApi tag storage where the next batch of new tags begins; reset to zero
        /// whenever the ID buffer is cleared.
        /// </summary>
        private int mTagsAddedCounter;                                                  
        private NurApiListener nurApiListener;


        /// <summary>
        /// Sets up the screen in a fixed order: layout, views, click handlers, timers, initView to
        /// fill the list, then InitReader. Start and stop stay disabled until OnResume calls
        /// displayUIState.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            base.OnCreate(savedInstanceState);
            // Registered before the reader is attached because updateUI shows its watch-list alert
            // on EmTrackApplication.ScanActivity.
            EmTrackApplication.ScanActivity = this;

            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.activity_multijobscan2);
            }
            else
            {
                SetContentView(Resource.Layout.activity_multijobscan);
            }

            startButton = FindViewById<Button>(Resource.Id.btStart);
            stopButton = FindViewById<Button>(Resource.Id.btStop);
            doneButton = FindViewById<Button>(Resource.Id.btDone);
            specialButton = FindViewById<Button>(Resource.Id.btSpecialAttention);
            confirmButton = FindViewById<Button>(Resource.Id.btConfirm);
            cancelButton = FindViewById<Button>(Resource.Id.btCancel);
            binIdEditText = FindViewById<EditText>(Resource.Id.edBinId);
            specialLinearLayout = FindViewById<LinearLayout>(Resource.Id.llSpecialAttention);
            resultsListView = FindViewById<ListView>(Resource.Id.lView);

            // The special-attention button appears only when the scan control enables it; its
            // input panel always starts hidden.
            if (AppManager.Instance.DataProvider.ScanControlEntities.EnableSpecialAttention)
            {
                specialButton.Visibility = ViewStates.Visible;
            }
            else
            {
                specialButton.Visibility = ViewStates.Gone;
            }
            specialLinearLayout.Visibility = ViewStates.Gone;

            // The adapter lives on the shared application object so code outside this activity can
            // add rows to the list shown here.
            EmTrackApplication.Current.PldArrayAdapter = new ArrayAdapter<string>(this, Resource.Layout.tagrow);
            resultsListView.Adapter = EmTrackApplication.Current.PldArrayAdapter;
            resultsListView.FastScrollEnabled = true;

            // Entering special attention pauses a running scan, which an enabled stop button
            // indicates, and remembers that before showing the bin ID panel.
            specialButton.Click += (sender, e) =>
            {
                if (stopButton.Enabled)
                {
                    doStopScan();
                    rfidScanWasRunning = true;
                }
                else
                {
                    rfidScanWasRunning = false;
                }
                specialButton.Visibility = ViewStates.Gone;
                specialLinearLayout.Visibility = ViewStates.Visible;
                binIdEditText.Text = string.Empty;
                binIdEditText.RequestFocus();
            };

            // Marks the first entity whose EntityCode exactly equals the trimmed input. For
            // example, " B12 " becomes "B12" and matches "B12" but not "b12". Empty input or no
            // match leaves the panel open with a cleared, focused field.
            confirmButton.Click += (sender, e) =>
            {
                string binID = null;
                bool found = false;

                binID = binIdEditText.Text.Trim();
                if (string.IsNullOrEmpty(binID))
                {
                    binIdEditText.Text = string.Empty;
                    binIdEditText.RequestFocus();
                    return;
                }

                foreach (EntityRfidTag entity in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
                {
                    if (binID.Equals(entity.EntityCode))
                    {
                        entity.SpecialAttention = "Y";
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    Toast.MakeText(this, "Bin Id not recognised", ToastLength.Long).Show();
                    binIdEditText.Text = string.Empty;
                    binIdEditText.RequestFocus();
                    return;
                }
                // Reached only after a match, so the panel closes and any paused scan resumes.
                EndSpecialAttentionMode();
            };

            // Leaves special attention without marking any entity, but still resumes a scan that
            // the special button paused.
            cancelButton.Click += (sender, e) =>
            {
                EndSpecialAttentionMode();
            };

            startButton.Click += (sender, e) =>
            {
                doStartScan(sender);
            };

            stopButton.Click += (sender, e) =>
            {
                logger.Trace(loggerName, "Pause Scan");
                doStopScan();
            };

            // Stops the scan, blocks the UI thread for 300 ms, detaches the reader plumbing and
            // returns Ok to the caller.
            doneButton.Click += (sender, e) =>
            {
                logger.Trace(loggerName, "Done");
                doStopScan();
                System.Threading.Thread.Sleep(300);

                ReleaseReader();
                SetResult(Result.Ok);
                Finish();
             };

            // AutoReset is set, but ScanTimerTick stops the timer on its first tick, so each Start
            // yields a single scan 100 ms later.
            scanTimer = new System.Timers.Timer();
            scanTimer.AutoReset = true;
            scanTimer.Interval = 100.0;
            scanTimer.Elapsed += new ElapsedEventHandler(ScanTimerTick);

            // Both buttons start disabled; displayUIState in OnResume enables start once a reader
            // is connected.
            startButton.Enabled = false;
            stopButton.Enabled = false;

            // Must run before InitReader; if tag data fails to load, initView cancels and
            // schedules closing, but reader setup below still runs.
            initView();

            watchTimer = new System.Timers.Timer();
            watchTimer.AutoReset = true;
            watchTimer.Interval = 200.0;
            watchTimer.Elapsed += new ElapsedEventHandler(WatchTimerTick);

            // For CYNENIA this creates mModelScan, which doStartScan, OnPause and OnResume
            // dereference afterwards.
            InitReader();
            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));

            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Undoes InitReader for the active reader type. ZEBRA needs nothing here because its
        /// events are removed in OnPause.
        /// </summary>
        private void ReleaseReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                mModelScan.MInventoryCommand = null;
                mModelScan.MInventoryResponder = null;
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null)
                {
                    EmTrackApplication.mNurApi.Listener = null;
                }
            }
        }

        /// <summary>
        /// Fills the list according to the scan control mode and resets IsTagAdded. A failed tag
        /// initialisation cancels the activity instead of filling anything.
        /// </summary>
        private void initView()
        {
            isShrinkingList = !(AppManager.Instance.Settings.SelectedScanControl.EnableGrowingScanList);

            if (!EmTrackUtilShared.initialiseTagsOnMultiScanInit())
            {
                logger.Error(loggerName, StringValues.Main_DataInitialisationError);
                doStopScan();
                SetResult(Result.Canceled);

                // A Java timer runs CustomTimerTask for this activity 1800 ms later, giving the
                // error time to be seen first.
                new Java.Util.Timer().Schedule(new CustomTimerTask(this), 1800);
            }
            else
            {
                EmTrackApplication.Current.PldArrayAdapter.Clear();
                // Shrinking mode lists, in sorted key order, each tag type whose expected and
                // scanned counts differ. For example, expected 3 and scanned 3 is left out, while
                // expected 3 and scanned 1 is listed.
                if (isShrinkingList)
                {
                    // The keys are copied into an ArrayList so they can be sorted with the default
                    // string comparer.
                    ArrayList keys = new ArrayList(AppManager.Instance.DataProvider.ReScanStructure.Keys);
                    keys.Sort();
                    Counts counts = null;
                    foreach (string tagType in keys)
                    {
                        counts = AppManager.Instance.DataProvider.ReScanStructure[tagType];
                        if ((counts.ExpectedCounter - counts.ScannedCounter) != 0)
                        {
                            EmTrackApplication.Current.PldArrayAdapter.Add(tagType);
                        }
                    }
                }
                else
                {
                    // Growing mode clears OtherTags and lists every tag value already scanned,
                    // using a snapshot of the values collection.
                    AppManager.Instance.DataProvider.OtherTags.Clear();
                    foreach (string tagID in new ArrayList(AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Values))
                    {
                        EmTrackApplication.Current.PldArrayAdapter.Add(tagID);
                    }
                }
                AppManager.Instance.DataProvider.IsTagAdded = false;
            }
        }

        /// <summary>
        /// Start is enabled only while a reader is connected, and stop is always disabled, so
        /// returning to the screen never shows a scan as running.
        /// </summary>
        private void displayUIState()
        {
            if (EmTrackApplication.IsConnected())
            {
                startButton.Enabled = true;
                stopButton.Enabled = false;
            }
            else
            {
                startButton.Enabled = false;
                stopButton.Enabled = false;
            }
        }

        /// <summary>
        /// Common sink for tags from all three reader types and always called on the UI thread. It
        /// drops empty IDs, reads made after a stop request and IDs already present as keys of
        /// ScannedTagIDsAndValues. IDs are trimmed and upper-cased first, so " e2ab " and "E2AB"
        /// count as the same tag.
        /// </summary>
        private void updateUI(string tagID)
        {
            string serialNumber = null;

            if (string.IsNullOrEmpty(tagID))
            {
                return;
            }

            if (EmTrackApplication.rfidStopRequested)
            {
                return;
            }
            tagID = tagID.Trim().ToUpper();

            if (AppManager.Instance.DataProvider.ScannedTagIDsAndValues.ContainsKey(tagID))
            {
                return;
            }

            // The EPC prefix filter applies in growing mode only, and only to IDs longer than a
            // non-empty pattern. With pattern "e2", "E2801..." passes, "3000..." is dropped, and a
            // two-character ID is never filtered.
            if (!isShrinkingList)
            {
                string growingListEpcPattern = AppManager.Instance.Settings.SelectedScanControl.GrowingListTagEpcPattern;
                if (growingListEpcPattern != null)
                {
                    if ((growingListEpcPattern.Length > 0) && (tagID.Length > growingListEpcPattern.Length) && (!tagID.StartsWith(growingListEpcPattern.ToUpper())))
                    {
                        return;
                    }
                }
            }

            // If serial extraction throws, the tag is still processed with an empty serial number.
            try
            {
                serialNumber = RfidUtils.extractEPCSerialNumber(tagID, false);
            }
            catch
            {
                serialNumber = string.Empty;
            }

            EmTrackApplication.Current.processTrackTag(tagID, serialNumber, isShrinkingList);

            //watch list check
            if ((AppManager.Instance.DataProvider.WatchTagsList.ContainsKey(tagID)) && (!AppManager.Instance.DataProvider.WatchTagsFound.ContainsKey(tagID)))
            {
                watchListeItemFound = true;
                doStopScan();

                AppManager.Instance.DataProvider.WatchTagsFound.Add(tagID, AppManager.Instance.Settings.SelectedLocation.LocationId);

                string entitySubtypeId = AppManager.Instance.DataProvider.WatchTagsList[tagID].EntitySubtypeId;
                string displayField = AppManager.Instance.DataProvider.WatchTagsList[tagID].DisplayField;

                string msgdesc = string.Empty;
                string message = string.Empty;

                // If the tag's subtype has no entry in WatchMessageList, the alert uses empty
                // description and message text.
                if (AppManager.Instance.DataProvider.WatchMessageList.ContainsKey(entitySubtypeId))
                {
                    msgdesc = AppManager.Instance.DataProvider.WatchMessageList[entitySubtypeId].Desc;
                    message = AppManager.Instance.DataProvider.WatchMessageList[entitySubtypeId].Message;
                }

                startButton.RequestFocusFromTouch();
                startButton.Invalidate();
                startButton.PostInvalidate();

                logger.Trace(loggerName, string.Format("{0} {1} found!\r\n{2}", msgdesc, displayField, message));

                // The alert is awaited inside a UI-thread callback, so updateUI returns without
                // waiting for the user to dismiss it.
                this.RunOnUiThread(async () =>
                {
                     await EmTrackApplication.DisplayAlertMsgUI((Activity)EmTrackApplication.ScanActivity, string.Format("{0} {1} found!\r\n{2}", msgdesc, displayField, message));
                });

            }
        }

        /// <summary>
        /// Passes startButton as the sender so doStartScan disables it just as a real tap would.
        /// </summary>
        private void EndSpecialAttentionMode()
        {
            if (rfidScanWasRunning)
            {
                doStartScan(startButton);
            }
            specialButton.Visibility = ViewStates.Visible;
            specialLinearLayout.Visibility = ViewStates.Gone;
        }


        /// <summary>
        /// Starts a scan only if IsConnected(true) succeeds; otherwise it shows the disconnected
        /// message. It swaps the button states, clears the watch and stop flags, then starts the
        /// reader for the selected type. Errors inside the ZEBRA and NORDIC branches are only
        /// logged, while errors elsewhere restore the sender and stop buttons.
        /// </summary>
        private void doStartScan(object sender)
        {
            logger.Trace(loggerName, "Start Scan");

            if (!EmTrackApplication.IsConnected(true))
            {
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }

            try
            {
                (sender as Button).Enabled = false;
                stopButton.Enabled = true;
                watchListeItemFound = false;

                EmTrackUtil.playBeep();

                scanInProgress = true;

                // Cleared before any reader starts; while set, updateUI and TagReadEvent discard
                // reads and StatusEvent stops restarting inventory.
                EmTrackApplication.rfidStopRequested = false;

                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    // The first scan runs on the next timer tick, not synchronously here.
                    mModelScan.MInventoryCommand.OutputPower = 29;

                    if (!this.isTimerRunning)
                    {
                        scanTimer.Start();
                        isTimerRunning = true;
                    }
                }
                else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (EmTrackApplication.IsConnected())
                    {
                        EmTrackUtil.playBeep();
                        // The ZEBRA beeper is kept quiet during inventory and set back to LowBeep
                        // in doStopScan.
                        EmTrackApplication.rfidModel.RfidReader.Config.BeeperVolume = BEEPER_VOLUME.QuietBeep;

                        try
                        {
                            EmTrackApplication.SetSLEDPower(100);
                            EmTrackApplication.rfidModel.PerformInventory();
                        }
                        catch (OperationFailureException ofe)
                        {
                            logger.Error(loggerName, string.Format("Inventory Start Error 1 {0}", ofe.VendorMessage + " " + ofe.StatusDescription));
                        }
                        catch (Exception ex)
                        {
                            logger.Error(loggerName, string.Format("Inventory Start Error 2 {0}", ex.Message));
                        }
                    }
                }
                else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (EmTrackApplication.IsConnected())
                    {
                        try
                        {
                            // Power is set before the stream starts, and StartInventoryStream also
                            // resets the storage index the listener relies on.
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
            catch (Exception exc)
            {
                logger.Error(loggerName, string.Format(StringValues.MultiScan_Read01, "Exception:", exc.Message));
                (sender as Button).Enabled = true;
                stopButton.Enabled = false;
            }
        }

        /// <summary>
        /// Stops the active reader type and returns the buttons to idle. CYNENIA stops only by
        /// halting the polling timer. ZEBRA sets the stop flag before calling StopInventory so
        /// StatusEvent does not immediately restart inventory. If anything throws, stop stays
        /// enabled so the user can try again.
        /// </summary>
        private void doStopScan()
        {
            try
            {
                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    startButton.Enabled = EmTrackApplication.commander.IsConnected;
                }
                else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    EmTrackApplication.rfidStopRequested = true;
                    try
                    {
                        // StopInventory is called only while StatusEvent reports inventory in
                        // progress, and any failure is ignored.
                        if (EmTrackApplication.sledInventoryInProgress)
                        {
                            EmTrackApplication.rfidModel.StopInventory();
                        }
                    }
                    catch (Exception)
                    {
                        //do  nothing
                    }
                    startButton.Enabled = EmTrackApplication.IsConnected();

                    EmTrackApplication.rfidModel.RfidReader.Config.BeeperVolume = BEEPER_VOLUME.LowBeep;
                }
                else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    StopInventoryStream();
                    startButton.Enabled = EmTrackApplication.IsConnected();
                }
                stopButton.Enabled = false;

                if (this.scanTimer != null)
                {
                    this.scanTimer.Stop();
                }
                isTimerRunning = false;

                // Beeps once per started scan, even if doStopScan is called several times.
                if (scanInProgress)
                {
                    EmTrackUtil.playBeep();
                    scanInProgress = false;
                }

            }
            catch (Exception)
            {
                startButton.Enabled = false;
                stopButton.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on a timer thread. It stops itself before scanning so only one scan runs per Start,
        /// and the handler re-arms the timer when the scan reports the end of a round or no
        /// transponder. On a disconnected commander it toasts on the UI thread and disconnects, and
        /// polling then stops because nothing restarts the timer.
        /// </summary>
        private void ScanTimerTick(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!isTimerRunning)
            {
                return;
            }
            this.scanTimer.Stop();
            isTimerRunning = false;

            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.commander.IsConnected)
                {
                    mModelScan.scan();
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        bat();
                    });
                    EmTrackApplication.DisconnectDevice();
                }
            }
        }

        /// <summary>
        /// Shows the reader-not-connected toast; ScanTimerTick calls it through RunOnUiThread
        /// because toasts need the UI thread.
        /// </summary>
        void bat()
        {
            Toast.MakeText(this, "Rfid reader not connected!", ToastLength.Short).Show();
        }

        /// <summary>
        /// When a watch-list hit is pending, it clears the flag, stops this timer and waits 2000 ms
        /// on the timer thread. It then re-enables the start button on the UI thread.
        /// </summary>
        private void WatchTimerTick(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (watchListeItemFound)
            {
                watchListeItemFound = false;
                watchTimer.Stop();
                System.Threading.Thread.Sleep(2000);

                this.RunOnUiThread(() =>
                {
                    startButton.Enabled = true;
                    startButton.RefreshDrawableState();
                    startButton.PostInvalidate();
                });
            }
        }

        /// <summary>
        /// Back is swallowed, so the Done button, which stops the scan and releases the reader, is
        /// the way out.
        /// </summary>
        public override void OnBackPressed()
        {
            //No can do!
        }

        /// <summary>
        /// Stops polling, disables both buttons and detaches reader callbacks for the selected
        /// type, so no tags reach this activity while it is paused. OnResume reattaches them.
        /// </summary>
        protected override void OnPause()
        {
            lock (iLock)
            {
                base.OnPause();
                this.scanTimer.Stop();
                isTimerRunning = false;
                startButton.Enabled = false;
                stopButton.Enabled = false;

                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    mModelScan.setEnabled(false);
                }
                else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    RemoveSledEvents();
                }
                else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (EmTrackApplication.mNurApi != null)
                    {
                        EmTrackApplication.mNurApi.Listener = null;
                    }
                }
            }
        }

        /// <summary>
        /// Reattaches what OnPause detached, then lets displayUIState decide whether start is
        /// enabled. ActiveScreen is set after the lock is released.
        /// </summary>
        protected override void OnResume()
        {
            lock (iLock)
            {
                base.OnResume();

                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    mModelScan.setEnabled(true);
                }
                else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (EmTrackApplication.mNurApi != null)
                    {
                        EmTrackApplication.mNurApi.Listener = nurApiListener;
                    }
                }
                else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    AddSledEvents();
                }
                displayUIState();
            }

            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Stops and disposes the polling timer after the base call.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            this.scanTimer.Stop();
            isTimerRunning = false;
            this.scanTimer.Dispose();
        }

        /// <summary>
        /// Android Handler given to ScanModel. It holds the activity through a weak reference, so
        /// messages that arrive after the activity is collected are silently dropped.
        /// </summary>
        class GenericModelHandler : Android.OS.Handler
        {

            System.WeakReference weakRef;

            public GenericModelHandler(MultiScanActivity scanActivity) { weakRef = new System.WeakReference(scanActivity); }

            public sealed override void HandleMessage(Message msg)
            {

                var strongScanActivity = (MultiScanActivity)weakRef.Target;
                if (strongScanActivity != null)
                {
                    HandleMessage(msg, strongScanActivity);
                }
            }

            /// <summary>
            /// RESULTS_AVAILABLE messages carry a string in Obj. "EOR_NOTIFICATION" and
            /// "NO_TRANSPONDER" only re-arm the polling timer while a scan is active, which a
            /// disabled start button indicates. Any other non-empty string is treated as a tag ID.
            /// </summary>
            public async void HandleMessage(Message msg, MultiScanActivity multiScanActivity)
            {
                try
                {
                    string barcode = null;

                    switch (msg.What)
                    {
                        case 1:
                            break;
                        case ReadModelMessageType.RESULTS_AVAILABLE:
                            barcode = (string)msg.Obj;
                            if (string.IsNullOrEmpty(barcode))
                            {
                                break;
                            }
                            if ("EOR_NOTIFICATION".Equals(barcode))
                            {
                                if ((!multiScanActivity.startButton.Enabled) && (!multiScanActivity.isTimerRunning))
                                {
                                    multiScanActivity.scanTimer.Start();
                                    multiScanActivity.isTimerRunning = true;
                                }
                                break;
                            }
                            if ("NO_TRANSPONDER".Equals(barcode))
                            {
                                if ((!multiScanActivity.startButton.Enabled) && (!multiScanActivity.isTimerRunning))
                                {
                                    multiScanActivity.scanTimer.Start();
                                    multiScanActivity.isTimerRunning = true;
                                }
                                break;
                            }
                            multiScanActivity.updateUI(barcode);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged under the activity's logger name and not rethrown to
                    // the Looper.
                    logger.Error(multiScanActivity.loggerName, string.Format("HandleMessage {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Receives NurApi events for the NORDIC reader. Only the inventory stream and IO change
        /// callbacks do anything. The activity constructor resolves the weak reference into
        /// strongRef at once, and the methods use strongRef; the parameterless constructor sets
        /// neither reference.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, INurApiListener
        {
            private NurApi parent;

            public NurApiListener(MultiScanActivity scanActivity)
            {
                weakRef = new System.WeakReference(scanActivity);
                strongRef = (MultiScanActivity)weakRef.Target;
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

            private System.WeakReference weakRef;
            private MultiScanActivity strongRef;

            /// <summary>
            /// A stopped event restarts the stream only while mTriggerDown is set, which doStopScan
            /// clears through StopInventoryStream. Otherwise, for each batch with new tags, it
            /// beeps once and posts the new storage entries to updateUI. With counter 5 and
            /// TagsAdded 3, entries 5, 6 and 7 are read and the counter becomes 8.
            /// </summary>
            public void InventoryStreamEvent(NurEventInventory p0)
            {
                try
                {
                    if (p0.Stopped)
                    {
                        if (strongRef.mTriggerDown)
                        {
                            // Uses the accessory beeper when the accessory API is supported,
                            // otherwise the app beep.
                            if (EmTrackApplication.mIsAccessorySupported)
                            {
                                EmTrackApplication.mAccessoryApi.BeepAsync(20);
                            }
                            else
                            {
                                EmTrackUtil.playBeep();
                            }
                            logger.Trace(strongRef.loggerName, "Restarting inventory");
                            EmTrackApplication.mNurApi.StartInventoryStream();               //auto-restart inventory if trigger was not released
                        }
                    }
                    else
                    {
                        if (p0.TagsAdded > 0)
                        {
                            if (EmTrackApplication.mIsAccessorySupported)
                            {
                                EmTrackApplication.mAccessoryApi.BeepAsync(20);
                            }
                            else
                            {
                                EmTrackUtil.playBeep();
                            }

                            NurTagStorage storage = EmTrackApplication.mNurApi.Storage;

                            for (int i = strongRef.mTagsAddedCounter; i < strongRef.mTagsAddedCounter + p0.TagsAdded; i++)
                            {
                                NurTag tag = storage.Get(i);
                                // epcString is declared inside the loop, so each posted lambda
                                // captures its own tag ID.
                                string epcString = NurApi.ByteArrayToHexString(tag.GetEpc());

                                strongRef.RunOnUiThread(() =>
                                {
                                    strongRef.updateUI(epcString);
                                });
                            }
                            strongRef.mTagsAddedCounter += p0.TagsAdded;
                        }
                    }
                }
                catch (Exception exc)
                {
                    logger.Error(strongRef.loggerName, string.Format("InventoryStreamEvent {0}", exc.Message));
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

            /// <summary>
            /// Forwards IO change events to the activity's HandleIOEvent.
            /// </summary>
            public void IOChangeEvent(NurEventIOChange p0)
            {
                strongRef.HandleIOEvent(p0);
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

        private void HandleIOEvent(NurEventIOChange evnt)
        {
        }

        /// <summary>
        /// Clears the ID buffer before starting so storage indexes begin at zero again, matching
        /// the counter reset below. Setting mTriggerDown lets the listener keep the stream alive; a
        /// failure is logged and leaves both fields unchanged.
        /// </summary>
        private void StartInventoryStream()
        {
            try
            {
                EmTrackApplication.mNurApi.ClearIdBuffer();
                EmTrackApplication.mNurApi.StartInventoryStream();

                mTriggerDown = true;
                mTagsAddedCounter = 0;
            }
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format("StartInventoryStreamEvent {0}", ex.Message));
            }
        }

        /// <summary>
        /// Stops the stream only if it is running, then clears mTriggerDown so the resulting
        /// stopped event does not restart it.
        /// </summary>
        private void StopInventoryStream()
        {
            try
            {
                if (EmTrackApplication.mNurApi.IsInventoryStreamRunning)
                {
                    EmTrackApplication.mNurApi.StopInventoryStream();
                }
                mTriggerDown = false;
            }
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format("StopInventoryStreamEvent {0}", ex.Message));
            }
        }

        /// <summary>
        /// For CYNENIA it replaces all responders with a logger and a synchronous responder and
        /// creates the ScanModel wired to GenericModelHandler. For NORDIC it installs a new
        /// listener only when the API exists and is connected; otherwise nurApiListener stays null
        /// and OnResume assigns that null.
        /// </summary>
        private void InitReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                //commander stuff
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();

                //add responders
                EmTrackApplication.commander.AddResponder(new LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();


                //initialise scan mode
                mModelScan = new com.solradex.emtrack.android.devices.ScanModel();
                mModelScan.setHandler(new GenericModelHandler(this));
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {

            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null)
                {
                    if (EmTrackApplication.IsConnected())
                    {
                        nurApiListener = new NurApiListener(this);
                        // The old listener is cleared before the new one is set, so only this
                        // activity's listener stays attached.
                        EmTrackApplication.mNurApi.Listener = null;
                        EmTrackApplication.mNurApi.Listener = nurApiListener;
                        mTriggerDown = false;
                        mTagsAddedCounter = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Called from OnResume and undone by RemoveSledEvents in OnPause, so each resume adds
        /// exactly one subscription per event.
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
        /// Drops the whole batch while a stop is requested. Otherwise, under tagreadlock, it posts
        /// every non-null tag ID to updateUI on the UI thread. An exception is shown to the user as
        /// a message.
        /// </summary>
        public async void TagReadEvent(TagData[] aryTags)
        {
            if (EmTrackApplication.rfidStopRequested)
            {
                return;
            }
            try
            {
                lock (tagreadlock)
                {
                    for (int index = 0; index < aryTags.Length; index++)
                    {
                        var tagID = aryTags[index].TagID;

                        if (tagID != null)
                        {
                            RunOnUiThread(() =>
                            {
                                updateUI(tagID);
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await EmTrackApplication.showMessage(this, ex.Message, "Y");
            }
        }

        /// <summary>
        /// Tracks sledInventoryInProgress from start and stop events. An unrequested stop
        /// immediately calls PerformInventory again, and the flag is cleared only if that call
        /// returns true or the stop was requested. Buffer-full warnings and full buffers both purge
        /// the reader's tags.
        /// </summary>
        public void StatusEvent(Com.Zebra.Rfid.Api3.Events.StatusEventData statusEvent)
        {
            if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.InventoryStartEvent)
            {
                EmTrackApplication.sledInventoryInProgress = true;
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.InventoryStopEvent)
            {
                if (!EmTrackApplication.rfidStopRequested)
                {
                    if (EmTrackApplication.rfidModel.PerformInventory())
                    {
                        EmTrackApplication.sledInventoryInProgress = false;
                    }
                }
                else
                {
                    EmTrackApplication.sledInventoryInProgress = false;
                }
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.BufferFullWarningEvent)
            {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.BufferFullEvent)
            {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
        }

        /// <summary>
        /// Returns true without inflating anything, so the options menu has no items.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return base.OnOptionsItemSelected(item);
        }
    }
}
