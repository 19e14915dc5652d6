/*
 * Runs a two-step replenishment scan: a bag barcode is checked against the transfer data, then one
 * of the bins waiting for that bag must be scanned, and both records are then marked scanned.
 * Keyboard input, sled scanner events, Handler messages and accessory barcode callbacks all end in
 * processMode with the text of binBagIdEditText. Between the two scans, the mode string, the
 * paired bin and bag lists, currentBagId and the bin and bag entity fields carry the state. A
 * part-number mismatch detours through a confirmation activity, and OnActivityResult resumes the
 * flow. Reader listeners are set up per reader type in InitReader, toggled in OnPause and
 * OnResume, and released by closeActivity.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using com.solradex.emtrack.android.devices;
using com.solradex.emtrack.android.Screens.Scan.Zebra;
using com.solradex.emtrack.android.scan;
using com.solradex.emtrack.android.replenishment;
using com.solradex.emtrack.android.Util;
using Com.Soltalin.Nurapi;
using Com.Soltalin.Nuraccessory;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;



namespace com.solradex.emtrack.android.scan
{
    /// <summary>
    /// Declaring these configuration changes stops Android from recreating the activity on
    /// rotation, keyboard or screen-size changes, so the scan state held in fields survives; the
    /// screen is also fixed to portrait.
    /// </summary>
    [Activity(Label = "Replenishment", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ReplenishmentActivity : Activity
    {
        /// <summary>
        /// Static, so it is read from the application manager once when the class is first used and
        /// is shared by every instance of this screen.
        /// </summary>
        private static LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;
        String currentBinId;
        String currentBagId;
        /// <summary>
        /// Holds "BAG" or "BIN". initView and completeProcessing set "BAG", an accepted bag scan
        /// sets "BIN", and the No choice on the other-bag dialog returns it to "BAG".
        /// </summary>
        String mode;
        BagEntity bagEntity = null;
        BinEntity binEntity = null;
        /// <summary>
        /// Paired by index with bagEntities: entry i is the bin that bagEntities[i] belongs in.
        /// Loops index this list with bagEntities.Count, so it must be at least as long as
        /// bagEntities.
        /// </summary>
        List<string> binIdsForScannedBag = new List<string>();
        /// <summary>
        /// Filled only by a valid scan in BAG mode and then reused by the BIN-mode scan and by
        /// awaitedBinIds, so it still describes the accepted bag while the screen waits for its
        /// bin.
        /// </summary>
        List<BagEntity> bagEntities = new List<BagEntity>();


        /// <summary>
        /// Taken by OnPause and OnResume so that enabling and disabling the reader for one
        /// lifecycle step finishes before the other step starts.
        /// </summary>
        private object iLock = new object();

       
        private TextView transferNoValueTextView;
        private TextView currentBagTextView;
        private TextView binBagIdTextView;
        private TextView unscannedBagsTextView; 
        private EditText currentBagEditText;
        private EditText binBagIdEditText;
        private EditText senderEditText;
        private Button doneButton;
        private Button cancelButton;
        private string loggerName = "Replenishment";

        private ReadModel mModel;
        /// <summary>
        /// Set when the trigger starts a barcode read and cleared by BarcodeResultListener, so only
        /// one accessory result is acted on per trigger press.
        /// </summary>
        private bool mTriggerDown = false;
        private int mTagsAddedCounter = 0;
        private Dictionary<String, NurTag> nurTags = new Dictionary<string, NurTag>();
        private bool mScanning = false;
        private bool mAiming = false;
        private String mUiStatusText;
        private BarcodeResultListener resultListener;
        private NurApiListener nurApiListener;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Keeps the display on while this screen is shown; the flag is added before the layout
            // is set.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);
            // Both layouts must contain every view id looked up below, or the later event wiring
            // fails on a null view.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.Repl_sml);
            }
            else
            {
                SetContentView(Resource.Layout.Repl);
            }

            transferNoValueTextView = FindViewById<TextView>(Resource.Id.transferNoValueTextView);
            currentBagTextView = FindViewById<TextView>(Resource.Id.currentBagTextView);
            currentBagEditText = FindViewById<EditText>(Resource.Id.currentBagEditText);
            binBagIdTextView = FindViewById<TextView>(Resource.Id.binBagIdTextView);
            binBagIdEditText = FindViewById<EditText>(Resource.Id.binBagIdEditText);
            unscannedBagsTextView = FindViewById<TextView>(Resource.Id.unscannedBagsTextView);
            doneButton = FindViewById<Button>(Resource.Id.doneButton);
            cancelButton = FindViewById<Button>(Resource.Id.cancelButton);

            //Set the Current Bag editbox, as the current bag is to be scanned first
            currentBagEditText.EditorAction += (sender, e) =>
            {
                // Done on the current-bag box only moves focus to the bin/bag box, where scans are
                // processed. Any other IME action is marked unhandled so Android's default
                // handling still applies.
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
                {
                    //Set focus to Bin Bag Id Text box
                    binBagIdEditText.RequestFocus();
                }
                else
                {
                    e.Handled = false;
                }
            };

            // Done on the bin/bag box sends the trimmed text to processMode. Blank or
            // whitespace-only text is cleared and refocused without any processing.
            binBagIdEditText.EditorAction += (sender, e) =>
            {
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
                {
                    string scannedValue = string.Empty;
                    scannedValue = binBagIdEditText.Text.Trim();
                    if (string.IsNullOrEmpty(scannedValue))
                    {

                        this.binBagIdEditText.Text = string.Empty;
                        this.binBagIdEditText.RequestFocus();
                        return;
                    }
                    //Main Scan Process Logic
                    processMode(binBagIdEditText, scannedValue);
                }
                else
                {
                    e.Handled = false;
                }
            };

            // Covers Enter arriving as a key event. Handled starts false so every other key still
            // types into the box. Only an Enter key-down with non-empty text is consumed, so the
            // key-up that follows does not trigger processing again.
            binBagIdEditText.KeyPress += (sender, e) =>
            {

                e.Handled = false;
                if (e.Event.Action == KeyEventActions.Down && e.KeyCode == Keycode.Enter)
                {
                    string scannedValue = string.Empty;
                    scannedValue = binBagIdEditText.Text.Trim();
                    if (string.IsNullOrEmpty(scannedValue))
                    {

                        this.binBagIdEditText.Text = string.Empty;
                        this.binBagIdEditText.RequestFocus();
                        return;
                    }
                    //Main Scan Process Logic
                    processMode(binBagIdEditText, scannedValue);
                    e.Handled = true;
                }
            };

            // In BIN mode, a bag has been accepted but no bin confirmed yet. Yes clears the box so
            // the bin can be scanned. No goes on to the exit check and leaves that bag
            // unconfirmed. In BAG mode, the exit check runs at once.
            doneButton.Click += (sender, e) =>
            {
                //If in Bin mode and someone clicks on Done button, it should not mark the currently scanned bag as completed
                if ("BIN".Equals(mode))
                {
                    AlertDialog alertDialog = new AlertDialog.Builder(this).Create();
                    alertDialog.SetMessage(string.Format(StringValues.Repl_PreviousBagHasNotBeenConfirmedIntoBin0DoYouWishToScanTheBinNow, awaitedBinIds()));
                    alertDialog.SetButton("Yes", (s, ev) =>
                    {
                        //Clear bin edit text, to force user to focus on to scanning the BIN
                        this.binBagIdEditText.Text = string.Empty;
                        this.binBagIdEditText.RequestFocus();
                    });
                    alertDialog.SetButton2("No", (s, ev) =>
                    {
                        checkForUnscannedBags();
                    });

                    alertDialog.Show();
                    return;
                }
                else
                {
                    checkForUnscannedBags();

                }
            };

            // Modified is set only by completeProcessing, so the save prompt appears once at least
            // one bin has been confirmed. Yes and No differ only in the result code passed back to
            // the caller.
            cancelButton.Click += (sender, e) =>
            {
                if (JalteLio.AppManager.Instance.DataProvider.ReplenishmentEntities.Modified)
                {
                    AlertDialog alertDialog = new AlertDialog.Builder(this).Create();
                    alertDialog.SetMessage(JalteLio.Data.StringValues.Repl_DoYouWantToSaveTheScannedDataForThisTransferNumber);
                    alertDialog.SetButton("Yes", (s, ev) =>
                    {
                        closeActivity(Result.Ok);
                    });
                    alertDialog.SetButton2("No", (s, ev) =>
                    {
                        closeActivity(Result.Canceled);
                    });
                    alertDialog.Show();

                }
                else
                {
                    closeActivity(Result.Canceled);
                }

            };

            // InitReader must run here, before OnResume, because OnResume calls mModel.setEnabled
            // for the "CYNENIA" reader type, and mModel is created only in InitReader.
            InitReader();
            initView();
            //Set focus to the Bin Bag Id edit text upon load
            this.binBagIdEditText.RequestFocus();

            logger.Trace(loggerName, string.Format(JalteLio.Data.StringValues.Gen_LoadingScreen0, loggerName));

            // Also set again in OnResume, so it points back to this screen after another activity,
            // such as the mismatch confirmation, has been in front.
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Every exit path comes through here, so reader listeners are detached before the result
        /// is set and the activity finishes.
        /// </summary>
        private void closeActivity(Result result)
        {
            ReleaseReader();
            SetResult(result);
            Finish();
        }

        /// <summary>
        /// Lists the bins whose paired bag entry is still "U". For example, flags U, Y, U with bins
        /// B1, B2, B3 give "B1,B3". If no entry is "U", the result is an empty string.
        /// </summary>
        private string awaitedBinIds()
        {
            List<string> awaited = new List<string>();
            for (int i = 0; i < bagEntities.Count; ++i)
            {
                if (bagEntities[i].Scanned == "U")
                {
                    awaited.Add(binIdsForScannedBag[i]);
                }
            }
            return string.Join(",", awaited);
        }


        /// <summary>
        /// async void, so callers continue as soon as the first await is reached. Message boxes are
        /// awaited before the box is cleared. bagEntity and binEntity are reset on every call, so
        /// completeProcessing only ever sees entities retrieved by the current BIN-mode scan.
        /// </summary>
        private async void processMode(EditText currentEditText, string scannedValue)
        {
            string currentBagsScanned = string.Empty;
            string unScannedBags = string.Empty;
            bagEntity = null;
            binEntity = null;
            senderEditText = currentEditText;
            //If in BAG Mode Validate the Scanned Bag

            if ("BAG".Equals(mode))
            {
                //Determine Bin Number against this Bag
                //Validate whether the Bag has already been confirmed or not
                //Store these values for later use
                binIdsForScannedBag = new List<string>();
                // Fresh lists for each bag scan keep the previous bag's bins from mixing in.
                // isValidBagScanned fills both lists through ref.
                bagEntities = new List<BagEntity>();
                if (!EmTrackUtilShared.isValidBagScanned(scannedValue, ref binIdsForScannedBag, ref bagEntities))
                {
                    //Invalid Bag Scanned
                    await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, StringValues.Repl_UnrecognisedBagScanned,
                       null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1, null);
                    //Set Focus on to Bag/Bin Edit textbox upon error
                    senderEditText.Text = string.Empty;
                    senderEditText.RequestFocus();
                    return;
                }

                //At this point the bag is validated
                //Loop thru the Bag data to show error messages if Bag is to be scanned again
                //If bag has already been confirmed, Important point to Note is that whether the Bag is ALREADY SCANNED or NOT it shows the first BIN No which the BAG is to be put INTO
                for (int i = 0; i < bagEntities.Count; ++i)
                {
                    // Sorts the bins for this bag: entries still "U" go into currentBagsScanned,
                    // and all others go into unScannedBags. currentBagId ends up as the BagId of
                    // the last entry. For example, B1 (U) and B2 (Y) give "B1," and "B2,".
                    string binId = binIdsForScannedBag[i];
                    BagEntity bag = bagEntities[i];

                    //Required for this Bag to be processed later
                    currentBagId = bag.BagId;


                    if (bag.Scanned == "U")
                    {
                        currentBagsScanned = currentBagsScanned + binId + ",";
                    }
                    else
                    {
                        unScannedBags = unScannedBags + binId + ",";
                    }

                }

                // Strips the trailing comma left by the loop, turning "B1,B3," into "B1,B3".
                if (currentBagsScanned.Length > 2)
                {
                    currentBagsScanned = currentBagsScanned.Trim().TrimEnd(',');
                }

                if (unScannedBags.Length > 2)
                {
                    unScannedBags = unScannedBags.Trim().TrimEnd(',');
                }

                // Every bin for this bag is already confirmed, so the message names those bins and
                // the screen stays in BAG mode.
                if (currentBagsScanned.Length == 0 && unScannedBags.Length > 0)
                {
                    await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, string.Format(StringValues.Repl_ThisBagWasPreviouslyConfirmedIntoBin0PleaseInsertTheBagIfYouHaveNotAlreadyDoneSo, unScannedBags),
                       null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1, null);
                    //Set Focus on to Bag/Bin Edit textbox upon error
                    senderEditText.Text = string.Empty;
                    senderEditText.RequestFocus();
                    return;
                }

                //Update UI Components
                currentBagTextView.Visibility = ViewStates.Visible;
                // Switches to BIN mode, shows the accepted bag and prompts with the bins still
                // waiting for it. The stored lists are kept for the BIN-mode scan.
                currentBagEditText.Visibility = ViewStates.Visible;
                this.currentBagEditText.Text = currentBagId;
                mode = "BIN";
                binBagIdTextView.Text = "Bin:";
                unscannedBagsTextView.Text = string.Format(StringValues.Repl_PleaseReplenishAndScanBin0, currentBagsScanned);
                //Set Focus on to Bag/Bin Edit textbox
                senderEditText.Text = string.Empty;
                senderEditText.RequestFocus();
                //Breaking after Bag Scanned
                return;
            }

            //BIN MODE - IF CONTROL REACHES THIS POINT, IT IS BIN MODE

            //At this point Bag ID is scanned, Hence Get the CurrentBagID and also the corresponding BagEntity Values

            //If Current Bin being processed is NOT moved to SC and the user scans the next bin

            //Check Is Valid Bag Scanned
            List<string> otherBinIds = new List<string>();
            // In BIN mode, the scan is first tested as a bag, using separate lists so the stored
            // lists for the accepted bag are not overwritten.
            List<BagEntity> otherBagEntities = new List<BagEntity>();
            // A bag here means another bag was scanned before a bin was confirmed. Show returns
            // immediately and the method ends, so the buttons act later. Yes keeps BIN mode. No
            // drops the current bag, switches to BAG mode and calls processMode again with the
            // same value, so that value is handled as a fresh bag scan.
            if (EmTrackUtilShared.isValidBagScanned(scannedValue, ref otherBinIds, ref otherBagEntities))
            {
                //Validate current bin
                AlertDialog alertDialog = new AlertDialog.Builder(this).Create();
                alertDialog.SetMessage(string.Format(StringValues.Repl_PreviousBagHasNotBeenConfirmedIntoBin0DoYouWishToConfirmTheBinNow, awaitedBinIds()));
                alertDialog.SetButton("Yes", (s, ev) =>
                {
                    //Clear bin edit text, to force user to focus on to scanning the BIN
                    this.senderEditText.Text = string.Empty;
                    this.senderEditText.RequestFocus();
                });
                alertDialog.SetButton2("No", (s, ev) =>
                {
                    //Allow Scanning of the Scanned Bag - Reset UII
                    currentBagId = string.Empty;
                    //Update UI Components
                    currentBagTextView.Visibility = ViewStates.Invisible;
                    currentBagEditText.Visibility = ViewStates.Invisible;
                    this.currentBagEditText.Text = string.Empty;
                    mode = "BAG";
                    binBagIdTextView.Text = "Bag:";
                    unscannedBagsTextView.Text = StringValues.Repl_PleaseScanBag;
                    processMode(senderEditText, scannedValue);
                });

                alertDialog.Show();
                return;
            }

            // Rebuilds the waiting-bin list from the lists stored when the bag was accepted, and
            // sets currentBagId again from them.
            for (int i = 0; i < bagEntities.Count; ++i)
            {
                string binId = binIdsForScannedBag[i];
                BagEntity bag = bagEntities[i];

                //Required for this Bag to be processed later
                currentBagId = bag.BagId;


                if (bag.Scanned == "U")
                {
                    currentBagsScanned = currentBagsScanned + binId + ",";
                }
                else
                {
                    unScannedBags = unScannedBags + binId + ",";
                }

            }

            // After trimming, the scan must exactly match one comma-separated entry. With "B1,B3",
            // scanning "B3" passes, while "B2" shows the unrecognised-bin message and the screen
            // stays in BIN mode.
            if (currentBagsScanned.Length > 2)
            {
                currentBagsScanned = currentBagsScanned.Trim().TrimEnd(',');
            }

            if (unScannedBags.Length > 2)
            {
                unScannedBags = unScannedBags.Trim().TrimEnd(',');
            }

            //Scanned Bin ID must be one of the bins awaiting the current Bag
            if (Array.IndexOf(currentBagsScanned.Split(','), scannedValue) < 0)
            {
                //Invalid Bin Scanned
                await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(this, String.Format(StringValues.Repl_UnrecognisedBinScannedPleaseReplenishAndScanBin0, currentBagsScanned),
                   null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1, null);
                //Set Focus on to Bag/Bin Edit textbox upon error
                senderEditText.Text = string.Empty;
                senderEditText.RequestFocus();
                return;
            }

            //At this point the BIN is Valid
            this.currentBinId = scannedValue;
            //Retrieve the associated Bin Entity (Create if not system)
            if (!EmTrackUtilShared.retrieveBinAndBagEntities(currentBinId, currentBagId, ref binEntity, ref bagEntity))
            {
                // Retrieval fills binEntity and bagEntity through ref. On failure, the box is
                // cleared and the screen stays in BIN mode, so another bin can be scanned.
                senderEditText.Text = string.Empty;
                senderEditText.RequestFocus();
                return;
            }

            // A mismatch is reported only when both part numbers are present and differ. If either
            // is empty, the scan counts as a match and is completed at once.
            if (!string.IsNullOrEmpty(binEntity.BinPartNo) && !string.IsNullOrEmpty(binEntity.DocumentPartNo) && !binEntity.BinPartNo.Equals(binEntity.DocumentPartNo))
            {
                //MisMatched Bin Found
                Intent intent = new Intent(this, typeof(ConfirmPartMismatchActivity));
                intent.PutExtra("binID", binEntity.BinId);
                // Request code 18 is the one OnActivityResult checks. Processing pauses here until
                // the confirmation screen returns.
                StartActivityForResult(intent, 18);

            }
            else
            {
                //Part matches or the Bin Part Id is not captured
                completeProcessing();
            }



        }

        /// <summary>
        /// Relies on binEntity and bagEntity still holding the entities from the scan that started
        /// the confirmation. Ok marks the part data confirmed and completes the scan. Any other
        /// result changes nothing and keeps BIN mode for another bin scan.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == 18)
            {
                if (resultCode == Result.Ok)
                {
                    binEntity.PartDataConfirmed = "Y";
                    completeProcessing();
                }
                else
                {

                    //Set Focus on to Bag/Bin Edit textbox upon error
                    senderEditText.Text = string.Empty;
                    senderEditText.RequestFocus();
                }
            }
        }

        /// <summary>
        /// Marks the shared bin and bag entities as scanned, so awaitedBinIds and the unscanned-bag
        /// check see the change. It then sets the Modified flag used by Cancel and returns the
        /// screen to BAG mode.
        /// </summary>
        private void completeProcessing()
        {
            binEntity.Scanned = "Y";
            bagEntity.Scanned = "Y";
            //Certain modifications have been carried out
            AppManager.Instance.DataProvider.ReplenishmentEntities.Modified = true;

            //Allow Scanning of the Scanned Bin - Reset UII
            currentBagId = string.Empty;
            //Update UI Components
            currentBagTextView.Visibility = ViewStates.Invisible;
            currentBagEditText.Visibility = ViewStates.Invisible;
            this.currentBagEditText.Text = string.Empty;
            mode = "BAG";
            binBagIdTextView.Text = "Bag:";
            unscannedBagsTextView.Text = StringValues.Repl_PleaseScanBag;
            //Set Focus on to Bag/Bin Edit textbox
            senderEditText.Text = string.Empty;
            // When no unscanned bags remain, a toast is shown and focus is not requested.
            // Otherwise focus returns to the box for the next bag.
            if (EmTrackUtilShared.unscannedBagsExist() == false)
            {
                Toast.MakeText(this, StringValues.Repl_AllBinsAreReplenished, ToastLength.Long).Show();
                return;
            }
            senderEditText.RequestFocus();
        }

        /// <summary>
        /// Both exits return Result.Ok. Yes closes even though some bags are still unconfirmed, and
        /// No clears and refocuses the scan box.
        /// </summary>
        private void checkForUnscannedBags()
        {
            if (EmTrackUtilShared.unscannedBagsExist())
            {
                AlertDialog alertDialog = new AlertDialog.Builder(this).Create();
                alertDialog.SetMessage(StringValues.Repl_ThereAreUnconfirmedBagsAreYouSureYouWantToExit);
                alertDialog.SetButton("Yes", (s, ev) =>
                {
                    closeActivity(Result.Ok);
                });
                alertDialog.SetButton2("No", (s, ev) =>
                {
                    //Set focus to the Bin Bag Id edit text
                    this.binBagIdEditText.Text = string.Empty;
                    this.binBagIdEditText.RequestFocus();
                });

                alertDialog.Show();
            }
            else
            {
                closeActivity(Result.Ok);
            }
        }

        private void ReleaseReader()
        {

            // Undoes the setup done in InitReader for the selected reader type. For "CYNENIA",
            // this needs mModel, which InitReader creates. Sled events for "ZEBRA" are detached in
            // OnPause instead.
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
                // Clearing both the API listener and the accessory barcode listener stops
                // callbacks reaching this activity after it finishes.
                if (EmTrackApplication.mNurApi != null)
                {
                    EmTrackApplication.mNurApi.Listener = null;
                    resultListener = null;
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                }

            }

        }

        /// <summary>
        /// Resets the screen to BAG mode with empty ids and shows the transfer number taken from
        /// settings.
        /// </summary>
        private void initView()
        {
            transferNoValueTextView.Text = AppManager.Instance.Settings.SelectedTransferNumber;
            this.binBagIdEditText.Text = string.Empty;
            currentBinId = string.Empty;
            currentBagId = string.Empty;
            //Update UI Components
            currentBagTextView.Visibility = ViewStates.Invisible;
            currentBagEditText.Visibility = ViewStates.Invisible;
            this.currentBagEditText.Text = string.Empty;
            mode = "BAG";
            binBagIdTextView.Text = "Bag:";
            unscannedBagsTextView.Text = StringValues.Repl_PleaseScanBag;
        }



        /// <summary>
        /// Back is ignored, so the screen can only be left through Done or Cancel, which both run
        /// closeActivity and set a result.
        /// </summary>
        public override void OnBackPressed()
        {
            // Do nothing
        }
        protected override void OnPause()
        {
            // Base handling runs inside the lock before the reader is disabled. For "NORDIC", the
            // API listener stays attached while paused, and OnResume reassigns it.
            lock (iLock)
            {
                base.OnPause();
                // remove events in EventEnabledActivity
                if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    mModel.setEnabled(false);
                }
                else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    RemoveSledEvents();
                }
            }
        }

        protected override void OnResume()
        {
            lock (iLock)
            {
                base.OnResume();
                // add events in EventEnabledActivity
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
        /// Stops any barcode read in progress and switches aiming off. Both flags change only
        /// through the accessory trigger and barcode paths. Errors are logged and not rethrown.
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

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // Prepare the menu
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>Set the barcode into the EditText</summary>
        /// <param name="scanString">The barcode</param>
        public void SetSLEDBarcode(string scanString)
        {
            // Called on the UI thread through BarcodeEvent. Focus decides the target: the
            // current-bag box only receives the text, the bin/bag box is processed, and if neither
            // has focus the scan is ignored.
            if (string.IsNullOrEmpty(scanString) == false)
            {
                if (currentBagEditText.IsFocused)
                {
                    currentBagEditText.Text = scanString;
                }
                else if (binBagIdEditText.IsFocused)
                {
                    this.binBagIdEditText.Text = scanString;
                    processMode(binBagIdEditText, scanString);
                    //Set focus to the Bin Bag Id edit text
                    this.binBagIdEditText.RequestFocus();
                }
            }

        }



        /// <summary>
        /// Trigger events come from source 100. A trigger-up cancels an active read, or otherwise
        /// turns aiming on. A trigger-down while scanning only clears mScanning. Otherwise it stops
        /// aiming, sets mTriggerDown so the listener accepts the next result, and starts a read.
        /// </summary>
        private void HandleIOEvent(Com.Soltalin.Nurapi.NurEventIOChange evnt)
        {
            try
            {

                if (evnt.Source == 100)
                {
                    // Trigger button
                    if (evnt.Direction == 1)
                    {
                        // Trigger button up. Cancel barcode read
                        if (mScanning)
                        {
                            EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
                        }
                        else
                        {
                            mAiming = true;
                            EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                            mUiStatusText = "Aiming...";
                        }
                    }
                    else if (evnt.Direction == 0)
                    {
                        // Trigger button down. Start scanning.
                        if (mScanning)
                        {
                            //One press scans to infinity in this application
                            mScanning = false;
                            return;
                        }

                        mAiming = false;
                        EmTrackApplication.mAccessoryApi.ImagerAIM(mAiming);
                        mTriggerDown = true;
                        // mTriggerDown is set before the read starts, so a result arriving quickly
                        // is not dropped by BarcodeResultListener.
                        EmTrackApplication.mAccessoryApi.ReadBarcodeAsync(3000);
                        mUiStatusText = "Scanning barcode...";
                        mScanning = true;
                    }
                }
                else if (evnt.Source == 101)
                {
                    // User left Led
                }
                else if (evnt.Source == 102)
                {
                    // User right Led
                    if (evnt.Direction == 0)
                    {
                        // Turn off
                    }
                    else if (evnt.Direction == 1)
                    {
                        // Turn on
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failed accessory call does not escape
                // the listener callback.
                logger.Error(this.loggerName, string.Format("HandleIOEvent Error  {0}", ex.Message));
            }



        }


        /// <summary>Set the barcode into the EditText</summary>
        /// <param name="scanString">The barcode</param>
        public void SetNordicBarcode(string scanString)
        {
            // Posts to the UI thread because the views and processMode must run there. Apart from
            // that, it follows the same focus rules as SetSLEDBarcode.
            RunOnUiThread(() =>
            {
                if (string.IsNullOrEmpty(scanString) == false)
                {
                    if (currentBagEditText.IsFocused)
                    {
                        currentBagEditText.Text = scanString;
                    }
                    else if (binBagIdEditText.IsFocused)
                    {
                        this.binBagIdEditText.Text = scanString;
                        processMode(binBagIdEditText, scanString);
                        //Set focus to the Bin Bag Id edit text
                        this.binBagIdEditText.RequestFocus();
                    }
                }
            });


        }


        /// <summary>
        /// Beeps, hands the trimmed text to SetNordicBarcode and vibrates. status is not checked.
        /// Any exception inside is swallowed.
        /// </summary>
        public void BarcodeResult(int status, string result)
        {
            try
            {
                EmTrackApplication.mAccessoryApi.BeepAsync(100);
                SetNordicBarcode(result.Trim());
                mScanning = true;
                EmTrackApplication.mAccessoryApi.Vibrate(200);
            }
            catch (Exception)
            {
            }
            // Runs whether or not the block above threw, so the next trigger press always starts a
            // new read.
            mScanning = false;
            mAiming = false;
        }

        private void InitReader()
        {

            // For "CYNENIA", the command object's responders are reset and a logger and
            // synchronous responder added. A ReadModel is then created whose handler posts barcode
            // messages back here.
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                EmTrackApplication.commander.AddResponder(new LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();
                // Instantiate the model
                mModel = new ReadModel();
                mModel.setHandler(new GenericModelHandler(this));
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // If mNurApi is null, nothing is registered and the barcode flags keep their field
                // defaults.
                if (EmTrackApplication.mNurApi != null)
                {

                    nurApiListener = new NurApiListener(this);
                    // Each listener is cleared before it is set, so a listener left by another
                    // screen is replaced rather than kept.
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


        /// <summary>Attaches the Sled events listener</summary>
        internal void AddSledEvents()
        {
            // With no scanner model, no event is attached and sled scans do not reach this screen.
            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent +=
                    new ScannerModel.BarcodeReadEvent(BarcodeEvent);
            }
        }

        /// <summary>Removes the Sled events listener</summary>
        internal void RemoveSledEvents()
        {
            if (EmTrackApplication.scannerModel != null)
            {
                // Removing with a new delegate works because delegates compare equal when they
                // have the same target and method.
                EmTrackApplication.scannerModel.BarcodeEvent -=
                    new ScannerModel.BarcodeReadEvent(BarcodeEvent);
            }
        }

        /// <summary>
        /// Raised by the scanner model. It is marshalled to the UI thread before the barcode
        /// touches the views.
        /// </summary>
        public void BarcodeEvent(string barcode, string barcodeType)
        {
            RunOnUiThread(() =>
            {
                SetSLEDBarcode(barcode);
            });

        }

        /// <summary>
        /// Receives barcode messages from ReadModel for the "CYNENIA" reader type.
        /// </summary>
        private class GenericModelHandler : Handler
        {
            private const int MESSAGE_BARCODE = 2;

            /// <summary>
            /// A weak reference, so the handler does not keep a finished activity alive. Messages
            /// that arrive after the activity is collected are dropped in HandleMessage.
            /// </summary>
            private WeakReference weakRef;

            public GenericModelHandler(ReplenishmentActivity scanActivity)
            {
                weakRef = new WeakReference(scanActivity);
            }

            public sealed override void HandleMessage(Message msg)
            {
                ReplenishmentActivity scanActivity = (ReplenishmentActivity)weakRef.Target;
                if (scanActivity != null)
                {
                    HandleMessage(msg, scanActivity);
                }
            }

            /// <summary>
            /// Only MESSAGE_BARCODE payloads that start with "BC:" are used, and Substring(3)
            /// removes that prefix, so "BC:12345" becomes "12345". Focus picks the target in the
            /// same way as SetSLEDBarcode. Exceptions are swallowed.
            /// </summary>
            public void HandleMessage(Message msg, ReplenishmentActivity scanActivity)
            {
                try
                {
                    String message;
                    switch (msg.What)
                    {
                        case MESSAGE_BARCODE:
                            message = (String)msg.Obj;
                            if (string.IsNullOrEmpty(message))
                            {
                                return;
                            }
                            if (message.StartsWith("BC:"))
                            {
                                String newMessage = null;
                                //Determine whether the bin text box is focussed or the bag text box is focussed
                                if (scanActivity.currentBagEditText.IsFocused)
                                {
                                    //set the value of the barcode if focus is on bagTextBox
                                    newMessage = (message.Substring(3));
                                    scanActivity.currentBagEditText.Text = newMessage;
                                    return;
                                }
                                else if (scanActivity.binBagIdEditText.IsFocused)
                                {
                                    //set the value of the barcode if focus is on BinTextBox
                                    newMessage = (message.Substring(3));
                                    scanActivity.binBagIdEditText.Text = newMessage;
                                    scanActivity.processMode(scanActivity.binBagIdEditText, newMessage);
                                    //Set focus to the Bin Bag Id edit text
                                    scanActivity.binBagIdEditText.RequestFocus();
                                    return;
                                }
                                return;
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception)
                {

                }
            }

        }

        /// <summary>
        /// Forwards only IO change events, such as trigger presses, to the activity; every other
        /// API event is ignored.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, INurApiListener
        {
            private NurApi parent;
            private WeakReference weakRef;
            private ReplenishmentActivity strongRef;

            public NurApiListener(ReplenishmentActivity scanActivity)
            {
                weakRef = new WeakReference(scanActivity);
                // strongRef is read from the weak reference at construction, so the listener holds
                // the activity strongly. The parameterless constructor leaves strongRef null.
                strongRef = (ReplenishmentActivity)weakRef.Target;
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
        /// Bridges accessory barcode results to BarcodeResult on the activity that registered it.
        /// </summary>
        public class BarcodeResultListener : Java.Lang.Object, Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListener
        {
            private ReplenishmentActivity parent;


            public BarcodeResultListener(ReplenishmentActivity _parent)
            {
                parent = _parent;

            }

            public void Dispose()
            {
            }

            public void OnBarcodeResult(Com.Soltalin.Nuraccessory.AccessoryBarcodeResult p0)
            {
                // Results that arrive while mTriggerDown is false are dropped, so only reads
                // started by the trigger path in HandleIOEvent are processed.
                if (!parent.mTriggerDown)
                {
                    return;
                }
                // Cleared before forwarding, so a second result for the same trigger press is
                // ignored.
                parent.mTriggerDown = false;
                parent.BarcodeResult(p0.Status, p0.StrBarcode);
            }

        }
    }


}
