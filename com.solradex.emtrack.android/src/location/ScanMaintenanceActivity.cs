/*
 * Lets the user choose a location for the selected scan control, from a spinner of known locations
 * or by typing, scanning a barcode or reading a location RFID tag. The SelectedReaderType setting
 * (CYNENIA, NORDIC or ZEBRA) picks the reader. InitReader in OnCreate sets the reader up, OnResume
 * and OnPause attach and detach its event hookup, and ReleaseReader undoes the setup before the
 * activity finishes. A scan clears scannedEpcsAndTagids, and reader events fill it with EPCs whose
 * decoded value matches regTypeFilter. When exactly one matches, processEpcResult and setLocation
 * turn it into a location name. OK stores the location in the settings and returns Result.Ok,
 * while Done returns Result.Canceled.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using com.solradex.emtrack.android.devices;
using com.solradex.emtrack.android.Screens.Scan.Zebra;
using com.solradex.emtrack.android.Util;
using Com.Soltalin.Nurapi;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using EmTrack;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace com.solradex.emtrack.android.location
{
    /// <summary>
    /// The activity handles keyboard, orientation and screen-size changes itself, so rotation does
    /// not recreate it and the reader hookup made in OnCreate survives; orientation is also locked
    /// to portrait.
    /// </summary>
    [Activity(Label = "Scan", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ScanMaintenanceActivity : Activity
    {
        #region Global Variables

        /// <summary>
        /// EPCs found during the current scan, trimmed and upper-cased. Each is stored as both key
        /// and value, so the dictionary works as a set. Scans decide by its count: one entry is
        /// resolved to a location, zero raises power or gives up, more than one asks the user to
        /// rescan.
        /// </summary>
        private Dictionary<string, string> scannedEpcsAndTagids = new Dictionary<string, string>();
        TextView scanControlValueTextView;
        Spinner locationsSpinner;
        Button okButton;
        Button doneButton;
        /// <summary>
        /// Spinner source: the provider's locations with a placeholder at index 0 whose LocationId
        /// is "-1", so spinner position and list index line up when OK reads the selection.
        /// </summary>
        List<JalteLio.Data.Location> locations;
        ArrayAdapter locationsSpinnerAdapter;
        Button scanButton;
        EditText aircraftRegEditText;
        LinearLayout locTagLinearLayout;
        /// <summary>
        /// Serialises OnPause and OnResume so that enabling and disabling the reader hookup cannot
        /// interleave.
        /// </summary>
        object iLock = new object();

        private ProgressDialog progressDialog;        
        
        private Dictionary<string, NurTag> nurTags = new Dictionary<string, NurTag>();

        /// <summary>
        /// Six-character string built from the scan control's LocationTagFilterValue in
        /// performScan. Every tag handler compares it with the six characters at index 8 of the
        /// decoded EPC before storing the tag. It is null until the first scan.
        /// </summary>
        private string regTypeFilter;

        //Keep hold of the power level numbers
        private int mCurrentPowerLevel;
        /// <summary>
        /// minPower and maxPower are set per reader type in performScan (20 to 100 for ZEBRA, 10 to
        /// 29 for CYNENIA). mCurrentPowerLevel starts at maxPower and is moved between them by the
        /// rescan logic. NORDIC leaves them at whatever they held.
        /// </summary>
        private int minPower;
        private int maxPower;
        /// <summary>
        /// Model used for CYNENIA reading. InitReader creates it for every reader type, and OnPause
        /// and OnResume call setEnabled on it, so InitReader must have run in OnCreate first.
        /// </summary>
        private ReadModel mModel;

        // Used to indicate that UI data fields have been initialised.
        private bool initialised = false;

        private const string loggerName = "ScanMaintenance";

        /// <summary>
        /// Set on trigger release just before a Nordic barcode read starts. BarcodeResultListener
        /// accepts a result only while it is true and clears it, so one trigger release yields at
        /// most one handled barcode.
        /// </summary>
        private bool mTriggerDown;

        /// <summary>
        /// Index into the Nordic tag storage where the next inventory event's new tags begin. It is
        /// reset to 0 whenever StartInventoryStream clears the ID buffer.
        /// </summary>
        private int mTagsAddedCounter;
        /// <summary>
        /// mScanning and mAiming track the Nordic imager: it aims while the trigger is held and
        /// scans after release, until a result arrives or a new press cancels the read. OnStop uses
        /// both to cancel the read or switch the imager off.
        /// </summary>
        private bool mScanning;
        private bool mAiming;
        private NurApiListener nurApiListener;
        private string mUiStatusText;
        BarcodeResultListener resultListener;

        /// <summary>
        /// Passed in by the caller as an intent extra, echoed back in the result of both buttons,
        /// and used to choose the OK button's label.
        /// </summary>
        private bool multiScanOrExceptionReport;

        public string RegTypeFilter
        {
            get { return regTypeFilter; }
        }

        #endregion Global Variables

        #region LifecycleEvents

        /// <summary>
        /// Shared by all instances; it is read from the application manager when the class is first
        /// used.
        /// </summary>
        private static LogService logger = ApplicationManager.Instance.LogSvc;

        /// <summary>
        /// Builds the UI in one of two modes taken from the selected scan control. With
        /// EnableLocationTagScan the spinner is hidden and the location is typed, scanned or read
        /// into the text box. Otherwise, with EnableLocationControl, the tag row is hidden and the
        /// spinner is used. If neither flag is set, both stay visible. InitReader runs here, before
        /// OnResume, which depends on mModel existing.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // Keeps the screen awake while this screen is shown, so the device does not sleep
            // during a scan.
            this.Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);

            base.OnCreate(bundle);

            if (EmTrackApplication.IsSmallerScreenSize())
            {
                this.SetContentView(Resource.Layout.activity_scan_maintenance_small);
            }
            else
            {
                this.SetContentView(Resource.Layout.activity_scan_maintenance);
            }

            // Get data from the activity layout
            scanControlValueTextView = FindViewById<TextView>(Resource.Id.scanControlValueTextView);
            locationsSpinner = FindViewById<Spinner>(Resource.Id.locationSpinner);
            okButton = FindViewById<Button>(Resource.Id.okButton);
            doneButton = FindViewById<Button>(Resource.Id.doneButton);
            scanButton = FindViewById<Button>(Resource.Id.scanButton);
            aircraftRegEditText = FindViewById<EditText>(Resource.Id.aircraftRegEditText);
            locTagLinearLayout = FindViewById<LinearLayout>(Resource.Id.LocTagLinearLayout);

            scanControlValueTextView.Text = AppManager.Instance.Settings.SelectedScanControl.Description;

            if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationTagScan)
            {
                locationsSpinner.Visibility = ViewStates.Gone;
            }
            else if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl)
            {
                locTagLinearLayout.Visibility = ViewStates.Gone;
                //set up the spinner
                if (locationsSpinnerAdapter == null)
                {
                    // The provider's collection is copied into a new list, so inserting the
                    // placeholder does not change the shared data.
                    locations = new List<JalteLio.Data.Location>(AppManager.Instance.DataProvider.Locations);
                    JalteLio.Data.Location location = new JalteLio.Data.Location();
                    location.LocationId = "-1";
                    location.Description = "Choose location";
                    locations.Insert(0, location);

                    if (EmTrackApplication.IsSmallerScreenSize())
                    {
                        locationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_item_small, locations);
                    }
                    else
                    {
                        locationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_item, locations);
                    }

                    locationsSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                }
                // attach adapter to the spinner
                locationsSpinner.Adapter = locationsSpinnerAdapter;
                // Selects the "Choose location" placeholder, which OK rejects until the user picks
                // a real entry.
                locationsSpinner.SetSelection(0);
            }

            this.multiScanOrExceptionReport = this.Intent.GetBooleanExtra("multiScanOrExceptionReport", false);

            if (this.multiScanOrExceptionReport)
            {
                okButton.Text = "Scan";
            }
            else
            {
                okButton.Text = "Report";
            }

            locationsSpinner.RequestFocus();

            // OK validates according to the mode. A typed location must match a known description,
            // and isValidLocation also stores it as SelectedLocation. A spinner choice must not be
            // the placeholder. Only then is Result.Ok returned. The reader is released before
            // Finish so its listeners stop pointing at this activity.
            okButton.Click += (a, e) =>
            {
                //close the RFID scanner and notify the parent activity
                if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationTagScan)
                {
                    if (!this.isValidLocation(aircraftRegEditText.Text))
                    {
                        EmTrackApplication.DisplayAlertMsg(this, string.Format(StringValues.ScMan_0IsNotAValidLocationContactYourSystemAdministrator, aircraftRegEditText.Text));
                        return;
                    }
                }
                else if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl)
                {
                    // SelectedItemPosition indexes locations directly because the adapter was
                    // built on that same list, placeholder included.
                    JalteLio.Data.Location location = (JalteLio.Data.Location)locations[locationsSpinner.SelectedItemPosition];
                    if (location == null || location.LocationId.Equals("-1"))
                    {
                        Toast.MakeText(this, StringValues.Tasn_PleaseSelectLocation, ToastLength.Long).Show();
                        return;
                    }
                    else
                    {
                        AppManager.Instance.Settings.SelectedLocation = location;
                    }
                }

                Intent intent = new Intent();                

                intent.PutExtra("multiScanOrExceptionReport", this.multiScanOrExceptionReport);

                this.SetResult(Result.Ok, intent);
                ReleaseReader();
                Finish();
            };

            // Done leaves without validating and returns Result.Canceled, still carrying the
            // multiScanOrExceptionReport flag back.
            doneButton.Click += (a, e) =>
                {
                    Intent intent = new Intent();
                    intent.PutExtra("multiScanOrExceptionReport", this.multiScanOrExceptionReport);
                    this.SetResult(Result.Canceled, intent);
                    ReleaseReader();
                    Finish();
                };

            // A scan starts only when the reader reports connected; otherwise the shared
            // disconnected message is shown and nothing else changes.
            scanButton.Click += (a, e) =>
                {
                    if (EmTrackApplication.IsConnected())
                    {
                        //start the scan
                        this.performScan();
                    }
                    else
                    {
                        EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    }
                };

            this.InitReader();

            if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationTagScan)
            {
                aircraftRegEditText.RequestFocus();
            }

            logger.Trace(loggerName, string.Format(JalteLio.Data.StringValues.Gen_LoadingScreen0, loggerName));
            // Registers this activity as the app's active screen; OnResume sets it again when the
            // screen comes back.
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// The empty override swallows the back key, so the screen can only be left with OK or
        /// Done, both of which release the reader.
        /// </summary>
        public override void OnBackPressed()
        {
            //do not allow the user to cancel scanning
        }

        /// <summary>
        /// While paused, disables CYNENIA model messages or detaches the ZEBRA sled handlers,
        /// matching what OnResume attaches. It also closes the progress dialog so the dialog does
        /// not outlive the visible activity. The NORDIC listener stays attached here and is only
        /// cleared in ReleaseReader.
        /// </summary>
        protected override void OnPause()
        {
            lock (iLock)
            {
                base.OnPause();

                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    mModel.setEnabled(false);
                }
                else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    RemoveSledEvents();
                }
                // Close any open dialog
                this.ShowProgress(false, "");
            }
        }

        /// <summary>
        /// Re-attaches the reader hookup for the current type. For ZEBRA, AddSledEvents is paired
        /// with RemoveSledEvents in OnPause; each resume adds the handlers once, and the matching
        /// pause removes them again.
        /// </summary>
        protected override void OnResume()
        {
            lock (iLock)
            {
                base.OnResume();

                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    mModel.setEnabled(true);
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
            }
            EmTrackApplication.ActiveScreen = this;
        }

        protected override void OnDestroy()
        {
            // Destroy the activity window
            base.OnDestroy();
        }

        /// <summary>
        /// Stops the Nordic imager when the screen is no longer visible: a barcode read in progress
        /// is cancelled and aiming is turned off. Any exception from the accessory calls is
        /// ignored.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            try
            {
                if (mScanning)
                {
                    EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
                }
                if (mAiming)
                {
                    mAiming = false;
                    EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                }
            }
            catch (System.Exception) { }
        }

        #endregion LifecycleEvents

        #region Menu Events

        #endregion Menu events

        #region Private helper methods

        /// <summary>
        /// Leaves with Result.Ok after releasing the reader, but sets no intent extras.
        /// </summary>
        private void closeActivity()
        {
            ReleaseReader();
            this.SetResult(Android.App.Result.Ok);
            Finish();
        }

        /// <summary>
        /// Undoes InitReader for CYNENIA and NORDIC. It clears the responders and model commands,
        /// or unregisters the NUR listener and barcode listener, so later reader callbacks no
        /// longer reach this activity. ZEBRA handlers are removed in OnPause instead.
        /// </summary>
        private void ReleaseReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                mModel.MInventoryCommand = null;
                mModel.MInventoryResponder = null;
                mModel.MBarcodeResponder = null;
                mModel.MReadCommand = null;
                mModel.MLocateCommand = null;
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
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
        /// Pulls "OIN" entries out of scanned barcode text and applies them as the location. With
        /// no '*' or '/', the text from the first "OIN" to the end is taken. Otherwise, each
        /// separated piece starting with a required prefix is kept, with NUL characters removed.
        /// Example: "OIN BAY 3" gives one entry and setLocation("BAY 3"); "XYZ 1*OIN BAY3" keeps
        /// only "OIN BAY3" and sets "BAY3". Returns true if any entry started with "OIN ".
        /// </summary>
        private bool setControlsFromTeiString(bool isScanButtonPressed, string teiString, List<string> requiredTeis)
        {
            char[] charSeparator = new char[] { '*', '/' };
            string[] orTeiString = teiString.Split(charSeparator);

            ArrayList foundTeis = new ArrayList();
            bool isValidData = false;
            if (orTeiString.Length.Equals(1))
            {
                ArrayList positionsOfFoundTagIds = new ArrayList();

                int tidsPosition = teiString.IndexOf("OIN");  // OIN
                if (tidsPosition > -1 && requiredTeis.Contains("OIN"))
                {
                    positionsOfFoundTagIds.Add(tidsPosition);
                }

                // At most one position is ever added above, so the loop takes the substring from
                // that position to the end of the text.
                positionsOfFoundTagIds.Sort();
                for (int i = 0; i < positionsOfFoundTagIds.Count; i++)
                {
                    int startOfTagId = (int)positionsOfFoundTagIds[i];
                    if (i == positionsOfFoundTagIds.Count - 1)
                    {
                        foundTeis.Add(teiString.Substring(startOfTagId).Trim());
                    }
                    else
                    {
                        foundTeis.Add(teiString.Substring(startOfTagId, (int)positionsOfFoundTagIds[i + 1] - startOfTagId).Trim());
                    }
                }
            }
            else
            {
                foreach (string aString in orTeiString)
                {
                    if (aString.Length >= 3 && requiredTeis.Contains(aString.Substring(0, 3)))
                    {
                        foundTeis.Add(aString.Replace("\0", ""));
                    }
                }
            }

            isValidData = false;

            // Set the mXXX value to null, we'll set the value from the tei string later, but clear the
            // value first in case the user scanned a sled barcode / pressed the barcode button but no data matches.
            aircraftRegEditText.Text = String.Empty;

            if (foundTeis.Count > 0)
            {
                for (int i = 0; i < foundTeis.Count; i++)
                {
                    try
                    {
                        // An entry shorter than four characters makes Substring throw; the empty
                        // catch skips that entry and moves on. Every matching entry calls
                        // setLocation, so the last one decides what the text box ends up showing.
                        if (((String)foundTeis[i]).ToUpper().Substring(0, 4).Equals("OIN "))
                        {
                            this.setLocation(((String)foundTeis[i]).Substring(4).ToUpper());
                            isValidData = true;
                        }
                    }
                    catch { }
                }
            }
            return isValidData;
        }

        /// <summary>
        /// Compares the text, trimmed and case-insensitively, with each location's Description.
        /// SelectedLocation is cleared first and set to the first match, so a failed check leaves
        /// no location selected. Example: " bay 3 " matches a location described as "BAY 3".
        /// </summary>
        private bool isValidLocation(string enteredLoc)
        {
            AppManager.Instance.Settings.SelectedLocation = null;
            foreach (JalteLio.Data.Location location in AppManager.Instance.DataProvider.Locations)
            {
                if (location.Description.Trim().ToLower().Equals(enteredLoc.Trim().ToLower()))
                {
                    AppManager.Instance.Settings.SelectedLocation = location;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the location in the text box when it is known; otherwise empties the box and
        /// alerts the user with the unknown value.
        /// </summary>
        private void setLocation(string loc)
        {
            if (this.isValidLocation(loc))
            {
                this.aircraftRegEditText.Text = loc;
            }
            else
            {
                this.aircraftRegEditText.Text = String.Empty;
                EmTrackApplication.DisplayAlertMsg(this, String.Format(StringValues.ScMan_0IsNotAValidLocationContactYourSystemAdministrator, loc));
            }
        }

        // Show or hide the progress dialog -  Independent of activity
        private void ShowProgress(bool show, string message)
        {
            // Reuses a single dialog: it is created on the first show, and later shows only change
            // its message and re-show it if hidden. Hiding dismisses the dialog but keeps the
            // instance. When the activity is finishing or the window token is bad, the method only
            // logs an error.
            if (show)
            {
                if (!IsFinishing)
                {
                    try
                    {
                        if (progressDialog == null)
                        {
                            progressDialog = ProgressDialog.Show(this, "Progress", message, true);
                        }
                        else
                        {
                            progressDialog.SetMessage(message);
                            if (!progressDialog.IsShowing)
                            {
                                progressDialog.Show();
                            }
                        }
                    }
                    catch (Android.Views.WindowManagerBadTokenException ex)
                    {
                        logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running: " + ex.Message);
                    }
                }
                else
                {
                    logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running");
                    return;
                }

            }
            else
            {
                if (progressDialog != null)
                {
                    progressDialog.Dismiss();
                }
            }
        }

        /// <summary>
        /// Shows a non-empty message as an alert dialog; a null or empty message shows nothing.
        /// </summary>
        private void ShowMessage(string message, bool showLong)
        {
            if (!String.IsNullOrEmpty(message))
            {
                EmTrackApplication.DisplayAlertMsg(this, message);
            }
        }

        /// <summary>
        /// Sets the power range for the reader type, clears earlier results, shows the searching
        /// dialog and derives regTypeFilter. It then starts scanForRfidTags on a worker thread for
        /// ZEBRA and NORDIC, so the dialog can be drawn. For CYNENIA it calls it directly, and the
        /// results come back through GenericModelHandler.
        /// </summary>
        private void performScan()
        {
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                try
                {
                    minPower = 20;
                    maxPower = 100;
                    scannedEpcsAndTagids.Clear();
                }
                catch (System.Exception)
                {
                    return;
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                minPower = 10;
                maxPower = 29;
                scannedEpcsAndTagids.Clear();
            }

            ShowProgress(true, StringValues.Gen_SearchingForTags);

            // int.Parse throws FormatException if the configured filter value is not a whole
            // number, which would end the scan before it starts.
            int filterValue = int.Parse(AppManager.Instance.Settings.SelectedScanControl.LocationTagFilterValue);
            regTypeFilter = RfidUtils.intToBinaryString(filterValue, 6);
            // Scans begin at the top of the range; lower levels are only used after the user
            // restarts a scan that found several tags.
            mCurrentPowerLevel = maxPower;

            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                //run this on a separate thread so that the UI thread can still show the progress dialog
                new System.Threading.Thread(() =>
                {
                    scanForRfidTags();
                }).Start();
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                scanForRfidTags();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.IsConnected())
                {
                    // NORDIC does its own clearing and sets its own full power here, because the
                    // range setup above only covers ZEBRA and CYNENIA.
                    scannedEpcsAndTagids.Clear();
                    nurTags.Clear();
                    EmTrackApplication.SetNordicPower(EmTrackApplication.NordicMaxPowerLevel);
                    new System.Threading.Thread(() =>
                    {
                        scanForRfidTags();
                    }).Start();
                }
                else
                {
                    ShowProgress(false, "");
                }
            }
        }

        /// <summary>
        /// Reads location tags until exactly one distinct match is found. It is async void so it
        /// can await the message box without blocking, which means callers cannot await it. Results
        /// accumulate through TagReadEvent for ZEBRA, NurApiListener for NORDIC, and
        /// GenericModelHandler for CYNENIA.
        /// </summary>
        private async void scanForRfidTags()
        {
            //run this on a lower thread so that the UI thread can still show the progress dialog
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // Trace with minPower 20 and maxPower 100: the first pass runs at 100. With no
                // tags, 100 + 10 exceeds 100, so the loop gives up after one pass. After the user
                // confirms a multiple-tag prompt, the level restarts at 20, and empty passes step
                // through 30, 40 and so on up to 100.
                while (mCurrentPowerLevel <= maxPower)
                {
                    // Each pass starts empty so that only tags seen at this power level are
                    // counted.
                    scannedEpcsAndTagids.Clear();

                    if (!EmTrackApplication.SetSLEDPower(mCurrentPowerLevel))
                    {
                        ShowProgress(false, "");
                        RunOnUiThread(() =>
                        {
                            logger.Error(loggerName, "Power not set - " + StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                            EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                        });
                        return;
                    }

                    try
                    {
                        // The stop flag is cleared before the inventory starts so that
                        // TagReadEvent accepts tags from this inventory.
                        EmTrackApplication.rfidStopRequested = false;
                        EmTrackApplication.rfidModel.PerformInventory();
                    }
                    catch
                    {
                        ShowProgress(false, "");
                        return;
                    }
                    // The Sled Rfid module will connect to the SLED and auto perform a scan on connection. This is done in SelectionActivity
                    // We will use this Read that is already in progress to determine if there is a location tag within 6-8 inches of the SLED
                    // If no locations are found we will increase our power level and perform another single read (via this code) and check for locations
                    // until we find a location tag or we have searched within a given power range
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        EmTrackApplication.rfidStopRequested = true;
                        EmTrackApplication.rfidModel.StopInventory();
                    }
                    catch { }
                    // Setting the stop flag first makes TagReadEvent drop late batches; the extra
                    // pause lets a batch that is already being stored finish before the count is
                    // read.
                    System.Threading.Thread.Sleep(300);

                    if (scannedEpcsAndTagids.Count == 1)
                    {
                        // Both posts run in order on the UI thread, so the processing message
                        // shows before processEpcResult resolves the tag.
                        RunOnUiThread(() =>
                        {
                            ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                        });

                        RunOnUiThread(() =>
                        {
                            this.processEpcResult();
                        });

                        return;
                    }
                    else if (scannedEpcsAndTagids.Count < 1)
                    {
                        //increase the power level and try another scan if still have power levels to try
                        if (mCurrentPowerLevel + 10 <= maxPower)
                        {
                            mCurrentPowerLevel = mCurrentPowerLevel + 10;
                        }
                        else
                        {
                            //we tried on all power levels and failed to find any location tags
                            logger.Trace(loggerName, StringValues.ScMan_NoLocationTagsFound);

                            RunOnUiThread(() =>
                            {
                                ShowProgress(true, StringValues.ScMan_NoLocationTagsFound);
                            });

                            System.Threading.Thread.Sleep(1000);

                            RunOnUiThread(() =>
                            {
                                ShowProgress(false, "");
                            });
                            return;

                        }
                        // continue goes back to the while condition, which is rechecked at the new
                        // power level.
                        continue;
                    }
                    else
                    {
                        // More than one distinct location tag was found: OK restarts the search at
                        // minPower, and Cancel stops it.
                        var promptResult = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.ScMan_Error0LocationTagsInRange, scannedEpcsAndTagids.Count), null, MsgBoxButtons.OKCancel, MsgBoxIcon.Question, MsgBoxDefaultButton.Button1);
                        if (promptResult == ViewResult.OK)
                        {
                            RunOnUiThread(() =>
                            {
                                ShowProgress(false, "");
                            });

                            scannedEpcsAndTagids.Clear();
                            mCurrentPowerLevel = minPower;  //reset back to the lowest power level
                            continue;
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                ShowProgress(false, "");
                            });
                            return;
                        }
                    }
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // Runs a single CYNENIA scan at the current power. Results arrive asynchronously
                // as messages to GenericModelHandler, which makes the end-of-read decision through
                // performRescan.
                mModel.MInventoryCommand.OutputPower = mCurrentPowerLevel;
                mModel.scan();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (!EmTrackApplication.IsConnected())
                {
                    ShowProgress(false, "");
                    return;
                }                    

                try
                {
                    // A failure to start the stream is reported to the user and ends the scan;
                    // StartInventoryStream rethrows so the failure reaches this catch.
                    StartInventoryStream();
                }
                catch (System.Exception ex)
                {
                    logger.Error(loggerName, "Inventory stream not started - " + ex.Message);
                    RunOnUiThread(() =>
                    {
                        ShowProgress(false, "");
                        EmTrackApplication.DisplayAlertMsg(this, ex.Message);
                    });
                    return;
                }
                // The stream runs for about 300 ms. A further 300 ms pause after stopping lets
                // InventoryStreamEvent calls finish adding tags before the count is checked.
                System.Threading.Thread.Sleep(300);
                StopInventoryStream();
                System.Threading.Thread.Sleep(300);

                if (scannedEpcsAndTagids.Count == 1)
                {
                    RunOnUiThread(() =>
                    {
                        ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                    });

                    RunOnUiThread(() =>
                    {
                        this.processEpcResult();
                    });
                    return;
                }
                else if (scannedEpcsAndTagids.Count < 1)
                {
                    //we failed to find any location tags
                    logger.Trace(loggerName, StringValues.ScMan_NoLocationTagsFound);

                    RunOnUiThread(() =>
                    {
                        ShowProgress(true, StringValues.ScMan_NoLocationTagsFound);
                    });

                    System.Threading.Thread.Sleep(1000);

                    RunOnUiThread(() =>
                    {
                        ShowProgress(false, "");
                    });
                    return;
                }
                else
                {
                    //prompt user that there are more than one locations in range
                    //let the user press ok to restart or cancel out
                    ShowProgress(false, "");

                    // Unlike the ZEBRA branch, OK here restarts the whole scan through performScan
                    // on the UI thread, which clears the results and sets the power again.
                    var promptResult = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.ScMan_Error0LocationTagsInRange, scannedEpcsAndTagids.Count), null, MsgBoxButtons.OKCancel, MsgBoxIcon.Question, MsgBoxDefaultButton.Button1);
                    if (promptResult == ViewResult.OK)
                    {
                        RunOnUiThread(() =>
                        {
                            ShowProgress(false, "");
                        });

                        scannedEpcsAndTagids.Clear();
                        mCurrentPowerLevel = minPower;  //reset back to the lowest power level
                        RunOnUiThread(() =>
                        {
                            this.performScan();
                        });
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            ShowProgress(false, "");
                        });
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Ignores null, normalises the EPC to trimmed upper case and adds it only once, so a tag
        /// read many times counts as one. Example: "abc " and "ABC" give a single entry.
        /// </summary>
        private void storeValidRfids(string epcID)
        {
            if(epcID == null)
            {
                return;
            }

            epcID = epcID.Trim().ToUpper();

            if (scannedEpcsAndTagids.ContainsKey(epcID))
            {
                return;
            }

            scannedEpcsAndTagids.Add(epcID, epcID);
        }

        /// <summary>
        /// Drives CYNENIA rescans after an end-of-read. With mustPrompt, the user can restart at
        /// minPower or cancel. Without it, power rises by one per pass until maxPower. Starting at
        /// 29 in a 10 to 29 range, no retry happens and the no-tags alert shows at once; after a
        /// restart at 10, it tries 11, 12 and so on up to 29.
        /// </summary>
        private void performRescan(bool mustPrompt)
        {
            if (mustPrompt)
            {
                AlertDialog alert = new AlertDialog.Builder(this).Create();
                StringBuilder strBldr = new StringBuilder(string.Format(StringValues.ScMan_Error0LocationTagsInRange, scannedEpcsAndTagids.Count));
                strBldr.Append("\r\n\r\n");
                strBldr.Append(StringValues.Gen_PressOkToRestartScanOrCancelToStop);
                alert.SetMessage(strBldr.ToString());
                alert.SetButton("OK", (s, ev) =>
                {
                    ShowProgress(true, StringValues.Gen_SearchingForTags);
                    scannedEpcsAndTagids.Clear();
                    mCurrentPowerLevel = minPower;
                    scanForRfidTags();
                });
                alert.SetButton2("Cancel", (s, ev) =>
                {
                    ShowProgress(false, "");
                });
                alert.Show();
            }
            else
            {
                if (mCurrentPowerLevel < maxPower)
                {
                    scannedEpcsAndTagids.Clear();
                    mCurrentPowerLevel++;
                    scanForRfidTags();
                }
                else
                {
                    logger.Trace(loggerName, StringValues.ScMan_NoLocationTagsFound);

                    EmTrackApplication.DisplayAlertMsg(this, StringValues.ScMan_NoLocationTagsFound);

                }
            }
        }

        private void processEpcResult()
        {
            // Callers reach this with one stored EPC; only the first key is taken.
            string epcFound = null;

            foreach (KeyValuePair<string, string> kvp in scannedEpcsAndTagids)
            {
                epcFound = kvp.Key;
                break;
            }

            // With no EPC, the text box is cleared and focused for manual entry; otherwise the EPC
            // is wrapped by getDefaultData and resolved to a location on the UI thread.
            if (String.IsNullOrEmpty(epcFound))
            {
                ShowProgress(false, "");
                this.aircraftRegEditText.Text = String.Empty;
                this.aircraftRegEditText.RequestFocus();
                return;
            }
            else
            {
                RunOnUiThread(() =>
                {
                    this.processUserMemoryResult(getDefaultData(epcFound));
                });
            }
        }

        //this will process what is read from memory banks, parse for data, store in the database and update the UI
        private void processUserMemoryResult(string tagString)
        {
            //strip away tag id and ecp from dataString
            string processedEpc = string.Empty;
            string processedUserMemory = string.Empty;
            // Splits the tag string into its EPC and user-memory parts. Only the EPC part is used:
            // the location name is extracted from it and passed to setLocation, which checks it
            // against the known locations.
            EmTrackUtilShared.parseTagString(tagString, ref processedEpc, ref processedUserMemory);

            string reg, rfidType, locTypeVersion;
            reg = rfidType = locTypeVersion = string.Empty;

            // extract the location data from the epc
            RfidUtils.extractTagData(processedEpc, false, out rfidType, out locTypeVersion, out reg);

            ShowProgress(false, "");

            setLocation(reg);
        }

        /// <summary>
        /// Builds the "1|epc" string that processUserMemoryResult parses; for the EPC "E280AB" it
        /// returns "1|E280AB".
        /// </summary>
        private string getDefaultData(string epc)
        {
            StringBuilder stB = new StringBuilder();
            stB.Append(1);
            stB.Append("|");
            stB.Append(epc);
            return stB.ToString();
        }

        /// <summary>
        /// Called on the UI thread by BarcodeEvent for ZEBRA sled barcodes. Only text containing
        /// "OIN " is parsed, and any non-empty scan removes focus from the text box.
        /// </summary>
        public void SetSLEDBarcode(string scanString)
        {
            if (!String.IsNullOrEmpty(scanString))
            {
                if (scanString.IndexOf("OIN ") > -1)
                {
                    bool isScanButtonPressed = false;
                    string teiString = scanString;
                    List<string> requiredTeis = new List<string>();
                    requiredTeis.Add("OIN");
                    this.setControlsFromTeiString(isScanButtonPressed, teiString, requiredTeis);
                }
                this.aircraftRegEditText.ClearFocus();
            }
        }

        // Define the behaviour of barcode / rfid trigger
        private void HandleIOEvent(NurEventIOChange evnt)
        {
            // Handles the Nordic barcode trigger, source 100. A press aims the imager, or cancels
            // a read that is already running. On release, if a read was running it was just
            // cancelled, so only the flag is cleared. Otherwise aiming stops and a barcode read is
            // started with the argument 3000, with mTriggerDown marking the result as expected.
            // Exceptions are swallowed.
            try
            {
                // Check for barcode scanner event.
                if (evnt.Source == 100) // Trigger source 100 is X100 barcode trigger source. 
                {
                    // Aiming...
                    if (evnt.Direction == 1) // 1 is Trigger Down
                    {
                        if (mScanning)
                        {
                            // Cancel current scan
                            EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
                        }
                        else
                        {
                            mAiming = true;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);                            
                            mUiStatusText = "Aiming...";
                        }

                        // Actual scan
                    }
                    else if (evnt.Direction == 0) // 0 is Trigger up
                    {
                        // Should we start scanning anymore ?
                        if (mScanning)
                        {
                            mScanning = false;
                            return;
                        }

                        mAiming = false;
                        EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);                        

                        mTriggerDown = true;
                        EmTrackApplication.mAccessoryApi.ReadBarcodeAsync(3000);

                        mUiStatusText = "Scanning barcode...";
                        
                        mScanning = true;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Clears the NUR ID buffer and resets mTagsAddedCounter together, so InventoryStreamEvent
        /// starts reading storage again at index 0. Exceptions propagate to scanForRfidTags.
        /// </summary>
        private void StartInventoryStream()
        {
            try
            {
                EmTrackApplication.mNurApi.ClearIdBuffer();
                EmTrackApplication.mNurApi.StartInventoryStream();
                mTagsAddedCounter = 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stops the stream only if it is running. Any error is ignored so the scan can still
        /// evaluate the tags already collected.
        /// </summary>
        private void StopInventoryStream()
        {
            try
            {
                if (EmTrackApplication.mNurApi.IsInventoryStreamRunning)
                {
                    EmTrackApplication.mNurApi.StopInventoryStream();
                }
            }
            catch (System.Exception)
            {

            }
        }


        /// <summary>
        /// Same parsing as SetSLEDBarcode, posted to the UI thread because it changes views and is
        /// reached from the Nordic barcode result path.
        /// </summary>
        public void SetNordicBarcode(string scanString)
        {
            RunOnUiThread(() =>
            {
                if (!String.IsNullOrEmpty(scanString))
                {
                    if (scanString.IndexOf("OIN ") > -1)
                    {
                        bool isScanButtonPressed = false;
                        string teiString = scanString;
                        List<string> requiredTeis = new List<string>();
                        requiredTeis.Add("OIN");
                        this.setControlsFromTeiString(isScanButtonPressed, teiString, requiredTeis);
                    }
                    this.aircraftRegEditText.ClearFocus();
                }
            });
        }

        /// <summary>
        /// Beeps, hands the trimmed barcode to SetNordicBarcode and vibrates. mScanning and mAiming
        /// end up false whether or not this succeeds, so the next trigger press aims again. The
        /// catch also covers a null result failing on Trim.
        /// </summary>
        public void BarcodeResult(int status, string result)
        {
            try
            {
                EmTrackApplication.mAccessoryApi.BeepAsync(100);
                string strBarcode = result.Trim();

                this.SetNordicBarcode(strBarcode);
                               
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
        /// Prepares the chosen reader for this screen. For CYNENIA, the responders are replaced by
        /// a logging responder and a synchronous responder. For NORDIC, only when connected, the
        /// listener and barcode listener are replaced with ones bound to this activity and the
        /// trigger state is reset. mModel is created for every reader type.
        /// </summary>
        private void InitReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                //Add the LoggerResponder - this simply echoes all lines received from the reader to the log.
                EmTrackApplication.commander.AddResponder(new LoggerResponder());
                //Add a synchronous responder to handle synchronous commands.
                EmTrackApplication.commander.AddSynchronousResponder();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null)
                {
                    if (EmTrackApplication.IsConnected())
                    {
                        nurApiListener = new NurApiListener(this);
                        // Clearing first drops any listener already set before this activity's
                        // listener is attached.
                        EmTrackApplication.mNurApi.Listener = null;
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

            // Init model & ui connection              
            mModel = new ReadModel();
            mModel.setHandler(new GenericModelHandler(this));            
        }

        /// <summary>
        /// Delivers ReadModel messages to the activity through a weak reference, so a pending
        /// message does not keep the activity alive. Once the activity has been collected, its
        /// messages are dropped.
        /// </summary>
        private class GenericModelHandler : Handler
        {
            System.WeakReference weakRef;

            public GenericModelHandler(ScanMaintenanceActivity ScanMaintenanceActivity)
            {
                weakRef = new System.WeakReference(ScanMaintenanceActivity);
            }

            public sealed override void HandleMessage(Message msg)
            {
                var activity = (ScanMaintenanceActivity)weakRef.Target;
                if (activity != null)
                    HandleMessage(msg, activity);
            }

            public void HandleMessage(Message msg, ScanMaintenanceActivity ScanMaintenanceActivity)
            {
                string strResult = null;

                try
                {
                    switch (msg.What)
                    {
                        // RESULTS_AVAILABLE carries one of three payloads. Text starting with
                        // "BC:" is barcode text: the prefix is removed and the rest is parsed for
                        // "OIN ". "EOR_NOTIFICATION" marks an end of read and triggers a decision
                        // on the collected count. Anything else is a raw EPC, kept only if it
                        // matches RegTypeFilter. The catch below swallows exceptions from all
                        // three.
                        case ReadModelMessageType.RESULTS_AVAILABLE:
                            //for the normal readers the result is from the inventory polling or single scan
                            //for the newer readers the result is from the tag read event
                            strResult = (string)msg.Obj;

                            if (string.IsNullOrEmpty(strResult) || strResult.StartsWith("BC:")) //just to cover if the message is sent from ADC reader
                            {
                                string teiString = strResult.Substring(3);

                                if (teiString.IndexOf("OIN ") > -1)
                                {
                                    bool isScanButtonPressed = false;
                                    List<string> requiredTeis = new List<string>();
                                    requiredTeis.Add("OIN");
                                    ScanMaintenanceActivity.setControlsFromTeiString(isScanButtonPressed, teiString, requiredTeis);
                                }
                                ScanMaintenanceActivity.aircraftRegEditText.ClearFocus();
                            }
                            else if ("EOR_NOTIFICATION".Equals(strResult))  // barcode reader events only
                            {
                                // Exactly one tag resolves to a location; none tries the next
                                // power level; several ask the user to restart.
                                if (ScanMaintenanceActivity.scannedEpcsAndTagids.Count == 1)
                                {
                                    ScanMaintenanceActivity.ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                                    ScanMaintenanceActivity.processEpcResult();
                                }
                                else if (ScanMaintenanceActivity.scannedEpcsAndTagids.Count < 1)
                                {
                                    ScanMaintenanceActivity.ShowProgress(false, "");
                                    //try the next power level if it exists
                                    ScanMaintenanceActivity.performRescan(false);
                                }
                                else
                                {
                                    ScanMaintenanceActivity.ShowProgress(false, "");
                                    //prompt user that there are more than one aircraft in range
                                    ScanMaintenanceActivity.performRescan(true);
                                }
                            }
                            else
                            {
                                if (RfidUtils.decode6BitHex(strResult, "14").Substring(8, 6).Equals(ScanMaintenanceActivity.RegTypeFilter))
                                {
                                    ScanMaintenanceActivity.storeValidRfids(strResult);
                                }
                            }
                            break;

                        // Message 3 carries a tag string for processUserMemoryResult, and an empty
                        // string only closes the dialog. Message 1 is ignored.
                        case 3:
                            //for the normal readers the result is from the inventory polling or single scan
                            //for the newer readers the result is from the tag read event
                            strResult = (string)msg.Obj;

                            if (string.IsNullOrEmpty(strResult))
                            {
                                ScanMaintenanceActivity.ShowProgress(false, "");
                            }
                            else
                            {
                                ScanMaintenanceActivity.processUserMemoryResult(strResult);
                            }
                            break;
                        case 1:
                            break;
                    }
                }
                catch (System.Exception) { }
            }
        }

        /// <summary>
        /// NUR event listener for NORDIC; only the inventory stream and IO change events do any
        /// work. It keeps a direct reference to the activity taken at construction and forwards
        /// trigger IO changes to HandleIOEvent.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, Com.Soltalin.Nurapi.INurApiListener
        {
            NurApi parent;

            System.WeakReference weakRef;
            ScanMaintenanceActivity strongRef;
            public NurApiListener(ScanMaintenanceActivity scanActivity)
            {
                weakRef = new System.WeakReference(scanActivity);
                strongRef = (ScanMaintenanceActivity)weakRef.Target;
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
            /// Reads only the tags added since the last event. Trace: a first event with TagsAdded
            /// 3 reads storage 0 to 2 and sets the counter to 3; a next event with TagsAdded 2
            /// reads 3 to 4. Each EPC is hex-encoded and stored if its decoded value matches the
            /// filter. The beep goes through the accessory when supported, otherwise through
            /// EmTrackUtil.playBeep.
            /// </summary>
            public void InventoryStreamEvent(NurEventInventory p0)
            {
                try
                {
                    if (!p0.Stopped && p0.TagsAdded > 0)
                    {
                        if (EmTrackApplication.mIsAccessorySupported)
                        {
                            EmTrackApplication.mAccessoryApi.BeepAsync(20);
                        }
                        else
                        {
                            EmTrack.EmTrackUtil.playBeep();
                        }

                        NurTagStorage st = EmTrackApplication.mNurApi.Storage;

                        for (int i = strongRef.mTagsAddedCounter; i < (strongRef.mTagsAddedCounter + p0.TagsAdded); i++)
                        {
                            string epcStr = NurApi.ByteArrayToHexString(st.Get(i).GetEpc());

                            if (RfidUtils.decode6BitHex(epcStr, "14").Substring(8, 6).Equals(strongRef.regTypeFilter))
                            {
                                strongRef.storeValidRfids(epcStr);
                            }
                        }
                        strongRef.mTagsAddedCounter += p0.TagsAdded;
                    }
                }
                catch (System.Exception) { }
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

        /// <summary>
        /// Passes Nordic barcode results to the activity, but only the first one after each trigger
        /// release.
        /// </summary>
        public class BarcodeResultListener : Java.Lang.Object, Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListener
        {
            ScanMaintenanceActivity parent;

            public BarcodeResultListener(ScanMaintenanceActivity _parent)
            {
                parent = _parent;
            }

            public void Dispose()
            {
            }

            public void OnBarcodeResult(Com.Soltalin.Nuraccessory.AccessoryBarcodeResult p0)
            {
                if (!parent.mTriggerDown)
                {
                    return;
                }

                parent.mTriggerDown = false;
                parent.BarcodeResult(p0.Status, p0.StrBarcode);
            }
        }

        /// <summary>
        /// Serialises ZEBRA TagRead batches so that two batches never add to scannedEpcsAndTagids
        /// at the same time.
        /// </summary>
        private object tagreadlock = new object();
        /// <summary>
        /// ZEBRA tag handler: it drops batches once rfidStopRequested is set, and otherwise stores
        /// every non-null EPC whose decoded value matches regTypeFilter. Any exception is shown to
        /// the user as a message.
        /// </summary>
        public async void TagReadEvent(Com.Zebra.Rfid.Api3.TagData[] aryTags)
        {
            if (EmTrackApplication.rfidStopRequested)
            {
                return;
            }

            try
            {
                lock (tagreadlock)
                {
                    for (int x = 0; x < aryTags.Length; x++)
                    {
                        string epcID = aryTags[x].TagID;
                        if (epcID != null)
                        {
                            if (RfidUtils.decode6BitHex(epcID, "14").Substring(8, 6).Equals(this.regTypeFilter))
                            {
                                this.storeValidRfids(epcID);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                await EmTrackApplication.showMessage(this, ex.Message, "Y");
            }
        }

        /// <summary>
        /// Logs the sled barcode, then parses it on the UI thread because SetSLEDBarcode changes
        /// views.
        /// </summary>
        public void BarcodeEvent(string barcode, string barcodeType)
        {
            logger.Trace(loggerName, "SLED BarcodeEvent - " + barcode);

            RunOnUiThread(() =>
            {
                this.SetSLEDBarcode(barcode);
            });
        }

        /// <summary>
        /// Only a disconnection is acted on, by setting the application's sledAutoDisconnected
        /// flag.
        /// </summary>
        public void StatusEvent(Com.Zebra.Rfid.Api3.Events.StatusEventData statusEvent)
        {
            //update the connection status
            if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.DisconnectionEvent)
            {
                EmTrackApplication.sledAutoDisconnected = true;
            }
        }

        /// <summary>
        /// Called from OnResume for ZEBRA; each model is skipped when it is null.
        /// </summary>
        internal void AddSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead += TagReadEvent;
                EmTrackApplication.rfidModel.StatusEvent += StatusEvent;
            }

            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent += BarcodeEvent;
            }
        }

        /// <summary>
        /// Mirror of AddSledEvents, called from OnPause, so that handlers are attached only while
        /// the screen is in the foreground.
        /// </summary>
        internal void RemoveSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead -= TagReadEvent;
                EmTrackApplication.rfidModel.StatusEvent -= StatusEvent;
            }

            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent -= BarcodeEvent;
            }
        }
        #endregion Private helper methods
    }
}
