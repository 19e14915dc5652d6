/*
 * Runs a two-step RFID assignment that links a bin tag and a flag tag to a typed or scanned bin
 * id. The first scan must read exactly two tags and the second exactly one, and that one must
 * match one of the first two, which is how the bin and flag roles are told apart. Reads from three
 * reader paths all go through storeValidRfids into the shared scannedEpcsAndTagids map: "ZEBRA"
 * TagRead events during a power-stepped inventory loop on a worker thread, "CYNENIA" ReadModel
 * messages handled by GenericModelHandler, and "NORDIC" inventories in ScanSingleTag. When a
 * scan's tag count fits its step, processEpcResult runs on the UI thread, parses the reads into
 * the per-step EPC and serial fields and advances scanNumber. Next, or Back answered with Yes,
 * calls validate, which sets the swap flags, and then updateScan, which saves using those flags,
 * so the two must run in that order. Reader listeners are attached in InitReader and OnResume and
 * detached in OnPause and ReleaseReader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using JalteLio.Data;
using JalteLio;
using JalteLio.Utilities;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using EmTrack;
using Com.Zebra.Rfid.Api3;
using Com.Zebra.Rfid.Api3.Events;
using Com.Soltalin.Nurapi;
using com.solradex.emtrack.android.devices;
using static Android.Content.Res.Resources;
using Android.Media;
using Java.IO;
using Android.Graphics;


namespace com.solradex.emtrack.android.induction
{
    /// <summary>
    /// Listing orientation, keyboard and screen-size changes means Android does not recreate the
    /// activity when they happen, so the scan-step fields below keep their values; the screen is
    /// also locked to portrait.
    /// </summary>
    [Activity(Label = "Tag Assignment", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class BinTagAssignmentActivity : Activity
    {
        /// <summary>
        /// Static, so it is read once from ApplicationManager.Instance when the class is first used
        /// and is shared by every instance of this screen.
        /// </summary>
        private static com.solradex.emtrack.android.Util.LogService logger = ApplicationManager.Instance.LogSvc;
        private TextView scanControlValueTextView, locationTextView, messageTextView;
        private EditText binIdEditText;
        private Spinner locationsSpinner;
        private Button clearButton, scanButton, nextButton, backButton;
        private ProgressDialog progressDialog;
        private List<Location> locations;
        private ArrayAdapter locationsSpinnerAdapter;

        /// <summary>
        /// Set by processEpcResult when step one reads two tags; validate and the Back button read
        /// it to decide whether anything has been captured.
        /// </summary>
        private bool isFirstScanSuccessful = false;
        /// <summary>
        /// Set only when the single second-step tag matches one of the two first-step tags on both
        /// EPC and serial.
        /// </summary>
        private bool isSecondScanSuccessful = false;

        /// <summary>
        /// Current step, 1 or 2. initScanProcess sets it to 1 and processEpcResult raises it to 2
        /// after a good first scan; nothing raises it further.
        /// </summary>
        private int scanNumber = 1;
        /// <summary>
        /// The suffixes 1 and 2 follow the order the first scan's reads were enumerated in, not bin
        /// or flag; those roles are assigned later from the second-scan match by
        /// determineBinFlagEntityDetails.
        /// </summary>
        private string tagSerialNo1_Scan1 = string.Empty;
        private string tagSerialNo2_Scan1 = string.Empty;
        private string tagSerialNo1_Scan2 = string.Empty;
        private string tagEpcId1_Scan1 = string.Empty;
        private string tagEpcId2_Scan1 = string.Empty;
        private string tagEpcId1_Scan2 = string.Empty;
        /// <summary>
        /// The four swap flags are cleared at the start of each validate call, set there when a tag
        /// is registered to another entity and swapping is allowed, and then passed to the save in
        /// updateScan.
        /// </summary>
        private bool performEpc1Swapping = false;
        private bool performTag1Swapping = false;
        private bool performEpc2Swapping = false;
        private bool performTag2Swapping = false;
        /// <summary>
        /// Captured from the text box when scan 1 starts; the Scan button and validate compare it
        /// with the current text to detect an edited bin id.
        /// </summary>
        private string binId = string.Empty;
        /// <summary>
        /// Key is the raw EPC and value is the "1|epc^serial" string built by storeValidRfids. The
        /// number of entries decides each scan's outcome, and it is written by reader callbacks
        /// while the scan loops clear and count it.
        /// </summary>
        private Dictionary<string, string> scannedEpcsAndTagids = new Dictionary<string, string>();
        /// <summary>
        /// Held by OnPause and OnResume so attaching and detaching reader listeners cannot
        /// interleave.
        /// </summary>
        private object iLock = new Object();
        List<string> tags = new List<string>();
        /// <summary>
        /// EPC to tag object, filled only for the "NORDIC" reader type from the nurTag field at the
        /// moment storeValidRfids runs.
        /// </summary>
        private Dictionary<string, NurTag> nurTags = new Dictionary<string, NurTag>();

        /// <summary>
        /// Power step for the "ZEBRA" and "CYNENIA" loops. performScan resets it to minPower, and
        /// the loops raise it towards maxPower while no tags are found.
        /// </summary>
        private int mCurrentPowerLevel;

        /// <summary>
        /// Bounds set per reader type in performScan; the "NORDIC" path does not set them and uses
        /// its own local power value in ScanSingleTag.
        /// </summary>
        private int minPower;
        private int maxPower;
        private string loggerName = "BinTagAssignment";
        /// <summary>
        /// Serialises TagReadEvent batches so two batches cannot add to scannedEpcsAndTagids at the
        /// same time.
        /// </summary>
        private object tagreadlock = new object();
        /// <summary>
        /// Created in InitReader for every reader type; the "CYNENIA" path scans through it and
        /// ScanSingleTag passes fetched tags to it.
        /// </summary>
        private ReadModel mModel;

        private bool initialised = false;
        /// <summary>
        /// Stops HHTriggerEvent from starting a second scan while one runs. It is set on trigger
        /// press or inventory start, and cleared when the progress dialog is hidden or an
        /// inventory-stop status arrives.
        /// </summary>
        private bool bIsReading = false;

        private bool isDialogRunning = false;

        //Nordic variables
        private int mSingleTagFoundCount = 0;
        /// <summary>
        /// Keeps the ScanSingleTag loop running; cleared when tags are found or the time limit
        /// passes.
        /// </summary>
        private bool mSingleTagDoTask = false;
        private int mSingleTagRoundCount = 0;

        /// <summary>
        /// Set when a trigger release starts a barcode read; BarcodeResultListener ignores results
        /// unless it is set and clears it, so each trigger release yields at most one result.
        /// </summary>
        private bool mTriggerDown = false;
        /// <summary>
        /// Count of tags already taken from the reader's storage during a stream, used by
        /// InventoryStreamEvent as the first storage index of the next batch.
        /// </summary>
        private int mTagsAddedCounter = 0;
        /// <summary>
        /// mScanning is true while a barcode read is in progress and mAiming is true while the
        /// imager aim is on; HandleIOEvent and OnStop use both to choose between cancelling and
        /// toggling the aim.
        /// </summary>
        private bool mScanning = false;
        private bool mAiming = false;
        private NurTag nurTag;
        private BarcodeResultListener resultListener;
        private NurApiListener nurApiListener;

        /// <summary>
        /// Values compared against the source and direction of a NurEventIOChange in HandleIOEvent.
        /// </summary>
        private const int IO_SOURCE_BARCODE_TRIGGER = 100;
        private const int IO_DIRECTION_PRESSED = 1;
        private const int IO_DIRECTION_RELEASED = 0;

        /// <summary>
        /// Binds views, wires the four buttons, prepares the reader, and then fills the form.
        /// InitReader runs before initView, so mModel exists before any scan can be started.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Keeps the display awake while this screen is visible, so the device does not sleep
            // between the two scan steps.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            base.OnCreate(savedInstanceState);
            // Picks the compact layout on small screens; both layouts must provide the same view
            // ids, because the lookups below do not depend on which one was loaded.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.CleanTagAssignmentSmall);
            }
            else
            {
                SetContentView(Resource.Layout.CleanTagAssignment);
            }

            this.scanControlValueTextView = FindViewById<TextView>(Resource.Id.scanControlValueTextView);
            this.locationTextView = FindViewById<TextView>(Resource.Id.locationTextView);
            this.messageTextView = FindViewById<TextView>(Resource.Id.messageTextView);
            this.binIdEditText = FindViewById<EditText>(Resource.Id.assetIdEditText);
            this.locationsSpinner = FindViewById<Spinner>(Resource.Id.locationsSpinner);
            this.clearButton = FindViewById<Button>(Resource.Id.clearButton);
            this.scanButton = FindViewById<Button>(Resource.Id.scanButton);
            this.nextButton = FindViewById<Button>(Resource.Id.nextButton);
            this.backButton = FindViewById<Button>(Resource.Id.backButton);

            // Clear discards whatever was scanned so far and returns to step one.
            clearButton.Click += (a, e) =>
            {
                initScanProcess();
            };

            this.scanButton.Click += (a, e) =>
            {
                // On step one the bin id is taken from the text box and must not be blank. On step
                // two the text must still equal the id captured at step one, otherwise the process
                // restarts so the tags cannot be tied to a different bin.
                if (scanNumber == 1)
                {
                    binId = this.binIdEditText.Text.Trim();
                    if (string.IsNullOrEmpty(binId))
                    {
                        EmTrackApplication.DisplayAlertMsg(this, StringValues.BinTagAssn_BinIdMustBeEntered);
                        return;
                    }
                }
                else
                {
                    if (!binId.Equals(this.binIdEditText.Text.Trim()))
                    {
                        EmTrackApplication.DisplayAlertMsg(this, StringValues.BinTagAssn_BidIdHasChangedRestartTheScanProcess);
                        this.initScanProcess();
                        return;
                    }
                }

                // When the reader has disconnected on its own and the warning has not yet been
                // shown, the warning is displayed and no scan is started.
                if (!EmTrackApplication.disconnectedWarningDisplayed && EmTrackApplication.IsSledAutoDisconnected())
                {
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    return;
                }

                this.performScan();
            };

            // validate may show swap prompts and sets the swap flags, and only if it passes does
            // updateScan save. The form is reset only when both succeed, so a failure leaves the
            // scanned data in place for another try.
            nextButton.Click += async (objSender, e) =>
            {
                if (!await validate()) return;

                if (!updateScan()) 
                    return;

				//Reset all the selections inclusing the bin Id Text Box and make the system ready to scan the next tag
				if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl)
				{
					// initView put the "-1" placeholder at index 0, so index 1 is the first real
					// location. With any other count the placeholder is selected again, and
					// validate will make the user choose.
					if (AppManager.Instance.DataProvider.Locations.Count == 2) //List contains a hidden location plus the passed location.
					{
						locationsSpinner.SetSelection(1);
					}
					else
					{
						locationsSpinner.SetSelection(0);
					}
				}

				this.binIdEditText.Text = string.Empty;
                this.initScanProcess();
            };

            // Leaving after step one alone asks for confirmation, because the first scan would be
            // lost. Leaving after both steps asks whether to save; Yes runs the same validate and
            // save as Next and stays on the screen if either fails. In every other case, including
            // No, the reader is released and the activity finishes with Result.Ok.
            backButton.Click += async (a, b) =>
            {
                if (isFirstScanSuccessful || isSecondScanSuccessful)
                {
                    if (isFirstScanSuccessful && !isSecondScanSuccessful)
                    {
                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.BinTagAssn_TheFirstScanFor2TagsWasSuccessfulWhileTheSecondScanIsNotCompleteAllDataWillBeLostProceed, null, MsgBoxButtons.OKCancel, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2) == ViewResult.Cancel)
                            return;
                    }
                    else if (isFirstScanSuccessful && isSecondScanSuccessful)
                    {
                        var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_DoYouWantToSaveThisTag, null, MsgBoxButtons.YesNo, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button2);
                        if(result == ViewResult.Yes)
                        {
                            if (!await validate())
                                return;
                            if (!updateScan())
                                return;
                        }
                    }
                }

                this.ReleaseReader();
                this.SetResult(Result.Ok);
                this.Finish();
            };

            // The reader is set up before initView, which calls initScanProcess and touches the
            // views bound above.
            this.InitReader();
            this.initView();

            logger.Trace(this.loggerName, string.Format(StringValues.Gen_LoadingScreen0, this.loggerName));

            // Registers this screen as the application's active screen; OnResume does the same
            // again when the user returns.
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Shows the selected scan control, builds the location spinner only when location control
        /// is enabled, and finishes by putting the form into step one.
        /// </summary>
        private void initView()
        {
            scanControlValueTextView.Text = AppManager.Instance.Settings.SelectedScanControl.Description;

            //Setup locations list
            if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl)
            {
                this.locationTextView.Visibility = ViewStates.Visible;
                this.locationsSpinner.Visibility = ViewStates.Visible;

                // Copies the provider's list so that inserting the placeholder does not change
                // AppManager's own list.
                this.locations = new List<Location>(AppManager.Instance.DataProvider.Locations);
                var emptyLocation = new Location();
                // A LocationId of "-1" marks the "Choose location" entry, which validate rejects.
                emptyLocation.LocationId = "-1";
                emptyLocation.Description = "Choose location";
                this.locations.Insert(0, emptyLocation);

                if (EmTrackApplication.IsSmallerScreenSize())
                {
                    // The item layout follows the screen size in the same way as the page layout
                    // in OnCreate.
                    this.locationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.CleanTagAssignmentSmallView, this.locations);
                }
                else
                {
                    this.locationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.CleanTagAssignmentView, this.locations);
                }
                this.locationsSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                this.locationsSpinner.Adapter = this.locationsSpinnerAdapter;
                this.locationsSpinner.SetSelection(0);
            }
            else
            {
                // With the spinner invisible, validate skips the location check and updateScan
                // sends an empty location id.
                this.locationTextView.Visibility = ViewStates.Invisible;
                this.locationsSpinner.Visibility = ViewStates.Invisible;
            }

			//Reset all the selections inclusing the bin Id Text Box and make the system ready to scan the next tag
			initScanProcess();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing its message and
        /// returning false: location chosen, bin id unchanged, both first-step EPCs present, and
        /// both first-step serials no longer than 16 characters. If either scan step is incomplete
        /// it returns false without a message. Then the bin and flag tags are checked against
        /// existing registrations.
        /// </summary>
        private async Task<bool> validate()
        {
            if (this.locationsSpinner.Visibility == ViewStates.Visible)
            {
                // SelectedItemPosition indexes the list built in initView, where position 0 is the
                // "-1" placeholder.
                var selectedLocation = this.locations[this.locationsSpinner.SelectedItemPosition];
                if (selectedLocation == null || selectedLocation.LocationId.Equals("-1"))
                {
                    await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.CleanTagAssn_PleaseSelectLocation, null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                    return false;
                }
            }
            if (!binId.Equals(this.binIdEditText.Text.Trim()))
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.BinTagAssn_BidIdHasChangedRestartTheScanProcess, null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                return false;
            }
            if (string.IsNullOrEmpty(tagEpcId1_Scan1))
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.BinTagAssn_TheFirstEpcTagScannedDuringTheFirstStepIsBlankPleaseUseTheScanButton, null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                return false;
            }
            if (tagSerialNo1_Scan1.Length > 16)
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.BinTagAssn_TagLengthForTheFirstTagFromTheFirstStepMustNotBeLongerThan15Characters, null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                return false;
            }
            if (string.IsNullOrEmpty(tagEpcId2_Scan1))
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.BinTagAssn_TheSecondEpcTagScannedDuringTheFirstStepIsBlankPleaseUseTheScanButton, null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                return false;
            }
            if (tagSerialNo2_Scan1.Length > 16)
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.BinTagAssn_TagLengthForTheSecondTagFromTheFirstStepMustNotBeLongerThan15Characters, null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                return false;
            }
            // No message here, so pressing Next before step two has succeeded does nothing
            // visible.
            if (!isFirstScanSuccessful || !isSecondScanSuccessful)
            {
                return false;
            }

            // toContinue is true once an EPC swap alert has been shown for the same entity, so the
            // matching serial alert is skipped; the serial swap flag is still set.
            bool toContinue = false;
            var alertResult = ViewResult.OK;

            // Cleared on every call so flags from an earlier validate attempt cannot reach the
            // save.
            this.performEpc1Swapping = false;
            this.performTag1Swapping = false;
            this.performEpc2Swapping = false;
            this.performTag2Swapping = false;

            string selectedBinEntitySubtype = null;
            string selectedFlagEntitySubtype = null;
            string binTagEpcId = null;
            string binTagSerialNo = null;
            string flagTagEpcId = null;
            string flagTagSerialNo = null;

            // Fills the ref outputs with the bin and flag entity subtypes and with which
            // first-step tag is the bin and which is the flag.
            EmTrackUtilShared.determineBinFlagEntityDetails(this.tagEpcId1_Scan1, this.tagEpcId1_Scan2, this.tagSerialNo1_Scan1, this.tagSerialNo1_Scan2, this.tagEpcId2_Scan1, this.tagSerialNo2_Scan1, ref selectedBinEntitySubtype, ref selectedFlagEntitySubtype, ref binTagEpcId, ref binTagSerialNo, ref flagTagEpcId, ref flagTagSerialNo);

            // The bin id is the entity code for both the bin and the flag tags, so each database
            // record below is compared against it.
            var selectedEntityCode = this.binId;
            EntityRfidTag databaseRecord;

            //1. Check BIN EPC Tag for swapping
            if (AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.TryGetValue(binTagEpcId, out databaseRecord))
            {
                // A stored record for this EPC that names a different entity code or subtype means
                // the tag is registered elsewhere. With PreventSwappingOfTags the save is blocked;
                // otherwise the user is told, and the tag is marked to be swapped.
                if (!selectedEntityCode.Equals(databaseRecord.EntityCode) || !selectedBinEntitySubtype.Equals(databaseRecord.EntitySubtypeId))
                {
                    if (AppManager.Instance.DataProvider.ScanControlEntities.PreventSwappingOfTags)
                    {
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Tasn_Epc0IsExpectedOnAnotherEntity1PleaseInstallANewTag, binTagEpcId, databaseRecord.DisplayField), null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                        return false;
                    }
                    else
                    {
                        alertResult = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Tasn_Epc0IsExpectedOnAnotherEntity1AndWillBeSwapped, binTagEpcId, databaseRecord.DisplayField), null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                        this.performEpc1Swapping = true;
                        toContinue = true;
                    }
                }
            }

            //2. Check BIN Serial no tag for swapping
            if (AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.TryGetValue(binTagSerialNo, out databaseRecord))
            {
                // Example: with swapping allowed and the bin EPC already registered to another
                // bin, step 1 showed its alert and set toContinue. Here the serial alert is not
                // shown, but performTag1Swapping is still set.
                if (!selectedEntityCode.Equals(databaseRecord.EntityCode) || !selectedBinEntitySubtype.Equals(databaseRecord.EntitySubtypeId))
                {
                    if (AppManager.Instance.DataProvider.ScanControlEntities.PreventSwappingOfTags)
                    {
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Tasn_Tag0IsExpectedOnAnotherEntity1PleaseInstallANewTag, binTagSerialNo, databaseRecord.DisplayField), null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                        return false;
                    }
                    else
                    {
                        if (toContinue != true)
                        {
                            alertResult = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Tasn_Tag0IsExpectedOnAnotherEntity1AndWillBeSwapped, binTagSerialNo, databaseRecord.DisplayField), null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                        }
                        this.performTag1Swapping = true;
                    }
                }
            }

            // Reset so the flag tag's serial alert depends only on whether the flag EPC alert was
            // shown, not on the bin checks.
            toContinue = false;
            //3. Check FLAG EPC Tag for swapping
            if (AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.TryGetValue(flagTagEpcId, out databaseRecord))
            {
                // Same test as the bin tag, but against the flag entity subtype.
                if (!selectedEntityCode.Equals(databaseRecord.EntityCode) || !selectedFlagEntitySubtype.Equals(databaseRecord.EntitySubtypeId))
                {
                    if (AppManager.Instance.DataProvider.ScanControlEntities.PreventSwappingOfTags)
                    {
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Tasn_Epc0IsExpectedOnAnotherEntity1PleaseInstallANewTag, flagTagEpcId, databaseRecord.DisplayField), null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                        return false;
                    }
                    else
                    {
                        alertResult = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Tasn_Epc0IsExpectedOnAnotherEntity1AndWillBeSwapped, flagTagEpcId, databaseRecord.DisplayField), null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                        this.performEpc2Swapping = true;
                        toContinue = true;
                    }
                }
            }

            //4. Check FLAG Serial no tag for swapping
            if (AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.TryGetValue(flagTagSerialNo, out databaseRecord))
            {
                // Mirrors the bin serial check: the alert is skipped when the flag EPC alert was
                // already shown, and the swap flag is set either way.
                if (!selectedEntityCode.Equals(databaseRecord.EntityCode) || !selectedFlagEntitySubtype.Equals(databaseRecord.EntitySubtypeId))
                {
                    if (AppManager.Instance.DataProvider.ScanControlEntities.PreventSwappingOfTags)
                    {
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Tasn_Tag0IsExpectedOnAnotherEntity1PleaseInstallANewTag, flagTagSerialNo, databaseRecord.DisplayField), null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                        return false;
                    }
                    else
                    {
                        if (toContinue != true)
                        {
                            alertResult = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Tasn_Tag0IsExpectedOnAnotherEntity1AndWillBeSwapped, flagTagSerialNo, databaseRecord.DisplayField), null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation);
                        }
                        this.performTag2Swapping = true;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Adds one read to scannedEpcsAndTagids unless it is null, already present, or shorter
        /// than 5 characters, so repeated reads of the same tag count once. The stored value has
        /// the form "1|&lt;epc&gt;^&lt;serial&gt;", with the serial taken from the EPC by
        /// RfidUtils, and EmTrackUtilShared.parseTagString later splits it in processEpcResult. For
        /// the "NORDIC" reader type, callers must set nurTag to the matching tag before calling.
        /// </summary>
        private void storeValidRfids(string epcID)
        {
            string epcId = null;
            string epcAndTagId = null;

            if (epcID == null)
            {
                return;
            }

            if (this.scannedEpcsAndTagids.ContainsKey(epcID))
            {
                return;
            }

            if (epcID.Length < 5)
            {
                return;
            }

            epcId = epcID;
            StringBuilder sbEpcAndTagId = new StringBuilder();
            sbEpcAndTagId.Append(1);
            sbEpcAndTagId.Append("|");
            sbEpcAndTagId.Append(epcId);
            sbEpcAndTagId.Append("^");
            sbEpcAndTagId.Append(RfidUtils.extractEPCSerialNumber(epcId, false));
            epcAndTagId = sbEpcAndTagId.ToString();

            if (string.IsNullOrEmpty(epcAndTagId))
            {
                return;
            }

            // The key is the raw EPC as it was passed in, so the same tag reported twice in one
            // scan does not raise the count.
            this.scannedEpcsAndTagids.Add(epcID, epcAndTagId);

            //Store the tag if Nordic
            if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType) && !nurTags.ContainsKey(epcID))
            {
                this.nurTags.Add(epcID, this.nurTag);
            }
        }

        /// <summary>
        /// Checks the connection, sets the power range for the reader type, clears earlier reads,
        /// shows the progress dialog and starts scanForRfidTags. "ZEBRA" and "NORDIC" scans run on
        /// a new thread because their loops sleep and wait on dialogs. "CYNENIA" scans run on the
        /// calling thread, and their results come back through GenericModelHandler messages.
        /// </summary>
        private void performScan()
        {
            if (!EmTrackApplication.IsConnected(true))
            {
                ShowProgress(false, "");
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }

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

					// The "ZEBRA" loop steps by 10, so it tries 20, 30, and so on up to 100: at
					// most 9 rounds before reporting no tag.
					minPower = 20;
					maxPower = 100;
					this.scannedEpcsAndTagids.Clear();
				}
                catch (Exception)
                {
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
				// The "CYNENIA" path steps by 1 through performRescan, so 10 to 29 gives at most
				// 20 power levels.
				minPower = 10;
				maxPower = 29;
				this.scannedEpcsAndTagids.Clear();
            }

            ShowProgress(true, StringValues.Gen_SearchingForTags);

            // Scanning starts at the lowest power so nearby tags are read before power is raised
            // and more distant tags come into range.
            this.mCurrentPowerLevel = this.minPower;

            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.IsConnected())
                {
                    new Thread(() =>
                    {
                        this.scanForRfidTags();
                    }).Start();
                }
                else
                {
                    ShowProgress(false, "");
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    return;
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                this.scanForRfidTags();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    // The "NORDIC" path also clears nurTags so EPC-to-tag pairs from an earlier
                    // scan are not carried over.
                    scannedEpcsAndTagids.Clear();
                    this.nurTags.Clear();

                    new Thread(() =>
                    {
                        this.scanForRfidTags();
                    }).Start();
                }
                else
                {
                    ShowProgress(false, "");
                    return;
                }
            }
        } 

        /// <summary>
        /// For "ZEBRA", each round sets the power, runs an inventory for 300 ms, stops it, waits
        /// 200 ms and counts the reads. For "CYNENIA" it starts one inventory and leaves the
        /// decision to GenericModelHandler. For "NORDIC" it calls ScanSingleTag.
        /// </summary>
        private async void scanForRfidTags()
        {
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                int scanOutcome = 0;

                if (!EmTrackApplication.IsConnected())
                {
                    this.ShowProgress(false, "");
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    return;
                }

                // Outcome 1 means the count fits the step (2 on step one, 1 on step two); outcome
                // 2 means nothing was read even at top power. Any other non-zero count, such as 3
                // tags, or 1 tag on step one, asks the user: OK starts again from minPower, and
                // Cancel resets the form and stops.
                while (this.mCurrentPowerLevel <= this.maxPower)
                {
                    // Cleared every round so the count reflects only reads made at the current
                    // power level.
                    this.scannedEpcsAndTagids.Clear();

                    // If the power cannot be set, the reader is treated as out of sync: the loop
                    // ends and the message is shown on the UI thread.
                    if (!EmTrackApplication.SetSLEDPower(this.mCurrentPowerLevel))
                    {
                        this.ShowProgress(false, "");
                        this.RunOnUiThread(() =>
                        {
                            logger.Error(this.loggerName, "Power not set - " + StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                            EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                        });
                        return;
                    }

                    try
                    {
                        // TagReadEvent ignores reads while rfidStopRequested is true, so it is
                        // lowered before starting and raised before stopping; reads reported after
                        // the stop request are then not counted.
                        EmTrackApplication.rfidStopRequested = false;
                        EmTrackApplication.rfidModel.PerformInventory();
                    }
                    catch (OperationFailureException ex)
                    {
                        // A failed start is only logged and the round still waits and counts, so
                        // it most likely finds no tags and moves up a power level.
                        logger.Error(this.loggerName, string.Format("Inventory Start Error 1 {0}", ex.VendorMessage + " " + ex.StatusDescription));
                    }
                    catch (Exception ex)
                    {
                        logger.Error(this.loggerName, string.Format("Inventory Start Error 2 {0}", ex.Message));
                        this.isDialogRunning = false;
                    }

                    Thread.Sleep(300);

                    try
                    {
                        EmTrackApplication.rfidStopRequested = true;
                        EmTrackApplication.rfidModel.StopInventory();
                    }
                    catch (OperationFailureException ex)
                    {
                        logger.Error(this.loggerName, string.Format("Inventory Stop Error 1 {0}", ex.VendorMessage + " " + ex.StatusDescription));
                    }
                    catch (Exception ex)
                    {
                        logger.Error(this.loggerName, string.Format("Inventory Stop Error 2 {0}", ex.Message));
                        this.ShowProgress(false, "");
                        return;
                    }


                    // The count below includes only reads that TagReadEvent stored before this
                    // pause ends.
                    Thread.Sleep(200);

                    if (this.scanNumber == 1 && this.scannedEpcsAndTagids.Count == 2)
                    {
                        scanOutcome = 1;
                        break;
                    }
                    else if (this.scanNumber == 2 && this.scannedEpcsAndTagids.Count == 1)
                    {
                        scanOutcome = 1;
                        break;
                    }
                    else if (this.scannedEpcsAndTagids.Count < 1)
                    {
                        // Example with min 20 and max 100: a round at 90 with no tags moves to
                        // 100; a round at 100 with no tags fails the test because 110 is above
                        // 100, and the outcome becomes "no tag found".
                        if (this.mCurrentPowerLevel + 10 <= this.maxPower)
                        {
                            this.mCurrentPowerLevel += 10;
                            continue;
                        }

                        scanOutcome = 2;
                        break;
                    }

                    this.ShowProgress(false, "");
                    // Waits for the user on this worker thread; the dialog itself is shown on the
                    // UI thread.
                    if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Gen_Error0TagsInRange, this.scannedEpcsAndTagids.Count), null, MsgBoxButtons.OKCancel, MsgBoxIcon.Question) == ViewResult.OK)
                    {
                        this.isDialogRunning = false;
                        this.RunOnUiThread(() =>
                        {
                            this.ShowProgress(false, "");
                        });
                        this.scannedEpcsAndTagids.Clear();
                        // OK starts the power ramp again from the bottom with an empty map.
                        this.mCurrentPowerLevel = this.minPower;
                    }
                    else
                    {
                        this.RunOnUiThread(() =>
                        {
                            this.ShowProgress(false, "");
                        });
                        this.RunOnUiThread(() =>
                        {
                            this.resetFormFields();
                        });
                        return;
                    }
                }

                if (scanOutcome == 1)
                {
                    // processEpcResult updates views, so it is posted to the UI thread after the
                    // "processing" message.
                    this.RunOnUiThread(() =>
                    {
                        this.ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                    });
                    this.RunOnUiThread(() =>
                    {
                        this.processEpcResult();
                    });
                }
                else if (scanOutcome == 2)
                {
                    this.RunOnUiThread(() =>
                    {
                        this.ShowProgress(true, StringValues.Gen_NoTagFound);
                    });
                    // Keeps the "no tag found" message visible for one second before it is hidden.
                    Thread.Sleep(1000);
                    this.RunOnUiThread(() =>
                    {
                        this.ShowProgress(false, "");
                    });
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // When the reader is not responsive only the progress dialog is hidden, and the
                // scan command is still sent.
                if (!EmTrackApplication.commander.IsResponsive)
                {
                    // In case the reader has lost usb permissions or been disconnected.
                    this.ShowProgress(false, "");
                }
                // Uses the current power step: minPower on a fresh scan, or the raised value when
                // performRescan(false) calls back in.
                this.mModel.MInventoryCommand.OutputPower = this.mCurrentPowerLevel;
                
                mModel.scan();

                if (!EmTrackApplication.commander.IsConnected)
                {
                    this.ShowProgress(false, "");
                    Toast.MakeText(this, StringValues.Gen_RfidReaderIsNotConnectedPleaseGoToMainScreenAndConnectTheDevice, ToastLength.Long).Show();
                }
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (!EmTrackApplication.IsConnected())
                {
                    ShowProgress(false, "");
                    return;
                }
                else
                {
                    ScanSingleTag();
                }
            }
        }

        /// <summary>
        /// Returns true without adding any items, so the screen has no options menu entries.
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
        /// Left empty so the hardware back key does nothing; leaving goes only through the Back
        /// button, which prompts, releases the reader and finishes.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        /// <summary>
        /// Stops reader callbacks from reaching a paused screen and hides any progress dialog. The
        /// "NORDIC" listener is not removed here; ReleaseReader removes it.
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
                    // Must stay paired with AddSledEvents in OnResume; adding a handler that was
                    // never removed would make each event run it twice.
                    RemoveSledEvents();
                }

                ShowProgress(false, "");
            }
        }

        /// <summary>
        /// Re-enables or re-attaches the reader callbacks that OnPause turned off, and registers
        /// this screen as active again.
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
                        //Assign Listener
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
        /// Cancels any barcode read that is still running and turns off the imager aim, so the
        /// accessory does not stay active after the screen is hidden. Errors are only logged.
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
                logger.Error(this.loggerName, string.Format("Barcode Stop Error 2 {0}", ex.Message));
            }
        }

        /// <summary>
        /// Called from the Back button before finishing. For "CYNENIA" it clears the commander's
        /// responders and drops the model's commands and responders; for "NORDIC" it detaches both
        /// listeners from the shared API objects.
        /// </summary>
        private void ReleaseReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                this.mModel.MInventoryCommand = null;
                this.mModel.MInventoryResponder = null;
                this.mModel.MBarcodeResponder = null;
                this.mModel.MReadCommand = null;
                this.mModel.MLocateCommand = null;
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null)
                {
                    EmTrackApplication.mNurApi.Listener = null;
                    this.resultListener = null;
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                }
            }
        }

        /// <summary>
        /// Clears old reader registrations before adding this screen's own, so handlers from an
        /// earlier screen do not remain. For "NORDIC" this happens only when the API exists and is
        /// connected. Every reader type gets a fresh ReadModel whose messages go to
        /// GenericModelHandler.
        /// </summary>
        private void InitReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // Responders are cleared before LoggerResponder and the synchronous responder are
                // added, so earlier ones do not stay on the commander.
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                EmTrackApplication.commander.AddResponder(new LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {

            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    this.nurApiListener = new NurApiListener(this);
                    // Assigning null first replaces whatever listener the previous screen left
                    // before this screen's listener is set.
                    EmTrackApplication.mNurApi.Listener = null;
                    EmTrackApplication.mNurApi.Listener = this.nurApiListener;

                    this.resultListener = new BarcodeResultListener(this);
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(this.resultListener);

                    // Starts with no trigger, barcode or aim state carried over from earlier use.
                    this.mTriggerDown = false;
                    this.mTagsAddedCounter = 0;
                    this.mScanning = false;
                    this.mAiming = false;
                }
            }

            this.mModel = new ReadModel();
            this.mModel.setHandler(new GenericModelHandler(this));
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Called from GenericModelHandler for "CYNENIA" scans. With mustPrompt the user sees the
        /// tag count, and OK restarts from minPower while Cancel abandons this step. Without it the
        /// power goes up by one and the scan repeats; at maxPower the step is abandoned, the form
        /// is reset and the current step's tag fields are cleared.
        /// </summary>
        private void performRescan(bool mustPrompt)
        {
            if (mustPrompt)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                AlertDialog alert = builder.Create();
                StringBuilder sb = new StringBuilder(string.Format(StringValues.Tasn_Error0TagsInRangeRNRNpressOkToRestartScanOrCancelToStop, this.scannedEpcsAndTagids.Count));

                alert.SetMessage(sb.ToString());
                alert.SetButton("OK", (s, ev) =>
                {
                    ShowProgress(true, StringValues.Gen_SearchingForTags);

                    // The map is cleared before rescanning so the new count starts from zero.
                    this.scannedEpcsAndTagids.Clear();
                    this.mCurrentPowerLevel = this.minPower;

                    this.scanForRfidTags();
                });

                alert.SetButton2("Cancel", (s, ev) =>
                {
                    this.resetFormFields();
                    // Cancel clears only the fields of the current step, so after a good step one,
                    // cancelling step two keeps the first-step tags.
                    if (scanNumber == 1)
                    {
                        tagSerialNo2_Scan1 = string.Empty;
                        tagSerialNo1_Scan1 = string.Empty;
                        tagEpcId2_Scan1 = string.Empty;
                        tagEpcId2_Scan1 = string.Empty;
					}
                    else
                    {
                        tagEpcId1_Scan2 = string.Empty;
                        tagSerialNo1_Scan2 = string.Empty;
					}
                    this.binIdEditText.RequestFocus();
                    this.ShowProgress(false, "");
                });

                alert.Show();
            }
            else
            {
                // Example: at 28 with maxPower 29, one more scan runs at 29; a failed scan at 29
                // lands below and the step is abandoned.
                if (this.mCurrentPowerLevel < this.maxPower)
                {
                    this.scannedEpcsAndTagids.Clear();

                    this.mCurrentPowerLevel++;

                    this.scanForRfidTags();
                    return;
                }

                resetFormFields();
                if (scanNumber == 1)
                {
                    tagSerialNo2_Scan1 = string.Empty;
                    tagSerialNo1_Scan1 = string.Empty;
                    tagEpcId2_Scan1 = string.Empty;
                    tagEpcId2_Scan1 = string.Empty;
				}
                else
                {
                    tagEpcId1_Scan2 = string.Empty;
                    tagSerialNo1_Scan2 = string.Empty;
				}
                this.binIdEditText.RequestFocus();
                this.ShowProgress(false, "");
            }
        }

        /// <summary>
        /// Resets only the location spinner, using the same selection rule as the Next button; bin
        /// id and tag fields are left unchanged.
        /// </summary>
        private void resetFormFields()
        {
            //Reset all the selections inclusing the bin Id Text Box and make the system ready to scan the next tag
            if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl)
            {
                if (AppManager.Instance.DataProvider.Locations.Count == 2) //List contains a hidden location plus the passed location.
                {
                    this.locationsSpinner.SetSelection(1);
                }
                else
                {
                    this.locationsSpinner.SetSelection(0);
                }
            }
        
        }

        /// <summary>
        /// Checks the count again, since it is also called from GenericModelHandler. Step one takes
        /// the first two entries in the map's enumeration order as tags 1 and 2, parses each, shows
        /// the next instruction and moves to step two. Step two parses the single entry and accepts
        /// it only if its EPC and serial both match one of the first-step tags. Any exception is
        /// logged and shown.
        /// </summary>
        private void processEpcResult()
        {
            int ctr = 0;
            string selectedString = string.Empty;
            string secondSelectedString = string.Empty;
            string returnedId = string.Empty;

            try
            {
                if (scanNumber == 1 && scannedEpcsAndTagids.Count != 2)
                {
                    this.ShowProgress(false, "");
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.BinTagAssn_OnlyTheBinAndFlagTagsShouldBeInRange);
                    return;
                }
                if (scanNumber == 2 && scannedEpcsAndTagids.Count != 1)
                {
                    this.ShowProgress(false, "");
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.BinTagAssn_OnlyTheBinTagShouldBeInRange);
                    return;
                }

                if (scanNumber == 1)
                {
                    // Cleared first so a parse that fills nothing cannot leave tags from an
                    // earlier attempt.
                    this.tagEpcId1_Scan1 = string.Empty;
                    this.tagSerialNo1_Scan1 = string.Empty;
                    this.tagEpcId2_Scan1 = string.Empty;
                    this.tagSerialNo2_Scan1 = string.Empty;

                    foreach (KeyValuePair<string, string> entry in scannedEpcsAndTagids)
                    {
                        if (ctr == 0)
                        {
                            selectedString = entry.Value;
                        }
                        else if (ctr == 1)
                        {
                            secondSelectedString = entry.Value;
                        }
                        ctr++;
                    }
                    // Splits the stored "1|epc^serial" value into EPC and serial through the ref
                    // parameters, and may also return an id string.
                    EmTrackUtilShared.parseTagString(selectedString, ref this.tagEpcId1_Scan1, ref this.tagSerialNo1_Scan1, ref returnedId);

                    if (!string.IsNullOrEmpty(returnedId))
                    {
                        // When an id string came back, it is passed with the keys EXP, SER, PNR,
                        // PNO and DMF, and the serial may be replaced through the ref parameter.
                        EmTrackUtilShared.setTagsAssignmentFormControlsFromTeiString(returnedId, ref tagSerialNo1_Scan1, new List<string> { "EXP", "SER", "PNR", "PNO", "DMF" });
                    }


                    EmTrackUtilShared.parseTagString(secondSelectedString, ref this.tagEpcId2_Scan1, ref this.tagSerialNo2_Scan1, ref returnedId);
                    if (!string.IsNullOrEmpty(returnedId))
                    {
                        EmTrackUtilShared.setTagsAssignmentFormControlsFromTeiString(returnedId, ref tagSerialNo2_Scan1, new List<string> { "EXP", "SER", "PNR", "PNO", "DMF" });
                    }

                    this.messageTextView.Text = StringValues.BinTagAssn_BinAndFlagTagsScannedCloseTheBinReplenishmentFlagIndicatorAndPressTheScanButton;
                    // Clear becomes available only after step one, because before that there is
                    // nothing to discard.
                    this.clearButton.Visibility = Android.Views.ViewStates.Visible;
                    this.isFirstScanSuccessful = true;
                    // From here on, the Scan button and the scan loops expect exactly one tag.
                    this.scanNumber++;

                    this.ShowProgress(false, "");
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.BinTagAssn_BinAndFlagTagsReadSuccessfully);
                }
                else
                {
                    this.tagEpcId1_Scan2 = string.Empty;
                    this.tagSerialNo1_Scan2 = string.Empty;

                    // The count check above ensures there is exactly one entry, so the first one
                    // is the only one.
                    foreach (KeyValuePair<string, string> entry in scannedEpcsAndTagids)
                    {
                        selectedString = entry.Value;
                        break;
                    }

                    EmTrackUtilShared.parseTagString(selectedString, ref this.tagEpcId1_Scan2, ref this.tagSerialNo1_Scan2, ref returnedId);
                    if (!string.IsNullOrEmpty(returnedId))
                    {
                        EmTrackUtilShared.setTagsAssignmentFormControlsFromTeiString(returnedId, ref tagSerialNo1_Scan2, new List<string> { "EXP", "SER", "PNR", "PNO", "DMF" });
                    }

                    // Which first-step tag matched here later decides, through
                    // determineBinFlagEntityDetails, which tag is the bin.
                    if (this.tagEpcId1_Scan2.Equals(this.tagEpcId1_Scan1) && this.tagSerialNo1_Scan2.Equals(this.tagSerialNo1_Scan1)) 
                    {
                        isSecondScanSuccessful = true;
                    }
                    else if (this.tagEpcId1_Scan2.Equals(this.tagEpcId2_Scan1) && this.tagSerialNo1_Scan2.Equals(this.tagSerialNo2_Scan1))
                    {
                        isSecondScanSuccessful = true;
                    }
                    else
                    {
                        this.ShowProgress(false, "");
                        EmTrackApplication.DisplayAlertMsg(this, StringValues.BinTagAssn_TheScannedTagDoesNotCorrespondToEitherOfTheTwoPreviouslyScannedTagsPleaseTryAgainOrRestartTheProcess);
                        // On a mismatch only the step-two fields are cleared and scanNumber stays
                        // at 2, so the user can rescan the bin tag without losing step one.
                        this.tagSerialNo1_Scan2 = string.Empty;
                        this.tagEpcId1_Scan2 = string.Empty;
                        return;
                    }

                    this.ShowProgress(false, "");
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.BinTagAssn_BinTagReadSuccessfully);
                    this.messageTextView.Text = StringValues.BinTagAssn_BinAndFlagTagsReadSuccessfully;
                }
            }
            catch (Exception ex)
            {
                this.ShowProgress(false, "");
                logger.Error(this.loggerName, string.Format(StringValues.Gen_ErrorProcessingTagS01, ex.Message, ex.StackTrace));
                EmTrackApplication.DisplayAlertMsg(this, string.Format(StringValues.Gen_ErrorProcessingTagS01, ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Creates the dialog on first use and reuses it afterwards, changing only the message. A
        /// BadTokenException, thrown when the window is gone, is logged instead of crashing. Hiding
        /// it also clears bIsReading so the hand trigger can start a new scan.
        /// </summary>
        private void ShowProgress(bool show, string message)
        {
            if (show)
            {
                // A finishing activity cannot host a dialog, so the request is only logged.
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
                            this.progressDialog.SetMessage(message);
                            if (!this.progressDialog.IsShowing)
                            {
                                this.progressDialog.Show();
                            }
                        }
                    }
                    catch (Android.Views.WindowManagerBadTokenException ex)
                    {
                        logger.Error(this.loggerName, "App attempted to show the progress dialog when the activity is not running: " + ex.Message);
                    }
                }
                else
                {
                    logger.Error(this.loggerName, "App attempted to show the progress dialog when the activity is not running");
                    return;
                }
            }
            else
            {
                if (this.progressDialog != null)
                {
                    this.progressDialog.Dismiss();
                    this.bIsReading = false;
                }
            }
        }

        /// <summary>
        /// Returns to step one: clears the bin id, all tag fields and both success flags, hides
        /// Clear, shows the first instruction, resets the location and focuses the bin id box.
        /// </summary>
        private void initScanProcess()
        {
            this.scanNumber = 1;
            this.binId = string.Empty;
            this.tagSerialNo1_Scan1 = string.Empty;
            this.tagSerialNo2_Scan1 = string.Empty;
            this.tagSerialNo1_Scan2 = string.Empty;
            this.tagEpcId1_Scan1 = string.Empty;
            this.tagEpcId2_Scan1 = string.Empty;
            this.tagEpcId1_Scan2 = string.Empty;

            this.isFirstScanSuccessful = false;
            this.isSecondScanSuccessful = false;

            this.clearButton.Visibility = Android.Views.ViewStates.Invisible;
            messageTextView.Text = StringValues.BinTagAssn_OpenBinReplenishmentFlagIndicatorAndPressTheScanButton;
            // Clear anything left behind.
            this.binIdEditText.Text = string.Empty;

            this.resetFormFields();
            this.binIdEditText.RequestFocus();
        }

        /// <summary>
        /// Whichever first-step tag matches the second-step tag on both EPC and serial becomes the
        /// bin tag and the other becomes the flag. When neither matches, the four tag outputs stay
        /// as they were and only the subtypes are set.
        /// </summary>
        private void determineBinFlagEntityDetails(ref string binEntitySubtype, ref string flagEntitySubtype, ref string binTagEpcId, ref string binTagSerialNo, ref string flagTagEpcId, ref string flagTagSerialNo)
        {
            binEntitySubtype = AppManager.Instance.DataProvider.ScanControlEntities.BinEntitySubType;
            flagEntitySubtype = AppManager.Instance.DataProvider.ScanControlEntities.FlagEntitySubType;

            if (this.tagEpcId1_Scan2.Equals(this.tagEpcId1_Scan1) && this.tagSerialNo1_Scan2.Equals(this.tagSerialNo1_Scan1))
            {
                binTagEpcId = this.tagEpcId1_Scan1;
                binTagSerialNo = this.tagSerialNo1_Scan1;
                flagTagEpcId = this.tagEpcId2_Scan1;
                flagTagSerialNo = this.tagSerialNo2_Scan1;
            }
            else if (this.tagEpcId1_Scan2.Equals(this.tagEpcId2_Scan1) && this.tagSerialNo1_Scan2.Equals(this.tagSerialNo2_Scan1))
            {
                binTagEpcId = this.tagEpcId2_Scan1;
                binTagSerialNo = this.tagSerialNo2_Scan1;
                flagTagEpcId = this.tagEpcId1_Scan1;
                flagTagSerialNo = this.tagSerialNo1_Scan1;
            }
        }

        /// <summary>
        /// Collects the location (empty when location control is off), resolves the bin and flag
        /// tags in the same way as validate, and saves them with the swap flags that validate set.
        /// The message returned on failure is logged and shown, and false keeps the screen on the
        /// current data.
        /// </summary>
        private bool updateScan()
        {
            string locationId = null;
            string binEntityCode = null;
            string binEntitySubType= null;
            string flagEntitySubtype = null;
            string binTagEpcId = null;
            string binTagSerialNo = null;
            string flagTagEpcId = null;
            string flagTagSerialNo = null;

            if (this.locationsSpinner.Visibility == ViewStates.Visible)
                locationId = this.locations[this.locationsSpinner.SelectedItemPosition].LocationId;
            else
                locationId = string.Empty;
            binEntityCode = this.binId;

            EmTrackUtilShared.determineBinFlagEntityDetails(this.tagEpcId1_Scan1, this.tagEpcId1_Scan2, this.tagSerialNo1_Scan1, this.tagSerialNo1_Scan2, this.tagEpcId2_Scan1, this.tagSerialNo2_Scan1, ref binEntitySubType, ref flagEntitySubtype, ref binTagEpcId, ref binTagSerialNo, ref flagTagEpcId, ref flagTagSerialNo);

            string message = string.Empty;

            if (!EmTrackUtilShared.updateScanBinTagAssignment(locationId, binEntityCode, binEntitySubType, flagEntitySubtype, binTagEpcId, flagTagEpcId, binTagSerialNo, flagTagSerialNo, this.performEpc1Swapping, this.performTag1Swapping, this.performEpc2Swapping, this.performTag2Swapping, ref message))
            {
                logger.Error(this.loggerName, string.Format(StringValues.TagAssn_ErrorUpdatingTag0, message));
                EmTrackApplication.DisplayAlertMsg(this, message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the bin id from a barcode and ignores empty reads.
        /// </summary>
        public void SetSLEDBarcode(string scanString)
        {
            if (!string.IsNullOrEmpty(scanString))
            {
                RunOnUiThread(() =>
                {
                    this.binIdEditText.Text = scanString;
                });
            }
        }


		/// <summary>
		/// Each round sets the "NORDIC" power, clears the reader's id buffer, runs one inventory
		/// and counts the tags. Power starts at NordicMinPowerLevel and falls by one each round
		/// down to 0. The loop ends when the expected tags are found or 4 seconds pass; it also
		/// ends at once, without hiding the progress dialog, if setting the power throws. Found
		/// tags go to processEpcResult on the UI thread.
		/// </summary>
		private async void ScanSingleTag()
        {
            mSingleTagDoTask = true;
            mSingleTagRoundCount = 0;
            mSingleTagFoundCount = 0;

            string epc = string.Empty;

            DateTime start = DateTime.Now;

            // This local hides the field of the same name, so it, not the field, drives this loop.
            var mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel;

            bool tagFound = false;

            while (mSingleTagDoTask && mCurrentPowerLevel >= 0)
            {
                try
                {
					try
					{
						EmTrackApplication.SetNordicPower(mCurrentPowerLevel);
					}
					catch (Exception)
					{
						return;
					}

					//Clear App Storage
					EmTrackApplication.mNurApi.ClearIdBuffer();
                    //Start inventory
                    NurRespInventory resp = EmTrackApplication.mNurApi.Inventory(2, 4, 0);

                    mSingleTagRoundCount++;
                    
					// More tags than the step allows (over 2 on step one, over 1 on step two) asks
					// the user; OK restarts from the starting power with a fresh 4-second window,
					// and Cancel ends the scan.
					if (resp.NumTagsFound > (scanNumber == 1 ? 2 : 1))
					{
                        mSingleTagFoundCount = 0;

                        ShowProgress(false, "");
                        //Multiple tags detected
                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Gen_Error0TagsInRange, resp.NumTagsFound), null, MsgBoxButtons.OKCancel, MsgBoxIcon.Question) == ViewResult.OK)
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
                            epc = string.Empty;
                            return;
                        }
					}
					else if (resp.NumTagsFound > 0)
                    {
						//One tag (the bin and flag tags on the first scan), fetch them
						for (int i = 0; i < resp.NumTagsFound; i++)
						{
							NurTag tag = EmTrackApplication.mNurApi.FetchTagAt(true, i);

							epc = tag.EpcString;
							// nurTag is set before storeValidRfids so that nurTags pairs this EPC
							// with this tag.
							mModel.setNurTag(tag);
							this.nurTag = tag;
							storeValidRfids(epc);
						}
                        EmTrackUtil.playBeep();
                        tagFound = true;
                        mSingleTagDoTask = false;
                    }

					TimeSpan difference = DateTime.Now - start;
					// The 4-second limit is measured from start, which the OK branch above resets.
					if (difference.TotalMilliseconds > 4000)
					{
						EmTrackUtil.playBeep();
						mSingleTagDoTask = false;
					}

					mCurrentPowerLevel--;
                }
                catch (Exception ex)
                {
                    logger.Error(this.loggerName, string.Format("ScanSingleTag Error {0}", ex.Message));
                    // A failed round still lowers the power, so repeated errors end the loop once
                    // it falls below 0.
                    mCurrentPowerLevel--;
                }
            }

            if (!tagFound)
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(true, StringValues.Gen_NoTagFound);
                });
                System.Threading.Thread.Sleep(1000);
                RunOnUiThread(() =>
                {
                    ShowProgress(false, "");
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                });
                RunOnUiThread(() =>
                {
                    this.processEpcResult();
                });
            }
        }

        /// <summary>
        /// A trigger press cancels a barcode read in progress or, if none is running, turns on the
        /// aim. A release after aiming turns the aim off, marks mTriggerDown and starts a barcode
        /// read with 3000; a release while a read runs only clears mScanning.
        /// </summary>
        private void HandleIOEvent(NurEventIOChange evnt)
        {
            try
            {
                if (evnt.Source == IO_SOURCE_BARCODE_TRIGGER)
                {
                    if (evnt.Direction == IO_DIRECTION_PRESSED)
                    {
                        if (mScanning)
                        {
                            EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
                        }
                        else
                        {
                            mAiming = true;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                        }
                    }
                    else if (evnt.Direction == IO_DIRECTION_RELEASED)
                    {
                        if (mScanning)
                        {
                            mScanning = false;
                        }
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
            catch (Exception ex)
            {
                logger.Error(this.loggerName, string.Format("HandleIOEvent Error  {0}", ex.Message));
            }
        }
        /// <summary>
        /// StartInventoryStream
        /// </summary>
        private void StartInventoryStream()
        {
            try
            {
                EmTrackApplication.mNurApi.ClearIdBuffer();
                EmTrackApplication.mNurApi.StartInventoryStream();
                //Keep track of how many tags are added
                //during stream. 
                mTagsAddedCounter = 0;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// StopInventoryStream
        /// </summary>
        private void StopInventoryStream()
        {
            // Stops the stream only if it is running; any error is ignored.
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
        /// Attaches this screen's handlers to the shared reader models. The trigger handler is
        /// attached only under the same condition that RemoveSledEvents uses, so each += is matched
        /// by a -=.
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

        /// <summary>
        /// Detaches exactly what AddSledEvents attached; the conditions must stay identical or a
        /// handler would stay attached after this screen pauses.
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

            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent -= BarcodeEvent;
            }
        }

        /// <summary>
        /// Reader callback, not on the UI thread. Reads arriving after a stop request are dropped,
        /// and the rest are stored one by one under tagreadlock. An exception is shown to the user
        /// rather than passed back to the reader library.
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
                        string tagId = aryTags[index].TagID;
                        if (tagId != null)
                        {
                            storeValidRfids(tagId);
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
        /// Barcode read by the sled; it becomes the bin id text.
        /// </summary>
        public void BarcodeEvent(string barcode, string barcodeType)
        {
            logger.Trace(this.loggerName, "SLED BarcodeEvent - " + barcode);
            RunOnUiThread(() =>
            {
                SetSLEDBarcode(barcode);
            });
        }

        /// <summary>
        /// Starts a scan from the hand trigger only when none is running. On step one the bin id is
        /// taken from the text box first, as the Scan button does. bIsReading stays set until the
        /// progress dialog is hidden or an inventory-stop status arrives.
        /// </summary>
        public void HHTriggerEvent(bool pressed)
        {
            if (pressed && !bIsReading)
            {
                bIsReading = true;
                RunOnUiThread(() =>
                {
                    if (scanNumber == 1)
                        binId = this.binIdEditText.Text.Trim();
                    performScan();
                });
            }
        }

        public void StatusEvent(StatusEventData statusEvent)
        {
            // Tracks the reader's own start and stop so bIsReading matches what the reader
            // reports.
            if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.InventoryStartEvent)
            {
                bIsReading = true;
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.InventoryStopEvent)
            {
                bIsReading = false;
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.BufferFullWarningEvent)
            {
                // Purging the reader's tag buffer on both warning and full events keeps the
                // inventory running when many tags are in range.
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.BufferFullEvent)
            {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.DisconnectionEvent)
            {
                // Recorded so IsSledAutoDisconnected can report it; the Scan button and
                // performScan then show the disconnection message instead of scanning.
                EmTrackApplication.sledAutoDisconnected = true;
            }
        }

        /// <summary>
        /// BarcodeResultListener
        /// </summary>
        public class BarcodeResultListener : Java.Lang.Object, Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListener
        {
            private BinTagAssignmentActivity parent;

            /// <summary>
            /// BarcodeResultListener
            /// </summary>
            /// <param name="_parent"></param>
            public BarcodeResultListener(BinTagAssignmentActivity _parent)
            {
                this.parent = _parent;
            }

            /// <summary>
            /// Override Dispose
            /// </summary>
            public new void Dispose()
            {
            }

            /// <summary>
            /// OnBarcodeResult
            /// </summary>
            /// <param name="p0"></param>
            public void OnBarcodeResult(Com.Soltalin.Nuraccessory.AccessoryBarcodeResult p0)
            {
                // Results without mTriggerDown set are ignored, and clearing it makes sure one
                // trigger release fills the bin id at most once.
                if (!parent.mTriggerDown) return;
                parent.mTriggerDown = false;
                parent.BarcodeResult(p0.Status, p0.StrBarcode);
            }
        }


        /// <summary>
        /// Beeps and puts the trimmed barcode into the bin id box. Any error is ignored, and the
        /// scanning and aiming flags are reset either way so the next trigger press starts fresh.
        /// </summary>
        public void BarcodeResult(int status, string result)
        {
            try
            {
                EmTrackApplication.mAccessoryApi.BeepAsync(100);
                RunOnUiThread(() => SetNordicBarcode(result.Trim()));
            }
            catch (Exception)
            {

            }

            mScanning = false;
            mAiming = false;
        }

        /// <summary>
        /// Same effect as SetSLEDBarcode, used for barcodes from the accessory.
        /// </summary>
        public void SetNordicBarcode(string scanString)
        {
            if (!string.IsNullOrEmpty(scanString))
            {
                RunOnUiThread(() =>
                {
                    this.binIdEditText.Text = scanString;
                });
            }
        }

        /// <summary>
        /// Receives "NORDIC" reader events. Only the stream inventory and IO change events do
        /// anything: the first stores read EPCs on the activity, and the second forwards trigger
        /// changes to HandleIOEvent.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, INurApiListener
        {
            private NurApi parent;
            WeakReference weakRef;
            BinTagAssignmentActivity strongRef;


            //Constructor
            /// <summary>
            /// NurApiListener
            /// </summary>
            /// <param name="scanActivity"></param>
            public NurApiListener(BinTagAssignmentActivity scanActivity)
            {
                // strongRef is taken from the weak reference right away and is what the event
                // methods use, so the listener keeps the activity reachable while it is
                // registered.
                weakRef = new WeakReference(scanActivity);
                strongRef = (BinTagAssignmentActivity)weakRef.Target;
            }

            /// <summary>
            /// Leaves strongRef null; the event methods that use it then throw or only log.
            /// </summary>
            public NurApiListener()
            {
            }

            public void ConnectedEvent()
            {

            }

            public void DisconnectedEvent()
            {

            }

            /// <summary>
            /// InventoryExtendedStreamEvent
            /// </summary>
            /// <param name="p0"></param>
            public void InventoryExtendedStreamEvent(NurEventInventory p0)
            {
                
            }

			/// <summary>
			/// Reads only the tags added since the last event from the reader's storage. Example:
			/// counter 3 and TagsAdded 2 read indices 3 and 4 and set the counter to 5. Events
			/// marked Stopped or adding nothing are skipped.
			/// </summary>
			public void InventoryStreamEvent(NurEventInventory p0)
            {
                try
                {
                    if (p0.Stopped != true && p0.TagsAdded > 0)
                    {
                        //Beep
                        if (EmTrackApplication.mIsAccessorySupported)
                        {
                            EmTrackApplication.mAccessoryApi.BeepAsync(20);

                        }
                        else
                        {
                            EmTrackUtil.playBeep();
                        }

                        //Get All the reads from the storage and append it to the string
                        NurTagStorage storage = EmTrackApplication.mNurApi.Storage;
                        for (int i = this.strongRef.mTagsAddedCounter; i < this.strongRef.mTagsAddedCounter + p0.TagsAdded; i++)
                        {
                            NurTag tag = storage.Get(i);
                            // Set before storeValidRfids so the EPC is paired with this tag in
                            // nurTags.
                            this.strongRef.nurTag = tag;
                            string epc = NurApi.ByteArrayToHexString(tag.GetEpc());

                            this.strongRef.storeValidRfids(epc);
                        }

                        this.strongRef.mTagsAddedCounter += p0.TagsAdded;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(this.strongRef.loggerName, string.Format("InventoryStreamEvent {0}", ex.Message));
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
            /// Trigger and IO changes go to the activity, which drives aiming and barcode reads.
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

        /// <summary>
        /// Receives ReadModel messages for the "CYNENIA" path on the thread whose looper created
        /// it. It holds the activity only weakly, so messages that arrive after the activity has
        /// been collected are dropped.
        /// </summary>
        private class GenericModelHandler : Android.OS.Handler
        {
            WeakReference weakRef;

            /// <summary>
            /// GenericModelHandler
            /// </summary>
            /// <param name="binTagAssignmentActivity"></param>
            public GenericModelHandler(BinTagAssignmentActivity binTagAssignmentActivity)
            {
                // Take a weak reference so that the BinTagAssignmentActivity will be available for garbage collection
                weakRef = new WeakReference(binTagAssignmentActivity);
            }

            /// <summary>
            /// HandleMessage
            /// </summary>
            /// <param name="msg"></param>
            public sealed override void HandleMessage(Message msg)
            {
                // Target is null once the activity has been collected; the message is then
                // ignored.
                BinTagAssignmentActivity activity = (BinTagAssignmentActivity)this.weakRef.Target;

                if (activity != null)
                {
                    this.HandleMessage(msg, activity);
                }
            }

            /// <summary>
            /// HandleMessage
            /// </summary>
            /// <param name="msg"></param>
            /// <param name="binTagAssignmentActivity"></param>
            public void HandleMessage(Message msg, BinTagAssignmentActivity binTagAssignmentActivity)
            {
                // Three kinds of result text: "BC:" plus a barcode fills the bin id,
                // "EOR_NOTIFICATION" ends a scan round and decides what happens next, and any
                // other text is stored as an EPC. Exceptions are ignored.
                String result = null;
                String barcode = null;

                try
                {
                    if (msg.What == ReadModelMessageType.RESULTS_AVAILABLE)
                    {
                        result = (string)msg.Obj;

                        if (string.IsNullOrEmpty(result))
                            return;

                        if (result.StartsWith("BC:"))
                        {
                            // Removes the three-character prefix, so "BC:12345" becomes "12345".
                            barcode = result.Substring(3);
                            binTagAssignmentActivity.binIdEditText.Text = barcode;
                        }
                        else if ("EOR_NOTIFICATION".Equals(result))
                        {
                            // Uses the same count rules as the "ZEBRA" loop: an exact fit goes to
                            // processEpcResult, zero goes to performRescan(false) to raise the
                            // power by one, and any other count asks the user through
                            // performRescan(true).
                            if (binTagAssignmentActivity.scanNumber == 1 && binTagAssignmentActivity.scannedEpcsAndTagids.Count == 2)
                            {
                                binTagAssignmentActivity.ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                                binTagAssignmentActivity.processEpcResult();
                                binTagAssignmentActivity.ShowProgress(false, "");
                            }
                            else if (binTagAssignmentActivity.scanNumber == 2 && binTagAssignmentActivity.scannedEpcsAndTagids.Count == 1)
                            {
                                binTagAssignmentActivity.ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                                binTagAssignmentActivity.processEpcResult();
                                binTagAssignmentActivity.ShowProgress(false, "");
                            }
                            else if (binTagAssignmentActivity.scannedEpcsAndTagids.Count < 1)
                            {
                                binTagAssignmentActivity.performRescan(false);
                                binTagAssignmentActivity.ShowProgress(false, "");
                            }
                            else
                            {
                                binTagAssignmentActivity.ShowProgress(false, "");
                                binTagAssignmentActivity.performRescan(true);
                                binTagAssignmentActivity.ShowProgress(false, "");
                            }
                        }
                        else
                        {
                            // Inventory results arrive one message per tag, and the count is
                            // checked only when "EOR_NOTIFICATION" arrives.
                            binTagAssignmentActivity.storeValidRfids(result);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
