/*
 * Lets the user type or scan a master entity code. A description is shown from the
 * "masterEntityDescription" extra. The reader type in settings ("CYNENIA", "NORDIC" or "ZEBRA")
 * decides how scans arrive. InitReader attaches reader callbacks, and OnPause and OnResume turn
 * them off and on. Every scan path writes into the edit box only while it is visible and focused,
 * and codes containing "SER" pass through getMasterEntityCode. OK returns the upper-cased, trimmed
 * code as "masterEntityCode" with Result.Ok, and Cancel returns Result.Canceled. Both release the
 * reader first, and Back is ignored, so these two buttons are the only exits.
 */
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.solradex.emtrack.android.Screens.Scan.Zebra;
using com.solradex.emtrack.android.devices;
using com.solradex.emtrack.android.Util;
using com.solradex.emtrack.android.screens;
using com.solradex.emtrack.android.login;
using com.solradex.emtrack.android.main;
using com.solradex.emtrack.android.splash;
using Com.Soltalin.Nurapi;
using Com.Soltalin.Nuraccessory;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using EmTrack;
using System;
using System.Collections.Generic;

#nullable disable
namespace com.solradex.emtrack.android.screens
{
  [Activity(Label = "Enter Master Entity", ConfigurationChanges = (ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden), ScreenOrientation = ScreenOrientation.Portrait)]
  public class RequestMasterEntityActivity : Activity
  {
    private TextView descTextView;
    private EditText masterEntityEditText;
    private Button okButton;
    private Button cancelButton;
    private string Desc = string.Empty;
    /// <summary>
    /// Created only for the CYNENIA reader.
    /// </summary>
    private ReadModel mModel;
    /// <summary>
    /// Set when a Nordic barcode read is started, and consumed by BarcodeResultListener, so a
    /// result is taken only once per trigger release.
    /// </summary>
    private bool mTriggerDown;
    private int mTagsAddedCounter;
    /// <summary>
    /// Together with mAiming, tracks the Nordic imager state across trigger press and release
    /// events.
    /// </summary>
    private bool mScanning;
    private bool mAiming;
    private string mUiStatusText;
    private BarcodeResultListener resultListener;
    private NurApiListener nurApiListener;
    /// <summary>
    /// Keeps OnPause and OnResume from interleaving their reader toggling.
    /// </summary>
    private object iLock = new object();
    private Dictionary<string, NurTag> nurTags = new Dictionary<string, NurTag>();
    private string loggerName = "RequestMasterEntity";
    private static LogService logger = ApplicationManager.Instance.LogSvc;

    protected override void OnCreate(Bundle bundle)
    {
      this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
      base.OnCreate(bundle);
      // Smaller screens get a separate layout variant with the same view ids.
      if (EmTrackApplication.IsSmallerScreenSize())
        this.SetContentView(Resource.Layout.request_master_entity_small);
      else
        this.SetContentView(Resource.Layout.request_master_entity);
      this.descTextView = this.FindViewById<TextView>(Resource.Id.lblDescription);
      this.masterEntityEditText = this.FindViewById<EditText>(Resource.Id.masterEntityEditText);
      this.cancelButton = this.FindViewById<Button>(Resource.Id.cancelButton);
      this.okButton = this.FindViewById<Button>(Resource.Id.okButton);
      this.Desc = this.Intent.GetStringExtra("masterEntityDescription");
      this.descTextView.Text = string.Format(JalteLio.Data.StringValues.ReqMasEnt_0Code, this.Desc);
      this.cancelButton.Click += (a, e) =>
      {
        EmTrackUtil.HideKeyboard(this.masterEntityEditText, this.Application);
        this.ReleaseReader();
        this.SetResult(Result.Canceled);
        this.Finish();
      };
      this.okButton.Click += (a, e) =>
      {
        // Input is checked after upper-casing and trimming, so "  ab " becomes "AB", while an
        // input of only spaces triggers the alert.
        if (this.masterEntityEditText.Text.ToUpper().Trim().Length == 0)
        {
          EmTrackApplication.DisplayAlertMsg(this, JalteLio.Data.StringValues.ReqMasEnt_PleaseEnterMasterEntityToContinue);
          this.masterEntityEditText.RequestFocus();
        }
        else
        {
          // Inner spaces are rejected, so "AB C" is refused.
          if (this.masterEntityEditText.Text.ToUpper().Trim().IndexOf(' ') > -1)
          {
            EmTrackApplication.DisplayAlertMsg(this, JalteLio.Data.StringValues.ReqMasEnt_PleaseRemoveAnySpaces);
            this.masterEntityEditText.RequestFocus();
          }
          else
          {
            Intent data = new Intent();
            data.PutExtra("masterEntityCode", this.masterEntityEditText.Text.ToUpper().Trim());
            EmTrackUtil.HideKeyboard(this.masterEntityEditText, this.Application);
            this.ReleaseReader();
            this.SetResult(Result.Ok, data);
            this.Finish();
          }
        }
      };
      // The field is cleared and focused, which matters because every scan handler writes only
      // into a focused field.
      this.masterEntityEditText.Text = string.Empty;
      EmTrackUtil.ShowKeyboard(this.masterEntityEditText, this.Application);
      this.masterEntityEditText.RequestFocus();
      this.InitReader();
      logger.Trace(this.loggerName, string.Format(JalteLio.Data.StringValues.Gen_LoadingScreen0, this.loggerName));
      // Registers this screen as the active one, which code such as the deep link entry checks.
      EmTrackApplication.ActiveScreen = this;
    }

