/*
 * Runs a single-tag RFID enquiry screen. It reads one tag through the reader type the settings
 * select ("ZEBRA", "CYNENIA" or "NORDIC"), sends that tag's EPC to the server and shows the HTML
 * that comes back. Every reader path feeds EPCs into storeValidRfids, which fills the shared
 * scannedEpcsAndTagids dictionary. The count in that dictionary then decides what happens next:
 * process the one tag, raise the power and scan again, or ask the user whether to rescan because
 * several tags answered. processEpcResult turns the single entry into tagEpcId and starts
 * tagEquiry on a worker thread, which downloads the response file and parses it back on the UI
 * thread.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Webkit;
using Android.Widget;
using Debug = System.Diagnostics.Debug;

using EmTrack;
using JalteLio;
using JalteLio.Utilities;
using JalteLio.Xml;
using JalteLio.Data;
using Com.Soltalin.Nuraccessory;
using Com.Soltalin.Nurapi;
using Android.Runtime;
using ZXing.Mobile;

namespace com.solradex.emtrack.android.tagenquiry
{
    /// <summary>
    /// Because keyboard, orientation and screen-size changes are listed here, Android does not
    /// recreate the activity for them, so an ongoing scan and its state survive those changes; the
    /// screen is also locked to portrait.
    /// </summary>
    [Activity(Label = "Tag Enquiry",
        ConfigurationChanges=(ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize), 
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class TagEnquiryActivity : Activity
    {
        /// <summary>
        /// Keyed by EPC hex string; the value is the formatted tag line that storeValidRfids
        /// builds. The dictionary is cleared before each scan round, and its Count drives the
        /// outcome: exactly 1 is processed, 0 leads to a rescan at higher power, and more than 1
        /// makes the user choose whether to rescan.
        /// </summary>
        private Dictionary<String, String> scannedEpcsAndTagids = new Dictionary<String, String>();
        /// <summary>
        /// A static field, so every instance of this screen logs through the same service taken
        /// from ApplicationManager when the class is first used.
        /// </summary>
        private static com.solradex.emtrack.android.Util.LogService logger = ApplicationManager.Instance.LogSvc;
        private string loggerName = "TagEnquiry";
        private Button scanButton;
        private Button doneButton;
        private WebView webViewResponse;
        private TextView lblStatus;

        /// <summary>
        /// Created on the first ShowProgress(true, ...) call and reused after that; ShowProgress
        /// only changes its message and shows or dismisses it.
        /// </summary>
        private ProgressDialog progressDialog;
        private int screenBoundWidth;
        /// <summary>
        /// Taken by OnResume and OnPause so that attaching and detaching the reader hooks cannot
        /// interleave.
        /// </summary>
        object iLock = new object();
        /// <summary>
        /// The EPC that processEpcResult parses out of the stored tag line; it is reset to empty
        /// whenever a scan is abandoned or finds nothing.
        /// </summary>
        string tagEpcId = string.Empty;

        // These parameters will be the auto detected inventory parameters
        private int mCurrentPowerLevel;

        /// <summary>
        /// Power bounds that performScan sets per reader type ("ZEBRA" 0 to 100, "CYNENIA" 10 to
        /// 29). The "ZEBRA" retry steps up by 10 between them and the "CYNENIA" rescan by 1.
        /// performScan does not set them for "NORDIC", so they keep whatever values they already
        /// had.
        /// </summary>
        private int minPower;
        private int maxPower;

        /// <summary>
        /// Picks the layout for the screen size, wires up the buttons and calls InitReader before
        /// any scan, because the scan paths depend on what InitReader sets up. It then starts a
        /// scan right away, using the same disconnect check as the scan button.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // Keeps the display awake for as long as this window is showing, so the screen does
            // not sleep during a scan.
            Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);
            base.OnCreate (bundle);

            // Set our view from the "main" layout resource
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.TagEnquiryLayout_Small);
            }
            else
            {
                SetContentView(Resource.Layout.TagEnquiryLayout);
            }

            // Only the width of the display is kept, in screenBoundWidth.
            DisplayMetrics dm = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(dm);

            screenBoundWidth = dm.WidthPixels;

            scanButton = FindViewById<Button>(Resource.Id.scanButton);
            doneButton = FindViewById<Button>(Resource.Id.doneButton);
            lblStatus = FindViewById<TextView>(Resource.Id.lblTagId);
            webViewResponse = FindViewById<WebView>(Resource.Id.webViewResponse);

            // If the sled reports an automatic disconnect and the warning has not been shown yet,
            // the warning is shown and no scan starts. Otherwise a scan starts only when the
            // reader is connected.
            scanButton.Click += delegate 
            {
                if (!EmTrackApplication.disconnectedWarningDisplayed && EmTrackApplication.IsSledAutoDisconnected())
                {
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    return;
                }
                if (EmTrackApplication.IsConnected()) { performScan(); }
            };
            doneButton.Click += DoneButton_Click;

            // Must run before the first performScan, because it creates mModel; the "CYNENIA" scan
            // and the OnResume/OnPause calls use it.
            InitReader();

            tagEpcId = String.Empty;
            // The web view starts with the please-scan prompt; each later scan blanks it and the
            // result or an error prompt replaces it.
            webViewResponse.LoadData(StringValues.TagEnq_HtmlPleaseScanATagHtml, "text/html", "utf-8");

            EmTrackApplication.ActiveScreen = this;

            SetStatus(StringValues.Gen_PleaseScanATag);

            logger.Trace(loggerName, String.Format(StringValues.Gen_LoadingScreen0, loggerName));

            // Repeats the scan-button check so that opening the screen starts a scan straight away
            // when the reader is available.
            if (!EmTrackApplication.disconnectedWarningDisplayed && EmTrackApplication.IsSledAutoDisconnected())
            {
                EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                return;
            }
            if (EmTrackApplication.IsConnected()) { performScan(); }
        }

        /// <summary>
        /// The Done button and the back key both go through closeActivity, so reader hooks are
        /// released the same way on either exit.
        /// </summary>
        private void DoneButton_Click(object sender, EventArgs e)
        {
            closeActivity();
        }

        public override void OnBackPressed()
        {
            closeActivity();
        }

        /// <summary>
        /// Re-attaches the reader hooks that OnPause removed: it enables mModel for "CYNENIA",
        /// reassigns nurApiListener for "NORDIC" and re-adds the sled event handlers for "ZEBRA",
        /// all under iLock. The activity then registers again as the active screen.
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
                    // Assigns the listener that InitReader created; it stays null if the reader
                    // was not connected when InitReader ran.
                    if (EmTrackApplication.mNurApi != null)
                        EmTrackApplication.mNurApi.Listener = nurApiListener;
                }
                else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    AddSledEvents();
                }
            }
            EmTrackApplication.ActiveScreen = this;
        }
        /// <summary>
        /// Mirrors OnResume for "CYNENIA" and "ZEBRA"; the "NORDIC" listener stays assigned until
        /// ReleaseReader clears it. The progress dialog is dismissed so it does not remain over a
        /// paused screen.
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
        /// Cancels a pending accessory barcode read if mScanning is set and turns the imager aim
        /// off if mAiming is set; any failure is only logged.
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
            catch (System.Exception ex)
            {
                logger.Error(loggerName, $"Barcode Stop Error 2 {ex.Message}");
            }
        }
        /// <summary>
        /// Undoes InitReader for the selected reader type and is called only from closeActivity.
        /// "CYNENIA" drops all responders and the model's command and responder objects; "NORDIC"
        /// detaches the NurApi listener and unregisters the barcode listener.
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
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {

            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null)
                {
                    EmTrackApplication.mNurApi.Listener = null;
                    resultListener = null;
                    // Registering null replaces the activity's BarcodeResultListener, so barcode
                    // results stop reaching this screen.
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                }
            }

        }
        /// <summary>
        /// Entry point for the scan button, the hardware trigger and OnCreate. It checks the
        /// connection, clears the previous response, sets the power bounds, works out the starting
        /// power and then dispatches by reader type. "ZEBRA" and "NORDIC" run on a new thread
        /// because their scans sleep and block; "CYNENIA" runs inline, since its results arrive
        /// later through GenericModelHandler.
        /// </summary>
        private void performScan()
        {
            if (!EmTrackApplication.IsConnected(checkConnection: true))
            {
                ShowProgress(false, "");
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }

            // Blanks any previous enquiry response before the new scan starts.
            webViewResponse.LoadData("", "text/html", "utf-8");
            SetStatus(StringValues.Gen_PleaseScanATag);

            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                try
                {
                    if (EmTrackApplication.IsSledAutoDisconnected())
                    {
                        ShowProgress(false, "");
                        EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                        return;
                    }
                    minPower = 0;
                    maxPower = 100;
                    // Clears readings left over from an earlier round, so this scan starts with an
                    // empty dictionary.
                    scannedEpcsAndTagids.Clear();
                }
                catch (System.Exception) { }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                minPower = 10;
                maxPower = 29;
                scannedEpcsAndTagids.Clear();
            }

            // The dialog stays up for the whole search; the result paths hide it with
            // ShowProgress(false, ...).
            ShowProgress(true, StringValues.Gen_SearchingForTags);
            int startPowPercent = minPower;
            try
            {
                // Starting power is minPower plus InitReaderPowerPercent percent of the range. At
                // 50 percent on "ZEBRA": 0 + (100 - 0) * 50 / 100 = 50. At 100 percent on
                // "CYNENIA": 10 + (29 - 10) * 100 / 100 = 29. If the conversion throws, the catch
                // falls back to minPower.
                startPowPercent = minPower + System.Convert.ToInt32((maxPower - minPower) * AppManager.Instance.Settings.InitReaderPowerPercent / 100);
                mCurrentPowerLevel = startPowPercent;
            }
            catch (System.Exception) { mCurrentPowerLevel = minPower; }


            // Now auto Scan
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.IsConnected())
                {
                    // A worker thread is used because scanForRfidTags sleeps for several hundred
                    // milliseconds per round and may wait on a message box.
                    Thread newThread = new Thread(() =>
                    {
                        scanForRfidTags();
                    });
                    newThread.Start();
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
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    // Both the EPC dictionary and the NurTag dictionary start empty, so a tag from
                    // an earlier scan cannot count toward this one.
                    scannedEpcsAndTagids.Clear();
                    nurTags.Clear();
                    Thread newThread = new Thread(() =>
                    {
                        scanForRfidTags();
                    });
                    newThread.Start();
                }
                else
                {
                    ShowProgress(false, "");
                }
                
            }
        }

        /// <summary>
        /// An async void method that does one scan attempt for the selected reader. "ZEBRA" runs a
        /// timed inventory burst and repeats itself by recursion at rising power; "CYNENIA" only
        /// starts the model's scan, and its results come through GenericModelHandler; "NORDIC"
        /// hands over to ScanSingleTag.
        /// </summary>
        private async void scanForRfidTags()
        {            
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.IsConnected())
                {
                    scannedEpcsAndTagids.Clear();

                    // If the sled does not accept the power level, the user is told to disconnect
                    // and reconnect, and the attempt ends.
                    if (!EmTrackApplication.SetSLEDPower(mCurrentPowerLevel))
                    {
                        ShowProgress(false, "");
                        RunOnUiThread(() => 
                        {
                            logger.Error(loggerName,"Power not set - " + StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                            EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                        });
                        return;                       
                    }

                    try
                    {
                        // Clearing the stop flag lets TagReadEvent accept reads. Setting it again
                        // before StopInventory makes reads that arrive after the window get
                        // ignored.
                        EmTrackApplication.rfidStopRequested = false;
                        EmTrackApplication.rfidModel.PerformInventory();
                    }
                    catch (Com.Zebra.Rfid.Api3.OperationFailureException ofe)
                    {
                        logger.Error(loggerName, $"Inventory Start Error 1 {ofe.VendorMessage} {ofe.StatusDescription}");
                    }
                    catch (System.Exception ex)
                    {
                        isDialogRunning = false;
                        logger.Error(loggerName, $"Inventory Start Error 2 {ex.Message}");
                    }

                    // The inventory runs for about 300 ms, and during that time TagReadEvent fills
                    // scannedEpcsAndTagids.
                    Thread.Sleep(300);

                    try
                    {
                        EmTrackApplication.rfidStopRequested = true;
                        EmTrackApplication.rfidModel.StopInventory();
                    }
                    catch (Com.Zebra.Rfid.Api3.OperationFailureException ofe)
                    {
                        logger.Error(loggerName, $"Inventory Stop Error 1 {ofe.VendorMessage} {ofe.StatusDescription}");
                    }
                    catch (System.Exception ex)
                    {
                        logger.Error(loggerName, $"Inventory Stop Error 2 {ex.Message}");
                        ShowProgress(false, "");
                        return;
                    }

                    // Waits another 200 ms after stopping before the count is read.
                    Thread.Sleep(200);


                    // Exactly one tag: processEpcResult touches views, so it is posted to the UI
                    // thread.
                    if (scannedEpcsAndTagids.Count == 1)
                    {
                        RunOnUiThread(() => { ShowProgress(true, StringValues.Gen_ProcessingTheResults); });
                        RunOnUiThread(() => { processEpcResult(); });
                        return;
                    }
                    else if(scannedEpcsAndTagids.Count < 1)
                    {
                        // No tag: the power rises by 10 and the method calls itself. Starting at
                        // 50 with maxPower 100, rounds run at 50, 60, 70, 80, 90 and 100. After
                        // that, 110 exceeds 100, so the no-tag message is shown instead.
                        if (mCurrentPowerLevel + 10 <= maxPower)
                        {
                            mCurrentPowerLevel = mCurrentPowerLevel + 10;
                            scanForRfidTags();
                            return;
                        }
                        else
                        {
                            RunOnUiThread(() => 
                            { 
                                ShowProgress(true, StringValues.Gen_NoTagFound); 
                            });
                            // The no-tag message stays up for about a second, then the dialog
                            // closes and the scan prompt returns.
                            Thread.Sleep(1000);
                            RunOnUiThread(() =>
                            {
                                ShowProgress(false, "");
                            });
                            RunOnUiThread(() => 
                            { 
                                webViewResponse.LoadData("<html>Please scan a tag..</html>", "text/html", "utf-8");
                            });
                            return;
                        }
                    }
                    else
                    {
                        // Several tags: the worker waits for the user's answer. OK clears the
                        // readings and restarts from minPower through recursion; Cancel restores
                        // the prompt and ends.
                        ShowProgress(false, "");
                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this,
                                String.Format(StringValues.Gen_Error0TagsInRange, scannedEpcsAndTagids.Count),
                                null,
                                MsgBoxButtons.OKCancel,
                                MsgBoxIcon.Question,
                                MsgBoxDefaultButton.Button1, null) == ViewResult.OK)
                        {
                            isDialogRunning = false;
                            RunOnUiThread(() => { ShowProgress(false, ""); });
                            scannedEpcsAndTagids.Clear();
                            mCurrentPowerLevel = minPower;
                            scanForRfidTags();
                        }
                        else
                        {
                            RunOnUiThread(() => { ShowProgress(false, ""); });
                            RunOnUiThread(() => { webViewResponse.LoadData("<html>Please scan a tag..</html>", "text/html", "utf-8"); });
                            return;
                        }
                    }
                }
                else
                {
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (!EmTrackApplication.commander.IsResponsive)
                {
                    ShowProgress(false, "");
                }
                // The output power comes from mCurrentPowerLevel, which performScan or
                // performRescan set; scan() only starts the inventory.
                mModel.MInventoryCommand.OutputPower = mCurrentPowerLevel;
                mModel.scan();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.IsConnected())
                {
                    // The "NORDIC" scan runs entirely inside ScanSingleTag, which also hides or
                    // replaces the progress dialog when it finishes.
                    ScanSingleTag();
                }
                else
                {
                    ShowProgress(false, "");
                }
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }


        /// <summary>
        /// Releases the reader hooks before finishing, so later reader callbacks no longer reach
        /// this activity; the caller receives Result.Ok.
        /// </summary>
        private void closeActivity()
        {
            ReleaseReader();
            this.SetResult(Result.Ok);
            this.Finish();
        }

       
        private void SetStates(bool bEnable)
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
            }
        }
        /// <summary>
        /// Showing creates the dialog on the first call, and after that updates its message and
        /// shows it again if it is hidden. Nothing is shown once the activity is finishing, and a
        /// bad window token is only logged. Hiding also clears bIsReading, which is what allows
        /// HHTriggerEvent to start another scan.
        /// </summary>
        private void ShowProgress(Boolean show, String message)
        {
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
                }
            }
            else if(progressDialog != null)
            {
                bIsReading = false;
                progressDialog.Dismiss();
            }
        }
        /// <summary>
        /// Shows a non-empty message as an alert; a null or empty message shows nothing.
        /// </summary>
        private void ShowMessage(String message, Boolean showLong)
        {
            if (!String.IsNullOrEmpty(message))
            {
                EmTrackApplication.DisplayAlertMsg(this, message);
            }
        }


        /// <summary>
        /// Called by GenericModelHandler when a "CYNENIA" round ends without exactly one tag. With
        /// mustPrompt, which is used for several tags, a dialog offers OK to restart from minPower
        /// or Cancel to reset the screen. Without it, the power rises by 1 per round until
        /// maxPower. For example, a start at 19 with maxPower 29 gives ten more rounds, at 20
        /// through 29, before the no-tag alert.
        /// </summary>
        private void performRescan(Boolean mustPrompt)
        {
            if (mustPrompt)
            {
                AlertDialog dumpDialog = new AlertDialog.Builder(this).Create();
                StringBuilder sb = new StringBuilder(String.Format(
                                    StringValues.Tasn_Error0TagsInRangeRNRNpressOkToRestartScanOrCancelToStop, scannedEpcsAndTagids.Count));
                dumpDialog.SetMessage(sb.ToString());

                dumpDialog.SetButton("OK", (s, ev) =>
                {
                    ShowProgress(true, StringValues.Gen_SearchingForTags);
                    scannedEpcsAndTagids.Clear();
                    mCurrentPowerLevel = minPower;
                    scanForRfidTags();
                });
                dumpDialog.SetButton2("Cancel", (s, ev) =>
                {
                    tagEpcId = String.Empty;
                    ShowProgress(false, "");
                    webViewResponse.LoadData(StringValues.TagEnq_HtmlPleaseScanATagHtml, "text/html", "utf-8");

                    return;
                });
                dumpDialog.Show();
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
                    tagEpcId = String.Empty;
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_NoTagFound);
                    webViewResponse.LoadData(StringValues.TagEnq_HtmlPleaseScanATagHtml, "text/html", "utf-8");
                }
            }
        }
        /// <summary>
        /// Adds one EPC to scannedEpcsAndTagids. Null values, EPCs already stored and strings
        /// shorter than 5 characters are ignored, so repeated reads of one tag still count as one.
        /// The stored value has the form prefix|epc^serial, where prefix is
        /// TagEnq_FirstCommaSepParamAB and serial is what RfidUtils.extractEPCSerialNumber returns
        /// for the EPC.
        /// </summary>
        private void storeValidRfids(String epcID)
        {
            String hex = null;
            String line = null;

            if (epcID == null)
            {
                return;
            }

            if (scannedEpcsAndTagids.ContainsKey(epcID))
            {
                return;
            }

            if (epcID.Length < 5)
            {
                return;
            }

            hex = epcID;

            StringBuilder sb = new StringBuilder();
            sb.Append(StringValues.TagEnq_FirstCommaSepParamAB);
            sb.Append("|");
            sb.Append(hex);
            sb.Append("^");
            sb.Append(RfidUtils.extractEPCSerialNumber(hex,false));
            line = sb.ToString();

            if (String.IsNullOrEmpty(line))
            {
                return;
            }
            scannedEpcsAndTagids.Add(epcID, line);
            // For "NORDIC" the EPC is paired with the current nurTag field, so callers must set
            // nurTag to the matching tag before calling this method.
            if("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType) && !nurTags.ContainsKey(epcID))
            {
                nurTags.Add(epcID, nurTag);
            }
        }

        /// <summary>
        /// Must run on the UI thread because it updates views; every caller posts it there or runs
        /// in the UI-thread handler. Only the first dictionary entry is read, since callers invoke
        /// this method when exactly one tag was stored. Any exception is logged and shown with its
        /// stack trace, and the prompt is restored.
        /// </summary>
        private void processEpcResult()
        {
            String key = null;
            String value = null;
            try
            {
                foreach (var pair in scannedEpcsAndTagids)
                {
                    key = pair.Key;
                    value = pair.Value;
                    break;
                }

                // With no stored entry, or an empty key or value, the screen is reset as if no tag
                // had been found.
                if (String.IsNullOrEmpty(key) || String.IsNullOrEmpty(value))
                {
                    ShowProgress(false, "");
                    tagEpcId = String.Empty;
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_NoTagFound);
                    webViewResponse.LoadData(StringValues.TagEnq_HtmlPleaseScanATagHtml, "text/html", "utf-8");
                    return;
                }

                String readerID = String.Empty;
                String readerDate = String.Empty;
                // Splits the stored tag line into tagEpcId, readerID and readerDate through the
                // ref parameters; only tagEpcId is used afterward.
                EmTrackUtilShared.parseTagString(value,ref tagEpcId, ref readerID, ref readerDate);

                ShowProgress(false, "");
                if (tagEpcId.Trim().Length > 0)
                {
                    SetStatus(StringValues.Gen_TagFoundSuccessfully);
                    // The server request runs on a worker thread so the UI thread is not blocked;
                    // tagEquiry posts its results back itself.
                    Thread newThread = new Thread(() =>
                    {
                        tagEquiry(tagEpcId);
                    });
                    newThread.Start();
                }
                else
                {
                    SetStatus(StringValues.Gen_TagNotFound);
                }
            }
            catch (System.Exception ex)
            {
                ShowProgress(false, "");
                webViewResponse.LoadData(StringValues.TagEnq_HtmlPleaseScanATagHtml, "text/html", "utf-8");
                logger.Error(loggerName, String.Format(StringValues.Gen_ErrorProcessingTagS01, ex.Message, ex.StackTrace));
                EmTrackApplication.DisplayAlertMsg(this, String.Format(StringValues.Gen_ErrorProcessingTagS01, ex.Message, ex.StackTrace));
            }
        }

        public void SetStatus(String status)
        {
            lblStatus.Text = status;
        }

        /// <summary>
        /// Runs on a worker thread. It shows a sending status, deletes the old temp file and
        /// downloads the enquiry response for the given EPC into it. Then, on the UI thread, it
        /// handles in turn a download error, an XML parse error, a human-readable message and the
        /// HTML to show. The status label is cleared on every path.
        /// </summary>
        private void tagEquiry(String epcHex)
        {
            RunOnUiThread(() => 
            {
                SetStatus(StringValues.TagEnq_SendingTagDetailsToServer);
                ShowProgress(true, StringValues.TagEnq_SendingTagDetailsToServer);
            });

            Thread.Sleep(200);

            String sServerUrl = EmTrackUtilShared.TagEnquiryURL;
            String sUrlParams = EmTrackUtilShared.buildTagEnquiryParameters(epcHex);
            String sFile = EmTrackUtilShared.getTagEnquiryTempFileName();
            // Deleting first makes the later File.Exists check reflect only this download, never a
            // file from an earlier enquiry.
            EmTrackUtil.deleteFile(sFile);

            // download the file
            String errorMessage = String.Empty;
            EmTrackUtil.downloadFile(sFile, sServerUrl, sUrlParams, ref errorMessage);

            RunOnUiThread(() =>
            {
                ShowProgress(false, "");

                if (!String.IsNullOrEmpty(errorMessage))
                {
                    SetStatus("");

                    // The error text gets an "Error:" line in front before it is logged and passed
                    // to parseAndDisplayErrorMessage.
                    errorMessage = "Error:\n" + errorMessage;
                    webViewResponse.LoadData("<html>No information for display.<br>Please scan another tag….</html>", "text/html", "utf-8");

                    logger.Error(loggerName, String.Format(StringValues.Gen_Error01, sFile, errorMessage));
                    EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage);
                    return;
                }

                if (System.IO.File.Exists(sFile))
                {
                    String humanError = String.Empty;
                    String webcode = String.Empty;

                    try
                    {
                        // Fills errorMessage, humanError and webcode from the response file
                        // through the ref parameters; a non-empty errorMessage ends the handling
                        // here.
                        SharedGenericXmlHandler.parseTagEnquiryResponseXml(sFile, ref errorMessage, ref humanError, ref webcode);
                        if (!String.IsNullOrEmpty(errorMessage))
                        {
                            webViewResponse.LoadData(StringValues.TagEnq_HtmlPleaseScanATagHtml, "text/html", "utf-8");
                            logger.Error(loggerName, String.Format(StringValues.Main_ErrorParsingTagEnquiryResponse0, errorMessage));
                            EmTrackApplication.parseAndDisplayErrorMessage(this, String.Format(StringValues.Main_ErrorParsingTagEnquiryResponse0, errorMessage));
                            SetStatus("");
                            return;
                        }


                        // Display success message
                        if (!String.IsNullOrEmpty(humanError))
                        {
                            EmTrackApplication.parseAndDisplayErrorMessage(this, humanError);
                        }

                        // Display msg to user
                        if (!String.IsNullOrEmpty(webcode))
                        {                          
                            // The server's HTML replaces the web view content as it is, trimmed;
                            // if webcode is empty, the view stays blank from performScan.
                            webViewResponse.LoadData(webcode.Trim(),
                                                     "text/html",
                                                     "utf-8");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        SetStatus("");
                        webViewResponse.LoadData(StringValues.TagEnq_HtmlPleaseScanATagHtml, "text/html", "utf-8");
                        ShowMessage(String.Format(StringValues.Gen_ErrorParsingXml0, ex.Message), true);
                        logger.Error(loggerName, String.Format(StringValues.Gen_ErrorParsingXml0, ex.Message));
                    }
                }
                else
                {
                    // Reached when the download reported no error but no file exists.
                    EmTrackApplication.parseAndDisplayErrorMessage(this, StringValues.TagEnq_TagEnquiryResponseFileNotFound);
                }

                SetStatus("");
            });
        }



        /// <summary>
        /// State of the "NORDIC" single-tag loop. mSingleTagDoTask keeps the loop running, and the
        /// two counters are reset at each start of ScanSingleTag.
        /// </summary>
        bool mSingleTagDoTask = false;
        int mSingleTagRoundCount = 0;
        int mSingleTagFoundCount = 0;

        /// <summary>
        /// The "NORDIC" scan, run on the worker thread from performScan. Each round sets the power,
        /// clears the ID buffer and runs one inventory. Several tags lead to a user prompt; one tag
        /// is fetched, stored, beeped and ends the loop; more than 4 s since the start also ends
        /// it. Starting at NordicMinPowerLevel, the power drops by one per round until it goes
        /// below 0. With a start of 5 and no tag, rounds run at 5, 4, 3, 2, 1 and 0, unless 4 s
        /// pass first.
        /// </summary>
        private async void ScanSingleTag()
        {
            mSingleTagDoTask = true;
            mSingleTagRoundCount = 0;
            mSingleTagFoundCount = 0;

            string currentScannedEpcTag = string.Empty;

             System.DateTime start = System.DateTime.Now;

            // A local variable, so this loop's power level is separate from the mCurrentPowerLevel
            // field that performScan computed.
            int mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel;

            bool tagFound = false;

            // Decrement power by one step per round
            while (mSingleTagDoTask && mCurrentPowerLevel >= 0)
            {
                try
                {
                    try
                    {
                        // If setting the power throws, the method returns at once and skips the
                        // result handling after the loop.
                        EmTrackApplication.SetNordicPower(mCurrentPowerLevel);
                    }
                    catch
                    {
                        return;
                    }


                    // The buffer is cleared before each inventory, so FetchTagAt(true, 0) below
                    // reads a tag from this round.
                    EmTrackApplication.mNurApi.ClearIdBuffer();
                    NurRespInventory resp = EmTrackApplication.mNurApi.Inventory(2, 4, 0);

                    // Next round
                    mSingleTagRoundCount++;

                    if (resp.NumTagsFound > 1)
                    {
                        mSingleTagFoundCount = 0;
                        ShowProgress(false, "");
                        // OK resets the power to NordicMinPowerLevel and the 4 s timer, then
                        // starts the next round. Cancel ends the scan without a result.
                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this,
                                       String.Format(StringValues.Gen_Error0TagsInRange, resp.NumTagsFound),
                                       null,
                                       MsgBoxButtons.OKCancel,
                                       MsgBoxIcon.Question,
                                       MsgBoxDefaultButton.Button1, null) == ViewResult.OK)
                        {
                            RunOnUiThread(() => { ShowProgress(false, ""); });
                            EmTrackApplication.mNurApi.ClearIdBuffer();
                            mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel;
                            start = System.DateTime.Now;
                            continue;
                        }
                        else
                        {
                            RunOnUiThread(() => { ShowProgress(false, ""); });
                            currentScannedEpcTag = string.Empty;
                            return;
                        }
                    }
                    else if (resp.NumTagsFound == 1)
                    {
                        // Takes the single tag found. nurTag is set before storeValidRfids runs so
                        // that nurTags pairs this EPC with this tag.
                        Com.Soltalin.Nurapi.NurTag newTag = EmTrackApplication.mNurApi.FetchTagAt(true, 0);
                        currentScannedEpcTag = newTag.EpcString;

                        mModel.setNurTag(newTag);

                        nurTag = newTag;
                        storeValidRfids(currentScannedEpcTag);

                        EmTrackUtil.playBeep();

                        tagFound = true;

                        // Stop this activity
                        mSingleTagDoTask = false;
                    }

                    // Measured from start, which is reset only when the user confirms a rescan
                    // after several tags.
                    System.TimeSpan stop = System.DateTime.Now - start;
                    if (stop.TotalMilliseconds > 4000)
                    {
                        EmTrackUtil.playBeep();


                        // Stop this activity
                        mSingleTagDoTask = false;
                    }

                    mCurrentPowerLevel--;
                }
                catch (System.Exception ex)
                {
                    logger.Error(loggerName, $"ScanSingleTag Error {ex.Message}");
                    if ((System.DateTime.Now - start).TotalMilliseconds > 4000)
                    {
                        mSingleTagDoTask = false;
                    }
                    // A failed round is logged. It still lowers the power, and it still stops the
                    // loop once 4 s have passed.
                    mCurrentPowerLevel--;
                }
            }

            // No tag: the no-tag message shows for about a second and is then hidden. Found:
            // processEpcResult is posted to the UI thread, which starts the server enquiry.
            if (!tagFound)
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(true, StringValues.Gen_NoTagFound);
                });
                Thread.Sleep(1000);
                RunOnUiThread(() =>
                {
                    ShowProgress(false, "");
                });
            }
            else
            {
                // Do the tagEnquiry
                RunOnUiThread(() =>
                {
                    ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                });
                RunOnUiThread(() =>
                {
                    processEpcResult();
                });
            }
        }


        #region CYNENIA Code
        #endregion


        #region Nordic Code
        /// <summary>
        /// EPC to NurTag pairs that storeValidRfids fills for "NORDIC"; performScan clears it
        /// before each scan.
        /// </summary>
        private Dictionary<String, NurTag> nurTags = new Dictionary<string, NurTag>();
        /// <summary>
        /// Index in NurApi storage of the next tag InventoryStreamEvent has not read yet; it is
        /// reset to 0 by StartInventoryStream and InitReader.
        /// </summary>
        private int mTagsAddedCounter;
        /// <summary>
        /// Set while an accessory barcode read or the imager aim is active; OnStop uses them to
        /// cancel both, and BarcodeResult clears them.
        /// </summary>
        private bool mScanning;
        private bool mAiming;
        private NurApiListener nurApiListener;
        /// <summary>
        /// Called from NurApiListener.IOChangeEvent and branches on the event's Source and
        /// Direction; any exception is logged.
        /// </summary>
        private void HandleIOEvent(NurEventIOChange evnt)
        {
            try
            {
                if (evnt.Source == 100)
                {
                    if (evnt.Direction == 1)
                    {

                    }
                    else if (evnt.Direction == 0)
                    {

                    }
                }
                else if (evnt.Source == 102)
                {
                    if (evnt.Direction == 1)
                    {

                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Error(loggerName, $"HandleIOEvent Error  {ex.Message}");
            }
        }
        /// <summary>
        /// The ID buffer is cleared before the stream starts and the counter reset after it, so
        /// InventoryStreamEvent reads storage from index 0. Exceptions are ignored.
        /// </summary>
        private void StartInventoryStream()
        {
            try
            {
                EmTrackApplication.mNurApi.ClearIdBuffer();
                EmTrackApplication.mNurApi.StartInventoryStream();
                mTagsAddedCounter = 0;
            }
            catch(System.Exception)
            {

            }
        }

        /// <summary>
        /// Stops the stream only when NurApi reports it as running; exceptions are ignored.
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
        /// Receives one barcode result from BarcodeResultListener, beeps and passes the trimmed
        /// text to SetNordicBarcode on the UI thread. mScanning and mAiming are cleared after the
        /// try block, so they reset even if the beep call throws.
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
            catch (System.Exception)
            {

            }

            mScanning = false;
            mAiming = false;
        }
        public void SetNordicBarcode(string scanString)
        {
        }


        /// <summary>
        /// The last NurTag fetched, whether by ScanSingleTag or by the inventory stream;
        /// storeValidRfids stores it next to the EPC.
        /// </summary>
        Com.Soltalin.Nurapi.NurTag nurTag;

        #endregion


        #region Common Code 2D FLASHING/SO4100/NORDIC Code
        /// <summary>
        /// Gate for barcode results; BarcodeResultListener forwards a result only while it is true
        /// and clears it as it does.
        /// </summary>
        bool mTriggerDown = false;
        BarcodeResultListener resultListener;
        #endregion

        /// <summary>
        /// Sets up the selected reader. "CYNENIA" gets a fresh responder chain with a logger
        /// responder and a synchronous responder. "NORDIC", if connected, gets a new NurApi
        /// listener, a re-registered barcode listener and reset scan flags. For every reader type
        /// it creates mModel with a GenericModelHandler, which receives the "CYNENIA" scan results.
        /// </summary>
        private void InitReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                EmTrackApplication.commander.AddResponder(new Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    nurApiListener = new NurApiListener(this);
                    // The old listener is cleared before the new one is assigned.
                    EmTrackApplication.mNurApi.Listener = null;
                    EmTrackApplication.mNurApi.Listener = nurApiListener;

                    resultListener = new BarcodeResultListener(this);
                    //re-register listener else values remain the same
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(resultListener);
                    mTriggerDown = false;
                    mTagsAddedCounter = 0;
                    mScanning = false;
                    mAiming = false;
                }
          }
            // mModel is created for every reader type, because OnResume and OnPause call
            // setEnabled for "CYNENIA" and ScanSingleTag calls setNurTag for "NORDIC".
            mModel = new com.solradex.emtrack.android.devices.ReadModel();
            mModel.setHandler(new GenericModelHandler(this));
           
        }

        private com.solradex.emtrack.android.devices.ReadModel mModel;


        /// <summary>
        /// Receives ReadModel messages and forwards them to the activity through a WeakReference,
        /// so the handler does not keep the activity reachable. It is constructed in InitReader
        /// from OnCreate, so it uses the UI thread's looper, and its messages are handled on the UI
        /// thread.
        /// </summary>
        class GenericModelHandler : Android.OS.Handler{
            private System.WeakReference weakRef;

            public GenericModelHandler(TagEnquiryActivity tagEnquiryActivity)
            {
                weakRef = new WeakReference(tagEnquiryActivity);
            }

            public override sealed void HandleMessage(Message msg)
            {
                // If the activity has already been collected, the message is dropped.
                TagEnquiryActivity parent = (TagEnquiryActivity)weakRef.Target;
                if (parent != null)
                    HandleMessage(msg, parent);
            }
            /// <summary>
            /// Handles only RESULTS_AVAILABLE messages whose Obj is a string. "EOR_NOTIFICATION"
            /// ends a round and checks the tag count, "NO_TRANSPONDER" hides the progress dialog,
            /// and any other text is treated as an EPC. Exceptions are swallowed.
            /// </summary>
            public void HandleMessage(Message msg, TagEnquiryActivity tagEnquiryActivity)
            {
                String data = null;
                try
                {
                    switch (msg.What)
                    {
                        case com.solradex.emtrack.android.devices.ReadModelMessageType.RESULTS_AVAILABLE:
                            data = (String)msg.Obj;
                            if (String.IsNullOrEmpty(data))
                                break;
                            if ("EOR_NOTIFICATION".Equals(data))
                            {
                                // Process the epcs found during scan
                                if (tagEnquiryActivity.scannedEpcsAndTagids.Count == 1)
                                {
                                    // Found a single tag
                                    tagEnquiryActivity.ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                                    // Runs directly, with no RunOnUiThread, because this handler
                                    // already runs on the UI thread.
                                    tagEnquiryActivity.processEpcResult();
                                    tagEnquiryActivity.ShowProgress(false, "");
                                }
                                else if (tagEnquiryActivity.scannedEpcsAndTagids.Count < 1)
                                {
                                    tagEnquiryActivity.performRescan(false);
                                }
                                else
                                {
                                    // Found several tags - need to show and ask user if they want to process the tags found
                                    tagEnquiryActivity.ShowProgress(false, "");
                                    tagEnquiryActivity.performRescan(true);
                                }
                                tagEnquiryActivity.ShowProgress(false, "");
                            }
                            else if ("NO_TRANSPONDER".Equals(data))
                            {
                                // Hide progress dialog as tag inventory stopped
                                tagEnquiryActivity.ShowProgress(false, "");
                            }
                            else
                            {
                                // Progress dialog stays open: searching continues until the power limit is reached so that multiple tags can be found
                                tagEnquiryActivity.storeValidRfids(data);
                                // Do nothing until inventory complete
                            }
                            break;
                    }
                }
                catch (System.Exception)
                {

                }
            }
        }

        /// <summary>
        /// bIsReading is set by HHTriggerEvent and by the inventory start status, and cleared by
        /// ShowProgress(false, ...) and the inventory stop status; it keeps one trigger press from
        /// starting overlapping scans.
        /// </summary>
        bool bIsReading = false;
        int TotalDialogCount = 0;
        bool isDialogRunning = false;

        /// <summary>
        /// Attaches the sled handlers for "ZEBRA": tag reads and status events always, and the
        /// trigger only when neither isRFD4090 nor InternalZebraReaderDetected holds.
        /// </summary>
        internal void AddSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead += TagReadEvent;
                if(!EmTrackApplication.isRFD4090 && !EmTrackApplication.InternalZebraReaderDetected())
                {
                    EmTrackApplication.rfidModel.TriggerEvent += HHTriggerEvent;
                }
                EmTrackApplication.rfidModel.StatusEvent += StatusEvent;
            }
        }


        /// <summary>
        /// Uses the same condition as AddSledEvents, so the trigger handler is removed only in the
        /// case where it was added.
        /// </summary>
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
        }
        private object tagreadlock = new object();

        /// <summary>
        /// Handles a batch of reads from the sled. Reads are dropped once rfidStopRequested is set,
        /// so only reads inside the scan window count. The lock keeps overlapping batches from
        /// changing scannedEpcsAndTagids at the same time, and null tag IDs are skipped. Any
        /// exception is shown to the user as a message.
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
                        string tagId = aryTags[index].TagID;
                        if (tagId != null)
                        {
                            storeValidRfids(tagId);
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
        /// A trigger press starts performScan on the UI thread only when no read is in progress;
        /// releases are ignored.
        /// </summary>
        public void HHTriggerEvent(bool pressed)
        {
            if (pressed)
            {
                if (!bIsReading)	// Use this method to prevent multiple AsyncTask threads, possibly created from multiple TriggerEventData
                {
                    bIsReading = true;
                    RunOnUiThread(() =>
                    {
                        performScan();
                    });

                }
            }
        }


        /// <summary>
        /// Tracks inventory start and stop in bIsReading, purges the reader's tag buffer on the
        /// buffer-full warning and the buffer-full status, and records a disconnection in
        /// EmTrackApplication.sledAutoDisconnected.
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



        /// <summary>
        /// Receives NurApi callbacks for the activity. Only InventoryStreamEvent and IOChangeEvent
        /// pass anything on. The activity is kept in strongRef, which is read from the weak
        /// reference at construction; the parameterless constructor leaves strongRef null.
        /// </summary>
        public class NurApiListener : Java.Lang.Object,Com.Soltalin.Nurapi.INurApiListener
        {
            Com.Soltalin.Nurapi.NurApi parent;
            private System.WeakReference weakRef;
            private TagEnquiryActivity strongRef;

            public NurApiListener(TagEnquiryActivity scanActivity)
            {
                weakRef = new WeakReference(scanActivity);
                strongRef = (TagEnquiryActivity)weakRef.Target;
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

            /*
             *@param nurEventInventory
			 * Tag event for "inventoryExtendedStream"
			 * Related method in NurApi: inventoryStreamExtende
			 * 
			 */
            public void InventoryExtendedStreamEvent(Com.Soltalin.Nurapi.NurEventInventory p0)
            {
            }

            /*
            * @param nurEventInventory
            * This is callback for stream type of inventory
            * In this callback we use NurApi.FetchTagAt() in order to fetch the content of the tag one-by-one
            * 
            */

            public void InventoryStreamEvent(Com.Soltalin.Nurapi.NurEventInventory p0)
            {
                try
                {
                    if (p0.Stopped != true)
                    {
                        // Handle first tags
                        if (p0.TagsAdded > 0)
                        {
                            if (EmTrackApplication.mIsAccessorySupported)
                            {
                                EmTrackApplication.mAccessoryApi.BeepAsync(20);
                            }
                            else { EmTrackUtil.playBeep(); }
                            Com.Soltalin.Nurapi.NurTagStorage store = EmTrackApplication.mNurApi.Storage;
                            // Reads the newly added storage entries, starting at the counter. With
                            // mTagsAddedCounter 3 and TagsAdded 2, indices 3 and 4 are read and
                            // the counter becomes 5. nurTag is set before each storeValidRfids
                            // call so the EPC is paired with its tag.
                            for (int i = strongRef.mTagsAddedCounter; i < strongRef.mTagsAddedCounter + p0.TagsAdded; i++)
                            {
                                Com.Soltalin.Nurapi.NurTag storageTag = store.Get(i);
                                strongRef.nurTag = storageTag;
                                string newEpc = Com.Soltalin.Nurapi.NurApi.ByteArrayToHexString(storageTag.GetEpc());
                                strongRef.storeValidRfids(newEpc);
                            }
                            strongRef.mTagsAddedCounter += p0.TagsAdded;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    logger.Error(strongRef.loggerName, $"InventoryStreamEvent {ex.Message}");
                }
            }

            public void AutotuneEvent(Com.Soltalin.Nurapi.NurEventAutotune p0)
            {
            }

            public void BootEvent(string p0)
            {

            }

            public void ClientConnectedEvent(Com.Soltalin.Nurapi.NurEventClientInfo p0)
            {

            }

            public void ClientDisconnectedEvent(Com.Soltalin.Nurapi.NurEventClientInfo p0)
            {

            }

            public void DebugMessageEvent(string p0)
            {

            }

            public void DeviceSearchEvent(Com.Soltalin.Nurapi.NurEventDeviceInfo p0)
            {

            }

            public void EpcEnumEvent(NurEventEpcEnum p0)
            {

            }

            public void FrequencyHopEvent(NurEventFrequencyHop p0)
            {

            }

            public void IOChangeEvent(Com.Soltalin.Nurapi.NurEventIOChange p0)
            {
                strongRef.HandleIOEvent(p0);
            }

            public void LogEvent(int p0, string p1)
            {
            }

            public void NxpEasAlarmEvent(Com.Soltalin.Nurapi.NurEventNxpAlarm p0)
            {
            }

            public void ProgrammingProgressEvent(Com.Soltalin.Nurapi.NurEventProgrammingProgress p0)
            {
            }

            public void TagTrackingChangeEvent(Com.Soltalin.Nurapi.NurEventTagTrackingChange p0)
            {

            }

            public void TagTrackingScanEvent(Com.Soltalin.Nurapi.NurEventTagTrackingData p0)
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
        /// Bridges accessory barcode results to the activity; it holds the activity directly in
        /// parent.
        /// </summary>
        public class BarcodeResultListener : Java.Lang.Object,Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListener
        {
            private TagEnquiryActivity parent;
            public BarcodeResultListener(TagEnquiryActivity _parent)
            {
                parent = _parent;
            }

            public void Dispose()
            {

            }

            public void OnBarcodeResult(AccessoryBarcodeResult p0)
            {
                // Results arriving while mTriggerDown is false are dropped. Clearing it before
                // forwarding passes on only the first result after each arming.
                if (!parent.mTriggerDown)
                    return;
                parent.mTriggerDown = false;

                parent.BarcodeResult(p0.Status, p0.StrBarcode);
            }
        }
    }
}
