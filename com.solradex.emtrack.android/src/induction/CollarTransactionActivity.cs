/*
 * Runs a single collar check. It takes one collar assignment chosen by the caller's "index" extra
 * and lets the user get a collar code by typing, barcode scanning, RFID inventory or the locate
 * screen. It returns Ok once the code is confirmed, or Canceled after a confirmed cancel. RFID and
 * barcode input come through one of three reader back ends picked by the SelectedReaderType
 * setting (ZEBRA, CYNENIA, NORDIC), and each feeds EPCs into scannedEpcsAndTagids through
 * storeValidRfids after a registration-type filter. processEpcResult hands the collected EPC to
 * GetCollarDetails, which downloads and parses collar details on a background thread and writes
 * the returned collar code into the edit box, where Done compares it with the assigned code.
 * Reader listeners are attached in InitReader and OnResume, and detached in OnPause and in
 * ReleaseReader, which Close calls before finishing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Soltalin.Nurapi;
using com.solradex.emtrack.android.devices;
using com.solradex.emtrack.android.locate;
using com.solradex.emtrack.android.Screens.Scan.Zebra;
using com.solradex.emtrack.android.Util;
using JalteLio.Data;
using JalteLio;
using JalteLio.Xml;
using JalteLio.Utilities;

using AlertDialog = Android.App.AlertDialog;
using Android;
using Xamarin.Essentials;
using Java.IO;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Android.Bluetooth;
using System.IO;
using Plugin.CurrentActivity;
using Com.Soltalin.Nuraccessory;
using Android.Runtime;


namespace com.solradex.emtrack.android.induction
{
    /// <summary>
    /// Because orientation, screen size and keyboard changes are declared as handled, the activity
    /// is not recreated on those changes, so the in-memory scan state and attached reader listeners
    /// survive them; the layout itself is fixed to portrait.
    /// </summary>
    [Activity(Label = "Collar", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class CollarTransactionActivity : Activity
    {

        #region Declarations   

        private TextView lblHeader;
        private TextView lblMessage;
        private TextView lblRemoval;
        private LinearLayout removalLinearLayout;
        private ImageView iconRemoval;
        private EditText collarCodeEditText; 

        private Button scanButton;
        private Button doneButton;
        private Button cancelButton;
        private Button locateButton;

        private string entityCode = string.Empty;
        /// <summary>
        /// EPCs collected during the current scan, keyed by EPC, with values built by
        /// storeValidRfids in the form 1|EPC^serial. The number of entries decides the outcome of a
        /// round: one succeeds, zero means nothing was found, and more than one forces a prompt or
        /// a repeat.
        /// </summary>
        private readonly Dictionary<string, string> scannedEpcsAndTagids = new Dictionary<string, string>();

        private ProgressDialog progressDialog = null;

        static LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;
        /// <summary>
        /// Held by OnPause and OnResume so that detaching and re-attaching reader listeners cannot
        /// interleave.
        /// </summary>
        private object iLock = new object();

        /// <summary>
        /// Power used by the ZEBRA and CYNENIA paths. performScan seeds it from the configured
        /// percentage and the rescans raise it toward maxPower. The NORDIC path uses its own local
        /// level instead of this field.
        /// </summary>
        int mCurrentPowerLevel;
        /// <summary>
        /// Bounds of the power search, set in performScan for each scan: 0 to 100 for ZEBRA and 10
        /// to 29 for CYNENIA.
        /// </summary>
        int minPower;
        int maxPower;

        /// <summary>
        /// Model for the CYNENIA reader. InitReader creates it whatever the reader type, and its
        /// results reach this screen as messages to GenericModelHandler.
        /// </summary>
        private ReadModel mModel;

        /// <summary>
        /// Returned to the caller in Close under the otherScannedMessage extra. It is set only when
        /// a mismatched code was accepted and that code is assigned to another circuit breaker.
        /// </summary>
        string otherScannedMessage = string.Empty;

        /// <summary>
        /// Built in performScan from the company RFID filter value. Every tag handler compares six
        /// characters of each decoded EPC with it and stores only the tags that match.
        /// </summary>
        public string regTypeFilter = string.Empty;

        /// <summary>
        /// EPC of the tag accepted by processEpcResult, filled through parseTagString and then used
        /// for the server lookup.
        /// </summary>
        private string tagEpcId = string.Empty;
        /// <summary>
        /// The assignment being checked, taken by reference from the shared CollarAssignmentList;
        /// Done and the locate result mark it complete in place.
        /// </summary>
        private JalteLio.Data.CollarAssignment currentAssignment = null;
        /// <summary>
        /// Details returned by the server for the last looked-up code; only its CollarCode is used,
        /// to fill the edit box.
        /// </summary>
        private JalteLio.Data.CollarAssignment serverCollarAssignment = null;

        private bool initialised = false;

        /// <summary>
        /// Set when a handheld trigger starts a ZEBRA scan or an inventory start event arrives, and
        /// cleared on the inventory stop event; HHTriggerEvent ignores presses while it is set.
        /// </summary>
        private bool bIsReading = false;
        private int mSingleTagFoundCount;
        private bool mSingleTagDoTask;
        private int mSingleTagRoundCount;
        /// <summary>
        /// Set by HandleIOEvent when it starts a barcode read. BarcodeResultListener drops any
        /// result that arrives while this is clear, and clears it after accepting one result.
        /// </summary>
        private bool mTriggerDown;
        /// <summary>
        /// Index of the next unread tag in the NUR tag storage during a stream inventory.
        /// </summary>
        private int mTagsAddedCounter;
        /// <summary>
        /// Barcode imager state for the NORDIC accessory. HandleIOEvent uses mScanning and mAiming
        /// to move between aiming and reading, and OnStop cancels whichever is active.
        /// </summary>
        private bool mScanning;
        private bool mAiming;
        /// <summary>
        /// Most recent tag fetched from the NORDIC reader; storeValidRfids records it against the
        /// EPC being stored, so it must be set before that call.
        /// </summary>
        private NurTag nurTag;
        private BarcodeResultListener resultListener;
        private NurApiListener nurApiListener;

        List<string> tags = new List<string>();
        readonly Dictionary<string, NurTag> nurTags = new Dictionary<string, NurTag>();

        private string loggerName = "TagAssignment";

        #endregion Declarations       

        /// <summary>
        /// Picks a layout by screen size, binds the views, resolves the assignment and wires every
        /// handler before InitReader and initView run. initView reads currentAssignment, so the
        /// assignment lookup has to come first.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);

            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.collar_activity_xsmall);
            }
            else
            {
                SetContentView(Resource.Layout.collar_activity);
            }

            lblHeader = FindViewById<TextView>(Resource.Id.collarTransactionHeader);
            lblMessage = FindViewById<TextView>(Resource.Id.collarTransactionMessage);
            lblRemoval = FindViewById<TextView>(Resource.Id.removalText);
            removalLinearLayout = FindViewById<LinearLayout>(Resource.Id.removalLinearLayout);
            iconRemoval = FindViewById<ImageView>(Resource.Id.iconRemovalImageView);
            collarCodeEditText = FindViewById<EditText>(Resource.Id.collarCodeEditText);

            scanButton = FindViewById<Button>(Resource.Id.collarScan);
            doneButton = FindViewById<Button>(Resource.Id.collarDone);
            cancelButton = FindViewById<Button>(Resource.Id.collarCancel);
            locateButton = FindViewById<Button>(Resource.Id.collarLocateButton);

            // The caller passes the list position as a string, which is parsed as a double and
            // range-checked. For example, "2" with three assignments selects the third one, while
            // "3" or "-1" leaves currentAssignment null.
            double index = double.Parse(Intent.GetStringExtra("index"));
            if (index < 0 || index >= AppManager.Instance.DataProvider.CollarAssignmentList.Count)
            {                                
                currentAssignment = null;
            }
            else
            {
                currentAssignment = AppManager.Instance.DataProvider.CollarAssignmentList[((int)index)];
            }

            scanButton.Click += (a, e) =>
            {
                logger.Trace(loggerName, "Scan button clicked");

                // If the sled has auto-disconnected and the warning has not been shown yet, the
                // warning is shown instead of scanning.
                if (!EmTrackApplication.disconnectedWarningDisplayed && EmTrackApplication.IsSledAutoDisconnected())
                {
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    return;
                }

                performScan();
            };

            doneButton.Click += async (a, e) =>
            {
                logger.Trace(loggerName, "Done button clicked");

                // The typed code is trimmed and upper-cased, then compared with the upper-cased
                // assigned code, so " ab12 " matches AB12. An empty box does nothing.
                string confirmedCollarCode = collarCodeEditText.Text.Trim().ToUpper();
                if (!string.IsNullOrEmpty(confirmedCollarCode))
                {
                    if (confirmedCollarCode.Equals(currentAssignment.CollarCode.ToUpper()))
                    {
                        currentAssignment.IsComplete = true;
                        currentAssignment.ConfirmedCollarCode = confirmedCollarCode;
                        Close(Result.Ok);
                    }
                    else
                    {
                        // On a mismatch the user is asked whether to accept the code anyway, with
                        // No as the default. No clears the box and tells the user which breaker
                        // and panel to find.
                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Collar_ThatIsNotTheCollarAssignedToCircuitBreaker0OnPanel1, currentAssignment.CircuitBreakerNumber, currentAssignment.AircraftPanelCode), null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2, null) == ViewResult.No)
                        {
                            collarCodeEditText.Text = "";
                            await EmTrackApplication.DisplayAlertMsgUI(this, string.Format(StringValues.Collar_PleaseFindTheCircuitBreaker0OnPanel1AndScanTheCollarOnThatCircuitBreaker, currentAssignment.CircuitBreakerNumber, currentAssignment.AircraftPanelCode));
                        }
                        else
                        {
                            // Accepting a mismatch still completes the assignment with the scanned
                            // code. If that code is assigned to another breaker, a message naming
                            // that breaker travels back to the caller through Close.
                            currentAssignment.IsComplete = true;
                            currentAssignment.ConfirmedCollarCode = confirmedCollarCode;

                            // check whether the scanned confirmed code has been assigned to some other CB
                            CollarAssignment collarAssignment = EmTrackUtilShared.IsCollarCodeAssignedToAnotherCircuitBreaker(confirmedCollarCode, currentAssignment.CircuitBreakerNumber, currentAssignment.AircraftPanelCode);
                            if (collarAssignment != null)
                            {
                                otherScannedMessage = string.Format(StringValues.Collar_PleaseFindTheCircuitBreaker0OnPanel1AndMakeSureThatItIsSafelyCollared, collarAssignment.CircuitBreakerNumber, collarAssignment.AircraftPanelCode);
                            }

                            Close(Result.Ok);
                        }
                    }
                }
            };

            cancelButton.Click += async (a, e) =>
            {
                logger.Trace(loggerName, "Cancel button clicked");

                // Cancel closes the screen only after a Yes; No is the default button.
                if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Collar_AreYouSureAllDataEnteredWillBeLost, null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2, null) == ViewResult.Yes)
                {
                    Close(Result.Canceled);
                }
            };

            locateButton.Click += async (a, e) =>
            {
                logger.Trace(loggerName, "Locate button clicked");

                LocateTag();
            };

            collarCodeEditText.KeyPress += (sender, e) =>
            {
                // Keys other than Enter stay unhandled, so the edit box still receives normal
                // typing.
                e.Handled = false;

                if (e.Event.Action == Android.Views.KeyEventActions.Down && e.KeyCode == Android.Views.Keycode.Enter)
                {
                    // Enter starts a lookup of the typed text as a barcode. GetCollarDetails
                    // blocks on the download and on sleeps, so it runs on its own thread.
                    new System.Threading.Thread(new ThreadStart(delegate
                    {
                        GetCollarDetails(collarCodeEditText.Text.Trim(), false);
                    })).Start();

                    e.Handled = true;
                }            
            };

            // InitReader creates mModel, which OnResume and OnPause use, so it has to run here,
            // before the first OnResume.
            InitReader();

            initView();

            
            logger.Trace(loggerName, string.Format(JalteLio.Data.StringValues.Gen_LoadingScreen0, loggerName + " - " + Title + " (" + currentAssignment.CollarCode + ")"));

            // Registers this screen as the active one; OnResume sets it again whenever the screen
            // returns to the foreground.
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Shapes the screen for the deep-link mode. The Transfer screen hides the removal panel.
        /// Any other mode shows whether the collar must be retained (red warning) or may be removed
        /// (green tick). The locate button appears only when the assignment has an EPC to search
        /// for.
        /// </summary>
        private void initView()
        {
            bool collarRemoval = AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Screen.Equals(EmTrackConstants.CollarAssignmentScreen.Transfer);
            
            Title = collarRemoval ? "Transfer" : "Completion";
            lblHeader.Text = "Collar Check - " + currentAssignment.CollarCode;

            lblMessage.Text = EmTrackUtilShared.GetCollarTransactionMessage(AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Screen, currentAssignment);

            removalLinearLayout.Visibility = collarRemoval ? ViewStates.Gone : ViewStates.Visible;

            // Cleared on each view setup so that only a message set during this check is returned.
            otherScannedMessage = string.Empty;

            if (!collarRemoval)
            {
                if (currentAssignment.Retain)
                {
                    iconRemoval.SetImageResource(Resource.Drawable.red_warning);
                    lblRemoval.Text = StringValues.Collar_DoNotRemoveTheCollar;
                }
                else
                {
                    iconRemoval.SetImageResource(Resource.Drawable.green_tick);
                    lblRemoval.Text = StringValues.Collar_TheCollarCanBeRemoved;
                }
            }

            locateButton.Visibility = string.IsNullOrEmpty(currentAssignment.CollarEpc) ? ViewStates.Gone : ViewStates.Visible;

            collarCodeEditText.RequestFocus();
        }

        /// <summary>
        /// Done, Cancel and a confirming locate result all leave through here. The extra carries
        /// otherScannedMessage, which stays empty unless Done set it. Reader listeners are released
        /// before the result is set and the activity finishes.
        /// </summary>
        public void Close(Result result)
        {
            var mIntent = new Intent();
            mIntent.PutExtra("otherScannedMessage", otherScannedMessage);

            ReleaseReader();
            SetResult(result, mIntent);
            Finish();
        }

        private async Task<bool> validate()
        {
            return true;
        }

        /// <summary>
        /// Adds one EPC to scannedEpcsAndTagids, skipping null EPCs, EPCs already present and EPCs
        /// shorter than five characters. The stored value is 1|EPC^serial, where the serial comes
        /// from RfidUtils.extractEPCSerialNumber; processEpcResult later splits it with
        /// parseTagString. For the NORDIC reader the current nurTag is also kept under the same
        /// EPC.
        /// </summary>
        private void storeValidRfids(string epcID)
        {
            string mKey = null;
            string mValue = null;
            
            string regType = string.Empty;

            if (epcID == null)
            {
                return;
            }

            // Repeated reads of the same tag within a scan count once, so a reader that reports
            // one tag many times still yields a single entry for the one-tag check.
            if (scannedEpcsAndTagids.ContainsKey(epcID))
            {
                return;
            }  

            if (string.IsNullOrEmpty(regType))
            {
                if (epcID.Length < 5)
                {
                    return;
                }

                mKey = epcID;
                StringBuilder tmpStr = new StringBuilder();
                tmpStr.Append(1);
                tmpStr.Append("|");
                tmpStr.Append(mKey);
                tmpStr.Append("^");
                tmpStr.Append(RfidUtils.extractEPCSerialNumber(mKey, false));
                mValue = tmpStr.ToString();
            }

            if (string.IsNullOrEmpty(mValue))
            {
                return;
            }

            scannedEpcsAndTagids.Add(epcID, mValue);

            if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (nurTags.ContainsKey(epcID))
                {
                    return;
                }
                nurTags.Add(epcID, nurTag);
            }
        }

        #region Locate
        /// <summary>
        /// Opens LocateTagActivity to search for the assigned collar's EPC, which requires a
        /// connected reader. The mark-as-scanned option is offered only on the Completion screen
        /// and only for a collar that is not retained. Request code 16 is the one OnActivityResult
        /// checks.
        /// </summary>
        private void LocateTag()
        {
            if (!EmTrackApplication.IsConnected(false))
            {                
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }
            EmTrack.EmTrackUtil.HideKeyboard(collarCodeEditText, Application);

            var intent = new Intent(this, typeof(LocateTagActivity));
            
            intent.PutExtra("selectedEpc", currentAssignment.CollarEpc);
            intent.PutExtra("entityCode", currentAssignment.CollarCode);
            intent.PutExtra("displayField", string.Empty);
            intent.PutExtra("displayData", false);
            intent.PutExtra("showOkButton", true);
            bool showMarkAsScannedOption = AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Screen.Equals(EmTrackConstants.CollarAssignmentScreen.Completion) && !currentAssignment.Retain;
            intent.PutExtra("showMarkAsScannedOption", showMarkAsScannedOption);
            
            StartActivityForResult(intent, 16);
        }

        /// <summary>
        /// Handles the locate screen's answer. confirmTag completes the assignment with its own
        /// collar code and closes the screen. tagFound alone only puts the code in the box, so the
        /// user can confirm it with Done. Canceled results and other request codes are ignored.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            if (requestCode == 16 && resultCode == Result.Ok)
            {
                bool tagFound = data.GetBooleanExtra("tagFound", false);

                if (data.GetBooleanExtra("confirmTag", false))
                {
                    currentAssignment.IsComplete = true;
                    currentAssignment.ConfirmedCollarCode = currentAssignment.CollarCode;
                    Close(Result.Ok);
                }
                else if (tagFound)
                {
                    collarCodeEditText.Text = currentAssignment.CollarCode;
                }
            }
        }
        #endregion

        #region Barocde and AIDC

        /// <summary>
        /// Starts an RFID scan for the configured reader. It checks the connection, sets the power
        /// range, resets the collected EPCs, computes the starting power from
        /// InitReaderPowerPercent and builds regTypeFilter, then hands off to scanForRfidTags.
        /// ZEBRA and NORDIC scans run on a new thread because they block on sleeps and reader
        /// calls. CYNENIA runs inline because its results arrive later through GenericModelHandler.
        /// </summary>
        private void performScan()
        {
            if (!EmTrackApplication.IsConnected(true))
            {
                ShowProgress(false, "");
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }
            EmTrack.EmTrackUtil.HideKeyboard(collarCodeEditText, Application);

            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                try
                {
                    // ZEBRA refuses to scan while the sled reports auto-disconnect; any exception
                    // from this block is ignored and the scan carries on.
                    if (EmTrackApplication.IsSledAutoDisconnected())
                    {
                        ShowProgress(false, "");
                        EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                        return;
                    }

                    minPower = 0;
                    maxPower = 100;
                    scannedEpcsAndTagids.Clear();
                }
                catch (System.Exception)
                {
                    // do nothing
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                minPower = 10;
                maxPower = 29;
                scannedEpcsAndTagids.Clear();
            }

            ShowProgress(true, JalteLio.Data.StringValues.Gen_SearchingForTags);

            int nPower = minPower;
            try
            {
                // Starting power is the configured percentage of the range above minPower. For
                // example, ZEBRA at 30 percent gives 0 + (100 × 30) / 100 = 30, and CYNENIA at 100
                // percent gives 10 + 19 = 29. If the calculation throws, the scan starts at
                // minPower.
                nPower = minPower + Convert.ToInt32(((maxPower - minPower) * (AppManager.Instance.Settings.InitReaderPowerPercent)) / 100);
                mCurrentPowerLevel = nPower;
            }
            catch (System.Exception)
            {
                mCurrentPowerLevel = minPower;
                // do nothing
            }

            // The company filter value is turned into a string by RfidUtils.intToBinaryString with
            // a width of 6, and every tag handler compares that string with six characters of each
            // decoded EPC.
            int filterVal = int.Parse(AppManager.Instance.DataProvider.CompanyConfig.RfidFilterValue);

            regTypeFilter = RfidUtils.intToBinaryString(filterVal, 6);

            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.IsConnected())
                {
                    new System.Threading.Thread(new ThreadStart(delegate
                    {
                        scanForRfidTags();
                    })).Start();
                }
                else
                {
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                }        
            } 
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                scanForRfidTags();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // NORDIC clears both the EPC map and the tag map here, because the range-setting
                // block above has no NORDIC branch.
                if ((EmTrackApplication.mNurApi != null) && EmTrackApplication.IsConnected())
                {
                    scannedEpcsAndTagids.Clear();
                    nurTags.Clear();
                    new System.Threading.Thread(new ThreadStart(delegate
                    {
                        scanForRfidTags();
                    })).Start();
                }
                else
                {
                    ShowProgress(false, "");
                    return;
                }
            }
        }
        
        /// <summary>
        /// For ZEBRA, runs timed inventory rounds and raises power until exactly one filtered EPC
        /// is seen. For CYNENIA, sets the inventory command's output power and starts a scan whose
        /// end GenericModelHandler learns from EOR_NOTIFICATION. For NORDIC, delegates to
        /// ScanSingleTag. The ZEBRA branch blocks with Thread.Sleep, so it relies on the thread
        /// that performScan starts.
        /// </summary>
        private async void scanForRfidTags()
        {
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                int scanOutcome = 0;

                if (!EmTrackApplication.IsConnected())
                {
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);                    
                    return;
                }

                // Each round clears the map, sets sled power, runs an inventory for about 300 ms,
                // stops it, waits 200 ms and counts. Starting from 30 with maxPower 100, rounds
                // run at 30, 40 and so on up to 100. An empty round at 100 ends with outcome 2
                // because 110 exceeds the maximum.
                while (mCurrentPowerLevel <= maxPower)
                {
                    scannedEpcsAndTagids.Clear();

                    // If the sled rejects the power setting, the scan ends with an out-of-sync
                    // message and nothing is processed.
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
                        // Begin periodic inventory
                        EmTrackApplication.rfidStopRequested = false;
                        EmTrackApplication.rfidModel.PerformInventory();
                    }
                    catch (Com.Zebra.Rfid.Api3.OperationFailureException exc)
                    {
                        logger.Error(loggerName, $"Inventory Start Error 1 {exc.VendorMessage + " " + exc.StatusDescription}");
                    }
                    catch(System.Exception exc)
                    {
                        logger.Error(loggerName, $"Inventory Start Error 2 {exc.Message}");
                    }
                    

                    Thread.Sleep(300);

                    // Stop periodic inventory
                    try
                    {
                        // rfidStopRequested is raised before stopping so that TagReadEvent drops
                        // reads arriving after the inventory window; it is lowered again just
                        // before the next inventory starts.
                        EmTrackApplication.rfidStopRequested = true;
                        EmTrackApplication.rfidModel.StopInventory();
                    }
                    catch (Com.Zebra.Rfid.Api3.OperationFailureException exc)
                    {
                        logger.Error(loggerName, $"Inventory Stop Error 1 {exc.VendorMessage + " " + exc.StatusDescription}");                        
                    }
                    catch(System.Exception exc)
                    {
                        logger.Error(loggerName, $"Inventory Stop Error 2 {exc.Message}");                        
                        ShowProgress(false, "");
                        return;
                    }

                    Thread.Sleep(200);

                    // Exactly one EPC ends the search with outcome 1. None raises power by 10 if
                    // that stays within maxPower, and otherwise ends with outcome 2. More than one
                    // asks the user what to do.
                    if (scannedEpcsAndTagids.Count == 1)
                    {
                        scanOutcome = 1;
                        break;
                    }
                    else if (scannedEpcsAndTagids.Count < 1)
                    {
                        if (mCurrentPowerLevel + 10 <= maxPower)
                        {
                            mCurrentPowerLevel = mCurrentPowerLevel + 10;
                        }
                        else
                        {
                            scanOutcome = 2;
                            break;
                        }
                    }
                    else
                    {
                        ShowProgress(false, "");
                        // OK restarts the search from minPower with an empty map. Cancel clears
                        // the edit box and ends the scan without a result.
                        var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(JalteLio.Data.StringValues.Gen_Error0TagsInRange, scannedEpcsAndTagids.Count), null, MsgBoxButtons.OKCancel, MsgBoxIcon.Question, MsgBoxDefaultButton.Button1, null);
                        if (result == ViewResult.OK)
                        {                            
                            RunOnUiThread(() =>
                            {                                
                                ShowProgress(false, "");
                            });
                            scannedEpcsAndTagids.Clear();
                            mCurrentPowerLevel = minPower;
                            continue;
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                ShowProgress(false, "");
                            });

                            RunOnUiThread(() =>
                            {
                                collarCodeEditText.Text = string.Empty;
                            });

                            return;
                        }
                    }
                }
                // Outcome 1 processes the single EPC on the UI thread. Outcome 2 shows the no-tag
                // message for one second and then hides the progress dialog.
                if (scanOutcome == 1)
                {
                    RunOnUiThread(() =>
                    {
                        ShowProgress(true, JalteLio.Data.StringValues.Gen_ProcessingTheResults);
                    });
                    RunOnUiThread(() =>
                    {
                        processEpcResult();
                    });
                }
                else if (scanOutcome == 2)
                {
                    RunOnUiThread(() =>
                    {
                        ShowProgress(true, JalteLio.Data.StringValues.Gen_NoTagFound);
                    });
                    Thread.Sleep(1000);
                    RunOnUiThread(() =>
                    {
                        ShowProgress(false, "");
                    });
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (!EmTrackApplication.commander.IsResponsive)
                {
                    ShowProgress(false, "");
                }
                // The outcome of this scan arrives asynchronously as messages to
                // GenericModelHandler, which then calls processEpcResult or performRescan.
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
                ScanSingleTag();                
            }
        }

        #endregion     

        #region Event Handlers

        /// <summary>
        /// Returning true without inflating a menu shows no menu items.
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

        /// <summary>
        /// Left empty so the back key does not leave the screen; Done, Cancel and a confirming
        /// locate result are the ways out.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        /// <summary>
        /// Detaches this screen from the shared reader while it is paused: the CYNENIA model is
        /// disabled and the ZEBRA sled events are unsubscribed. The NORDIC listener stays in place
        /// until Close calls ReleaseReader.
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
                ShowProgress(false, "");
            }
        }

        /// <summary>
        /// Re-attaches the reader when the screen returns. It enables the CYNENIA model, reinstalls
        /// nurApiListener on the NORDIC API, or subscribes the ZEBRA sled events. Because OnResume
        /// follows OnCreate, the ZEBRA subscriptions are also made on first display.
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

        /// <summary>
        /// Cancels any NORDIC accessory barcode read in progress and switches the aiming beam off,
        /// so the imager is not left active while the screen is hidden; errors are only logged.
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
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format("Barcode Stop Error 2 {0}", ex.Message));
            }
        }

        /// <summary>
        /// Prepares the shared reader for this screen. For CYNENIA it replaces the commander's
        /// responders with a logger plus the synchronous responder. For a connected NORDIC reader
        /// it installs fresh API and barcode listeners, clearing each before setting it, and resets
        /// the trigger and scan state. The ReadModel and its handler are created whatever the
        /// reader type.
        /// </summary>
        private void InitReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                EmTrackApplication.commander.AddResponder(new LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if ((EmTrackApplication.mNurApi != null) && EmTrackApplication.IsConnected())
                {
                    nurApiListener = new NurApiListener(this);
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

            mModel = new ReadModel();
            mModel.setHandler(new GenericModelHandler(this));
        }

        /// <summary>
        /// Undoes InitReader when the screen closes. For CYNENIA it removes the responders and
        /// drops the model's command and responder references. For NORDIC it clears the API and
        /// barcode listeners. ZEBRA sled events are removed by OnPause instead.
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

        protected override void OnDestroy()
        {            
            base.OnDestroy();
        }

        /// <summary>
        /// Called by GenericModelHandler after a CYNENIA scan round. With mustPrompt, it offers OK
        /// to restart from minPower or Cancel to stop. Without it, it raises power by one and scans
        /// again until maxPower: from 27 with a maximum of 29 it tries 28 and 29, then reports that
        /// no tags were found.
        /// </summary>
        private void performRescan(bool mustPrompt)
        {
            if (mustPrompt)
            {
                AlertDialog alertDialog = new AlertDialog.Builder(this).Create();
                StringBuilder str = new StringBuilder(string.Format(JalteLio.Data.StringValues.Tasn_Error0TagsInRangeRNRNpressOkToRestartScanOrCancelToStop, scannedEpcsAndTagids.Count));
                alertDialog.SetMessage(str.ToString());
                alertDialog.SetButton("OK", new System.EventHandler<DialogClickEventArgs>((s, ev) =>
                {
                    ShowProgress(true, JalteLio.Data.StringValues.Gen_SearchingForTags);
                    scannedEpcsAndTagids.Clear();
                    mCurrentPowerLevel = minPower;                    
                    scanForRfidTags();
                }));
                alertDialog.SetButton2("Cancel", new System.EventHandler<DialogClickEventArgs>((s, ev) =>
                {
                    collarCodeEditText.RequestFocus();
                    ShowProgress(false, "");
                }));
                alertDialog.Show();
            }
            else
            {
                if (mCurrentPowerLevel < maxPower)
                {
                    scannedEpcsAndTagids.Clear();
                    mCurrentPowerLevel = mCurrentPowerLevel + 1;
                    scanForRfidTags();
                }
                else
                {
                    collarCodeEditText.RequestFocus();
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_ErrorNoTagsFound);
                }
            }
        }

        /// <summary>
        /// Takes the first entry of scannedEpcsAndTagids and splits its stored value into tagEpcId,
        /// regType and tagId. When a registration type comes back, it looks the EPC up on the
        /// server on a background thread. An empty map shows the no-tag message, and any exception
        /// is logged and shown with its message and stack trace.
        /// </summary>
        private void processEpcResult()
        {            
            string mKey = null;
            string mValue = null;
            try
            {
                foreach (KeyValuePair<string, string> entry in scannedEpcsAndTagids)
                {
                    mKey = entry.Key;
                    mValue = entry.Value;
                    break;
                }

                if (string.IsNullOrEmpty(mKey) || string.IsNullOrEmpty(mValue))
                {
                    ShowProgress(false, "");
                    tagEpcId = string.Empty;
                    collarCodeEditText.RequestFocus();
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_NoTagFound);
                    return;
                }

                string regType = string.Empty;
                string tagId = string.Empty;

                EmTrackUtilShared.parseTagString(mValue, ref tagEpcId, ref regType, ref tagId);

                if (!string.IsNullOrEmpty(regType))
                {
                    ShowProgress(false, "");

                    new System.Threading.Thread(new ThreadStart(delegate
                    {
                        GetCollarDetails(tagEpcId, true);
                    })).Start();
                }
                else
                {
                    ShowProgress(false, "");
                    collarCodeEditText.RequestFocus();
                }
            }
            catch (Exception e)
            {
                ShowProgress(false, "");
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_ErrorProcessingTagS01, e.Message, e.StackTrace));
                EmTrackApplication.DisplayAlertMsg(this, string.Format(JalteLio.Data.StringValues.Gen_ErrorProcessingTagS01, e.Message, e.StackTrace));
            }
        }
        
        /// <summary>
        /// Looks up a collar on the server by barcode (isEpc false) or by EPC (isEpc true), along
        /// with the deep link's aircraft registration and task card number. It blocks on the
        /// download and on sleeps, so every caller runs it on a new thread and each UI change is
        /// posted with RunOnUiThread. The response is downloaded to a temporary file, copied over
        /// the details file and parsed, and the server's collar code is written to the edit box for
        /// the user to confirm with Done.
        /// </summary>
        private void GetCollarDetails(string code, bool isEpc)
        {
            EmTrack.EmTrackUtil.HideKeyboard(collarCodeEditText, Application);

            string url = EmTrackUtilShared.CollarDetailURL;
            string barcode = isEpc ? string.Empty : code;
            string epc = isEpc ? code : string.Empty;
            string request_params = EmTrackUtilShared.getCollarDetailsRequestParams(AppManager.Instance.DataProvider.CollarAssignmentDeepLink.AircraftReg, AppManager.Instance.DataProvider.CollarAssignmentDeepLink.TaskCardNumber, barcode, epc);

            string destFileandPath = EmTrackUtilShared.getCollarDetailsTempFileName();
            string detailsFilename = EmTrackUtilShared.getCollarDetailsFileName();
            string errorMessage = string.Empty;
            RunOnUiThread(() => {
                ShowProgress(true, JalteLio.Data.StringValues.Collar_GettingCollarDetails);
            });
            EmTrack.EmTrackUtil.downloadFile(destFileandPath, url, request_params, ref errorMessage);

            Thread.Sleep(500);

            // A download error is logged and shown, and the existing details file is left
            // untouched.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(false, "");                    
                });
                logger.Error(loggerName, string.Format(JalteLio.Data.StringValues.Gen_Error0, errorMessage));
                RunOnUiThread(() =>
                {
                    EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage);                                        
                });
                return;
            }

            if (!System.IO.File.Exists(destFileandPath))
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(false, "");
                });
            }

            // move file from temporary location to permanent location
            if (System.IO.File.Exists(destFileandPath))
            {
                // delete any existing details file
                if (EmTrack.EmTrackUtil.deleteFile(detailsFilename) < 0)
                {
                    RunOnUiThread(() =>
                    {
                        ShowProgress(false, "");
                    });
                    // If the old details file cannot be deleted, the lookup stops with only a log
                    // entry and the edit box is not changed.
                    logger.Error(loggerName, JalteLio.Data.StringValues.Gen_UnableToDeletePreviousFile);
                    return;
                }

                // copy downloaded file to main file
                EmTrack.EmTrackUtil.copyFile(destFileandPath, detailsFilename);

                // delete temp file
                EmTrack.EmTrackUtil.deleteFile(destFileandPath);

                // populate fields
                try
                {
                    RunOnUiThread(() => {
                        ShowProgress(true, JalteLio.Data.StringValues.Collar_ParsingCollarDetailsFile);
                    });
                    serverCollarAssignment = SharedEmTrackXmlHandler.parseCollarDetailsXml(detailsFilename);

                    Thread.Sleep(1000);

                    // When parsing yields null, the edit box keeps its current text. A server
                    // result without a collar code empties the box.
                    if (serverCollarAssignment != null)
                    {
                        string collarCode = string.Empty;

                        if (!string.IsNullOrEmpty(serverCollarAssignment.CollarCode))
                        {
                            collarCode = serverCollarAssignment.CollarCode;                            
                        }                        

                        RunOnUiThread(() =>
                        {
                            collarCodeEditText.Text = collarCode;
                        });

                        ShowProgress(false, "");
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            ShowProgress(false, "");
                        });
                    }
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        ShowProgress(false, "");
                    });
                    logger.Error(loggerName, string.Format(StringValues.Gen_Error0, ex.Message));
                    RunOnUiThread(() =>
                    {
                        EmTrackApplication.parseAndDisplayErrorMessage(this, ex.Message);                        
                    });
                }                
            }
        }

        private void ShowProgress(bool show, string message)
        {
            EmTrack.EmTrackUtil.ShowProgress(this, show, message);            
        }

        #endregion

        #region SLED Methods

        /// <summary>
        /// Handles a ZEBRA sled barcode: shows it in the edit box and looks it up as a barcode on a
        /// new thread. Empty scans are ignored.
        /// </summary>
        public void SetSLEDBarcode(string scanString)
        {
            if (!string.IsNullOrEmpty(scanString))
            {
                RunOnUiThread(() =>
                {                    
                    collarCodeEditText.Text = scanString;
                });

                new System.Threading.Thread(new ThreadStart(delegate
                {
                    GetCollarDetails(scanString, false);
                })).Start();
            }
        }

        #endregion

        #region SLED Barcode and AIDC Methods

        /// <summary>
        /// Scan tag once and parse appropriate one from the list
        /// </summary>
        async void ScanSingleTag()
        {
            mSingleTagDoTask = true;
            mSingleTagRoundCount = 0;
            mSingleTagFoundCount = 0;
            string foundEPC = "";
            DateTime start = DateTime.Now;
            // A local level, separate from the mCurrentPowerLevel field, that starts at
            // NordicMinPowerLevel and drops by one after each round. The loop ends when the level
            // falls below zero, a tag is found, the user cancels, or more than 4000 ms have passed
            // since start.
            int mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel;
            bool tagFound = false;

            while (mSingleTagDoTask && mCurrentPowerLevel >= 0)
            {
                try
                {
                    try
                    {
                        // If the power cannot be set, the scan ends silently without hiding the
                        // progress dialog or processing anything.
                        EmTrackApplication.SetNordicPower(mCurrentPowerLevel);
                    }
                    catch(System.Exception e)
                    {
                        System.Diagnostics.Debug.WriteLine(e.Message);
                        return;
                    }
                    // The reader's ID buffer is cleared first so that NumTagsFound counts only
                    // this round.
                    EmTrackApplication.mNurApi.ClearIdBuffer();
                    NurRespInventory resp = EmTrackApplication.mNurApi.Inventory(2, 4, 0);
                    mSingleTagRoundCount++;
                    // More than one tag asks the user. OK restarts from the starting level with a
                    // fresh 4000 ms window, and Cancel ends the scan with no result.
                    if (resp.NumTagsFound > 1)
                    {
                        mSingleTagFoundCount = 0;
                        ShowProgress(false, "");
                        var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(JalteLio.Data.StringValues.Gen_Error0TagsInRange, resp.NumTagsFound), null, MsgBoxButtons.OKCancel, MsgBoxIcon.Question, MsgBoxDefaultButton.Button1, null);
                        if (result == ViewResult.OK)
                        {
                            RunOnUiThread(() =>
                            {
                                ShowProgress(false, "");
                            });
                            EmTrackApplication.mNurApi.ClearIdBuffer();
                            mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel;
                            start = DateTime.Now;
                            continue;
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                ShowProgress(false, "");
                            });
                            foundEPC = string.Empty;
                            return;
                        }
                    }
                    else if (resp.NumTagsFound == 1)
                    {
                        // With one tag, its EPC is kept on mModel and in nurTag before
                        // storeValidRfids, which records nurTag for the NORDIC reader. The tag is
                        // stored only if its decoded registration type matches regTypeFilter, but
                        // it ends the loop either way.
                        NurTag tag = EmTrackApplication.mNurApi.FetchTagAt(true, 0);

                        // Check if new tag                        
                        foundEPC = tag.EpcString;
                        mModel.setNurTag(tag);
                        nurTag = tag;
                        string regType = RfidUtils.decode6BitHex(foundEPC, "14").Substring(8, 6);
                        if (regType.Equals(regTypeFilter))
                        {
                            storeValidRfids(foundEPC);
                        }
                        EmTrack.EmTrackUtil.playBeep();
                        tagFound = true;
                        mSingleTagDoTask = false;
                    }
                    TimeSpan duration = DateTime.Now - start;
                    if (duration.TotalMilliseconds > 4000)
                    {
                        EmTrack.EmTrackUtil.playBeep();
                        mSingleTagDoTask = false;
                    }
                    mCurrentPowerLevel--;
                }
                catch (System.Exception e)
                {
                    logger.Error(loggerName, string.Format("ScanSingleTag Error {0}", e.Message));
                    mCurrentPowerLevel--;
                }
            }
            // When a tag was seen, processEpcResult runs on the UI thread even if the filter
            // rejected the tag. In that case it finds the map empty and shows the no-tag message.
            if (!tagFound)
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(true, JalteLio.Data.StringValues.Gen_NoTagFound);
                });
                Thread.Sleep(1000);
                RunOnUiThread(() =>
                {
                    ShowProgress(false, "");
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(true, JalteLio.Data.StringValues.Gen_ProcessingTheResults);
                });
                RunOnUiThread(() =>
                {
                    processEpcResult();
                });
            }
        }

        /// <summary>
        /// Turns IO changes from source 100 on the NORDIC accessory into a two-stage barcode scan.
        /// Direction 1 starts aiming, or cancels a read already in progress. Direction 0 stops
        /// aiming and starts an asynchronous barcode read, setting mTriggerDown so the next result
        /// is accepted; if a read is already in progress, direction 0 only clears mScanning.
        /// </summary>
        private void HandleIOEvent(NurEventIOChange evnt)
        {
            try
            {
                if (evnt.Source == 100)
                {
                    if (evnt.Direction == 1)
                    {
                        if (mScanning)
                        {
                            //cancel scanning
                            EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
                        }
                        else
                        //aim, ask for scanning whenever aiming is done
                        {
                            mAiming = true;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                        }
                    }
                    else if (evnt.Direction == 0)
                    {
                        if (mScanning)
                        {
                            mScanning = false;
                        }
                        else
                        //cancel aiming
                        {
                            mAiming = false;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);

                            mTriggerDown = true;

                            //start reading
                            EmTrackApplication.mAccessoryApi.ReadBarcodeAsync(3000);
                            mScanning = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(loggerName, string.Format("HandleIOEvent Error  {0}", e.Message));
            }
        }

        /// <summary>
        /// Clears the ID buffer and resets mTagsAddedCounter so that InventoryStreamEvent reads the
        /// tag storage from index 0 again; errors are ignored.
        /// </summary>
        private void StartInventoryStream()
        {
            try
            {
                EmTrackApplication.mNurApi.ClearIdBuffer();
                EmTrackApplication.mNurApi.StartInventoryStream();
                mTagsAddedCounter = 0;
            }
            catch (Exception)
            {
            }
        }

        private void StopInventoryStream()
        {
            try
            {
                if (EmTrackApplication.mNurApi.IsInventoryStreamRunning)
                {
                    EmTrackApplication.mNurApi.StopInventoryStream();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Beeps, then passes the trimmed barcode to SetNordicBarcode on the UI thread. The
        /// scanning and aiming flags are cleared afterwards even if that fails, so the next IO
        /// change starts a new aim. The status value is not examined.
        /// </summary>
        public void BarcodeResult(int status, string result)
        {
            try
            {
                EmTrackApplication.mAccessoryApi.BeepAsync(100);
                RunOnUiThread(() =>
                {
                    SetNordicBarcode(result.Trim());
                });
            }
            catch (Exception)
            {
            }
            mScanning = false;
            mAiming = false;
        }

        /// <summary>
        /// Shows a NORDIC barcode in the edit box and looks it up as a barcode on a new thread;
        /// empty scans are ignored.
        /// </summary>
        public void SetNordicBarcode(string scanString)
        {
            logger.Trace(loggerName, "SetNordicBarcode() " + scanString);
            if (!string.IsNullOrEmpty(scanString))
            {
                RunOnUiThread(() =>
                {
                    collarCodeEditText.Text = scanString;
                });

                new System.Threading.Thread(new ThreadStart(delegate
                {
                    GetCollarDetails(scanString, false);
                })).Start();
            }
        }

        /// <summary>
        /// Receives ReadModel messages and forwards them to the activity through a weak reference,
        /// so a message that arrives after the activity has been collected is dropped.
        /// </summary>
        private class GenericModelHandler : Handler
        {
            private System.WeakReference weakRef;

            public GenericModelHandler(CollarTransactionActivity collarTransactionActivity)
            {
                weakRef = new System.WeakReference(collarTransactionActivity);
            }

            public sealed override void HandleMessage(Message msg)
            {
                CollarTransactionActivity activity = (CollarTransactionActivity)weakRef.Target;
                if (activity != null)
                {
                    HandleMessage(msg, activity);
                }
            }

            public void HandleMessage(Message msg, CollarTransactionActivity collar)
            {
                string message = null;
                string scanString = null;
                try
                {
                    // Result messages are strings. A BC: prefix marks a barcode, EOR_NOTIFICATION
                    // ends a scan round, and anything else is treated as an EPC to filter and
                    // store. Exceptions are swallowed, so an EPC that fails to decode is simply
                    // skipped.
                    if (msg.What == ReadModelMessageType.RESULTS_AVAILABLE)
                    {
                        message = (string)msg.Obj;
                        if (string.IsNullOrEmpty(message))
                        {
                            return;
                        }

                        if (message.StartsWith("BC:"))
                        {
                            scanString = message.Substring(3);
                            collar.collarCodeEditText.Text = scanString;
                            new System.Threading.Thread(new ThreadStart(delegate
                            {
                                collar.GetCollarDetails(scanString, false);
                            })).Start();
                        }
                        else if ("EOR_NOTIFICATION".Equals(message))
                        {
                            // At the end of a round, one EPC is processed, none raises power by
                            // one and scans again, and several prompt for a restart.
                            if (collar.scannedEpcsAndTagids.Count == 1)
                            {
                                collar.ShowProgress(true, JalteLio.Data.StringValues.Gen_ProcessingTheResults);
                                collar.processEpcResult();
                            }
                            else if (collar.scannedEpcsAndTagids.Count < 1)
                            {
                                collar.performRescan(false);
                            }
                            else
                            {
                                collar.ShowProgress(false, "");
                                collar.performRescan(true);
                            }
                        }
                        else if (RfidUtils.decode6BitHex(message, "14").Substring(8, 6).Equals(collar.regTypeFilter))
                        {
                            collar.storeValidRfids(message);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Receives NORDIC reader events; only InventoryStreamEvent and IOChangeEvent act, and the
        /// others are empty. It keeps a strong reference to the activity taken from the weak one,
        /// which is why ReleaseReader detaches it from the API when the screen closes.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, INurApiListener
        {
            NurApi parent;
            System.WeakReference weakRef;
            CollarTransactionActivity strongRef;
            public NurApiListener(CollarTransactionActivity scanActivity)
            {
                weakRef = new System.WeakReference(scanActivity);
                strongRef = (CollarTransactionActivity)weakRef.Target;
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
                try
                {
                    // Stopped events and events with no new tags are ignored. New tags beep
                    // through the accessory when it is supported, and through the device
                    // otherwise.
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

                        NurTagStorage tagStorage = EmTrackApplication.mNurApi.Storage;
                        // New tags are read from the storage starting at mTagsAddedCounter. For
                        // example, with the counter at 3 and TagsAdded 2, indices 3 and 4 are read
                        // and the counter becomes 5.
                        for (int n = strongRef.mTagsAddedCounter; n < strongRef.mTagsAddedCounter + p0.TagsAdded; n++)
                        {
                            NurTag tag = tagStorage.Get(n);
                            strongRef.nurTag = tag;
                            string foundEPC = NurApi.ByteArrayToHexString(tag.GetEpc());
                            string regType = RfidUtils.decode6BitHex(foundEPC, "14").Substring(8, 6);
                            if (regType.Equals(strongRef.regTypeFilter))
                            {
                                strongRef.storeValidRfids(foundEPC);
                            }
                        }
                        strongRef.mTagsAddedCounter += p0.TagsAdded;
                    }
                }
                catch (Exception e)
                {
                    logger.Error(strongRef.loggerName, string.Format("InventoryStreamEvent {0}", e.Message));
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

        public class BarcodeResultListener : Java.Lang.Object, IAccessoryBarcodeResultListener
        {
            CollarTransactionActivity parent;

            public BarcodeResultListener(CollarTransactionActivity _parent)
            {
                this.parent = _parent;
            }

            public void Dispose()
            {
            }

            /// <summary>
            /// Results are accepted only while mTriggerDown is set, and clearing it first allows
            /// one result per trigger cycle started by HandleIOEvent.
            /// </summary>
            public void OnBarcodeResult(AccessoryBarcodeResult p0)
            {
                if (!parent.mTriggerDown)
                {
                    return;
                }

                parent.mTriggerDown = false;

                //return event from reading

                parent.BarcodeResult(p0.Status, p0.StrBarcode);
            }
        }


        /// <summary>
        /// ZEBRA scanner callback; it switches to the UI thread before passing the barcode on.
        /// </summary>
        public void BarcodeEvent(string barcode, string barcodeType)
        {
            logger.Trace(loggerName, "SLED BarcodeEvent - " + barcode);
            RunOnUiThread(() =>
            {
                SetSLEDBarcode(barcode);
            });
        }

        /// <summary>
        /// Starts a ZEBRA scan on a trigger press unless a read is already in progress; bIsReading
        /// is cleared again by the inventory stop event in StatusEvent.
        /// </summary>
        public void HHTriggerEvent(bool pressed)
        {
            if (pressed && !bIsReading)
            {
                bIsReading = true;
                RunOnUiThread(() =>
                {
                    performScan();
                });
            }
        }

        /// <summary>
        /// Tracks ZEBRA reader state. Inventory start and stop events set and clear bIsReading, a
        /// full or nearly full tag buffer is purged, and a disconnection sets sledAutoDisconnected,
        /// which the scan paths check before scanning.
        /// </summary>
        public void StatusEvent(Com.Zebra.Rfid.Api3.Events.StatusEventData statusEvent)
        {
            if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.InventoryStartEvent)
            {
                bIsReading = true;
            }
            else if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.InventoryStopEvent)
            {
                bIsReading = false;
            }
            else if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.BufferFullWarningEvent)
            {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.BufferFullEvent)
            {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.DisconnectionEvent)
            {
                EmTrackApplication.sledAutoDisconnected = true;
            }
        }

        #endregion        

        #region Zebra Sled
        /// <summary>
        /// Serialises TagReadEvent batches so that concurrent callbacks do not add to the
        /// dictionary at the same time.
        /// </summary>
        object tagreadlock = new object();
        /// <summary>
        /// Subscribes this screen to the shared ZEBRA RFID and scanner models; OnResume calls it
        /// and OnPause undoes it through RemoveSledEvents. The trigger handler is added only when
        /// neither an RFD4090 nor an internal reader is in use, and RemoveSledEvents checks the
        /// same condition so that adds and removes stay paired.
        /// </summary>
        internal void AddSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead += TagReadEvent;
                if (!EmTrackApplication.isRFD4090 && !EmTrackApplication.InternalZebraReaderDetected())
                {
                    EmTrackApplication.rfidModel.TriggerEvent += HHTriggerEvent;
                }
                EmTrackApplication.rfidModel.StatusEvent += StatusEvent;
            }

            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent += BarcodeEvent;
            }
        }

        internal void RemoveSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead -= TagReadEvent;
                if (!EmTrackApplication.isRFD4090 && !EmTrackApplication.InternalZebraReaderDetected())
                {
                    EmTrackApplication.rfidModel.TriggerEvent -= HHTriggerEvent;
                }
                EmTrackApplication.rfidModel.StatusEvent -= StatusEvent;
            }

            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent -= BarcodeEvent;
            }
        }

        /// <summary>
        /// Stores each non-null EPC whose decoded registration type matches regTypeFilter. Reads
        /// arriving after rfidStopRequested is raised are dropped, so they do not enter the count
        /// of the round just finished. Any error is shown to the user as a message.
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
                    for (int index = 0; index < aryTags.Length; index++)
                    {
                        string foundEPC = aryTags[index].TagID;
                        if (foundEPC != null)
                        {
                            string regType = RfidUtils.decode6BitHex(foundEPC, "14").Substring(8, 6);
                            if (regType.Equals(regTypeFilter))
                            {
                                storeValidRfids(foundEPC);
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                await EmTrackApplication.showMessage(this, e.Message, "Y");
            }
        }
        #endregion
    }
}