    /// <summary>
    /// For CYNENIA it clears the commander's responders and drops the model's command and responder
    /// references. For NORDIC it detaches the NurApi and barcode listeners. ZEBRA needs nothing
    /// here, because its sled events are removed in OnPause.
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
      else if (!"ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
      {
        if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType) && EmTrackApplication.mNurApi != null)
        {
          EmTrackApplication.mNurApi.Listener = null;
          this.resultListener = null;
          EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
        }
      }
    }

    /// <summary>
    /// CYNENIA disables the model and ZEBRA unsubscribes its sled events. For NORDIC the early
    /// return leaves the listener attached.
    /// </summary>
    protected override void OnPause()
    {
      lock (this.iLock)
      {
        base.OnPause();
        if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
        {
          this.mModel.setEnabled(false);
        }
        else
        {
          if (!"ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            return;
          this.RemoveSledEvents();
        }
      }
    }

    /// <summary>
    /// Reattaches the Nordic listener created by InitReader, which stays null if the reader was not
    /// connected then. Because OnResume follows OnCreate, the ZEBRA sled subscription first happens
    /// here.
    /// </summary>
    protected override void OnResume()
    {
      lock (this.iLock)
      {
        base.OnResume();
        if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
        {
          this.mModel.setEnabled(true);
        }
        else
        {
          if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
          {
            if (EmTrackApplication.mNurApi != null)
              EmTrackApplication.mNurApi.Listener = this.nurApiListener;
          }
          if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            this.AddSledEvents();
        }
      }
      EmTrackApplication.ActiveScreen = this;
    }

    /// <summary>
    /// On stop, any pending Nordic barcode read is cancelled and aiming is switched off, with
    /// errors only logged.
    /// </summary>
    protected override void OnStop()
    {
      base.OnStop();
      try
      {
        if (this.mScanning)
          EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
        if (this.mAiming)
        {
          this.mAiming = false;
          EmTrackApplication.mAccessoryApi.ImagerAIM(this.mAiming);
        }
      }
      catch (Exception ex)
      {
        logger.Error(this.loggerName, string.Format("Barcode Stop Error 2 {0}", ex.Message));
      }
    }

    /// <summary>
    /// Back is swallowed, so the screen can only close through OK or Cancel.
    /// </summary>
    public override void OnBackPressed()
    {
    }

    /// <summary>
    /// Holds the activity weakly, so messages still queued after the activity has gone are dropped
    /// instead of touching it.
    /// </summary>
    class GenericModelHandler : Handler
    {
      private readonly WeakReference weakRef;

      public GenericModelHandler(
        RequestMasterEntityActivity activity)
      {
        this.weakRef = new WeakReference(activity);
      }

      public sealed override void HandleMessage(Message msg)
      {
        var activity = (RequestMasterEntityActivity) this.weakRef.Target;
        if (activity == null)
          return;
        this.HandleMessage(msg, activity);
      }

      public void HandleMessage(Message msg, RequestMasterEntityActivity requestMasterEntityActivity)
      {
        try
        {
          // Only RESULTS_AVAILABLE messages carrying a non-empty string are used. Barcodes carry a
          // "BC:" prefix, so "BC:12345" yields "12345".
          if (msg.What != ReadModelMessageType.RESULTS_AVAILABLE)
            return;
          string result = (string) msg.Obj;
          if (string.IsNullOrEmpty(result))
            return;
          if (result.StartsWith("BC:") && requestMasterEntityActivity.masterEntityEditText.Visibility == ViewStates.Visible && requestMasterEntityActivity.masterEntityEditText.IsFocused)
          {
            string barcode = result.Substring(3);
            // A code containing "SER" is replaced by the extracted master entity code. If
            // extraction returns false, the raw barcode is kept.
            if (barcode.IndexOf("SER") > -1)
            {
              string masterEntCode = string.Empty;
              if (EmTrackUtilShared.getMasterEntityCode(barcode, ref masterEntCode))
                barcode = masterEntCode;
            }
            requestMasterEntityActivity.masterEntityEditText.Text = barcode;
            // Clearing focus stops later scans from overwriting the value until the user refocuses
            // the field.
            requestMasterEntityActivity.masterEntityEditText.ClearFocus();
          }
        }
        catch (Exception ex)
        {
        }
      }
    }

    /// <summary>
    /// Forwards only IO change events to the activity, and every other NurApi event is ignored. The
    /// activity reference is read once from the weak reference at construction and then kept.
    /// </summary>
    public class NurApiListener : Java.Lang.Object, INurApiListener, IDisposable
    {
      private NurApi parent;
      private WeakReference weakRef;
      private RequestMasterEntityActivity strongRef;

      public NurApiListener(
        RequestMasterEntityActivity scanActivity)
      {
        this.weakRef = new WeakReference(scanActivity);
        this.strongRef = (RequestMasterEntityActivity) this.weakRef.Target;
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

      public void IOChangeEvent(NurEventIOChange p0) => this.strongRef.HandleIOEvent(p0);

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
    /// Passes accessory barcode results to the activity.
    /// </summary>
    public class BarcodeResultListener : Java.Lang.Object, IAccessoryBarcodeResultListener, IDisposable
    {
      private RequestMasterEntityActivity parent;

      public BarcodeResultListener(RequestMasterEntityActivity _parent) => this.parent = _parent;

      public void Dispose()
      {
      }

      public void OnBarcodeResult(AccessoryBarcodeResult p0)
      {
        // A result is ignored unless a trigger-started read is pending, and the flag is cleared so
        // each trigger cycle delivers one result.
        if (!this.parent.mTriggerDown)
          return;
        this.parent.mTriggerDown = false;
        this.parent.BarcodeResult(p0.Status, p0.StrBarcode);
      }
    }

    /// <summary>
    /// Handles only IO events with Source 100. A press (Direction 1) turns on aiming, or cancels a
    /// read already in progress. A release (Direction 0) turns aiming off and starts a read with
    /// 3000 passed to ReadBarcodeAsync. If a read was in progress, the release only clears
    /// mScanning. So press then release aims and then reads, and a second press during the read
    /// cancels it, with the next release just resetting the state.
    /// </summary>
    private void HandleIOEvent(NurEventIOChange evnt)
    {
      try
      {
        if (evnt.Source == 100)
        {
          if (evnt.Direction == 1)
          {
            if (this.mScanning)
            {
              EmTrackApplication.mAccessoryApi.CancelBarcodeAsync();
            }
            else
            {
              this.mAiming = true;
              EmTrackApplication.mAccessoryApi.ImagerAIM(this.mAiming);
              this.mUiStatusText = "Aiming...";
            }
          }
          else if (evnt.Direction == 0)
          {
            if (this.mScanning)
            {
              this.mScanning = false;
              return;
            }
            this.mAiming = false;
            EmTrackApplication.mAccessoryApi.ImagerAIM(this.mAiming);
            this.mTriggerDown = true;
            EmTrackApplication.mAccessoryApi.ReadBarcodeAsync(3000);
            this.mUiStatusText = "Scanning barcode...";
            this.mScanning = true;
          }
        }
      }
      catch (Exception ex)
      {
        logger.Error(this.loggerName, string.Format("HandleIOEvent Error  {0}", ex.Message));
      }
    }

    /// <summary>
    /// Called on the UI thread through BarcodeEvent, and applies the same focus and "SER" rules as
    /// the other scan paths.
    /// </summary>
    public void SetSLEDBarcode(string scanString)
    {
      if (string.IsNullOrEmpty(scanString) || this.masterEntityEditText.Visibility != ViewStates.Visible || !this.masterEntityEditText.IsFocused)
        return;
      if (scanString.IndexOf("SER") > -1)
      {
        string masterEntCode = string.Empty;
        if (EmTrackUtilShared.getMasterEntityCode(scanString, ref masterEntCode))
          scanString = masterEntCode;
      }
      this.masterEntityEditText.Text = scanString;
      this.masterEntityEditText.ClearFocus();
    }

    /// <summary>
    /// Posts the update to the UI thread because it is reached from the accessory result callback.
    /// </summary>
    public void SetNordicBarcode(string scanString)
    {
      this.RunOnUiThread(() =>
      {
        if (string.IsNullOrEmpty(scanString) || this.masterEntityEditText.Visibility != ViewStates.Visible || !this.masterEntityEditText.IsFocused)
          return;
        if (scanString.IndexOf("SER") > -1)
        {
          string masterEntCode = string.Empty;
          if (EmTrackUtilShared.getMasterEntityCode(scanString, ref masterEntCode))
            scanString = masterEntCode;
        }
        this.masterEntityEditText.Text = scanString;
        this.masterEntityEditText.ClearFocus();
      });
    }

    /// <summary>
    /// Beeps, fills the field and vibrates. Both flags are then reset whether or not that
    /// succeeded, leaving the Nordic trigger ready for the next press.
    /// </summary>
    public void BarcodeResult(int status, string result)
    {
      try
      {
        EmTrackApplication.mAccessoryApi.BeepAsync(100);
        this.SetNordicBarcode(result.Trim());
        this.mScanning = true;
        EmTrackApplication.mAccessoryApi.Vibrate(200);
      }
      catch (Exception ex)
      {
        logger.Error(this.loggerName, string.Format("BarcodeResult Error  {0}", ex.Message));
      }
      this.mScanning = false;
      this.mAiming = false;
    }

    /// <summary>
    /// For CYNENIA, the commander is reset to a logger responder plus a synchronous responder, and
    /// a new ReadModel reports through GenericModelHandler. For NORDIC, setup happens only when
    /// NurApi exists and is connected: both listeners are cleared and then set to this screen's
    /// instances, and the trigger flags are reset.
    /// </summary>
    private void InitReader()
    {
      if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
      {
        EmTrackApplication.commander.ClearResponders();
        EmTrackApplication.commander.RemoveSynchronousResponder();
        EmTrackApplication.commander.AddResponder(new LoggerResponder());
        EmTrackApplication.commander.AddSynchronousResponder();
        this.mModel = new ReadModel();
        this.mModel.setHandler(new GenericModelHandler(this));
      }
      else if (!"ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
      {
        if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType) && EmTrackApplication.mNurApi != null && EmTrackApplication.IsConnected())
        {
          this.nurApiListener = new NurApiListener(this);
          EmTrackApplication.mNurApi.Listener = null;
          EmTrackApplication.mNurApi.Listener = this.nurApiListener;
          this.resultListener = new BarcodeResultListener(this);
          EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(null);
          EmTrackApplication.mAccessoryApi.RegisterBarcodeResultListener(this.resultListener);
          this.mTriggerDown = false;
          this.mTagsAddedCounter = 0;
          this.mScanning = false;
          this.mAiming = false;
        }
      }
    }

    /// <summary>
    /// Does nothing without a scanner model. RemoveSledEvents unsubscribes the same method, so the
    /// two calls pair up.
    /// </summary>
    internal void AddSledEvents()
    {
      if (EmTrackApplication.scannerModel == null)
        return;
      EmTrackApplication.scannerModel.BarcodeEvent += this.BarcodeEvent;
    }

    internal void RemoveSledEvents()
    {
      if (EmTrackApplication.scannerModel == null)
        return;
      EmTrackApplication.scannerModel.BarcodeEvent -= this.BarcodeEvent;
    }

    /// <summary>
    /// Sled barcodes are moved onto the UI thread before touching the edit box, and barcodeType is
    /// not used.
    /// </summary>
    public void BarcodeEvent(string barcode, string barcodeType)
    {
      this.RunOnUiThread(() => this.SetSLEDBarcode(barcode));
    }
  }
}
