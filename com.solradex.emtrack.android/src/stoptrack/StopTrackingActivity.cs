/*
 * Lets the user pick an entity subtype from a spinner and type or scan an entity code, then queues
 * a "subtypeId|CODE" string into the shared stop-tracking list held by the data provider. Scanned
 * input comes from one of three reader paths, chosen by the SelectedReaderType setting string.
 * "CYNENIA" uses ReadModel messages handled by GenericModelHandler, "NORDIC" uses trigger IO
 * events plus a barcode result listener, and "ZEBRA" uses the scanner model's BarcodeEvent.
 * InitReader runs once in OnCreate, OnResume and OnPause attach or detach the active path, and
 * ReleaseReader tears it down before the activity finishes. Every path writes a scan into the code
 * field only while that field has focus.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Com.Soltalin.Nuraccessory;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;

namespace com.solradex.emtrack.android.stoptrack
{
    /// <summary>
    /// Portrait-locked, and keyboard, orientation and screen-size changes are handled without
    /// recreating the activity, so rotation does not rerun OnCreate and InitReader.
    /// </summary>
    [Activity(Label = "Stop Tracking", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class StopTrackingActivity : Activity
    {
        /// <summary>
        /// Only OnPause and OnResume take this lock, so their enable and disable steps for the
        /// reader never interleave.
        /// </summary>
        private readonly object iLock = new object();
        private TextView savedTextTextView;
        private EditText entityCodeEditText;
        private Spinner entitySubTypesSpinner;
        private Button stopTrackingButton;
        private Button doneButton;
        /// <summary>
        /// A copy of the provider's subtypes with a placeholder whose id is "-1" at index 0.
        /// Spinner positions index straight into this list, so it must stay in the same order as
        /// the adapter.
        /// </summary>
        private List<JalteLio.Data.EntitySubtype> entitySubtypes;
        private ArrayAdapter entitySubTypesSpinnerAdapter;
        /// <summary>
        /// Created only for the "CYNENIA" reader type; every other use of it is guarded by the same
        /// reader-type check.
        /// </summary>
        private com.solradex.emtrack.android.devices.ReadModel mModel;
        /// <summary>
        /// Set when a NORDIC trigger release starts a barcode read; BarcodeResultListener ignores
        /// results unless it is set and clears it, so one read delivers at most one result.
        /// </summary>
        private bool mTriggerDown;
        private Dictionary<string, Com.Soltalin.Nurapi.NurTag> nurTags = new Dictionary<string, Com.Soltalin.Nurapi.NurTag>();
        private int mTagsAddedCounter;
        /// <summary>
        /// mScanning and mAiming form the NORDIC trigger state: aiming while the trigger is held,
        /// scanning after it is released.
        /// </summary>
        private bool mScanning;
        private bool mAiming;
        private string mUiStatusText;
        private NurApiListener nurApiListener;
        private StopTrackingActivity.BarcodeResultListener resultListener;
        private string loggerName = "StopTracking";

        private static com.solradex.emtrack.android.Util.LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;

        protected override void OnCreate(Bundle bundle)
        {
            // Keeps the display awake for the whole screen so the reader workflow isn't
            // interrupted by screen timeout.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(bundle);
            // Both layouts must define every view ID looked up below, because the handlers
            // dereference those views without null checks.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.StopTrackingSmall);
            }
            else
            {
                SetContentView(Resource.Layout.StopTracking);
            }

            SetTitle(Resource.String.StopTrackingScreenHeader);

            this.savedTextTextView = FindViewById<TextView>(Resource.Id.StopTracking_SavedText);
            this.entityCodeEditText = FindViewById<EditText>(Resource.Id.StopTracking_EntityCodeEdit);
            this.entitySubTypesSpinner = FindViewById<Spinner>(Resource.Id.StopTracking_EquipmentTypesSpinner);
            this.stopTrackingButton = FindViewById<Button>(Resource.Id.StopTracking_SaveButton);
            this.doneButton = FindViewById<Button>(Resource.Id.StopTracking_DoneButton);

            // initView must run before resetForm, because resetForm selects spinner position 0 and
            // that needs the adapter already assigned.
            initView();
            resetForm();

            // Save handler. For example, subtype id "12" with the code " ab7 " adds "12|AB7" to
            // the shared list.
            this.stopTrackingButton.Click += (object sender, EventArgs e) =>
            {
                // The spinner position maps directly onto entitySubtypes, where position 0 is the
                // placeholder inserted by initView.
                JalteLio.Data.EntitySubtype selectedItem = entitySubtypes[entitySubTypesSpinner.SelectedItemPosition];

                // The "-1" id marks the placeholder entry, so leaving the spinner at its default
                // selection is rejected.
                if (selectedItem == null || selectedItem.EntitySubtypeId.Equals("-1"))
                {
                    Toast toast = Toast.MakeText(this, JalteLio.Data.StringValues.Tasn_PleaseSelectEntitySubType, ToastLength.Long);
                    toast.Show();
                    return;
                }

                // Trimming first means a code made only of whitespace counts as empty.
                if (String.IsNullOrEmpty(this.entityCodeEditText.Text.Trim()))
                {
                    Toast toast = Toast.MakeText(this, JalteLio.Data.StringValues.Tasn_PleaseEnterEntityCode, ToastLength.Long);
                    toast.Show();
                    return;
                }

                // Trimming and uppercasing make "ab7" and "AB7 " produce the same key, and the
                // Contains check keeps the shared list free of duplicates.
                string entityData = selectedItem.EntitySubtypeId + "|" + this.entityCodeEditText.Text.Trim().ToUpper();
                if (!JalteLio.AppManager.Instance.DataProvider.StopTrackingList.Contains(entityData))
                {
                    JalteLio.AppManager.Instance.DataProvider.StopTrackingList.Add(entityData);
                }

                // The confirmation survives the resetForm call below, because resetForm clears
                // only the code field and the spinner selection.
                this.savedTextTextView.Text = String.Format(JalteLio.Data.StringValues.StopTracking_TrackingWillBeStoppedForSubType0Code1OnUpload, selectedItem.Description, this.entityCodeEditText.Text.Trim().ToUpper());

                resetForm();
            };

            // Releases the reader before finishing so responders and listeners stop pointing at
            // this activity, then reports Ok to the caller.
            this.doneButton.Click += (object sender, EventArgs e) =>
            {
                ReleaseReader();
                SetResult(Result.Ok);
                Finish();
            };

            // Runs after the views are bound, because every reader callback writes into
            // entityCodeEditText.
            InitReader();
            logger.Trace(loggerName, String.Format(JalteLio.Data.StringValues.Gen_LoadingScreen0, loggerName));
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Builds the adapter only on the first call; later calls just rebind the existing adapter
        /// and reselect the placeholder.
        /// </summary>
        private void initView()
        {
            this.savedTextTextView.Text = String.Empty;

            if (this.entitySubTypesSpinnerAdapter == null)
            {
                // Copying the provider's list lets the placeholder be inserted without changing
                // the provider's own collection.
                this.entitySubtypes = new List<JalteLio.Data.EntitySubtype>(JalteLio.AppManager.Instance.DataProvider.EntitySubtypes);
                JalteLio.Data.EntitySubtype subTypeData = new JalteLio.Data.EntitySubtype();
                subTypeData.EntitySubtypeId = "-1";
                subTypeData.Description = "Choose entity subtype";
                // Inserting at index 0 makes the placeholder the default selection and the target
                // of every reset.
                entitySubtypes.Insert(0, subTypeData);

                if (EmTrackApplication.IsSmallerScreenSize())
                {
                    // The item layout follows the same screen-size choice as the page layout in
                    // OnCreate.
                    this.entitySubTypesSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.MyCustomSpinnerItemSmall, this.entitySubtypes);
                }
                else
                {
                    this.entitySubTypesSpinnerAdapter = new ArrayAdapter(this, Resource.Layout.MyCustomSpinnerItem, this.entitySubtypes);
                }

                this.entitySubTypesSpinnerAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            }

            this.entitySubTypesSpinner.Adapter = this.entitySubTypesSpinnerAdapter;
            this.entitySubTypesSpinner.SetSelection(0);
            this.entitySubTypesSpinner.RequestFocus();
        }

        /// <summary>
        /// Leaves savedTextTextView untouched, so the last confirmation stays on screen while the
        /// next entry is typed.
        /// </summary>
        private void resetForm()
        {
            this.entityCodeEditText.Text = String.Empty;
            this.entitySubTypesSpinner.SetSelection(0);
            this.entitySubTypesSpinner.RequestFocus();
        }

        /// <summary>
        /// Asks before leaving. "Yes" releases the reader and returns Canceled, and "No" only
        /// closes the dialog. Entries already added to the shared list are not removed here.
        /// </summary>
        public override void OnBackPressed()
        {
            AlertDialog dlgAlert = new AlertDialog.Builder(this).Create();
            dlgAlert.SetMessage(JalteLio.Data.StringValues.ExcRpt_AreYouSureAllDataEnteredWillBeLost);
            dlgAlert.SetButton("Yes", delegate (object s, DialogClickEventArgs ev)
            {
                ReleaseReader();
                this.SetResult(Result.Canceled);
                Finish();
                return;
            });

            dlgAlert.SetButton2("No", delegate (object s, DialogClickEventArgs ev)
            {
                return;
            });

            dlgAlert.Show();
        }

        /// <summary>
        /// CYNENIA disables the model and ZEBRA detaches the barcode handler. The NORDIC listeners
        /// stay registered while paused, and any other reader type needs no step.
        /// </summary>
        protected override void OnPause()
        {
            lock (this.iLock)
            {
                base.OnPause();

                if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("CYNENIA"))
                {
                    mModel.setEnabled(false);
                }
                else if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("ZEBRA"))
                {
                    RemoveSledEvents();
                }
            }
        }

        /// <summary>
        /// Mirrors OnPause. For NORDIC it reattaches nurApiListener, which stays null if InitReader
        /// found no connected API, so null is assigned in that case.
        /// </summary>
        protected override void OnResume()
        {
            lock (this.iLock)
            {
                base.OnResume();

                if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("CYNENIA"))
                {
                    mModel.setEnabled(true);
                }
                else if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("NORDIC"))
                {
                    if (EmTrackApplication.mNurApi != null)
                    {
                        EmTrackApplication.mNurApi.Listener = nurApiListener;
                    }
                }
                else if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("ZEBRA"))
                {
                    AddSledEvents();
                }
            }
            // Runs on every resume so the application's active-screen reference points back at
            // this activity after another screen has been shown.
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// Cancels any pending barcode read and turns the aimer off so the imager isn't left
        /// running while the screen is hidden. Failures are logged, not thrown, and mScanning is
        /// not cleared here.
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
            catch (Exception error)
            {
                logger.Error(loggerName, string.Format("Barcode Stop Error 2 {0}", error.Message));
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// CYNENIA clears the commander's responders and drops the model's commands and responders.
        /// ZEBRA needs nothing because its events are detached in OnPause. NORDIC detaches both
        /// listeners only when the API object exists.
        /// </summary>
        private void ReleaseReader()
        {
            if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("CYNENIA"))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                mModel.MInventoryCommand = null;
                mModel.MInventoryResponder = null;
                mModel.MBarcodeResponder = null;
                mModel.MReadCommand = null;
                mModel.MLocateCommand = null;
            }
            else if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("ZEBRA"))
            {
            }
            else if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("NORDIC"))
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
        /// Used by the ZEBRA path. Empty scans are ignored, and a scan made while the spinner has
        /// focus is dropped instead of overwriting the code.
        /// </summary>
        public void SetSLEDBarcode(string scanString)
        {
            if (!String.IsNullOrEmpty(scanString))
            {
                if (this.entityCodeEditText.IsFocused)
                {
                    this.entityCodeEditText.Text = scanString;
                }
            }
        }

        /// <summary>
        /// Only IO events whose Source is 100 drive the trigger. From idle, a pull turns the aimer
        /// on, and the release turns it off, sets mTriggerDown and starts a read with the value
        /// 3000. A pull during a read cancels it, and the following release only clears mScanning,
        /// so no new read starts until the next pull.
        /// </summary>
        private void HandleIOEvent(Com.Soltalin.Nurapi.NurEventIOChange evnt)
        {
            try
            {
                if (evnt.Source == 100)
                {
                    if (evnt.Direction == 1)  // Trigger pulled
                    {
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
                    else if (evnt.Direction == 0) // Trigger released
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
                            // mScanning is set after this call, so a failure thrown here leaves
                            // the state idle and the next pull aims again.
                            EmTrackApplication.mAccessoryApi.ReadBarcodeAsync(3000);
                            mUiStatusText = "Scanning barcode...";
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
        /// Called from the accessory's result callback, so the text update is posted to the UI
        /// thread. Like the other paths, it fills the code field only while that field has focus.
        /// </summary>
        public void SetNordicBarcode(string scanString)
        {
            this.RunOnUiThread(() =>
            {
                if (!String.IsNullOrEmpty(scanString))
                {
                    if (this.entityCodeEditText.IsFocused)
                    {
                        this.entityCodeEditText.Text = scanString;
                    }
                }
            });
        }

        /// <summary>
        /// Beeps, fills the code field and vibrates, ignoring any failure. Both flags are cleared
        /// afterwards whatever happens, so the next trigger pull starts aiming again.
        /// </summary>
        public void BarcodeResult(int status, string result)
        {
            try
            {
                EmTrackApplication.mAccessoryApi.BeepAsync(100);
                this.SetNordicBarcode(result.Trim());
                mScanning = true;
                EmTrackApplication.mAccessoryApi.Vibrate(200);
            }
            catch (Exception)
            {
            }

            mScanning = false;
            mAiming = false;
        }

        /// <summary>
        /// Each branch first removes whatever the shared reader objects still hold from earlier
        /// screens, then installs this activity's own handlers.
        /// </summary>
        private void InitReader()
        {
            if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("CYNENIA"))
            {
                // Clearing and re-adding the responders makes the commander's responder set the
                // same every time this screen opens.
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                EmTrackApplication.commander.AddResponder(new LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();

                mModel = new com.solradex.emtrack.android.devices.ReadModel();
                // The handler receives ReadModel results as messages, so scan data reaches the
                // activity through GenericModelHandler.HandleMessage.
                mModel.setHandler(new GenericModelHandler(this));
            }
            else if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("ZEBRA"))
            {
            }
            else if (JalteLio.AppManager.Instance.Settings.SelectedReaderType.Equals("NORDIC"))
            {
                // Without an API object and a live connection nothing is registered,
                // nurApiListener stays null, and the trigger has no effect on this screen.
                if (EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
                {
                    nurApiListener = new NurApiListener(this);
                    EmTrackApplication.mNurApi.Listener = null;
                    EmTrackApplication.mNurApi.Listener = nurApiListener;
                    resultListener = new BarcodeResultListener(this);
                    // Registering null first drops any listener another screen left on the
                    // accessory before this one is installed.
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
                    EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(resultListener);
                    // Resets the trigger state so a stale flag from an earlier session cannot let
                    // the first barcode result slip through.
                    mTriggerDown = false;
                    mTagsAddedCounter = 0;
                    mScanning = false;
                    mAiming = false;
                }
            }
        }

        /// <summary>
        /// Paired with RemoveSledEvents in OnResume and OnPause, so the handler is subscribed at
        /// most once while those calls stay balanced.
        /// </summary>
        internal void AddSledEvents()
        {
            if (EmTrackApplication.scannerModel != null)
            {
                EmTrackApplication.scannerModel.BarcodeEvent += BarcodeEvent;
            }
        }

        internal void RemoveSledEvents()
        {
            if (EmTrackApplication.scannerModel != null)
            {
                // Removing a handler that isn't subscribed does nothing in C#, so an extra pause
                // is harmless.
                EmTrackApplication.scannerModel.BarcodeEvent -= BarcodeEvent;
            }
        }

        /// <summary>
        /// The scanner model may raise this event off the UI thread, so the field update is posted
        /// to it.
        /// </summary>
        public void BarcodeEvent(string barcode, String barcodeType)
        {
            RunOnUiThread(() =>
            {
                SetSLEDBarcode(barcode);
            });
        }

        /// <summary>
        /// Holds the activity only weakly, so queued messages do not keep a finished activity
        /// alive; messages arriving after it is collected are dropped.
        /// </summary>
        private class GenericModelHandler : Handler
        {
            private WeakReference weakRef;

            public GenericModelHandler(StopTrackingActivity stopTrackingActivity)
            {
                this.weakRef = new WeakReference(stopTrackingActivity);
            }

            public sealed override void HandleMessage(Message msg)
            {
                StopTrackingActivity stopTrackingActivity = (StopTrackingActivity)this.weakRef.Target;
                if (stopTrackingActivity != null)
                {
                    HandleMessage(msg, stopTrackingActivity);
                }
            }

            public void HandleMessage(Message msg, StopTrackingActivity stopTrackingActivity)
            {
                string data = null;
                try
                {
                    // Messages whose What is 1 are skipped; only RESULTS_AVAILABLE carries scan
                    // text.
                    if (msg.What != 1)
                    {
                        if (msg.What == com.solradex.emtrack.android.devices.ReadModelMessageType.RESULTS_AVAILABLE)
                        {
                            data = (String)msg.Obj;
                            if (string.IsNullOrEmpty(data))
                            {
                                return;
                            }
                            // Only results prefixed "BC:" are barcodes, and the prefix is
                            // stripped, so "BC:AB7" writes "AB7". Other results are ignored, and
                            // failures are swallowed so one bad message does not stop later ones.
                            if (data.StartsWith("BC:"))
                            {
                                string barcode = null;
                                if (stopTrackingActivity.entityCodeEditText.IsFocused)
                                {
                                    barcode = data.Substring(3);
                                    stopTrackingActivity.entityCodeEditText.Text = barcode;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Implements the whole NurApi listener interface, but only IOChangeEvent does work, by
        /// forwarding trigger changes to HandleIOEvent; every other event is ignored.
        /// </summary>
        public class NurApiListener : Java.Lang.Object, Com.Soltalin.Nurapi.INurApiListener
        {
            private Com.Soltalin.Nurapi.NurApi parent;
            private WeakReference weakRef;
            private StopTrackingActivity strongRef;

            public NurApiListener(StopTrackingActivity scanActivity)
            {
                this.weakRef = new WeakReference(scanActivity);
                // strongRef is read from the weak reference straight away and keeps a normal
                // reference to the activity for as long as the listener lives.
                this.strongRef = (StopTrackingActivity)this.weakRef.Target;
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

            public void InventoryExtendedStreamEvent(Com.Soltalin.Nurapi.NurEventInventory p0)
            {
            }

            public void InventoryStreamEvent(Com.Soltalin.Nurapi.NurEventInventory p0)
            {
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

            public void EpcEnumEvent(Com.Soltalin.Nurapi.NurEventEpcEnum p0)
            {
            }

            public void FrequencyHopEvent(Com.Soltalin.Nurapi.NurEventFrequencyHop p0)
            {
            }

            public void IOChangeEvent(Com.Soltalin.Nurapi.NurEventIOChange p0)
            {
                this.strongRef.HandleIOEvent(p0);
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

            public void TraceTagEvent(Com.Soltalin.Nurapi.NurEventTraceTag p0)
            {
            }

            public void TriggeredReadEvent(Com.Soltalin.Nurapi.NurEventTriggeredRead p0)
            {
            }
        }

        /// <summary>
        /// Holds its parent activity directly and passes each accepted barcode to BarcodeResult.
        /// </summary>
        public class BarcodeResultListener : Java.Lang.Object, IAccessoryBarcodeResultListener
        {
            private StopTrackingActivity parent;

            public BarcodeResultListener(StopTrackingActivity _parent)
            {
                this.parent = _parent;
            }

            public void Dispose()
            {
            }

            /// <summary>
            /// Results that arrive without a read started by the trigger release are dropped.
            /// Clearing the flag before the call means a duplicate callback for the same read is
            /// ignored.
            /// </summary>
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
    }
}
