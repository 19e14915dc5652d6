/*
 * Reads one RFID tag, shows the 16-character entity code carried in its EPC, and on write rewrites
 * the tag's leading characters with a subtype filter and a year-day stamp before recording the
 * assignment in a shared list and an XML file. Reader access branches on the SelectedReaderType
 * string. For "ZEBRA", a timed inventory loop on a worker thread raises power in steps of 20. For
 * "CYNENIA", a model scan returns results as handler messages and power rises by one per round.
 * For "NORDIC", power counts down in a single-tag loop, and trigger IO and barcode results are
 * also handled. Every path feeds storeValidRfids, which fills scannedEpcsAndTagids; one stored EPC
 * normally leads to processEpcResult, and more lead to a restart prompt.
 */
using Android.OS;
using Android.Runtime;
using Android.Widget;
using System;
using Android.Views;
using System.Text;
using System.IO;
using Android.App;
using Android.Views.InputMethods;

using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using JalteLio;
using JalteLio.Utilities;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.Soltalin.Nurapi;
using JalteLio.Data;
using Com.Soltalin.Nuraccessory;
using System.Threading;
using Java.Util;
using com.solradex.emtrack.android.devices;

namespace com.solradex.emtrack.android.induction
{
    /// <summary>
    /// ConfigurationChanges makes the activity handle keyboard, orientation and screen size changes
    /// itself instead of being recreated, so reader hooks and scan state survive them; the screen
    /// is also locked to portrait.
    /// </summary>
    [Activity(Label = "Clean Tag Assignment", ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CleanTagAssignmentActivity : Activity
    {
        /// <summary>
        /// Views are looked up in OnCreate; both layout variants must define every id used there,
        /// or the later calls on these fields fail.
        /// </summary>
        private TextView entitySubTypeTextView, completionStatusLabel;
        private EditText batchEditText, entityCodeEditText;
        private Spinner entitySubTypesSpinner;
        private Button scanButton, backButton, writeButton;
        private ProgressDialog progressDialog;
        private Spinner locationsSpinner;

        private string displayField = string.Empty, batch = string.Empty, entitySubtypeId = string.Empty, entityCode = string.Empty;
        /// <summary>
        /// tagEpcId holds the EPC of the one tag picked by processEpcResult and is the tag
        /// WriteAndUpdateTag writes to. EntitySubtypeId (capital E) is set by validate and is a
        /// separate field from entitySubtypeId.
        /// </summary>
        private string tagIndex = string.Empty, tagEpcId = string.Empty, callingForm = string.Empty, EntitySubtypeId = string.Empty;

        /// <summary>
        /// Rebuilt by resetCmbEntitySubtype with a placeholder whose EntitySubtypeId is "-1" at
        /// index 0, so spinner positions map straight to list indices.
        /// </summary>
        private List<CleaningSubtype> tagAssigmentSubtypes = new List<CleaningSubtype>();
        private ArrayAdapter entitySubTypesSpinnerAdapter;
        /// <summary>
        /// EPCs found in the current scan round. Key and value are both the EPC, so the dictionary
        /// acts as a set. Its Count decides between processing the tag, rescanning and the
        /// too-many-tags prompt.
        /// </summary>
        private Dictionary<string, string> scannedEpcsAndTagids = new Dictionary<string, string>();
        /// <summary>
        /// OnPause and OnResume both do their reader switching inside this lock.
        /// </summary>
        private object iLock = new object();
        /// <summary>
        /// performScan sets the power bounds per reader type: 0 to 100 for ZEBRA and 10 to 29 for
        /// CYNENIA. mCurrentPowerLevel is the level the next round uses; the scan loops and
        /// performRescan move it.
        /// </summary>
        private int mCurrentPowerLevel = 0, minPower = 0, maxPower = 0;
        /// <summary>
        /// Created in InitReader for the CYNENIA reader type only. For other types it stays null,
        /// yet WriteAndUpdateTag still passes it to WriteSingleTag.
        /// </summary>
        private ReadModel mModel;

        /// <summary>
        /// Copy of the clean locations with a placeholder whose LocationId is "-1" at index 0;
        /// locationsSpinner positions index directly into it.
        /// </summary>
        private List<CleanLocation> locations;
        private ArrayAdapter locationsSpinnerAdapter;
        /// <summary>
        /// Gate for HHTriggerEvent. It is set when a trigger scan or an inventory starts. It is
        /// cleared when ShowProgress hides the dialog or an inventory stop event arrives, so
        /// repeated trigger presses in between start no new scan.
        /// </summary>
        private bool bIsReading;
        /// <summary>
        /// The mSingleTag fields record the Nordic single-tag loop's found count, round count and
        /// whether it should keep going.
        /// </summary>
        private int mSingleTagFoundCount;
        private bool mSingleTagDoTask;
        private int mSingleTagRoundCount;
        private List<string> tags = new List<string>();
        private string loggerName = "CleanTagAssignment";

        /// <summary>
        /// Shared log service, read once from the application manager when the class is first used.
        /// </summary>
        private static com.solradex.emtrack.android.Util.LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;

        /// <summary>
        /// processEpcResult fills EntityCode from the EPC; updateScan fills it from the edit box.
        /// </summary>
        public string EntityCode
        {
            get
            {
                return entityCode;
            }
            set
            {
                this.entityCode = value;
            }
        }

        /// <summary>
        /// Set once the reload prompt in OnStart has been shown, so later OnStart calls on this
        /// instance do not ask again.
        /// </summary>
        private bool showDataLoadMessage = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // KeepScreenOn holds the display on for as long as this window is showing.
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);

            // Smaller screens get the _VRTT layout variant.
            if (EmTrackApplication.IsSmallerScreenSize())
                SetContentView(Resource.Layout.cleaningtagassignment_VRTT);
            else
                SetContentView(Resource.Layout.cleaningtagassignment);

            // Retrieve Views
            this.entitySubTypeTextView = FindViewById<TextView>(Resource.Id.cleaningTagSubtypeTxt);
            this.completionStatusLabel = FindViewById<TextView>(Resource.Id.completionStatusLbl);
            this.batchEditText = FindViewById<EditText>(Resource.Id.batchTxt);
            this.entityCodeEditText = FindViewById<EditText>(Resource.Id.entityCodeTxt);
            this.entitySubTypesSpinner = FindViewById<Spinner>(Resource.Id.cleaningTagSubtypeSpinner);
            this.scanButton = FindViewById<Button>(Resource.Id.scanTagBtn);
            this.writeButton = FindViewById<Button>(Resource.Id.writeTagBtn);
            this.backButton = FindViewById<Button>(Resource.Id.backBtn);
            this.locationsSpinner = FindViewById<Spinner>(Resource.Id.locationSpinner);
            
            // When no disconnect warning is already showing and the sled has auto-disconnected,
            // the warning is shown instead of scanning. Otherwise performScan runs, and it does
            // its own connection checks for each reader type.
            this.scanButton.Click += (a, e) =>
                {
                    if (EmTrackApplication.disconnectedWarningDisplayed == false && EmTrackApplication.IsSledAutoDisconnected())
                    {
                        EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                        return;
                    }

                   
                    performScan();

                   
                };

            this.backButton.Click += async (a, e) =>
            {
                // A non-blank entity code leads to an offer to save it, using the same
                // WriteAndUpdateTag path as the write button.
                if (entityCodeEditText.Text != null && !entityCodeEditText.Text.Trim().Equals(string.Empty))
                {
                    if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_DoYouWantToSaveThisTag,
                                null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2) == ViewResult.Yes)
                    {
                        await WriteAndUpdateTag();
                    }
                }
                // Answering No to the upload question asks for a second confirmation. Yes there
                // deletes the clean-tags file and clears CleanEntityList; No returns and keeps the
                // screen open. Answering Yes to the upload question leaves both in place.
                if (AppManager.Instance.DataProvider.CleanEntityList.Count > 0)
                {
                    var dialogResult = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, JalteLio.Data.StringValues.CleanTagAssn_DoYouWantToUploadData, null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2);
                    if ( dialogResult == ViewResult.No)
                    {
                        dialogResult = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, JalteLio.Data.StringValues.CleanTagAssn_AllDataWillBeLostSureToContinue, null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2);
                        // if Yes, continue else return
                        if (dialogResult == ViewResult.No)
                            return;
                        
                        // Both the file and the in-memory list are cleared, so a later OnStart
                        // finds no file to offer for reload.
                        EmTrack.EmTrackUtil.deleteFile(EmTrackUtilShared.getCleanTagsFileName());
                        AppManager.Instance.DataProvider.CleanEntityList.Clear();
                    }
                }
                // release the reader
                ReleaseReader();

                // Every path that reaches this point reports Result.Ok, whether the data was kept
                // or discarded.
                this.SetResult(Result.Ok);
                Finish();
            };

            this.writeButton.Click += WriteButton_Click;
            // InitReader runs here, before OnResume, so mModel already exists when OnResume calls
            // setEnabled for CYNENIA.
            InitReader();
            initView();
            logger.Trace(loggerName, String.Format(StringValues.Gen_LoadingScreen0, loggerName));

            // ActiveScreen is set here and again in OnResume, so application-level code sees this
            // activity as the current screen.
            EmTrackApplication.ActiveScreen = this;
        }

        protected async override void OnStart()
        {
            base.OnStart();
            // If a clean-tags file exists, Yes parses it back through parseCleanEntityXml and No
            // deletes it. Either way the prompt is not repeated for this instance.
            if (showDataLoadMessage == false && System.IO.File.Exists(EmTrackUtilShared.getCleanTagsFileName()))
            {
                showDataLoadMessage = true;
                var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.CleanTagAssn_LoadPreviouslyAssignedCleanTagsThatWereNotUploaded, null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2);
                if (result == ViewResult.Yes)
                    JalteLio.Xml.SharedEmTrackXmlHandler.parseCleanEntityXml(EmTrackUtilShared.getCleanTagsFileName());
                else
                    EmTrack.EmTrackUtil.deleteFile(EmTrackUtilShared.getCleanTagsFileName());

            }
        }

        /// <summary>
        /// async void, so the awaited write and its prompts do not block the UI thread.
        /// </summary>
        private async void WriteButton_Click(object sender, EventArgs e)
        {
            await WriteAndUpdateTag();
        }

        

        #region Menu Events

        /// <summary>
        /// Returning true without inflating anything gives the activity an empty options menu.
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

        #endregion


        /// <summary>
        /// Hardware back is ignored, so the screen can only be left through backButton, which asks
        /// about saving and uploading and releases the reader.
        /// </summary>
        public override void OnBackPressed()
        {
            // Do Nothing
        }

        /// <summary>
        /// nurTag holds the tag most recently fetched from the Nordic reader; storeValidRfids
        /// copies it into nurTags under its EPC.
        /// </summary>
        private NurTag nurTag;
        // support for nordic reader
        private BarcodeResultListener resultListener;
        /// <summary>
        /// Created in InitReader and assigned back to the API in OnResume. If InitReader found no
        /// connection, it is still null there.
        /// </summary>
        private NurApiListener nurApiListener;

        /// <summary>
        /// Nordic tag objects keyed by EPC. Filled alongside scannedEpcsAndTagids and cleared in
        /// performScan.
        /// </summary>
        Dictionary<string, NurTag> nurTags = new Dictionary<string, NurTag>();

        /// <summary>
        /// CYNENIA disables the model and ZEBRA detaches its sled events; NORDIC keeps its listener
        /// while paused. Any progress dialog is dismissed, which also clears bIsReading.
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
        /// Reverses OnPause: re-enables the model, points the Nordic API listener back at this
        /// activity's listener, or reattaches the sled events.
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
        /// Cancels a Nordic barcode read that is in progress and turns the aimer off; HandleIOEvent
        /// sets mScanning and mAiming.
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
            catch (Exception e)
            {
                logger.Error(loggerName, String.Format("Barcode Stop Error 2 {0}", e.Message));
            }
        }

        // Methods
        private void initView()
        {
            entityCodeEditText.Visibility = ViewStates.Visible;
            entitySubTypeTextView.Visibility = ViewStates.Visible;
            entitySubTypesSpinner.Visibility = ViewStates.Visible;
            // Rebuilds the subtype list. A count of 2 means the placeholder plus exactly one real
            // subtype, which is then preselected. For example, one subtype gives [placeholder, A]
            // and selection 1.
            resetCmbEntitySubtype();
            if (tagAssigmentSubtypes.Count == 2)
                entitySubTypesSpinner.SetSelection(1);
            else
                entitySubTypesSpinner.SetSelection(0);

            entityCodeEditText.Text = string.Empty;

            batchEditText.Text = string.Empty;
            this.tagEpcId = string.Empty;

            // new List copies the collection, so inserting the placeholder leaves
            // DataProvider.CleanLocations unchanged.
            locations = new List<CleanLocation>(AppManager.Instance.DataProvider.CleanLocations);
            CleanLocation blankLocation = new CleanLocation();
            blankLocation.LocationId = "-1";
            blankLocation.Description = "Choose location";
            locations.Insert(0, blankLocation);

            if (EmTrackApplication.IsSmallerScreenSize()) 
                this.locationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.simple_spinner_item_VRTT, locations);
            else
                this.locationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.simple_spinner_item, locations);



            locationsSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            this.locationsSpinner.Adapter = locationsSpinnerAdapter;

            // Same rule as for subtypes: a single real location is preselected, otherwise the
            // placeholder.
            if (locations.Count == 2)
                this.locationsSpinner.SetSelection(1);
            else
                this.locationsSpinner.SetSelection(0);

        }

        /// <summary>
        /// Checks, in order: location, entity code present, entity code 16 characters after
        /// trimming, and subtype when the spinner is visible. The first failure shows a message and
        /// returns false. Only on success is EntitySubtypeId stored; WriteAndUpdateTag uses it to
        /// look up the CleaningSubtype.
        /// </summary>
        private async Task<bool> validate()
        {
            this.scanButton.RequestFocus();

            // Index 0 is the "-1" placeholder, so a location has to be chosen explicitly.
            CleanLocation cleanLocation = (CleanLocation)(this.locations[this.locationsSpinner.SelectedItemPosition]);
            if (cleanLocation == null || cleanLocation.LocationId.Equals("-1"))
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.CleanTagAssn_PleaseSelectLocation,
                                      null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1);
                return false;
            }

            string entityCode = entityCodeEditText.Text;
            if (entityCode == null || "".Equals(entityCode.Trim()))
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_PleaseEnterEntityCode,
                                       null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1);
                return false;
            }
            // Sixteen characters matches what processEpcResult takes from offset 8 of a
            // 24-character EPC.
            if (this.entityCodeEditText.Text.Trim().Length != 16)
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.CleanTagAssn_PleaseEnterAValid16CharacterEntityCode,
                                       null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1);
                return false;
            }

            if (this.entitySubTypesSpinner.Visibility == ViewStates.Visible)
            {
                var subtypeSelected = this.tagAssigmentSubtypes[this.entitySubTypesSpinner.SelectedItemPosition];
                if (subtypeSelected == null || subtypeSelected.EntitySubtypeId.Equals("-1"))
                {
                    await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_PleaseSelectEntitySubType,
                                           null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1);
                    return false;
                }
            }

            // Cleared first, so a hidden spinner leaves it empty rather than holding an earlier
            // value.
            this.EntitySubtypeId = string.Empty;
            if (this.entitySubTypesSpinner.Visibility == ViewStates.Visible)
                this.EntitySubtypeId = this.tagAssigmentSubtypes[this.entitySubTypesSpinner.SelectedItemPosition].EntitySubtypeId;
            return true;
        }

        /// <summary>
        /// Stores the scanned EPCS from the reader
        /// </summary>
        /// <param name="epcID"></param>
        private void storeValidRfids(string epcID)
        {
            // Rejects, in order: null, already seen this round, not exactly 24 characters, and not
            // starting with "0000". Only EPCs that pass all four are counted. A 24-character EPC
            // starting "3000" is therefore ignored and cannot trigger the multi-tag prompt.
            if (epcID == null) return;
            if (scannedEpcsAndTagids.ContainsKey(epcID)) return;
            if (epcID.Length != 24) return;
            if (!epcID.StartsWith("0000")) return;

            scannedEpcsAndTagids.Add(epcID, epcID);

            // For NORDIC, nurTag must already hold the tag for epcID; ScanSingleTag and
            // InventoryStreamEvent set it just before calling here.
            if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (!nurTags.ContainsKey(epcID))
                {
                    nurTags.Add(epcID, nurTag);
                }
            }
        }

        /// <summary>
        /// Scan entry point for the button and the sled trigger. It checks the connection, sets the
        /// power range for ZEBRA or CYNENIA, shows the progress dialog and computes the starting
        /// power. It then runs scanForRfidTags on a new thread for ZEBRA and NORDIC, or inline for
        /// CYNENIA, whose results come back through GenericModelHandler.
        /// </summary>
        private void performScan()
        {
            // IsConnected(true) is checked for every reader type before anything else.
            if (!EmTrackApplication.IsConnected(true))
            {
                ShowProgress(false, "");
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }


            // Sled reader work around added here to avoid the ANR if the connection between the device and the reader
            // is lost due to the reader being turned off or out of range. The error is not detected in the reader at all, so a couple
            // of checks for values null and initalisation have been added to stop the crash from occurring in the SDK which was throwing an ANR error.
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

                    if (EmTrackApplication.IsConnected() == false)
                    {
                        ShowProgress(false, "");
                        EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                        return;
                    }

                    // Note that minimum power is fixed for 4000 and 4090-H readers as 0 regardless. Estuary readers it's -2dB.
                    minPower = 0;
                    maxPower = 100;
                    // The round starts with an empty EPC set; CYNENIA does the same below, and
                    // NORDIC clears its own collections later.
                    scannedEpcsAndTagids.Clear();
                }
                catch (Exception e)
                {

                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                minPower = 10;
                maxPower = 29;
                scannedEpcsAndTagids.Clear();
            }

            ShowProgress(true, StringValues.Gen_SearchingForTags);

            

            // Starting power is minPower plus InitReaderPowerPercent of the range. ZEBRA at 40
            // percent gives 0 + 100*40/100 = 40; CYNENIA at 100 percent gives 10 + 19 = 29. If the
            // conversion throws, the level falls back to minPower. NORDIC sets no bounds here, and
            // ScanSingleTag uses its own local level.
            int currentPowerLevel = minPower;
            try
            {
                currentPowerLevel = minPower + (Convert.ToInt32(((maxPower - minPower) * AppManager.Instance.Settings.InitReaderPowerPercent) / 100));
                mCurrentPowerLevel = currentPowerLevel;
            }
            catch (Exception ex)
            {
                mCurrentPowerLevel = minPower;
            }

            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // The ZEBRA loop sleeps between inventory start and stop, so it runs on its own
                // thread and posts most dialog updates through RunOnUiThread.
                if (EmTrackApplication.IsConnected())
                {
                    // start in a thread, as scanning till find all the tags with full signal can get out of bounds
                    new Thread(new ThreadStart(() => scanForRfidTags())).Start();
                }
                else
                {
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // mModel.scan only starts the reader; tags and the end-of-round notice arrive
                // later as handler messages.
                scanForRfidTags();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // Both the EPC set and the tag map are cleared before the single-tag loop starts
                // on a new thread.
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    scannedEpcsAndTagids.Clear();
                    nurTags.Clear();

                    new Thread(new ThreadStart(() => scanForRfidTags())).Start();
                }
                else
                    ShowProgress(false, "");
            }
        }

        /// <summary>
        /// Called from GenericModelHandler at the end of a CYNENIA round. With mustPrompt true
        /// (more than one tag), the user restarts from minPower or gives up. With false (no tag),
        /// power rises by one and the scan repeats until maxPower, then the form resets. With
        /// bounds 10 to 29, an empty round at 27 retries at 28 and 29, and an empty round at 29
        /// resets.
        /// </summary>
        private void performRescan(bool mustPrompt)
        {

            // Prompt when the button is touched a second time AND there is more than 1 tag in scan range
            // IE: not the automatic first scan after connecting Nordic reader AND there are 2 or more tags
            if (mustPrompt)
            {
                // OK restarts the scan from minPower with an empty set; Cancel clears tagEpcId and
                // the form and closes the dialog.
                var alert = new AlertDialog.Builder(this).Create();
                StringBuilder strResult = new StringBuilder(string.Format(StringValues.Tasn_Error0TagsInRangeRNRNpressOkToRestartScanOrCancelToStop, scannedEpcsAndTagids.Count));
                alert.SetMessage(strResult.ToString());
                alert.SetButton("OK", (s, ev) =>
                {
                    ShowProgress(true, StringValues.Gen_SearchingForTags);
                    scannedEpcsAndTagids.Clear();
                    mCurrentPowerLevel = minPower;
                    scanForRfidTags();
                });
                alert.SetButton2("Cancel", (s, ev) =>
                {
                    this.tagEpcId = string.Empty;

                    // Clear the fields of settings
                    this.resetFormFields();
                    batchEditText.RequestFocus();
                    ShowProgress(false, "");
                    return;
                });
                alert.Show();
            }

            // just loop till max power is achieved - no need to prompt,this is the automatic first scan after connecting Nordic reader	    
            else
            {
                // Power goes up only while below maxPower, so the round at maxPower itself is the
                // last try.
                if (mCurrentPowerLevel < maxPower)
                {
                    scannedEpcsAndTagids.Clear();
                    mCurrentPowerLevel++;
                    scanForRfidTags();
                    return;
                }
                else
                {
                    this.tagEpcId = string.Empty;

                    // Clear the fields of settings
                    this.resetFormFields();
                    scanButton.RequestFocus();
                    ShowProgress(false, "");
                    return;
                }
            }
        }

        /// <summary>
        /// Single thread started to scan for RFID Tags for the particular reader type
        /// </summary>
        async void scanForRfidTags()
        {
            // ZEBRA loops here until a single tag is found, the user cancels, or power runs out.
            // CYNENIA and NORDIC hand off to the model or to ScanSingleTag.
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (!EmTrackApplication.IsConnected())
                {
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    return;
                }

                // Each pass clears the set, sets sled power, runs inventory, stops it, waits 200
                // ms and then counts. When nothing is found, power climbs by 20: starting at 40 it
                // tries 40, 60, 80 and 100, and at 100 it shows no tag found because 120 exceeds
                // maxPower.
                while (this.mCurrentPowerLevel <= maxPower)
                {
                    scannedEpcsAndTagids.Clear();


                    // A failed power set ends the whole scan with the out-of-sync message instead
                    // of retrying.
                    if (EmTrackApplication.SetSLEDPower(this.mCurrentPowerLevel) == false)
                    {
                        ShowProgress(false, "");

                        this.RunOnUiThread(() =>
                        {
                            logger.Error(loggerName, "Power not set - " + StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                            EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                        });
                        return;
                    }

                    try
                    {
                        // rfidStopRequested is false only while inventory runs. TagReadEvent drops
                        // reports whenever it is true, so reports arriving after the stop below
                        // are not counted.
                        EmTrackApplication.rfidStopRequested = false;
                        EmTrackApplication.rfidModel.PerformInventory();
                    }
                    catch (Com.Zebra.Rfid.Api3.OperationFailureException e) { logger.Error(loggerName, String.Format("Inventory Start Error 1 {0}", (e.VendorMessage + " " + e.StatusDescription))); }
                    catch (Exception e)
                    {
                        logger.Error(loggerName, String.Format("Inventory Start Error 2 {0}", e.Message));
                    }

                    // delay for a while to allow the Sled 4090 time to get RFID tags
                    Thread.Sleep(300);

                    try
                    {
                        EmTrackApplication.rfidStopRequested = true;
                        EmTrackApplication.rfidModel.StopInventory();
                    }
                    catch (Com.Zebra.Rfid.Api3.OperationFailureException e) { logger.Error(loggerName, String.Format("Inventory Stop Error 1 {0}", (e.VendorMessage + " " + e.StatusDescription))); }
                    catch (Exception e)
                    {
                        // OperationFailureException on stop is only logged and the loop carries
                        // on; any other stop failure ends the scan.
                        logger.Error(loggerName, String.Format("Inventory Stop Error 2 {0}", e.Message));
                        ShowProgress(false, "");
                        return;
                    }
                    Thread.Sleep(200);
                    int countTags = scannedEpcsAndTagids.Count;

                    // Exactly one tag ends the loop, and the check after the loop processes it.
                    if (countTags == 1)
                        break;
                    else if (countTags < 1)
                    {
                        // No tag: step up by 20 if that stays within maxPower; otherwise show the
                        // no-tag message for about a second and stop.
                        if (this.mCurrentPowerLevel + 20 <= this.maxPower)
                        {
                            this.mCurrentPowerLevel = this.mCurrentPowerLevel + 20;
                        }
                        else
                        {
                            RunOnUiThread
                            (() =>
                                {
                                    ShowProgress(true, StringValues.Gen_NoTagFound);
                                }
                            );
                            Thread.Sleep(1000);
                            RunOnUiThread
                            (() =>
                            {
                                ShowProgress(false, "");
                            }
                            );
                            break;
                        }
                    }
                    else
                    {
                        // More than one tag: OK restarts from minPower while the loop keeps
                        // running; Cancel clears tagEpcId and the form and leaves the loop.
                        ShowProgress(false, "");
                        var ret = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this,
                            string.Format(StringValues.Tasn_Error0TagsInRangeRNRNpressOkToRestartScanOrCancelToStop, scannedEpcsAndTagids.Count),
                            null, MsgBoxButtons.OKCancel, MsgBoxIcon.Question, MsgBoxDefaultButton.Button1);

                        if (ret == ViewResult.OK)
                        {
                            RunOnUiThread
                                (() =>
                                {
                                    ShowProgress(false, "");
                                }
                                );
                            scannedEpcsAndTagids.Clear();
                            mCurrentPowerLevel = minPower;
                        }
                        else
                        {
                            this.tagEpcId = string.Empty;
                            RunOnUiThread
                                (() =>
                                {
                                    ShowProgress(false, "");
                                }
                                );

                            RunOnUiThread
                                (() =>
                                {
                                    // Clear the fields of settings
                                    this.resetFormFields();
                                }
                                );
                            break;
                        }
                    }
                }

                // The count is checked again because the loop also ends on cancel or when no tag
                // is found. processEpcResult runs on the UI thread because it sets view text.
                if (scannedEpcsAndTagids.Count == 1)
                {
                    RunOnUiThread
                    (() =>
                        {
                            ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                            processEpcResult();
                        }
                    );
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (!EmTrackApplication.commander.IsResponsive)
                    ShowProgress(false, "");

                // Power is written into the inventory command before scan, so each CYNENIA round
                // uses the current level.
                mModel.MInventoryCommand.OutputPower = this.mCurrentPowerLevel;

                mModel.scan();

                // if the connection to the device has been lost, don't display the progress bar forever
                if (!EmTrackApplication.commander.IsConnected)
                {
                    ShowProgress(false, "");
                    Toast.MakeText(this, StringValues.Gen_RfidReaderIsNotConnectedPleaseGoToMainScreenAndConnectTheDevice, ToastLength.Long).Show();
                }

            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
                if (EmTrackApplication.IsConnected() == false)
                {
                    // Without a connection, only the progress dialog is closed; otherwise
                    // ScanSingleTag runs on this same worker thread.
                    ShowProgress(false, "");
                }
                else
                    this.ScanSingleTag();
        }

        /// <summary>
        /// Called from the back button before Finish. CYNENIA drops its responders and nulls the
        /// model's command and responder references; NORDIC detaches the API listener and
        /// unregisters the barcode listener. ZEBRA sled events are detached in OnPause instead.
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
                // No work to do here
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

        async private Task WriteAndUpdateTag()
        {
            // Needs a connected reader, a passing validate and a CleaningSubtype for
            // EntitySubtypeId; any miss returns without writing, and a missing subtype returns
            // silently.
            if (!EmTrackApplication.IsConnected(true))
            {
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }

            if (!await validate()) return;

            CleaningSubtype cleaningSubtype = null;
            AppManager.Instance.DataProvider.CleaningSubtypeList.TryGetValue(EntitySubtypeId, out cleaningSubtype);

            if (cleaningSubtype == null)
                return;

            // The new prefix is CleaningTagFilter (upper-cased and trimmed), then the hex of the
            // decimal number formed from the year's last two digits and the three-digit day of
            // year, then "00". Digits 12 and day 34 give 12034, hex 2F02, so a filter "AB" yields
            // "AB2F0200".
            string CleaningTagFilter = cleaningSubtype.CleaningTagFilter.ToUpper().Trim();

            string year = DateTime.Today.ToString("yyyy").Substring(2);
            int day = DateTime.Today.DayOfYear;
            day = int.Parse(year + day.ToString("000"));
            string pcWordYearDay = CleaningTagFilter + day.ToString("X") + "00";

            string message = string.Empty;

            // WriteSingleTag writes pcWordYearDay to tag tagEpcId. On success, the local EPC takes
            // the same prefix in place of its first eight characters: "0000ABCD1234567890ABCDEF"
            // with "AB2F0200" becomes "AB2F02001234567890ABCDEF".
            if (EmTrackApplication.WriteSingleTag(mModel, this.tagEpcId, 2, pcWordYearDay, true, ref message))
            {
                this.tagEpcId = pcWordYearDay + tagEpcId.Substring(8);

                // If updateScan returns false, the file is not written and the form is left as it
                // is.
                if (await this.updateScan() == false)
                    return;

                string fileName = EmTrackUtilShared.getCleanTagsFileName();
                string status = string.Empty;
                try
                {
                    // The whole clean entity list is written to the clean-tags file. A non-empty
                    // status or an exception counts as a save failure.
                    JalteLio.Xml.SharedEmTrackXmlHandler.writeCleanEntityXml(fileName, "UTF-8", false, ref status);
                }
                catch (Exception ex)
                {
                    logger.Error(loggerName, String.Format(StringValues.Main_ErrorWritingCleanTagsFile0, ex.Message));
                    status = ex.Message;
                }
                if (!String.IsNullOrEmpty(status))
                {
                    EmTrackApplication.DisplayAlertMsg(this, string.Format(StringValues.CleanTagAssn_ErrorSavingTag0, status));

                    // The status label gets the error text with an empty detail; the alert above
                    // carries the detail.
                    SetStatus(String.Format(StringValues.CleanTagAssn_ErrorSavingTag0, string.Empty));

                }

                else
                {
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.CleanTagAssn_TagAssignedSuccessfully);
                }

                // clear the form and refresh the fields
                this.resetFormFields();
                this.scanButton.RequestFocus();

            }
            else
            {
                // A failure with an empty message shows nothing. If the sled API flagged an
                // unknown error, the flag is cleared and the out-of-sync alert is shown in place
                // of the reader's message.
                if (message.Length > 0)
                {
                    logger.Error(loggerName, string.Format(StringValues.CleanTagAssn_ErrorWritingTag0, message));

                    if (EmTrackApplication.SLEDApiUnknownErrorDetected)
                    {
                        EmTrackApplication.SLEDApiUnknownErrorDetected = false;

                        logger.Error(loggerName, "Error writing tag - " + StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                        EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);

                        SetStatus(String.Format(StringValues.CleanTagAssn_ErrorWritingTag0, string.Empty));
                        return;
                    }

                    EmTrackApplication.DisplayAlertMsg(this, message);

                    SetStatus(String.Format(StringValues.CleanTagAssn_ErrorWritingTag0, string.Empty));
                }
            }

            return;
        }

        /// <summary>
        /// Clears the entity code in the field, the property and the box, clears the batch and
        /// EntitySubtypeId, and resets the status prompt. tagEpcId and the spinner selections are
        /// left to the callers.
        /// </summary>
        private void resetFormFields()
        {
            this.entityCode = string.Empty;

            entityCodeEditText.Text = string.Empty;
            batchEditText.Text = string.Empty;
            EntitySubtypeId = "";
            EntityCode = "";
            completionStatusLabel.Text = StringValues.Gen_PleaseScanATag;
        }

        /// <summary>
        /// Takes the first EPC in the set as tagEpcId; an empty set reports no tag found and resets
        /// the form. Otherwise characters 8 to 23 become the entity code, so
        /// "0000ABCD1234567890ABCDEF" gives "1234567890ABCDEF". Must run on the UI thread because
        /// it sets view text.
        /// </summary>
        private void processEpcResult()
        {
            try
            {

                this.tagEpcId = string.Empty;
                // Dictionary order is not defined, so with more than one entry the chosen EPC is
                // arbitrary; most callers arrive here with exactly one.
                foreach (KeyValuePair<string, string> entry in scannedEpcsAndTagids)
                {
                    this.tagEpcId = entry.Key;
                    break;
                }


                if (String.IsNullOrEmpty(this.tagEpcId))
                {
                    ShowProgress(false, "");
                    this.tagEpcId = string.Empty;
                    // Clear the fields of settings
                    this.resetFormFields();
                    this.scanButton.RequestFocus();

                    EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_NoTagFound);
                    SetStatus(StringValues.Gen_NoTagFound);
                }
                else
                {
                    this.EntityCode = string.Empty;

                    // EPCs shorter than 24 characters would leave the entity code blank, but
                    // storeValidRfids admits only 24-character EPCs.
                    if (!String.IsNullOrEmpty(this.tagEpcId) && this.tagEpcId.Length >= 24)
                    {
                        this.EntityCode = this.tagEpcId.Substring(8, 16);
                        entityCodeEditText.Text = this.EntityCode;
                    }

                    ShowProgress(false, "");
                    batchEditText.RequestFocus();
                    SetStatus(StringValues.Gen_TagReadSuccessfully);
                }
            }
            catch (Exception ex)
            {
                ShowProgress(false, "");
                logger.Error(loggerName, String.Format(StringValues.Gen_ErrorProcessingTagS01, ex.Message, ex.StackTrace));

                EmTrackApplication.DisplayAlertMsg(this, String.Format(StringValues.Gen_ErrorProcessingTagS01, ex.Message, ex.StackTrace));

                SetStatus(String.Format(StringValues.Gen_ErrorProcessingTagS01, string.Empty, string.Empty));
            }
        }

        private void SetStatus(string status)
        {
            this.completionStatusLabel.Text = status;
        }

        /// <summary>
        /// The key is the trimmed, upper-cased entity code from the edit box plus EntitySubtypeId.
        /// An existing key prompts to overwrite, defaulting to No. updateCleanTagAssignment then
        /// records the EPC, batch and location id; on failure its message is logged and shown.
        /// </summary>
        async private Task<bool> updateScan()
        {
            this.EntityCode = this.entityCodeEditText.Text.Trim().ToUpper();

            CleanEntity cleanEntity = new CleanEntity(EntitySubtypeId, this.EntityCode);
            if (AppManager.Instance.DataProvider.CleanEntityList.ContainsKey(cleanEntity))
            {
                var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.CleanTagAssn_EntityCodeAlreadyAssignedDoYouWantToOverwriteThisTag,
                                      null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2);
                if (result == ViewResult.No)
                    return false;
            }

            string message = string.Empty;
            if (!EmTrackUtilShared.updateCleanTagAssignment(this.tagEpcId, cleanEntity, this.batchEditText.Text.ToUpper().Trim(), this.locations[this.locationsSpinner.SelectedItemPosition].LocationId, ref message))
            {
                logger.Error(loggerName, String.Format(StringValues.TagAssn_ErrorUpdatingTag0, message));
                EmTrackApplication.DisplayAlertMsg(this, message);
                return false;
            }

            // Do a trace
            logger.Trace(loggerName, String.Format(StringValues.Tasn_CleanTagUpdatedLoc0Entitysubtypeid1Code2Epc3Batch4, this.locations[this.locationsSpinner.SelectedItemPosition].LocationId, cleanEntity.EntitySubtypeId, cleanEntity.EntityCode, this.tagEpcId, this.batchEditText.Text.ToUpper().Trim()));
            return true;
        }

        /// <summary>
        /// One ProgressDialog is created on first use and then reused with a new message. Showing
        /// is skipped while the activity is finishing, and a bad window token is logged. Hiding
        /// dismisses the dialog and clears bIsReading, so the sled trigger can start another scan.
        /// </summary>
        private void ShowProgress(bool show, string message)
        {
            if (show)
            {
                if (this.IsFinishing == false)
                {
                    try
                    {
                        if (progressDialog == null)
                            progressDialog = ProgressDialog.Show(this, "Progress", message, true);
                        else
                        {
                            progressDialog.SetMessage(message);
                            if (progressDialog.IsShowing == false)
                                progressDialog.Show();
                        }
                    }
                    catch (Android.Views.WindowManagerBadTokenException ex)
                    {
                        // I don't think it is a problem. The activity will eventually come to the foreground and then the progress dialogue will appear.
                        logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running: " + ex.Message);
                    }
                }
                else
                    logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running");
            }
            else
            {
                if (progressDialog != null)
                {
                    progressDialog.Dismiss();
                    bIsReading = false;
                }
            }
        }

        /// <summary>
        /// Copies the CleaningSubtypeList values, inserts the "-1" placeholder at index 0 and binds
        /// a new adapter, so spinner positions match the indices validate reads.
        /// </summary>
        public void resetCmbEntitySubtype()
        {
            tagAssigmentSubtypes = new List<CleaningSubtype>(AppManager.Instance.DataProvider.CleaningSubtypeList.Values);
            CleaningSubtype blankCleanSubtype = new CleaningSubtype();
            blankCleanSubtype.EntitySubtypeId = "-1";
            blankCleanSubtype.Description = "Choose entity subtype";
            tagAssigmentSubtypes.Insert(0, blankCleanSubtype);

			if (EmTrackApplication.IsSmallerScreenSize()) 
            	this.entitySubTypesSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.simple_spinner_item_VRTT, tagAssigmentSubtypes);
			else
				this.entitySubTypesSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.simple_spinner_item, tagAssigmentSubtypes);

            entitySubTypesSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            this.entitySubTypesSpinner.Adapter = this.entitySubTypesSpinnerAdapter;
        }

        /// Performs the scan process for a single RFID Tag for the Nordic UART reader only
        private async void ScanSingleTag()
        {
            // Nordic single-tag loop, run on a worker thread. Power counts down one step per round
            // from NordicMinPowerLevel - 2. The loop stops on a single tag, after about 4 seconds,
            // or below 0. The local mCurrentPowerLevel hides the field of the same name; a
            // NordicMinPowerLevel of 5 allows rounds at 3, 2, 1 and 0.
            mSingleTagDoTask = true;
            mSingleTagRoundCount = 0;
            mSingleTagFoundCount = 0;

            string epc = string.Empty;

            DateTime start = DateTime.Now;

            int mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel - 2;
            bool tagFound = false;
            TimeSpan difference;
            while (mSingleTagDoTask && mCurrentPowerLevel >= 0)
            {
                try
                {
                    try
                    {
                        // If setting power throws, the method returns at once without any message.
                        EmTrackApplication.SetNordicPower(mCurrentPowerLevel);
                    }
                    catch (Exception ex)
                    {
                        return;
                    }
                    // The ID buffer is cleared before each inventory call.
                    EmTrackApplication.mNurApi.ClearIdBuffer();
                    NurRespInventory inv = EmTrackApplication.mNurApi.Inventory(2, 4, 0);
                    mSingleTagRoundCount++;
                    // More than one tag: OK goes back to the top power and resets the 4-second
                    // timer, and continue skips the decrement; Cancel returns.
                    if (inv.NumTagsFound > 1)
                    {
                        mSingleTagFoundCount = 0;
                        ShowProgress(false, "");

                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Gen_Error0TagsInRange, inv.NumTagsFound),
                                                                         null, MsgBoxButtons.OKCancel, MsgBoxIcon.Question, MsgBoxDefaultButton.Button1) == ViewResult.OK)
                        {
                            RunOnUiThread
                            (() =>
                                {
                                    ShowProgress(false, "");
                                }
                            );
                            EmTrackApplication.mNurApi.ClearIdBuffer();
                            // The field is set here, while the loop carries on with the local
                            // level set on the next line.
                            this.mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel;
                            mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel - 2;
                            start = DateTime.Now;
                            continue;
                        }
                        else
                        {
                            RunOnUiThread
                            (() =>
                            {
                                ShowProgress(false, "");
                            }
                            );

                            epc = string.Empty;
                            return;
                        }
                    }
                    else if (inv.NumTagsFound == 1)
                    {
                        // nurTag is set before storeValidRfids, so the tag map stores this tag. If
                        // the EPC fails the filter, tagFound is still true but the set stays
                        // empty, and processEpcResult then reports no tag found.
                        NurTag tag = EmTrackApplication.mNurApi.FetchTagAt(true, 0);
                        epc = tag.EpcString;
                        nurTag = tag;

                        storeValidRfids(epc);
                        EmTrack.EmTrackUtil.playBeep();
                        tagFound = true;
                        mSingleTagDoTask = false;
                    }

                    // The timeout is checked after every round, including the one that found a
                    // tag.
                    difference = DateTime.Now - start;
                    if (difference.TotalMilliseconds > 4000)
                    {
                        EmTrack.EmTrackUtil.playBeep();
                        mSingleTagDoTask = false;
                    }
                    mCurrentPowerLevel--;
                }
                catch (Exception e)
                {
                    logger.Error(loggerName, String.Format("ScanSingleTag Error {0}", e.Message));
                    mCurrentPowerLevel--;
                }
            }
            // Result handling is posted to the UI thread, where processEpcResult reads the set
            // that storeValidRfids filled.
            if (!tagFound)
            {
                RunOnUiThread
                (() =>
                {
                    ShowProgress(true, StringValues.Gen_NoTagFound);
                }
                );
                Thread.Sleep(1000);
                RunOnUiThread
                (() =>
                {
                    ShowProgress(false, "");
                }
                );
                return;
            }
            else
            {
                RunOnUiThread
                (() =>
                {
                    ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                }
                );

                RunOnUiThread
                (() =>
                {
                    processEpcResult();
                }
                );
            }
        }

        #region Nordic only

        /// <summary>
        /// HandleIOEvent acts only on IO change events whose Source equals this value.
        /// </summary>
        private const int IoSourceTrigger = 100;

        /// <summary>
        /// Makes concurrent sled callbacks in TagReadEvent add to the EPC set one at a time.
        /// </summary>
        private object tagreadlock = new object();
        /// <summary>
        /// Drives the accessory imager from the trigger. Direction 1 cancels a barcode read in
        /// progress or turns the aimer on. Direction 0 either marks scanning as finished, or turns
        /// the aimer off, sets mTriggerDown and starts ReadBarcodeAsync(3000). mTriggerDown lets
        /// BarcodeResultListener accept the result of that read.
        /// </summary>
        private void HandleIOEvent(NurEventIOChange evnt)
        {
            try
            {
                if (evnt.Source == IoSourceTrigger)
                {
                    if (evnt.Direction == 1)
                    {
                        if (mScanning)
                            EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
                        else
                        {
                            mAiming = true;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                        }
                    }
                    else if (evnt.Direction == 0)
                    {
                        if (mScanning)
                            mScanning = false;
                        else
                        {
                            mAiming = false;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                            mTriggerDown = true;
                            EmTrackApplication.mAccessoryApi.ReadBarcodeAsync(3000);
                            mScanning = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(loggerName, String.Format("HandleIOEvent Error  {0}", e.Message));
            }
        }

        /// <summary>
        /// Resets mTagsAddedCounter, which InventoryStreamEvent uses as the storage index of the
        /// next new tag; failures are ignored.
        /// </summary>
        private void StartInventoryStream()
        {
            try
            {
                EmTrackApplication.mNurApi.ClearIdBuffer();
                EmTrackApplication.mNurApi.StartInventoryStream();
                mTagsAddedCounter = 0;
            }
            catch (Exception ex)
             {

             }
        }

        /// <summary>
        /// Stops the stream only if it is running; errors are ignored.
        /// </summary>
        private void StopInventoryStream()
        {
            try
            {
                if (EmTrackApplication.mNurApi.IsInventoryStreamRunning)
                    EmTrackApplication.mNurApi.StopInventoryStream();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Receives Nordic API callbacks. Only the inventory stream and IO change events do any
        /// work, forwarding to the activity held in strongRef.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, INurApiListener
        {
            private NurApi parent;
            WeakReference weakRef;
            CleanTagAssignmentActivity strongRef;

            public NurApiListener(CleanTagAssignmentActivity scanActivity)
            {
                weakRef = new WeakReference(scanActivity);
                // Target is read straight after the weak reference is made, so strongRef holds the
                // activity for the listener's lifetime. The parameterless constructor leaves
                // strongRef null.
                strongRef = (CleanTagAssignmentActivity)weakRef.Target;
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


			public void InventoryExtendedStreamEvent(NurEventInventory evt)
            {
            }

            public void InventoryStreamEvent(NurEventInventory evt)
            {
                try
                {
                    // New tags are read from storage at indices mTagsAddedCounter through
                    // mTagsAddedCounter + TagsAdded - 1, then the counter advances. A counter of 3
                    // and TagsAdded 2 read indices 3 and 4 and leave the counter at 5.
                    if (!evt.Stopped && evt.TagsAdded > 0)
                    {
						// Accessory beep when the accessory is supported, phone beep otherwise.
						if (EmTrackApplication.mIsAccessorySupported)
                            EmTrackApplication.mAccessoryApi.BeepAsync(20);
                        else
                            EmTrack.EmTrackUtil.playBeep();
                        NurTagStorage storage = EmTrackApplication.mNurApi.Storage;

                        for (int n = strongRef.mTagsAddedCounter; n < (strongRef.mTagsAddedCounter + evt.TagsAdded); n++)
                        {
                            NurTag tag = storage.Get(n);
                            // Set before storeValidRfids, so the tag map pairs each EPC with its
                            // own tag.
                            strongRef.nurTag = tag;

                            string epc = NurApi.ByteArrayToHexString(tag.GetEpc());
                            strongRef.storeValidRfids(epc);
                        }

                        strongRef.mTagsAddedCounter += evt.TagsAdded;
                    }
                }
                catch (Exception e)
                {
                    logger.Error(strongRef.loggerName, String.Format("InventoryStreamEvent {0}", e.Message));
                }
            }

            public void AutotuneEvent(NurEventAutotune evt)
            {
            }

            public void BootEvent(string evt)
            {
            }

            public void ClientConnectedEvent(NurEventClientInfo evt)
            {
            }

            public void ClientDisconnectedEvent(NurEventClientInfo evt)
            {
            }

            public void DebugMessageEvent(string evt)
            {
            }

            public void DeviceSearchEvent(NurEventDeviceInfo evt)
            {
            }

            public void EpcEnumEvent(NurEventEpcEnum evt)
            {
            }

            public void FrequencyHopEvent(NurEventFrequencyHop evt)
            {
            }

            public void IOChangeEvent(NurEventIOChange evt)
            {
                // Trigger and other IO changes go to HandleIOEvent on the activity.
                strongRef.HandleIOEvent(evt);
            }

            public void LogEvent(int arg0, string evt)
            {
            }

            public void NxpEasAlarmEvent(NurEventNxpAlarm evt)
            {
            }

            public void ProgrammingProgressEvent(NurEventProgrammingProgress evt)
            {
            }

            public void TagTrackingChangeEvent(NurEventTagTrackingChange evt)
            {
            }

            public void TagTrackingScanEvent(NurEventTagTrackingData evt)
            {
            }

            public void TraceTagEvent(NurEventTraceTag evt)
            {
            }

            public void TriggeredReadEvent(NurEventTriggeredRead evt)
            {
            }
        }

        /// <summary>
        /// Registered with the accessory API in InitReader. A result is passed on only while
        /// mTriggerDown is set, and the flag is cleared first, so each trigger read delivers at
        /// most one result.
        /// </summary>
        public class BarcodeResultListener : Java.Lang.Object, IAccessoryBarcodeResultListener
        {
            CleanTagAssignmentActivity parent;
            public BarcodeResultListener(CleanTagAssignmentActivity _parent)
            {
                parent = _parent;
            }

            public void Dispose()
            {
            }

            public void OnBarcodeResult(AccessoryBarcodeResult evt)
            {
                if (parent.mTriggerDown == false)
                    return;
                
                parent.mTriggerDown = false;
                parent.BarcodeResult(evt.Status, evt.StrBarcode);
            }
        }

        /// <summary>
        /// Beeps, hands the trimmed barcode to SetNordicBarcode on the UI thread, then clears
        /// mScanning and mAiming so the next IO event starts from idle.
        /// </summary>
        public void BarcodeResult(int status, string result)
        {
            try
            {
                EmTrackApplication.mAccessoryApi.BeepAsync(100);
                RunOnUiThread
                (() =>
                {
                    SetNordicBarcode(result.Trim());
                }
                );
            }
            catch (Exception ex)
             {

             }
            mScanning = false;
            mAiming = false;
        }

        public void SetNordicBarcode(string scanString)
        {
        }

        #endregion

        #region CYNENIA and Zebra RFID Readers

        /// <summary>
        /// Shared by the Nordic trigger handling, the barcode listener and OnStop. mTriggerDown is
        /// set when a barcode read starts and cleared when its result is accepted.
        /// </summary>
        bool mTriggerDown, mScanning, mAiming;
        /// <summary>
        /// Storage index of the next unread tag from the Nordic inventory stream.
        /// </summary>
        private int mTagsAddedCounter;
        private bool initialised = false;

        /// Initializes the active reader type - Zebra or CYNENIA ASCII
        private void InitReader()
        {
            // CYNENIA: responders are cleared and re-added (a logger plus the synchronous
            // responder), and a new ReadModel gets a handler bound to this activity, so its
            // results come back through GenericModelHandler.
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();

                EmTrackApplication.commander.AddResponder(new Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();

                mModel = new ReadModel();
                mModel.setHandler(new GenericModelHandler(this));
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // No setup required
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // NORDIC setup runs only when the API exists and is connected. Listeners are set
                // to null before the new ones, replacing any earlier registration, and the trigger
                // and scanning flags start cleared.
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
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
        }

        /// Specific Handling for the CYNENIA reader.
        private class GenericModelHandler : Handler
        {
            /// <summary>
            /// Messages with any other What value are ignored.
            /// </summary>
            private const int MessageTagFound = 2;

            /// <summary>
            /// A weak reference, so a pending message does not keep the activity alive; messages
            /// that arrive after it has been collected are dropped.
            /// </summary>
            WeakReference weakRef;

            public GenericModelHandler(CleanTagAssignmentActivity cleanTagAssignmentActivity)
            {
                weakRef = new WeakReference(cleanTagAssignmentActivity);
            }

            public sealed override void HandleMessage(Message msg)
            {
                CleanTagAssignmentActivity cleanTagAssignmentActivity = (CleanTagAssignmentActivity)weakRef.Target;
                if (cleanTagAssignmentActivity != null)
                    HandleMessage(msg, cleanTagAssignmentActivity);
            }

            /// <summary>
            /// Each tag string goes to storeValidRfids, and "EOR_NOTIFICATION" ends the round. With
            /// an empty batch the count decides: one tag is processed, none raises power through
            /// performRescan(false), and more prompt through performRescan(true). With a batch
            /// entered, processEpcResult runs at once whatever the count.
            /// </summary>
            public void HandleMessage(Message msg, CleanTagAssignmentActivity cleanTagAssignmentActivity)
            {
                String sTag = null;
                try
                {
                    switch (msg.What)
                    {
                        case MessageTagFound:

                            sTag = (string)msg.Obj;

                            // Null or empty payloads are ignored.
                            if (String.IsNullOrEmpty(sTag)) break;

                            if ("EOR_NOTIFICATION".Equals(sTag))
                            {
                                if (string.IsNullOrEmpty(cleanTagAssignmentActivity.batchEditText.Text.Trim()))
                                {
                                    if(cleanTagAssignmentActivity.scannedEpcsAndTagids.Count == 1)
                                    {
                                        // Disable progress dialog first
                                        cleanTagAssignmentActivity.ShowProgress(true, StringValues.Gen_ProcessingTheResults);

                                        cleanTagAssignmentActivity.processEpcResult();
                                        cleanTagAssignmentActivity.ShowProgress(false, "");
                                    }
                                    else if (cleanTagAssignmentActivity.scannedEpcsAndTagids.Count < 1)
                                    {
                                        // Disable progress dialog first
                                        cleanTagAssignmentActivity.performRescan(false);
                                        cleanTagAssignmentActivity.ShowProgress(false, "");
                                    }
                                    else
                                    {
                                        // Disable progress dialog first
                                        cleanTagAssignmentActivity.ShowProgress(false, "");
                                        cleanTagAssignmentActivity.performRescan(true);
                                        cleanTagAssignmentActivity.ShowProgress(false, "");
                                    }
                                }
                                else
                                {
                                    // Disable progress dialog first
                                    cleanTagAssignmentActivity.ShowProgress(true, StringValues.Gen_ProcessingTheResults);

                                    cleanTagAssignmentActivity.processEpcResult();
                                    cleanTagAssignmentActivity.ShowProgress(false, "");
                                }

                                break;
                            }
                            else
                            {
                                // get each tag id as it is found and store it in the list
                                cleanTagAssignmentActivity.storeValidRfids(sTag);
                                break;
                            }
                    }
                }
                catch (Exception e)
                {
                }
            }
        }
        #endregion

        #region Zebra only code

        /// <summary>
        /// Subscribes TagReadEvent and StatusEvent, and HHTriggerEvent only when isRFD4090 is false
        /// and no internal reader is detected. RemoveSledEvents uses the same condition. Removal
        /// works because new delegates for the same method and instance compare equal.
        /// </summary>
        internal void AddSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead += new com.solradex.emtrack.android.Screens.Scan.Zebra.ReaderModel.TagReadHandler(TagReadEvent);

                if (EmTrackApplication.isRFD4090 == false && EmTrackApplication.InternalZebraReaderDetected() == false)
                    EmTrackApplication.rfidModel.TriggerEvent += new com.solradex.emtrack.android.Screens.Scan.Zebra.ReaderModel.TriggerHandler(HHTriggerEvent);

                EmTrackApplication.rfidModel.StatusEvent += new com.solradex.emtrack.android.Screens.Scan.Zebra.ReaderModel.StatusHandler(StatusEvent);
            }
        }

        internal void RemoveSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead -= new com.solradex.emtrack.android.Screens.Scan.Zebra.ReaderModel.TagReadHandler(TagReadEvent);

                if (EmTrackApplication.isRFD4090 == false && EmTrackApplication.InternalZebraReaderDetected() == false)
                    EmTrackApplication.rfidModel.TriggerEvent -= new com.solradex.emtrack.android.Screens.Scan.Zebra.ReaderModel.TriggerHandler(HHTriggerEvent);

                EmTrackApplication.rfidModel.StatusEvent -= new com.solradex.emtrack.android.Screens.Scan.Zebra.ReaderModel.StatusHandler(StatusEvent);
            }
        }

        
        /// <summary>
        /// Zebra tag callback. Reports are dropped while rfidStopRequested is true, and each
        /// non-null TagID goes through storeValidRfids under tagreadlock. scanForRfidTags counts
        /// the set after stopping inventory.
        /// </summary>
        public async void TagReadEvent(Com.Zebra.Rfid.Api3.TagData[] aryTags)
        {
            if (EmTrackApplication.rfidStopRequested == true)
                return;

            try
            {
                lock (tagreadlock)
                {
                    for (int index = 0; index < aryTags.Length; index++)
                    {
                        string epc = aryTags[index].TagID;
                        if (epc != null)
                        {
                            storeValidRfids(epc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                await EmTrackApplication.showMessage(this, e.Message, "Y");
            }
        }

        /// <summary>
        /// The RfidEventsListener receives TriggerEvents if not a RFD4090, not polling for them if RFD4090 because RFD4090 handles its own triggers
        /// </summary>
        /// <param name="pressed"></param>
        public void HHTriggerEvent(Boolean pressed)
        {
            // Only a press starts a scan, and only while bIsReading is false. The flag is set
            // before performScan is posted to the UI thread, so later presses are ignored until
            // ShowProgress(false) or an inventory stop clears it.
            if (pressed == true)
            {
                if (bIsReading == false)
                {
                    this.bIsReading = true;
                    this.RunOnUiThread
                    (() =>
                    {
                        this.performScan();
                    }
                    );
                }
            }
        }

        /// <summary>
        /// Handles the status events from the Zebra RFID Reader
        /// </summary>
        /// <param name="statusEvent"></param>
        public void StatusEvent(Com.Zebra.Rfid.Api3.Events.StatusEventData statusEvent)
        {
            // Inventory start and stop events keep bIsReading in step with the reader.
            if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.InventoryStartEvent)
            {

                this.bIsReading = true;
            }
            else if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.InventoryStopEvent)
            {
                this.bIsReading = false;
            }
            else if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.BufferFullWarningEvent)
            {
                // On a buffer warning or a full buffer, the reader's stored tags are purged.
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.BufferFullEvent)
            {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == Com.Zebra.Rfid.Api3.STATUS_EVENT_TYPE.DisconnectionEvent)
            {
                // Used to track the disconnection event from the barcode events listener in this class when disconnected.
                EmTrackApplication.sledAutoDisconnected = true;
            }
        }

        #endregion

    }
}
