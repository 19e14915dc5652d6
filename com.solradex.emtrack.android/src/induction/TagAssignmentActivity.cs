/*
 * Reads one RFID tag, pairs its EPC with a serial number, and saves it. The save goes either
 * against a typed entity code, subtype and optional location (TagAssignment mode, repeated via
 * Next) or as an assignment for the calling screen. Scanning depends on SelectedReaderType: Zebra
 * polls inventories on a worker thread fed by TagReadEvent, Cynenia works through ReadModel
 * messages handled by GenericModelHandler, and Nordic uses ScanSingleTag and NurApiListener. Every
 * path records reads through storeValidRfids, and processEpcResult turns one entry into form
 * values. The buttons run validate, then updateScan, then clear the form or release the reader and
 * finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using com.solradex.emtrack.android.devices;
using com.solradex.emtrack.android.Screens.Scan.Zebra;
using com.solradex.emtrack.android.Util;
using Com.Soltalin.Nurapi;
using Com.Soltalin.Nuraccessory;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using EmTrack;
using EmTrackUtil = EmTrack.EmTrackUtil;
using StringValues = JalteLio.Data.StringValues;
using Com.Zebra.Rfid.Api3.Events;
using Com.Zebra.Rfid.Api3;

namespace com.solradex.emtrack.android.induction
{
    /// <summary>
    /// Portrait only. Because orientation, screen size and keyboard changes are listed in
    /// ConfigurationChanges, Android keeps this instance on those changes instead of recreating it,
    /// so the scan state held in fields survives a rotation or keyboard toggle.
    /// </summary>
    [Activity(Label = "Tag Assignment", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class TagAssignmentActivity : Activity
    {
        /// <summary>
        /// The string fields from here to callingForm start from Intent extras in OnCreate, and
        /// updateScan overwrites several of them with the values that get saved. In Next mode,
        /// locationId, entitySubtypeId, entityCode, tagSerialNo and tagEpcId are cleared after each
        /// successful save.
        /// </summary>
        private String locationId = String.Empty;        
        private String displayField = String.Empty;
        private String entityId = String.Empty;
        private String entitySubtypeId = String.Empty;
        private String entityCode = String.Empty;
        private String tagIndex = String.Empty;
        /// <summary>
        /// EPC of the tag being assigned. processEpcResult fills it through parseTagString, and
        /// validate requires it to be non-empty, so a typed serial alone can never be saved.
        /// </summary>
        private String tagEpcId = String.Empty;
        /// <summary>
        /// Serial number used for the save. processEpcResult clears it and refills it only when
        /// setTagsAssignmentFormControlsFromTeiString succeeds; validate and updateScan fall back
        /// to the trimmed tidEditText text while it is empty.
        /// </summary>
        private String tagSerialNo = String.Empty;
        /// <summary>
        /// Selects the mode. "TagAssignment" gives Next/Back buttons and shows the entity code,
        /// subtype and location controls; any other value gives Assign/Cancel with those controls
        /// hidden. "EXCEPTION_SCAN" also makes validate check only for duplicates in ReadTags.
        /// </summary>
        private String callingForm = String.Empty;
        private String origTagEpcId = String.Empty;
        private String origTagSerialNo = String.Empty;
        /// <summary>
        /// Trimmed tidEditText text captured when a scanned EPC was processed. validate rejects the
        /// form if the field no longer equals this or tagSerialNo, so editing the serial after a
        /// scan forces a new scan.
        /// </summary>
        private String userEnteredSerialNoMatchingEpcId = String.Empty;

        private TextView scanControlValueTextView;        
        private TextView entitySubTypeTextView;
        private TextView locationTextView;
        private EditText tidEditText;
        private EditText entityCodeEditText;
        private Spinner entitySubTypesSpinner;
        private Spinner locationsSpinner;
        private Button scanButton;
        private Button nextButton;
        private Button backButton;

        // Vars icw Progress
        private ProgressDialog progressDialog;
        /// <summary>
        /// Reads of the current scan round, keyed by EPC, with values of the form
        /// "1|&lt;epc&gt;^&lt;serial&gt;" built by storeValidRfids. Its count decides between
        /// processing the result, raising power or asking about several tags. Reader callbacks
        /// write to it, and the scan logic clears it.
        /// </summary>
        private Dictionary<String, String> scannedEpcsAndTagids = new Dictionary<string, string>();

        /// <summary>
        /// Locations with a placeholder at index 0 (LocationId "-1"). Both validate and updateScan
        /// index this list by the spinner position, so the list and the adapter must always be
        /// replaced together.
        /// </summary>
        private List<Location> locations;
        private ArrayAdapter locationsSpinnerAdapter;
        /// <summary>
        /// Subtypes backing entitySubTypesSpinner, always with the "-1" placeholder at index 0. A
        /// count of 2 therefore means exactly one real subtype, which callers auto-select. A count
        /// of 1 means no subtype matched the entity code.
        /// </summary>
        private List<EntitySubtype> tagAssigmentSubtypes;
        /// <summary>
        /// Entity code text the subtype list was last filtered by. The spinner focus handler
        /// rebuilds the list only when the typed code differs from this. resetCmbEntitySubtype
        /// clears it.
        /// </summary>
        private String entityCodeUsedForSubtypeList;
        private ArrayAdapter entitySubTypesSpinnerAdapter;

        /// <summary>
        /// Set by validate when the EPC or serial already belongs to another entity and swapping is
        /// allowed. updateScan then passes both flags to the EmTrackUtilShared save calls. validate
        /// resets them each time it gets past the basic field checks.
        /// </summary>
        private bool performEpcSwapping = false;
        private bool performTagSwapping = false;

        /// <summary>
        /// Output power for the next inventory round. performScan seeds it, and the Zebra loop and
        /// performRescan raise it. ScanSingleTag ignores it and uses a local variable of the same
        /// name.
        /// </summary>
        private int mCurrentPowerLevel;
        /// <summary>
        /// Power range for the current reader, set in performScan: 0 to 100 for Zebra and 10 to 29
        /// for Cynenia. The Nordic path does not set these values.
        /// </summary>
        private int minPower;
        private int maxPower;
        /// <summary>
        /// Created in InitReader for every reader type, with a GenericModelHandler attached.
        /// Cynenia scans run through it, and the Nordic scan passes it the NurTag it found.
        /// </summary>
        private ReadModel mModel;

        private string loggerName = "TagAssignment";
        private static LogService logger = ApplicationManager.Instance.LogSvc;

        private bool initialised;
        /// <summary>
        /// True while a Zebra read is in progress, set by HHTriggerEvent or an InventoryStartEvent,
        /// so further trigger presses are ignored. It is cleared by InventoryStopEvent or when
        /// ShowProgress hides an existing dialog.
        /// </summary>
        private bool bIsReading;

        /// <summary>
        /// Serializes the reader enable and disable work in OnPause and OnResume.
        /// </summary>
        private object iLock = new object();

        /// <summary>
        /// Sets up the screen in a fixed order: layout by screen size, view lookup, Intent extras,
        /// button and focus handlers, then InitReader before initView. initView fills the views and
        /// spinners, so the views must already be found and the extras already read. Finally
        /// registers this instance as EmTrackApplication.ActiveScreen.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Keeps the display on while this screen is shown, so the device does not sleep during
            // a scan.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            
            base.OnCreate(savedInstanceState);

            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.TagAssignmentSmallLayout);
            }
            else
            {
                SetContentView(Resource.Layout.TagAssignmentLayout);
            }

            scanControlValueTextView = FindViewById<TextView>(Resource.Id.scanControlValueTextView);            
            entitySubTypeTextView = FindViewById<TextView>(Resource.Id.entitySubTypeTextView);
            locationTextView = FindViewById<TextView>(Resource.Id.locationTextView);
            tidEditText = FindViewById<EditText>(Resource.Id.tidEditText);
            entityCodeEditText = FindViewById<EditText>(Resource.Id.entityCodeEditText);
            entitySubTypesSpinner = FindViewById<Spinner>(Resource.Id.entitySubTypesSpinner);
            locationsSpinner = FindViewById<Spinner>(Resource.Id.locationsSpinner);
            scanButton = FindViewById<Button>(Resource.Id.scanButton);
            nextButton = FindViewById<Button>(Resource.Id.nextButton);
            backButton = FindViewById<Button>(Resource.Id.backButton);

            // GetStringExtra returns null for a missing extra, which replaces the String.Empty
            // initializers above.
            locationId = this.Intent.GetStringExtra("locationId");
            displayField = this.Intent.GetStringExtra("displayField");
            entityId = this.Intent.GetStringExtra("entityId");
            entitySubtypeId = this.Intent.GetStringExtra("entitySubtypeId");
            entityCode = this.Intent.GetStringExtra("entityCode");
            tagIndex = this.Intent.GetStringExtra("tagIndex");
            tagEpcId = this.Intent.GetStringExtra("tagEpcId");
            tagSerialNo = this.Intent.GetStringExtra("tagSerialNo");
            callingForm = this.Intent.GetStringExtra("callingForm");

            // If the sled has auto-disconnected and no warning has been shown yet, the
            // disconnected-reader message is shown and no scan starts; otherwise performScan runs.
            scanButton.Click += (a, e) =>
            {
                if (!EmTrackApplication.disconnectedWarningDisplayed && EmTrackApplication.IsSledAutoDisconnected())
                {
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    return;
                }

                performScan();
            };

            // Next/Assign handler. For "D" or "B" in EntitiesThatMayBeTagged, the subtype list is
            // first checked against the typed entity code. Then validate and updateScan must both
            // pass. In Next mode the form is cleared for the next tag; in Assign mode the reader
            // is released and the activity finishes with Result.Ok.
            nextButton.Click += async (a, e) => {
                logger.Trace(loggerName, "Next button clicked");

                if ("D".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged) || 
                    "B".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged))
                {
                    int selectedItemPosition = entitySubTypesSpinner.SelectedItemPosition;

                    // Position 0 is the placeholder, so the list is rebuilt from the typed code.
                    // If only the placeholder remains (count 1), no subtype exists for that code,
                    // and the user is sent back to the entity code field.
                    if (selectedItemPosition == 0)
                        recalculateEntitySubtypeList();

                    if (tagAssigmentSubtypes != null && tagAssigmentSubtypes.Count == 1)
                    {
                        entityCodeEditText.RequestFocus();
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_UnknownEntityCode,
                                    buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                        return;
                    }
                }
              
                if (!await validate()) {
                    logger.Trace(loggerName, "validate() false");
                    return;
                }

                if (!updateScan())
                {
                    logger.Trace(loggerName, "updateScan() false");
                    return;
                }

                // The button text doubles as the mode flag. initView sets "Next" only in
                // TagAssignment mode.
                if (nextButton.Text.Equals("Next"))
                {
                    resetCmbEntitySubtype();

                    // A count of 2 means one real subtype after the placeholder, which is selected
                    // for the user; otherwise the placeholder stays selected.
                    if (tagAssigmentSubtypes.Count == 2)
                    {
                        entitySubTypesSpinner.SetSelection(1);
                    }
                    else
                    {
                        entitySubTypesSpinner.SetSelection(0);
                    }

                    if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl)
                    {
                        // When DataProvider.Locations holds exactly two entries, position 1 is
                        // selected, which is the first real location after the placeholder.
                        if (AppManager.Instance.DataProvider.Locations.Count == 2)
                        {
                            locationsSpinner.SetSelection(1);
                        }
                        else
                        {
                            locationsSpinner.SetSelection(0);
                        }
                    }

                    // Clears the per-tag state so the next save needs a fresh scan; validate
                    // rejects an empty tagEpcId.
                    tidEditText.Text = String.Empty;
                    entityCodeEditText.Text = String.Empty;
                    locationId = String.Empty;
                    entitySubtypeId = String.Empty;
                    entityCode = String.Empty;
                    tagSerialNo = String.Empty; ;
                    tagEpcId = String.Empty; ;
                    userEnteredSerialNoMatchingEpcId = String.Empty;
                    tidEditText.RequestFocus();
                }
                else
                {
                    // Detaches this screen's reader listeners and responders before the activity
                    // finishes.
                    ReleaseReader();

                    SetResult(Result.Ok);
                    this.Finish();
                }
            };

            // Back/Cancel handler. If an entity code has been typed, it first asks whether to
            // save, with No as the default; Yes runs the same checks as Next and stays on the
            // screen if any fail. The activity then finishes with Result.Ok in Back mode and
            // Result.Canceled in Cancel mode.
            backButton.Click += async (a, e) => {
                logger.Trace(loggerName, "Back button clicked");

                if ((entityCodeEditText.Text != null) && (!entityCodeEditText.Text.Trim().Equals(String.Empty)))
                {
                    var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_DoYouWantToSaveThisTag,
                            buttons: MsgBoxButtons.YesNo, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button2);

                    if (result == ViewResult.Yes)
                    {
                        if ("D".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged) ||
                            "B".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged))
                        {
                            int selectedItemPosition = entitySubTypesSpinner.SelectedItemPosition;

                            if (selectedItemPosition == 0)
                                recalculateEntitySubtypeList();

                            if (tagAssigmentSubtypes != null && tagAssigmentSubtypes.Count == 1)
                            {
                                entityCodeEditText.RequestFocus();
                                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_UnknownEntityCode,
                                            buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        if (!await validate())
                        {
                            logger.Trace(loggerName, "validate() false");
                            return;
                        }

                        if (!updateScan())
                        {
                            logger.Trace(loggerName, "updateScan() false");
                            return;
                        }
                    }
                }

                ReleaseReader();

                SetResult(backButton.Text.Equals("Back") ? Result.Ok : Result.Canceled);
                this.Finish();
            };

            // Making the spinner focusable in touch mode means a tap gives it focus first. The
            // focus handler can then refresh the list before PerformClick opens the drop-down.
            entitySubTypesSpinner.Focusable = true;
            entitySubTypesSpinner.FocusableInTouchMode = true;
            entitySubTypesSpinner.FocusChange += (sender, e) =>
            {
                if (e.HasFocus)
                {
                    if ("B".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged) ||
                        "D".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged))
                    {
                        // The list is rebuilt only when the code changed since the last build, so
                        // reopening the spinner keeps an existing selection.
                        if (!entityCodeEditText.Text.Trim().Equals(entityCodeUsedForSubtypeList))
                        {
                            recalculateEntitySubtypeList();
                            entityCodeUsedForSubtypeList = entityCodeEditText.Text.Trim();
                        }
                    }
                    entitySubTypesSpinner.PerformClick();
                }
            };

            // Whenever the entity code field gains focus in "B" or "D" mode, the subtype list is
            // rebuilt from its current text, and the selection goes back to the default.
            entityCodeEditText.FocusChange += (sender, e) =>
            {
                if (e.HasFocus)
                {
                    if ("B".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged) ||
                        "D".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged))
                    {
                        recalculateEntitySubtypeList();
                    }
                }
            };

            // InitReader runs before any scan can start because it creates mModel and, for Nordic,
            // attaches the listeners that deliver tag and barcode results.
            InitReader();

            initView();

            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Sets up the controls for the mode in callingForm and clears the tag fields. The
        /// visibility set here is what validate and updateScan later test to decide which inputs
        /// apply, so hidden controls are skipped in both.
        /// </summary>
        private void initView()
        {
            if (callingForm.Equals("TagAssignment"))
            {
                nextButton.Text = "Next";
                backButton.Text = "Back";
            }
            else if (callingForm.Equals("EXCEPTION_MENU"))
            {
                nextButton.Text = "Assign";
                backButton.Text = "Cancel";
            }
            else
            {
                nextButton.Text = "Assign";
                backButton.Text = "Cancel";
            }

            scanControlValueTextView.Text = AppManager.Instance.Settings.SelectedScanControl.Description;

            if (callingForm.Equals("TagAssignment"))
            {
                entityCodeEditText.Visibility = ViewStates.Visible;
                entitySubTypeTextView.Visibility = ViewStates.Visible;
                entitySubTypesSpinner.Visibility = ViewStates.Visible;
                // Starts from the full subtype list. Filtering by entity code happens later
                // through the focus handlers and the Next/Back checks.
                resetCmbEntitySubtype();

                if (tagAssigmentSubtypes.Count == 2)
                {
                    entitySubTypesSpinner.SetSelection(1);
                }
                else
                {
                    entitySubTypesSpinner.SetSelection(0);
                }
                entityCodeEditText.Text = string.Empty;

                if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl)
                {
                    locationTextView.Visibility = ViewStates.Visible;
                    locationsSpinner.Visibility = ViewStates.Visible;

                    // Building a new List from DataProvider.Locations lets the placeholder be
                    // inserted without changing the shared list.
                    this.locations = new List<Location>(AppManager.Instance.DataProvider.Locations);

                    Location all = new Location();
                    all.LocationId = "-1";
                    all.Description = "Choose location";

                    this.locations.Insert(0, all);

                    if (EmTrackApplication.IsSmallerScreenSize())
                    {
                        this.locationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_row_small, locations);
                    }
                    else
                    {
                        this.locationsSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_row, locations);
                    }
                    this.locationsSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

                    this.locationsSpinner.Adapter = locationsSpinnerAdapter;
                    this.locationsSpinner.SetSelection(0);
                }
                else
                {
                    // Invisible keeps the layout space. Because the spinner is not Visible,
                    // validate and updateScan skip the location entirely.
                    locationTextView.Visibility = ViewStates.Invisible;
                    locationsSpinner.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                entityCodeEditText.Visibility = ViewStates.Invisible;
                entitySubTypeTextView.Visibility = ViewStates.Invisible;
                entitySubTypesSpinner.Visibility = ViewStates.Invisible;
                locationTextView.Visibility = ViewStates.Invisible;
                locationsSpinner.Visibility = ViewStates.Invisible;
            }            

            tidEditText.Text = string.Empty;

            this.tagSerialNo = string.Empty;
            this.tagEpcId = string.Empty;
            userEnteredSerialNoMatchingEpcId = string.Empty;
            tidEditText.RequestFocus();           
        }

        /// <summary>
        /// Checks the form in order and shows a message box for the first failure, returning false.
        /// Later steps index lists and dictionaries with values the earlier steps have already
        /// checked. Outside EXCEPTION_SCAN mode, a true result also leaves performEpcSwapping and
        /// performTagSwapping set for updateScan.
        /// </summary>
        private async Task<bool> validate()
        {
            String tidEditTextValue = null;

            // Moves focus to the root layout while the tag field holds it. Barcode results go only
            // into a focused field, so later scans no longer land in tidEditText.
            if (tidEditText.IsFocused)
            {
                FindViewById(Resource.Id.tagAssignmentRelativeLayout).RequestFocus();
            }

            tidEditTextValue = tidEditText.Text;

            // This fails only when there is neither a scanned EPC nor a typed serial.
            if ((tagEpcId == null || "".Equals(tagEpcId.Trim())) && (tidEditTextValue == null || "".Equals(tidEditTextValue.Trim())))
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_PleaseEnterScanTag,
                                      buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                return false;
            }

            if (tidEditTextValue != null)
            {
                tidEditTextValue = tidEditTextValue.Trim();

                // The trimmed serial may be at most 16 characters; 17 or more is rejected.
                if (tidEditTextValue.Length > 16)
                {                    
                    await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_TagLengthMustNotBeLongerThan15Characters,
                                                        buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                    return false;
                }
            }

            // A typed serial is not enough on its own; an EPC must come from a scan.
            if (String.IsNullOrEmpty(tagEpcId))
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_NoEpcTagWasScannedPleaseUseTheScanButton,
                                      buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                return false;
            }

            // The field must still match what the scan produced: either the text captured in
            // processEpcResult or the serial decoded from the tag data.
            if (!tidEditTextValue.Equals(userEnteredSerialNoMatchingEpcId) && !tidEditTextValue.Equals(tagSerialNo))
            {
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_TheEnteredTagDoesNotCorrespondToTheEpcPleaseUseTheScanButton,
                            buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                return false;
            }

            if (entityCodeEditText.Visibility == ViewStates.Visible)
            {
                string entityCodeEditTextValue = entityCodeEditText.Text;
                if (entityCodeEditTextValue == null || "".Equals(entityCodeEditTextValue.Trim()))
                {
                    await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_PleaseEnterEntityCode,
                                buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                    return false;
                }
            }

            if (entitySubTypesSpinner.Visibility == ViewStates.Visible)
            {
                // Index 0 is the placeholder with id "-1", so an untouched spinner fails here.
                EntitySubtype entitySubtype = tagAssigmentSubtypes[entitySubTypesSpinner.SelectedItemPosition];
                if (entitySubtype == null || entitySubtype.EntitySubtypeId.Equals("-1"))
                {
                    await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_PleaseSelectEntitySubType,
                                buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                    return false;
                }
            }

            // Serial used for the lookups below: the decoded tag serial when there is one,
            // otherwise the typed text.
            String tempSerialNo = null;

            if (String.IsNullOrEmpty(tagSerialNo))
            {
                tempSerialNo = tidEditText.Text.Trim();
            }
            else
            {
                tempSerialNo = tagSerialNo;
            }

            this.performEpcSwapping = false;
            this.performTagSwapping = false;

            // Exception-scan mode only checks ReadTags for the same EPC or serial read before,
            // then succeeds. It skips the entity, swap, date and location checks.
            if (callingForm.Equals("EXCEPTION_SCAN"))
            {
                foreach (var entry in AppManager.Instance.DataProvider.ReadTags)
                {
                    if (tagEpcId.Equals(entry.Value.TagEpcId))
                    {
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_Epc0IsAlreadyScanned, tagEpcId),
                                        buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                        return false;
                    }

                    if (tempSerialNo.Equals(entry.Value.TagSerialNo))
                    {
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_Tag0IsAlreadyScanned, tempSerialNo),
                                    buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                        return false;
                    }
                }

                return true;
            }

            bool tagAlreadyInSystemSwap = false;
            EntityRfidTag rfidTag = null;

            // Entity codes are compared trimmed and upper-cased, the same way updateScan stores
            // them.
            String entityCodeEditTextValueTrimmed = entityCodeEditText.Text.Trim().ToUpper();
            String entitySubTypeValueTrimmed = String.Empty;

            if (entitySubTypesSpinner.Visibility == ViewStates.Visible)
            {
                entitySubTypeValueTrimmed = tagAssigmentSubtypes[entitySubTypesSpinner.SelectedItemPosition].EntitySubtypeId;
            }

            // EpcRfids maps an EPC to the entity it is already on. A mismatch of code or subtype
            // is fatal outside TagAssignment mode or when PreventSwappingOfTags is set. Otherwise
            // the user is told the EPC will be swapped, and performEpcSwapping is set.
            if (AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.TryGetValue(tagEpcId, out rfidTag))
            {
                if (!entityCodeEditTextValueTrimmed.Equals(rfidTag.EntityCode) ||
                    !entitySubTypeValueTrimmed.Equals(rfidTag.EntitySubtypeId))
                {
                    if (!callingForm.Equals("TagAssignment"))
                    {
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_Epc0IsExpectedOnAnotherEntity1PleaseInstallANewTag, tagEpcId, rfidTag.DisplayField),
                                    buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                        return false;
                    }
                    else
                    {
                        if (AppManager.Instance.DataProvider.ScanControlEntities.PreventSwappingOfTags)
                        {
                            await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_Epc0IsExpectedOnAnotherEntity1PleaseInstallANewTag, tagEpcId, rfidTag.DisplayField),
                                        buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                            return false;
                        }

                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_Epc0IsExpectedOnAnotherEntity1AndWillBeSwapped, tagEpcId, rfidTag.DisplayField),
                                    buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                        this.performEpcSwapping = true;
                        tagAlreadyInSystemSwap = true;
                    }
                }
            }

            EntityAttributes entityAttributes = null;

            // Attributes are keyed by subtype id and upper-cased code joined with "|"; for
            // example, subtype "7" and code "ab1" give "7|AB1". Without an entry, all three date
            // checks are skipped.
            if (AppManager.Instance.DataProvider.ScanControlEntities.EntityAttributesList.TryGetValue(entitySubTypeValueTrimmed + "|" + entityCodeEditTextValueTrimmed, out entityAttributes))
            {
                // Dates are parsed as yyyy-MM-dd. An expiry on or before today brings up a Yes/No
                // prompt with No as the default, and No fails validation. The calibration and
                // shelf-life checks below trigger only for dates strictly before today.
                if (AppManager.Instance.DataProvider.ScanControlEntities.ReportExpiredItems &&
                    !String.IsNullOrEmpty(entityAttributes.ExpiryDate) &&
                    DateTime.ParseExact(entityAttributes.ExpiryDate, "yyyy-MM-dd", System.Globalization.CultureInfo.CurrentCulture) <= DateTime.Today)
                {
                    var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_EntityExpiredOn0AreYouSureYouWantToAssignATag, entityAttributes.ExpiryDate),
                                            buttons: MsgBoxButtons.YesNo, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button2);

                    if (result == ViewResult.No)
                    {
                        return false;
                    }
                }

                if (AppManager.Instance.DataProvider.ScanControlEntities.ReportOverdueCalibrationItems &&
                    !String.IsNullOrEmpty(entityAttributes.CalibrationDate) &&
                    DateTime.ParseExact(entityAttributes.CalibrationDate, "yyyy-MM-dd", System.Globalization.CultureInfo.CurrentCulture) < DateTime.Today)
                {
                    var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_EntityOverdueCalibrationSince0AreYouSureYouWantToAssignATag, entityAttributes.CalibrationDate),
                                            buttons: MsgBoxButtons.YesNo, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button2);

                    if (result == ViewResult.No)
                    {
                        return false;
                    }
                }

                if (AppManager.Instance.DataProvider.ScanControlEntities.ReportShelfLifeItems &&
                    !String.IsNullOrEmpty(entityAttributes.ShelfLifeDate) &&
                    DateTime.ParseExact(entityAttributes.ShelfLifeDate, "yyyy-MM-dd", System.Globalization.CultureInfo.CurrentCulture) < DateTime.Today)
                {
                    var result = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_ShelfLifeExceeded0AreYouSureYouWantToAssignATag, entityAttributes.ShelfLifeDate),
                                            buttons: MsgBoxButtons.YesNo, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button2);

                    if (result == ViewResult.No)
                    {
                        return false;
                    }
                }
            }

            // SerRfids runs the same check keyed by serial. If the EPC swap was already announced,
            // the second message is skipped, but performTagSwapping is still set.
            if (AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.TryGetValue(tempSerialNo, out rfidTag))
            {
                if (!entityCodeEditTextValueTrimmed.Equals(rfidTag.EntityCode) ||
                    !entitySubTypeValueTrimmed.Equals(rfidTag.EntitySubtypeId))
                {
                    if (!callingForm.Equals("TagAssignment"))
                    {
                        await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_Tag0IsExpectedOnAnotherEntity1PleaseInstallANewTag, tempSerialNo, rfidTag.DisplayField),
                                    buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                        return false;
                    }
                    else
                    {
                        if (AppManager.Instance.DataProvider.ScanControlEntities.PreventSwappingOfTags)
                        {
                            await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_Tag0IsExpectedOnAnotherEntity1PleaseInstallANewTag, tempSerialNo, rfidTag.DisplayField),
                                        buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                            return false;
                        }

                        if (!tagAlreadyInSystemSwap)
                        {
                            await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Tasn_Tag0IsExpectedOnAnotherEntity1AndWillBeSwapped, tempSerialNo, rfidTag.DisplayField),
                                        buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                        }

                        this.performTagSwapping = true;
                    }
                }
            }

            // The placeholder location "-1" counts as no selection.
            if (locationsSpinner.Visibility == ViewStates.Visible)
            {
                Location location = locations[locationsSpinner.SelectedItemPosition];
                if (location == null || location.LocationId.Equals("-1"))
                {
                    await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Tasn_PleaseSelectLocation,
                                buttons: MsgBoxButtons.OK, icon: MsgBoxIcon.Exclamation, defaultButton: MsgBoxDefaultButton.Button1);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Records one EPC read into scannedEpcsAndTagids and ignores null or already-seen EPCs.
        /// With an empty tag field, any EPC of at least five characters is accepted, and its serial
        /// is extracted from the EPC. With a typed serial, only EPCs that
        /// RfidUtils.compareSerialNumber matches against it are kept, so other tags in range are
        /// filtered out.
        /// </summary>
        private void storeValidRfids(string epcID)
        {
            string readString = null;
            String tagValue = null;
            String userEnteredValue = tidEditText.Text.Trim();

            if (epcID == null)
            {
                return;
            }

            if (scannedEpcsAndTagids.ContainsKey(epcID))
            {
                return;
            }

            if (String.IsNullOrEmpty(userEnteredValue))
            {
                if (epcID.Length < 5)
                {
                    return;
                }

                readString = epcID;

                StringBuilder tagValueStringBuilder = new StringBuilder();

                // For an EPC E with extracted serial S, the stored value is "1|E^S".
                // processEpcResult later splits it with parseTagString.
                tagValueStringBuilder.Append(1);
                tagValueStringBuilder.Append("|");
                tagValueStringBuilder.Append(readString);
                tagValueStringBuilder.Append("^");
                tagValueStringBuilder.Append(RfidUtils.extractEPCSerialNumber(readString, false));                

                tagValue = tagValueStringBuilder.ToString();
            }
            else
            {
                if (!RfidUtils.compareSerialNumber(epcID, userEnteredValue, false))
                {
                    return;
                }

                StringBuilder tagValueStringBuilder = new StringBuilder();
                
                // Here the typed serial itself is stored as the serial part, for example
                // "1|E^<typed serial>".
                tagValueStringBuilder.Append(1);
                tagValueStringBuilder.Append("|");
                tagValueStringBuilder.Append(epcID);
                tagValueStringBuilder.Append("^");
                tagValueStringBuilder.Append(userEnteredValue);

                tagValue = tagValueStringBuilder.ToString();
            }

            if (String.IsNullOrEmpty(tagValue))
            {
                return;
            }

            scannedEpcsAndTagids.Add(epcID, tagValue);

            // For Nordic readers, the NurTag the caller put in nurTag just before this call is
            // stored under the same EPC.
            if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType) && !nurTags.ContainsKey(epcID))
            {
                nurTags.Add(epcID, nurTag);
            }
        }

        /// <summary>
        /// Starts one tag search. It checks the connection, sets the power range for Zebra or
        /// Cynenia, clears earlier reads and picks a starting power. It then dispatches: Zebra and
        /// Nordic searches run on a new thread, while Cynenia runs inline because its results
        /// arrive later through GenericModelHandler.
        /// </summary>
        private void performScan()
        {
            if (!EmTrackApplication.IsConnected(true))
            {
                ShowProgress(false, string.Empty);
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }
            else
            {
                if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    try
                    {
                        if (EmTrackApplication.IsSledAutoDisconnected())
                        {
                            ShowProgress(false, string.Empty);
                            EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                            return;
                        }
                        minPower = 0;
                        maxPower = 100;
                        scannedEpcsAndTagids.Clear();
                    }
                    catch (Exception)
                    {
                    }
                }
                else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    minPower = 10;
                    maxPower = 29;
                    scannedEpcsAndTagids.Clear();
                }
            }

            ShowProgress(true, StringValues.Gen_SearchingForTags);

            // With no serial typed, the search starts at a configured fraction of the range and
            // climbs, so a single tag can be found before others in range answer. With a serial
            // typed, reads are filtered by serial, so full power is used. Example for Zebra (0 to
            // 100) with InitReaderPowerPercent 30: 0 + 100 * 30 / 100 = 30.
            if (String.IsNullOrEmpty(tidEditText.Text.Trim()))
            {
                int powerSetting = minPower;
                try
                {
                    powerSetting = minPower + Convert.ToInt32(((maxPower - minPower) * AppManager.Instance.Settings.InitReaderPowerPercent / 100));
                    mCurrentPowerLevel = powerSetting;
                }
                catch (Exception)
                {
                    mCurrentPowerLevel = minPower;
                }
            }
            else
            {
                mCurrentPowerLevel = maxPower;
            }

            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.IsConnected())
                {
                    new Thread(new ThreadStart(() => scanForRfidTags())).Start();
                }
                else
                {
                    ShowProgress(false, string.Empty);
                    EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                    return;
                }
            }
            else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                scanForRfidTags();
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // Nordic also needs mNurApi. Without it, or without a connection, the progress
                // dialog just closes with no message.
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    scannedEpcsAndTagids.Clear();
                    nurTags.Clear();
                    new Thread(new ThreadStart(() => scanForRfidTags())).Start();
                }
                else
                {
                    ShowProgress(false, string.Empty);
                    return;
                }
            }

        }

        /// <summary>
        /// Runs the reader-specific search. For Zebra it loops on the calling worker thread: set
        /// power, run an inventory for about 300 ms while TagReadEvent fills scannedEpcsAndTagids,
        /// stop, wait 200 ms, then decide. Exceptions are logged. Because this is async void, an
        /// error after an await cannot reach the caller.
        /// </summary>
        private async void scanForRfidTags()
        {
            try
            {
                if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    // count records the outcome: 1 means one read to process, 2 means no usable
                    // tag, and 0 means the user cancelled the several-tags prompt.
                    int count = 0;

                    if (!EmTrackApplication.IsConnected())
                    {
                        ShowProgress(false, string.Empty);
                        EmTrackApplication.DisplayReaderDisconnectedMessage(this);
                        return;
                    }

                    while (true)
                    {
                        // Each round starts empty, so the decision below reflects only reads from
                        // the current power level.
                        scannedEpcsAndTagids.Clear();

                        // If the power cannot be set, the search ends with an out-of-sync alert.
                        if (!EmTrackApplication.SetSLEDPower(mCurrentPowerLevel))
                        {
                            ShowProgress(false, string.Empty);
                            RunOnUiThread(() => 
                            {
                                logger.Error(loggerName, "Power not set - " + StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                                EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_RfidReaderIsOutOfSyncPleaseDisconnectAndReconnect);
                            });
                            return;
                        }

                        try
                        {
                            // The stop flag is cleared before the start so TagReadEvent accepts
                            // reads, and set before the stop so late reads are dropped.
                            EmTrackApplication.rfidStopRequested = false;
                            EmTrackApplication.rfidModel.PerformInventory();
                        }
                        catch (InvalidUsageException ex)
                        {
                            logger.Error(loggerName, string.Format("Inventory Start Error 1 {0}", ex.VendorMessage + " " + ex.StatusDescription));
                        }
                        catch (OperationFailureException ex)
                        {
                            logger.Error(loggerName, string.Format("Inventory Start Error 1 {0}", ex.VendorMessage + " " + ex.StatusDescription));
                        }
                        catch (Exception ex)
                        {
                            logger.Error(loggerName, string.Format("Inventory Start Error 2 {0}", ex.Message));
                        }

                        Thread.Sleep(300);

                        try
                        {
                            EmTrackApplication.rfidStopRequested = true;
                            EmTrackApplication.rfidModel.StopInventory();
                        }
                        catch (InvalidUsageException ex)
                        {
                            logger.Error(loggerName, string.Format("Inventory Stop Error 1 {0}", ex.VendorMessage + " " + ex.StatusDescription));
                        }
                        catch (OperationFailureException ex)
                        {
                            logger.Error(loggerName, string.Format("Inventory Stop Error 1 {0}", ex.VendorMessage + " " + ex.StatusDescription));
                        }
                        catch (Exception ex)
                        {
                            // Only a general failure to stop ends the search. Vendor exceptions
                            // are logged, and the round goes on to the decision.
                            logger.Error(loggerName, string.Format("Inventory Stop Error 2 {0}", ex.Message));
                            ShowProgress(false, string.Empty);
                            return;
                        }

                        Thread.Sleep(200);

                        if (string.IsNullOrEmpty(tidEditText.Text.Trim()))
                        {
                            if (scannedEpcsAndTagids.Count == 1)
                            {
                                count = 1;
                                break;
                            }
                            else if (scannedEpcsAndTagids.Count < 1)
                            {
                                // No tag yet, so power climbs by 10 while it stays within
                                // maxPower. Starting at 30 with a maximum of 100, rounds run at
                                // 30, 40, … 100 (eight rounds) before giving up with count 2.
                                if ((mCurrentPowerLevel + 10) <= maxPower)
                                {
                                    mCurrentPowerLevel = mCurrentPowerLevel + 10;
                                    continue;
                                }
                                else
                                {
                                    count = 2;
                                    break;
                                }
                            }
                            else
                            {
                                ShowProgress(false, string.Empty);
                                // Several tags answered. OK clears the reads and restarts from
                                // minPower. Cancel resets the entity selections and leaves count
                                // at 0, so nothing more is shown.
                                if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Gen_Error0TagsInRange, scannedEpcsAndTagids.Count),
                                    buttons: MsgBoxButtons.OKCancel, icon: MsgBoxIcon.Question, defaultButton: MsgBoxDefaultButton.Button1) == ViewResult.OK)
                                {
                                    RunOnUiThread(() => { ShowProgress(false, string.Empty); });
                                    scannedEpcsAndTagids.Clear();
                                    mCurrentPowerLevel = minPower;
                                    continue;
                                }
                                else
                                {
                                    RunOnUiThread(() => { ShowProgress(false, string.Empty); });
                                    RunOnUiThread(() => { resetFormFields(); });
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With a typed serial, only matching EPCs are stored. One entry is
                            // success; anything else, including several matches, is reported as no
                            // tag found.
                            if (scannedEpcsAndTagids.Count == 1)
                            {
                                count = 1;
                                break;
                            }
                            else
                            {
                                count = 2;
                                break;
                            }
                        }

                    }

                    // UI work is posted to the UI thread because this loop runs on a worker
                    // thread. The no-tag message stays visible for one second.
                    if (count == 1)
                    {
                        RunOnUiThread(() => { ShowProgress(true, StringValues.Gen_ProcessingTheResults); });
                        RunOnUiThread(() => { processEpcResult(); });
                    }
                    else if (count == 2)
                    {
                        RunOnUiThread(() => { ShowProgress(true, StringValues.Gen_NoTagFound); });
                        Thread.Sleep(1000);
                        RunOnUiThread(() => { ShowProgress(false, string.Empty); });
                    }                    
                }
                else if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    // An unresponsive commander only closes the progress dialog; the scan call
                    // below still runs.
                    if (!EmTrackApplication.commander.IsResponsive)
                    {
                        ShowProgress(false, string.Empty);
                    }
                    // Results come back later as messages to GenericModelHandler, which decides
                    // whether to process, raise power or prompt.
                    mModel.MInventoryCommand.OutputPower = mCurrentPowerLevel;
                    mModel.scan();
                }
                else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    if (!EmTrackApplication.IsConnected())
                    {
                        ShowProgress(false, string.Empty);
                        return;
                    }

                    // ScanSingleTag does its own power stepping and timeout.
                    ScanSingleTag();
                }
            }
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format("scanForRfidTags Error {0}", ex.Message));
            }
        }

        /// <summary>
        /// No menu items are added.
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
        /// The hardware back key is ignored. Leaving goes through the Back/Cancel button, which
        /// releases the reader and sets the result.
        /// </summary>
        public override void OnBackPressed()
        {
            // nothing should happen!            
        }

        /// <summary>
        /// While the screen is not in front, this disables the Cynenia model or detaches the Zebra
        /// events and closes any progress dialog. Nordic listeners stay attached.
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
                    // Remove Events
                    RemoveSledEvents();
                }
                ShowProgress(false, string.Empty);
            }
        }

        /// <summary>
        /// Reverses OnPause. For Nordic it reattaches nurApiListener, which ReleaseReader may have
        /// cleared, and it makes this screen the active one again.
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
                    // Add Events (when sled present)
                    AddSledEvents();
                }
            }

            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// When the screen stops, any pending accessory barcode read is cancelled and the imager
        /// aim is switched off.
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
        /// Detaches this screen from the reader before finishing. For Cynenia, all responders are
        /// removed and the model's commands and responders are nulled. For Nordic, the NUR
        /// listener, the barcode listener and resultListener are cleared. Zebra needs nothing here
        /// because its events are removed in OnPause.
        /// </summary>
        private void ReleaseReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                {
                    // Remove all responders from the list...
                    EmTrackApplication.commander.ClearResponders();

                    // Remove synchronous responder so that database operations dont block UI thread
                    EmTrackApplication.commander.RemoveSynchronousResponder();

                    mModel.MInventoryCommand = null;
                    mModel.MInventoryResponder = null;
                    mModel.MBarcodeResponder = null;
                    mModel.MReadCommand = null;
                    mModel.MLocateCommand = null;
                }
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
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                }
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Used by the Cynenia result path after an inventory round. With several tags it asks the
        /// user: OK clears the reads and restarts at minPower, Cancel clears the tag state. Without
        /// a prompt it raises power by one and scans again up to maxPower (for example, from 19 it
        /// takes ten more rounds up to 29), then reports that no tags were found.
        /// </summary>
        private void performRescan(bool mustPrompt)
        {
            if (mustPrompt)
            {
                Android.App.AlertDialog alert = new AlertDialog.Builder(this).Create();
                StringBuilder stringBuilder = new StringBuilder(string.Format(StringValues.Tasn_Error0TagsInRangeRNRNpressOkToRestartScanOrCancelToStop, scannedEpcsAndTagids.Count));

                alert.SetMessage(stringBuilder.ToString());
                alert.SetButton("OK", (s, ev) =>
                {
                    ShowProgress(true, StringValues.Gen_SearchingForTags);
                    scannedEpcsAndTagids.Clear();
                    mCurrentPowerLevel = minPower;
                    scanForRfidTags();
                });

                alert.SetButton2("Cancel", (s, ev) =>
                {
                    tagEpcId = String.Empty;
                    tagSerialNo = String.Empty;
                    userEnteredSerialNoMatchingEpcId = String.Empty;
                    resetFormFields();
                    this.tidEditText.RequestFocus();
                    ShowProgress(false, string.Empty);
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
                    tagEpcId = String.Empty;
                    tagSerialNo = String.Empty;
                    userEnteredSerialNoMatchingEpcId = String.Empty;
                    resetFormFields();
                    this.tidEditText.RequestFocus();
                    ShowProgress(false, string.Empty);
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_ErrorNoTagsFound);
                }
            }
        }

        /// <summary>
        /// Receives ReadModel messages and passes them to the activity. The activity is held only
        /// through a WeakReference, so a pending message does not keep it alive; once it has been
        /// collected, messages are dropped.
        /// </summary>
        private class GenericModelHandler : Android.OS.Handler
        {
            WeakReference weakRef;

            public GenericModelHandler(TagAssignmentActivity tagAssignmentActivity)
            {
                weakRef = new WeakReference(tagAssignmentActivity);
            }

            public sealed override void HandleMessage(Message msg)
            {
                TagAssignmentActivity tagAssignmentActivity = (TagAssignmentActivity)weakRef.Target;

                if (tagAssignmentActivity != null)
                {
                    HandleMessage(msg, tagAssignmentActivity);
                }
            }

            /// <summary>
            /// Handles only RESULTS_AVAILABLE messages, which carry a string. A "BC:" prefix marks
            /// a barcode for the focused field, "EOR_NOTIFICATION" ends an inventory round, and
            /// anything else is an EPC to record. Any exception is swallowed.
            /// </summary>
            public void HandleMessage(Message msg, TagAssignmentActivity tagAssignmentActivity)
            {
                string barcodeVal = null;

                try
                {
                    switch (msg.What)
                    {
                        case ReadModelMessageType.RESULTS_AVAILABLE:
                            barcodeVal = (string)msg.Obj;
                            if (string.IsNullOrEmpty(barcodeVal))
                            {
                                return;
                            }
                            
                            if (barcodeVal.StartsWith("BC:"))
                            {
                                // Drops the three-character prefix, so "BC:12345" becomes "12345".
                                string result = barcodeVal.Substring(3);

                                if (tagAssignmentActivity.tidEditText.IsFocused)
                                {
                                    tagAssignmentActivity.tidEditText.Text = result;
                                }
                                else if (tagAssignmentActivity.entityCodeEditText.IsFocused)
                                {
                                    tagAssignmentActivity.entityCodeEditText.Text = result;
                                }
                            }
                            else if ("EOR_NOTIFICATION".Equals(barcodeVal))
                            {
                                // Same decision as the Zebra loop. More power or the several-tags
                                // prompt is handled by performRescan.
                                if (string.IsNullOrEmpty(tagAssignmentActivity.tidEditText.Text.Trim()))
                                {
                                    if (tagAssignmentActivity.scannedEpcsAndTagids.Count == 1)
                                    {
                                        tagAssignmentActivity.ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                                        tagAssignmentActivity.processEpcResult();
                                    }
                                    else if (tagAssignmentActivity.scannedEpcsAndTagids.Count < 1)
                                    {
                                        tagAssignmentActivity.performRescan(false);
                                    }
                                    else
                                    {
                                        tagAssignmentActivity.ShowProgress(false, string.Empty);
                                        tagAssignmentActivity.performRescan(true);
                                    }
                                }
                                else
                                {
                                    // With a serial typed, the round result is processed as it is.
                                    // processEpcResult reports that no tag was found when the
                                    // collection is empty.
                                    tagAssignmentActivity.ShowProgress(true, StringValues.Gen_ProcessingTheResults);
                                    tagAssignmentActivity.processEpcResult();
                                }
                            }
                            else
                            {
                                tagAssignmentActivity.storeValidRfids(barcodeVal);
                            }
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// In TagAssignment mode, clears entityCode and restores the default subtype and location
        /// selections, auto-selecting a sole option. Other modes have nothing to reset here.
        /// </summary>
        private void resetFormFields()
        {
            if (callingForm.Equals("TagAssignment"))
            {
                entityCode = String.Empty;

                if (tagAssigmentSubtypes.Count == 2)
                {
                    entitySubTypesSpinner.SetSelection(1);
                }
                else
                {
                    entitySubTypesSpinner.SetSelection(0);
                }

                if (AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl)
                {
                    if (AppManager.Instance.DataProvider.Locations.Count == 2)
                    {
                        locationsSpinner.SetSelection(1);
                    }
                    else
                    {
                        locationsSpinner.SetSelection(0);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the first stored read into form values. parseTagString writes the EPC directly
        /// into tagEpcId. The serial goes into tidEditText and is captured in
        /// userEnteredSerialNoMatchingEpcId for validate. When tempTeiString is not empty,
        /// setTagsAssignmentFormControlsFromTeiString can supply tagSerialNo through its ref
        /// argument.
        /// </summary>
        private void processEpcResult()
        {
            String readString = null;
            String tagValue = null;

            try
            {
                // Only the first entry is used. Callers come here when exactly one read remains or
                // when a serial was typed.
                foreach (KeyValuePair<String, String> entry in scannedEpcsAndTagids)
                {
                    readString = entry.Key;
                    tagValue = entry.Value;
                    break;
                }

                if (String.IsNullOrEmpty(readString) || String.IsNullOrEmpty(tagValue))
                {
                    ShowProgress(false, string.Empty);
                    this.tagEpcId = String.Empty;
                    this.tagSerialNo = String.Empty;
                    this.userEnteredSerialNoMatchingEpcId = String.Empty;
                    resetFormFields();
                    this.tidEditText.RequestFocus();
                    EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_NoTagFound);
                    return;
                }

                String tempTagSerialNo = String.Empty;
                String tempTeiString = String.Empty;

                EmTrackUtilShared.parseTagString(tagValue, ref tagEpcId, ref tempTagSerialNo, ref tempTeiString);

                if (!String.IsNullOrEmpty(tempTagSerialNo))
                {
                    tidEditText.Text = tempTagSerialNo;
                }

                this.userEnteredSerialNoMatchingEpcId = tidEditText.Text.Trim();
                this.tagSerialNo = String.Empty;

                if (callingForm.Equals("TagAssignment"))
                {
                    entityCode = String.Empty;

                    if (tagAssigmentSubtypes.Count == 2)
                    {
                        entitySubTypesSpinner.SetSelection(1);
                    }
                    else
                    {
                        entitySubTypesSpinner.SetSelection(0);
                    }
                }

                if (!String.IsNullOrEmpty(tempTeiString))
                {
                    // Despite its name, errorMessage carries on success the value stored as
                    // tagSerialNo. It starts empty because tagSerialNo was just cleared.
                    String errorMessage = this.tagSerialNo;

                    // Attribute keys passed to the parser as optional.
                    List<String> optionalAttributes = new List<string>();
                    optionalAttributes.Add("EXP");
                    optionalAttributes.Add("SER");
                    optionalAttributes.Add("PNR");
                    optionalAttributes.Add("PNO");
                    optionalAttributes.Add("DMF");

                    if (EmTrackUtilShared.setTagsAssignmentFormControlsFromTeiString(tempTeiString, ref errorMessage, optionalAttributes))
                    {
                        tidEditText.Text = String.Empty;
                        this.tagSerialNo = errorMessage;
                        tidEditText.Text = this.tagSerialNo;
                    }
                }

                ShowProgress(false, string.Empty);

                // Focus moves on to the entity code field. In "B" or "D" mode, that also rebuilds
                // the subtype list through its focus handler.
                entityCodeEditText.RequestFocus();
                EmTrackApplication.DisplayAlertMsg(this, StringValues.Gen_TagReadSuccessfully);
            }
            catch (Exception ex)
            {
                ShowProgress(false, string.Empty);
                logger.Error(loggerName, String.Format(StringValues.Gen_ErrorProcessingTagS01, ex.Message, ex.StackTrace));
                EmTrackApplication.DisplayAlertMsg(this, String.Format(StringValues.Gen_ErrorProcessingTagS01, ex.Message, ex.StackTrace));
            }

        }

        /// <summary>
        /// Shows or hides one shared progress dialog. The dialog is created on first use, and later
        /// calls only change its message. Showing is skipped while the activity is finishing, and a
        /// WindowManagerBadTokenException is logged instead of thrown. Hiding an existing dialog
        /// also clears bIsReading, so the Zebra trigger can start another scan.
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
                            progressDialog = ProgressDialog.Show(this, "Progress", message, true);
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
                    catch (WindowManagerBadTokenException e)
                    {
                        logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running: " + e.Message);
                        //nothing to do...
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
                if (this.progressDialog != null)
                {
                    this.progressDialog.Dismiss();
                    bIsReading = false;
                }
            }
        }

        /// <summary>
        /// Copies the visible form inputs into the fields and saves them through EmTrackUtilShared.
        /// Next mode calls updateScanNextTagAssignment, which can change locationId through its ref
        /// argument, and shows the error message on failure. Assign mode calls
        /// updateTagFromAssignment with the caller's entity, the tag index and a flag for
        /// EXCEPTION_SCAN.
        /// </summary>
        private bool updateScan()
        {
            if (entitySubTypesSpinner.Visibility == ViewStates.Visible)
            {
                entitySubtypeId = tagAssigmentSubtypes[entitySubTypesSpinner.SelectedItemPosition].EntitySubtypeId;
            }

            if (entityCodeEditText.Visibility == ViewStates.Visible)
            {
                entityCode = entityCodeEditText.Text.Trim().ToUpper();
            }

            if (locationsSpinner.Visibility == ViewStates.Visible)
            {
                locationId = locations[locationsSpinner.SelectedItemPosition].LocationId;
            }

            // Falls back to the typed serial when no decoded serial exists.
            if (String.IsNullOrEmpty(tagSerialNo))
            {
                tagSerialNo = tidEditText.Text.Trim();
            }

            if (nextButton.Text.Equals("Next"))
            {
                String errorMessage = String.Empty;

                if (!EmTrackUtilShared.updateScanNextTagAssignment((locationsSpinner.Visibility == ViewStates.Visible),
                                                                    performEpcSwapping, performTagSwapping,
                                                                    tagEpcId, tagSerialNo,
                                                                    entityCode, entitySubtypeId,
                                                                ref locationId, ref errorMessage))
                {
                    logger.Error(loggerName, String.Format(StringValues.TagAssn_ErrorUpdatingTag0, errorMessage));
                    EmTrackApplication.DisplayAlertMsg(this, errorMessage);
                    return false;
                }
                else
                {
                    logger.Trace(loggerName, string.Format(StringValues.Tasn_TagUpdatedLoc0Entityid1Code2Epc3Serial4, locationId, entityId, entityCode, tagEpcId, tagSerialNo));
                }
            }
            else
            {
                string errorMessage = String.Empty;
                string errorAction = String.Empty;
                SerOrEPC serOrEPC = SerOrEPC.Epc;
                if (EmTrackUtilShared.updateTagFromAssignment(
                                            origTagEpcId, origTagSerialNo,
                                            performEpcSwapping, performTagSwapping,
                                            locationId,
                                            displayField,
                                            entityId,
                                            entitySubtypeId,
                                            tagEpcId, tagSerialNo, entityCode,
                                            tagIndex,
                                            callingForm.Equals("EXCEPTION_SCAN"),
                                            false,
                                            ref errorMessage, ref serOrEPC, ref errorAction))
                {
                    logger.Trace(loggerName, string.Format(StringValues.Tasn_TagUpdatedLoc0Entityid1Code2Epc3Serial4, locationId, entityId, entityCode, tagEpcId, tagSerialNo));
                    return true;
                }
                else
                {
                    // When the update does not succeed, errorAction names a follow-up step:
                    // "addTag" adds the tag using serOrEPC and errorMessage, and "saveScanControl"
                    // saves the scan control.
                    if (errorAction == "addTag")
                    {
                        EmTrackUtilShared.addTag(serOrEPC, errorMessage);
                    }
                    else if (errorAction == "saveScanControl")
                    {
                        EmTrack.EmTrackUtil.saveScanControl();
                    }
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the subtype spinner from getSubtypesForEntityCode for the trimmed entity code,
        /// with the "-1" placeholder in front. It auto-selects when exactly one real subtype
        /// remains. A new adapter is created each time because the list object is replaced.
        /// </summary>
        private void recalculateEntitySubtypeList()
        {
            this.tagAssigmentSubtypes = EmTrackUtilShared.getSubtypesForEntityCode(entityCodeEditText.Text.Trim());

            EntitySubtype entitySubType = new EntitySubtype();
            entitySubType.EntitySubtypeId = "-1";
            entitySubType.Description = "Choose entity subtype";

            this.tagAssigmentSubtypes.Insert(0, entitySubType);

            if (EmTrackApplication.IsSmallerScreenSize())
            {
                // Attach data to spinner
                this.entitySubTypesSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_row_small, tagAssigmentSubtypes);
            }
            else
            {
                // Attach data to spinner
                this.entitySubTypesSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_row, tagAssigmentSubtypes);
            }
            this.entitySubTypesSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

            this.entitySubTypesSpinner.Adapter = entitySubTypesSpinnerAdapter;

            if (tagAssigmentSubtypes.Count == 2)
            {
                entitySubTypesSpinner.SetSelection(1);
            }
            else
            {
                entitySubTypesSpinner.SetSelection(0);
            }
        }

        /// <summary>
        /// Resets the spinner to all subtypes from DataProvider plus the placeholder, and forgets
        /// the last filtering code. Unlike recalculateEntitySubtypeList, it leaves the selection to
        /// the caller.
        /// </summary>
        public void resetCmbEntitySubtype()
        {
            this.tagAssigmentSubtypes = new List<EntitySubtype>(AppManager.Instance.DataProvider.EntitySubtypes);
            entityCodeUsedForSubtypeList = String.Empty;

            EntitySubtype entitySubType = new EntitySubtype();
            entitySubType.EntitySubtypeId = "-1";
            entitySubType.Description = "Choose entity subtype";

            this.tagAssigmentSubtypes.Insert(0, entitySubType);

            if (EmTrackApplication.IsSmallerScreenSize())
            {
                // Attach data to spinner
                this.entitySubTypesSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_row_small, tagAssigmentSubtypes);
            }
            else
            {
                // Attach data to spinner
                this.entitySubTypesSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.spinner_row, tagAssigmentSubtypes);
            }
            this.entitySubTypesSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

            this.entitySubTypesSpinner.Adapter = entitySubTypesSpinnerAdapter;
        }

        /// <summary>
        /// Writes a Zebra scanner barcode into whichever of the two text fields has focus. With
        /// neither focused, or with an empty barcode, the value is dropped.
        /// </summary>
        public void SetSLEDBarcode(string scanString)
        {
            if (!string.IsNullOrEmpty(scanString))
            {
                if (tidEditText.IsFocused)
                {
                    this.RunOnUiThread(() => tidEditText.Text = scanString);
                }
                else if (entityCodeEditText.IsFocused)
                {
                    this.RunOnUiThread(() => entityCodeEditText.Text = scanString);
                }
            }
        }

        /// <summary>
        /// Serializes TagReadEvent calls so that concurrent reader callbacks do not update
        /// scannedEpcsAndTagids at the same time.
        /// </summary>
        private object tagreadlock = new object();

        /// <summary>
        /// Nordic search, run on the worker thread started by performScan. Each round sets the
        /// power, clears the ID buffer and runs an inventory. Exactly one tag ends the search, and
        /// several tags ask the user whether to retry. The loop also ends after four seconds or
        /// once the local power level drops below zero.
        /// </summary>
        private async void ScanSingleTag()
        {
            mSingleTagDoTask = true;
            mSingleTagRoundCount = 0;
            mSingleTagFoundCount = 0;

            string barcode = string.Empty;

            TimeSpan span;

            DateTime start = DateTime.Now;

            // This local shadows the field. It starts at EmTrackApplication.NordicMinPowerLevel
            // and drops by one each round, including rounds that throw.
            int mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel;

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
                        // If the power cannot be set, the search ends without the no-tag or
                        // processing messages.
                        return;
                    }

                    EmTrackApplication.mNurApi.ClearIdBuffer();

                    NurRespInventory inventory = EmTrackApplication.mNurApi.Inventory(2, 4, 0);
                    mSingleTagRoundCount++;

                    // OK restarts the power sequence and the four-second window. Cancel closes the
                    // dialog and ends the search.
                    if (inventory.NumTagsFound > 1)
                    {
                        mSingleTagFoundCount = 0;
                        ShowProgress(false, string.Empty);


                        if (await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Gen_Error0TagsInRange, inventory.NumTagsFound),
                                    buttons: MsgBoxButtons.OKCancel, icon: MsgBoxIcon.Question, defaultButton: MsgBoxDefaultButton.Button1) == ViewResult.OK)
                        {
                            RunOnUiThread(() => { ShowProgress(false, string.Empty); });

                            EmTrackApplication.mNurApi.ClearIdBuffer();
                            mCurrentPowerLevel = EmTrackApplication.NordicMinPowerLevel;
                            start = DateTime.Now;
                            continue;
                        }
                        else
                        {
                            RunOnUiThread(() => { ShowProgress(false, string.Empty); });
                            barcode = string.Empty;
                            return;
                        }
                    }
                    else if (inventory.NumTagsFound == 1)
                    {
                        // The fetched tag is put in nurTag before storeValidRfids, so it is
                        // recorded in nurTags under its EPC.
                        NurTag tag = EmTrackApplication.mNurApi.FetchTagAt(true, 0);
                        barcode = tag.EpcString;
                        mModel.setNurTag(tag);
                        nurTag = tag;
                        storeValidRfids(barcode);

                        EmTrack.EmTrackUtil.playBeep();
                        tagFound = true;
                        mSingleTagDoTask = false;
                    }

                    // Once more than 4000 ms have passed since the start or the last retry, a beep
                    // sounds and the loop ends.
                    span = DateTime.Now - start;
                    if (span.TotalMilliseconds > 4000)
                    {
                        EmTrack.EmTrackUtil.playBeep();
                        mSingleTagDoTask = false;
                    }

                    mCurrentPowerLevel--;
                }
                catch (Exception ex)
                {
                    logger.Error(loggerName, string.Format("ScanSingleTag Error {0}", ex.Message));
                    mCurrentPowerLevel--;
                }
            }

            // Reports the result the same way the Zebra path does.
            if (!tagFound)
            {
                RunOnUiThread(() => { ShowProgress(true, StringValues.Gen_NoTagFound); });
                Thread.Sleep(1000);
                RunOnUiThread(() => { ShowProgress(false, string.Empty); });
            }
            else
            {
                RunOnUiThread(() => { ShowProgress(true, StringValues.Gen_ProcessingTheResults); });
                RunOnUiThread(() => { processEpcResult(); });
            }
        }

        /// <summary>
        /// Handles IO changes from the Nordic reader, for source 100 only. Direction 1 cancels a
        /// running barcode read or switches the aim on. Direction 0 ends the scanning state if a
        /// read was running. Otherwise it switches the aim off, sets mTriggerDown and calls
        /// ReadBarcodeAsync(3000), so BarcodeResultListener accepts the next result.
        /// </summary>
        private void HandleIOEvent(Com.Soltalin.Nurapi.NurEventIOChange evnt)
        {
            int src = evnt.Source;
            int d = evnt.Direction;

            try
            {
                if (src == 100)
                {
                    if (d == 1)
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
                    else if (d == 0)
                    {
                        if (mScanning)
                        {
                            mScanning = false;
                            return;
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
                logger.Error(loggerName, string.Format("HandleIOEvent Error  {0}", ex.Message));
            }
        }

        /// <summary>
        /// Receives NUR API callbacks for this screen. Only inventory stream events and IO changes
        /// are acted on; the other callbacks are empty. The activity is stored in strongRef at
        /// construction, and the callbacks use it directly.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, INurApiListener
        {
            NurApi parent;

            WeakReference weakRef;

            private TagAssignmentActivity strongRef;

            public NurApiListener(TagAssignmentActivity scanActivity)
            {
                weakRef = new WeakReference(scanActivity);
                strongRef = (TagAssignmentActivity)weakRef.Target;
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
            /// Each stream event reports how many tags were added. The new ones are read from the
            /// API's tag storage starting at mTagsAddedCounter. For example, a counter of 3 with
            /// TagsAdded 2 reads storage entries 3 and 4 and leaves the counter at 5.
            /// </summary>
            public void InventoryStreamEvent(NurEventInventory p0)
            {
                try
                {
                    if (p0.Stopped == false)
                    {
                        if (p0.TagsAdded > 0)
                        {
                            if (EmTrackApplication.mIsAccessorySupported)
                            {
                                EmTrackApplication.mAccessoryApi.BeepAsync(20);
                            }
                            else
                            {
                                EmTrack.EmTrackUtil.playBeep();
                            }

                            // New tags found.
                            NurTagStorage storage = EmTrackApplication.mNurApi.Storage;
                            int newTagsIdx = strongRef.mTagsAddedCounter;
                            int newTagsLen = strongRef.mTagsAddedCounter + p0.TagsAdded;
                            for (int n = newTagsIdx; n < newTagsLen; n++)
                            {
                                string rawTag;

                                NurTag tag = storage.Get(n);
                                strongRef.nurTag = tag;
                                // The EPC bytes are turned into a hex string, which becomes the
                                // EPC key passed to storeValidRfids.
                                rawTag = NurApi.ByteArrayToHexString(tag.GetEpc());
                                strongRef.storeValidRfids(rawTag);
                            }
                            strongRef.mTagsAddedCounter += p0.TagsAdded;
                        }
                    }
                }
                catch (Exception ex)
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

            /// <summary>
            /// Forwarded so that the activity's own trigger and imager state is updated.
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
        /// Passes accessory barcode results to the activity only when HandleIOEvent has started a
        /// read (mTriggerDown set). It clears the flag so each trigger yields at most one result.
        /// </summary>
        public class BarcodeResultListener : Java.Lang.Object, IAccessoryBarcodeResultListener
        {
            TagAssignmentActivity parent;

            public BarcodeResultListener(TagAssignmentActivity _parent)
            {
                parent = _parent;
            }

            /// <summary>
            /// Hides Java.Lang.Object.Dispose with a method that does nothing, for calls made
            /// through this type.
            /// </summary>
            public new void Dispose()
            {
            }

            public void OnBarcodeResult(AccessoryBarcodeResult p0)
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
        /// Nordic state. mSingleTagDoTask keeps ScanSingleTag looping, and the two counters are
        /// updated there. mTriggerDown, mScanning and mAiming track the accessory barcode trigger
        /// and imager. mTagsAddedCounter is the next storage index for inventory stream events.
        /// </summary>
        private int mSingleTagFoundCount;
        private bool mSingleTagDoTask;
        private int mSingleTagRoundCount;
        private bool mTriggerDown;
        private int mTagsAddedCounter;
        private bool mScanning;
        private bool mAiming;

        /// <summary>
        /// Clears the ID buffer, starts streaming, then resets mTagsAddedCounter so stream events
        /// read storage from index 0. Errors are ignored.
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

        /// <summary>
        /// Stops the stream only when it is running. Errors are ignored.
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
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Beeps, trims the barcode and applies it on the UI thread. It then clears the scanning
        /// and aiming flags, whether or not that step threw.
        /// </summary>
        public void BarcodeResult(int status, string result)
        {
            try
            {
                EmTrackApplication.mAccessoryApi.BeepAsync(100);
                this.RunOnUiThread(() => SetNordicBarcode(result.Trim()));
            }
            catch (Exception)
            {
            }
            mScanning = false;
            mAiming = false;
        }


        /// <summary>
        /// Uses the same focus routing as SetSLEDBarcode for barcodes from the Nordic accessory.
        /// </summary>
        public void SetNordicBarcode(string scanString)
        {
            logger.Trace(loggerName, "SetNordicBarcoder() " + scanString);

            if (!string.IsNullOrEmpty(scanString))
            {
                if (tidEditText.IsFocused)
                {
                    this.RunOnUiThread(() => tidEditText.Text = scanString);
                }
                else if (entityCodeEditText.IsFocused)
                {
                    this.RunOnUiThread(() => entityCodeEditText.Text = scanString);
                }
            }
        }


        #region Init

        /// <summary>
        /// Prepares the selected reader for this screen. For Cynenia, responders are cleared and
        /// rebuilt with a LoggerResponder, and the synchronous responder is added back last. For a
        /// connected Nordic reader, earlier listeners are replaced with this screen's and the
        /// trigger flags are reset. For every reader type, a new ReadModel is created and bound to
        /// a GenericModelHandler.
        /// </summary>
        private void InitReader()
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                {
                    // Remove all responders from the list...
                    EmTrackApplication.commander.ClearResponders();

                    // Remove synchronous responder so that database operations dont block UI thread
                    EmTrackApplication.commander.RemoveSynchronousResponder();

                    // Add Logger                    
                    EmTrackApplication.commander.AddResponder(new LoggerResponder());

                    // Restore synchronous responder
                    EmTrackApplication.commander.AddSynchronousResponder();
                }
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    nurApiListener = new TagAssignmentActivity.NurApiListener(this);
                    // Setting null first clears any listener left by a previous screen before this
                    // one is registered. The barcode listener below is handled the same way.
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
            mModel.setHandler(new TagAssignmentActivity.GenericModelHandler(this));
        }

        private BarcodeResultListener resultListener;
        /// <summary>
        /// Last NurTag fetched by ScanSingleTag or seen in the inventory stream.
        /// </summary>
        private Com.Soltalin.Nurapi.NurTag nurTag = null;
        private NurApiListener nurApiListener;

        private List<String> tags = new List<string>();
        /// <summary>
        /// NurTags keyed by EPC. storeValidRfids fills it for Nordic, and each Nordic scan clears
        /// it at the start.
        /// </summary>
        private Dictionary<String, NurTag> nurTags = new Dictionary<string, NurTag>();

        #endregion Init

        #region Zebra

        // ZEBRA Listener.  Calls reader Connect on resume
        internal void AddSledEvents()
        {
            // Subscribes the tag read, status and barcode handlers. RemoveSledEvents must mirror
            // each subscription, including the trigger condition, so that OnPause and OnResume
            // stay balanced and no handler is attached twice.
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead += TagReadEvent;

                if (!EmTrackApplication.isRFD4090 && !EmTrackApplication.InternalZebraReaderDetected())
                {
                    // Not needed for RFD4090 or internal reader
                    EmTrackApplication.rfidModel.TriggerEvent += HHTriggerEvent;
                }

                EmTrackApplication.rfidModel.StatusEvent += StatusEvent;
            }

            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent += BarcodeEvent;
            }
        }

        // ZEBRA Listener Removal
        internal void RemoveSledEvents()
        {
            if (EmTrackApplication.rfidModel != null)
            {
                EmTrackApplication.rfidModel.TagRead -= TagReadEvent;

                if (!EmTrackApplication.isRFD4090 && !EmTrackApplication.InternalZebraReaderDetected())
                {
                    // Not needed for RFD4090 or internal reader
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
        /// Zebra tag callback. It records each non-null EPC under tagreadlock and ignores the batch
        /// once rfidStopRequested is set. Any exception is shown to the user.
        /// </summary>
        public async void TagReadEvent(TagData[] aryTags)
        {
            // ignore this read if async inventory stop requested
            if (EmTrackApplication.rfidStopRequested)
                return;

            try
            {
                lock (tagreadlock)
                {
                    for (int i = 0; i < aryTags.Length; i++)
                    {
                        string epcId = aryTags[i].TagID;

                        if (epcId != null)
                        {
                            storeValidRfids(epcId);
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
        /// Logs the barcode and routes it on the UI thread into the focused field.
        /// </summary>
        public void BarcodeEvent(string barcode, string barcodeType)
        {
            logger.Trace(loggerName, "SLED BarcodeEvent - " + barcode);

            RunOnUiThread(() => SetSLEDBarcode(barcode));
        }

        /// <summary>
        /// A trigger press starts performScan on the UI thread unless a read is already in
        /// progress. Trigger releases are ignored.
        /// </summary>
        public void HHTriggerEvent(bool pressed)
        {
            if (pressed && !bIsReading)
            {
                bIsReading = true;

                this.RunOnUiThread(() => performScan());

            }
        }

        /// <summary>
        /// Tracks inventory start and stop in bIsReading, and purges the reader's tag buffer when
        /// it warns of being full or is full. On disconnection it sets sledAutoDisconnected, which
        /// the scan button and performScan check.
        /// </summary>
        public void StatusEvent(StatusEventData statusEvent)
        {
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
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.BufferFullEvent)
            {
                EmTrackApplication.rfidModel.RfidReader.Actions.PurgeTags();
            }
            else if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.DisconnectionEvent)
            {
                EmTrackApplication.sledAutoDisconnected = true;
            }
        }
        #endregion Zebra
    }
}
