/*
 * Holds process-wide state for an Android app that drives RFID readers through three SDKs, chosen
 * by AppManager.Instance.Settings.SelectedReaderType, plus static helpers for dialogs,
 * permissions, the soft keyboard, location and tag writes. Most fields are static, so screens
 * share the connected reader, the applied power level and the warning flags through this class.
 * CreateReader builds or reuses the reader objects for the selected type, and IsConnected
 * refreshes Settings.ScanEnabled from them. SetSLEDPower and SetNordicPower cache the applied
 * level in ReaderCurrentPowerLevel, and WriteSingleTag raises power before handing off to
 * WriteTag's retry loop. DisconnectDevice and DestroyReader tear reader objects down; OnTerminate
 * first clears the instance-held list data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Threading;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using Plugin.CurrentActivity;

using Android.OS;
using Android.App;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Locations;

using ApplicationManager = EmTrack.ApplicationManager;
using EmTrackUtil = EmTrack.EmTrackUtil;


using Android.Views.InputMethods;

using com.solradex.emtrack.android;
using com.solradex.emtrack.android.main;
using com.solradex.emtrack.android.splash;

using AndroidX.Core.Content;

using com.solradex.emtrack.android.Screens.Scan.Zebra;
using Com.Zebra.Rfid.Api3;
using Com.Zebra.Scannercontrol;

using Android.Graphics;
using Xamarin.Essentials;
using com.solradex.emtrack.android.Screens.Scan;
using JalteLio;
using Com.UK.Cynenia.Rfid.Asciiprotocol;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using com.solradex.emtrack.android.scan.adapter;
using com.solradex.emtrack.android.devices;
using System.Drawing;
using Com.Soltalin.Nuraccessory;
using Com.Soltalin.Nurapi;
using JalteLio.Data;
using JalteLio.Utilities;
using Microsoft.Identity.Client;
using System.Net.Http;
using IdentityModel.OidcClient;

using static com.solradex.emtrack.android.Util.OidcIdentityService;

namespace com.solradex.emtrack.android
{
    /// <summary>
    /// Application subclass that Android instantiates for the process. Its constructor publishes
    /// the instance as Current, which lets the static helpers reach instance members such as
    /// PldArrayAdapter.
    /// </summary>
    [Application]
    public class EmTrackApplication : Application
    {
        #region private member variables
        public static int batteryPowerLevel = 0; //// show the value of battery

        private static Rectangle RECT_FULL_1D = new Rectangle(6, 6, 88, 88);
        private static Rectangle RECT_FULL_2D = new Rectangle(20, 6, 60, 88);


        /// <summary>
        /// Shared AsciiCommander for the CYNENIA reader type. It is null until CreateReader runs
        /// with that type. DestroyReader disposes and nulls it, while DisconnectDevice only
        /// detaches responders and disconnects it. ResetDevice and ProgramTriggerForBarcode read it
        /// without a null check once that type is selected.
        /// </summary>
        public static AsciiCommander commander = null;
        /// <summary>
        /// Bluetooth device paired with the AsciiCommander path. DisconnectDevice and DestroyReader
        /// dispose it and set it back to null.
        /// </summary>
        public static Android.Bluetooth.BluetoothDevice mDevice = null;
        /// <summary>
        /// Cleared by DisconnectDevice on the AsciiCommander path after the commander is
        /// disconnected.
        /// </summary>
        public  static bool scanInitialized=false;

        /// <summary>
        /// Compared case-insensitively with NORMAL by IsTabletScreen; any other value counts as a
        /// tablet layout.
        /// </summary>
        public static string layout = "NORMAL";

        //// Zebra
        public static bool sledInitialized = false;
        /// <summary>
        /// Lower and upper bounds of the power index range that SetSLEDPower maps a percentage
        /// onto. With 0 and 270, a request for 50 percent becomes index 135.
        /// </summary>
        public static int SLEDMinPowerLevel = 0;
        public static int SLEDMaxPowerLevel = 270;
        /// <summary>
        /// WriteTag resets this counter to 0 before each Zebra write sequence.
        /// </summary>
        public static int SLEDApiUnknownErrorCounter = 0;
        /// <summary>
        /// Set to true by WriteSingleTag when the Zebra reader cannot be raised to full power; the
        /// write is then not attempted.
        /// </summary>
        public static bool SLEDApiUnknownErrorDetected = false;
        /// <summary>
        /// Last power index applied by SetSLEDPowerIndex or SetNordicPower, shared by both reader
        /// types. Both setters return early without touching the reader when asked for this same
        /// value. It is updated only after a successful set, so -1 makes the first request for any
        /// real index go through to the reader.
        /// </summary>
        public static int ReaderCurrentPowerLevel = -1;
        /// <summary>
        /// WriteSingleTag passes NordicMaxPowerLevel to SetNordicPower before a write on the NurApi
        /// path.
        /// </summary>
        public static int NordicMaxPowerLevel = 0; 
        public static int NordicMinPowerLevel = 19; 

        ////// member variables
        private ExceptionReportListAdapter exceptionReportAdapter = null;
        /// <summary>
        /// Backing field for PldContents. InitData clears it and nulls it, and the property getter
        /// recreates it on demand.
        /// </summary>
        private Hashtable pldContents = null;
        /// <summary>
        /// List adapter that processTrackTag adds rows to and removes rows from. It must be set
        /// before processTrackTag runs, because that method calls it through Current without a null
        /// check.
        /// </summary>
        private ArrayAdapter<string> pldArrayAdapter = null;

        /// <summary>
        /// UpdateReaderList declares a local variable with this same name, so its reader
        /// enumeration does not read or fill this static list.
        /// </summary>
        public static IList<ReaderDevice> mAvailableReaders = new List<ReaderDevice>();        
        /// <summary>
        /// Overwritten on each SetSLEDPowerIndex attempt with the current configuration of antenna
        /// 1, before it is edited and written back.
        /// </summary>
        public static Antennas.AntennaRfConfig mAntennaRfConfig;    
        public static int[] powerLevels;
        public static Readers mReaders = null;
        public static ReaderDevice mReaderDevice = null;

        /// Event Handler declaration
        public static IRfidEventsListener sledRfidEventHandler = null;
        public static bool rfidStopRequested = false;
        public static string statusMessage = string.Empty;

        /// <summary>
        /// Backing field for CurrentActivity. A null or empty value reads as EmTrackMainActivity.
        /// </summary>
        private static String currentActivity = null;


        public static EmTrackMainActivity MainActivity = null;

        //// SDK Handler Initialisation

        public static JavaList<DCSScannerInfo> mScannerInfoList = new JavaList<DCSScannerInfo>();
        /// SDK Handler
        public static SDKHandler sdkHandler;
        /// <summary>
        /// Starts at -1; GetScannerID uses the same -1 to mean that no scanner with the given name
        /// was found.
        /// </summary>
        public static int mScannerID = -1;
        /// ReaderModel Class
        public static ReaderModel rfidModel = null;

        /// ScannerModel Class
        public static ScannerModel scannerModel = ScannerModel.scannerModel;

        /// ListView available scanners
        public static ObservableCollection<ReaderItem> AllItems = null;
        /// <summary>
        /// UpdateReaderList sets this to the list item whose name matches the currently connected
        /// reader, and leaves it null when none matches.
        /// </summary>
        public static ReaderItem SelectedReader = null;

        public static bool isRFD4090 = false;

        /// <summary>
        /// Created by initNordic and bound there to mNurApi. DisconnectDevice disposes it, but the
        /// field itself is not cleared.
        /// </summary>
        public static NurAccessoryExtension mAccessoryApi = null;
        /// NurApi class to handle Nordic Device
        public static NurApi mNurApi = null;
        /// <summary>
        /// Disposed and set to null by DisconnectDevice before the NurApi connection is closed.
        /// </summary>
        public static INurApiAutoConnectTransport autoConnectTransport; //global transport object        
        /// Specification of NUR device
        public static NurDeviceSpec spec = null;
        /// Indicate that accessory extension is supported by the connected NUR device
        public static bool mIsAccessorySupported = false;
        /// Indicate connection state
        public static bool mIsConnected = false;

        /// <summary>
        /// IsSledAutoDisconnected returns true only when this flag and sledManualConnected are both
        /// true.
        /// </summary>
        public static bool sledAutoDisconnected = true;
        public static bool sledManualConnected = false;
        /// <summary>
        /// One-shot latch for DisplayReaderDisconnectedMessage. This class only ever sets it to
        /// true, so within this code the warning shows at most once.
        /// </summary>
        public static bool disconnectedWarningDisplayed = false;
        public static bool sledInventoryInProgress = false;
        public static Activity ScanActivity = null;
        /// <summary>
        /// Permission sets are passed to hasPermissions, which treats the whole set as granted only
        /// if every entry is granted.
        /// </summary>
        public static string[] PERMISSIONS_GPS = { Android.Manifest.Permission.AccessFineLocation,
                                               Android.Manifest.Permission.AccessCoarseLocation };

        /// <summary>
        /// Request codes for location and camera permission requests; a permission result can be
        /// matched back to its request through them.
        /// </summary>
        public const int MY_PERMISSIONS_REQUEST_LOCATION = 3;
        public const int MY_PERMISSIONS_REQUEST_CAMERA = 4;
        public static string[] PERMISSIONS_CAMERA =
        {   Android.Manifest.Permission.Camera
        };

        public static string[] PERMISSIONS_BT =
        {                                             Android.Manifest.Permission.BluetoothConnect,
                                                     Android.Manifest.Permission.BluetoothScan
        };

        public static com.solradex.emtrack.android.Util.OidcIdentityService OidcIdentityService;
        public static bool InitResponders = true;
        public static Android.Graphics.Color DefaultGridBackgroundColor = Android.Graphics.Color.Black;
        public static string[] PERMISSIONS_DISK = { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.WriteExternalStorage };
        /// <summary>
        /// Default folder under the public Downloads directory. PerformApplicationStartup and, on
        /// API 29 or later, createExternalFolder replace it with the app-specific external files
        /// directory.
        /// </summary>
        public static string ExternalFolder   = EmTrackUtilShared.pathCombine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath, "RFIDAeroTrack");
        /// <summary>
        /// Log subfolder of ExternalFolder. It is recomputed each time this class reassigns
        /// ExternalFolder, so the two stay consistent.
        /// </summary>
        public static string ExternalLogFolder = EmTrackUtilShared.pathCombine(ExternalFolder, "log");
        #endregion

        #region static member variables
        /// <summary>
        /// Captured once, when this class's static fields are initialised. A later replacement of
        /// ApplicationManager.Instance.LogSvc is not seen through this field.
        /// </summary>
        public static com.solradex.emtrack.android.Util.LogService logger = ApplicationManager.Instance.LogSvc;
        /// <summary>
        /// Category name passed to every log call made by the static helpers in this class.
        /// </summary>
        private static String loggerName = "General";
        public static bool LoggerInitialised = false;
        public static bool appInitialised = false;
        #endregion

        #region public member variables
        /// <summary>
        /// Assigned in the constructor, so it is available before OnCreate and to every static
        /// helper in this class after that.
        /// </summary>
        public static EmTrackApplication Current {get; private set;}

        public static Activity ParentWindow { get; set; }

        private static Activity activeScreen = null;
        /// <summary>
        /// Window preferred by DisplayAlertMsg(string); when it is null, that method falls back to
        /// CrossCurrentActivity.
        /// </summary>
        public static Activity ActiveScreen
        {
            get {  return activeScreen; }
            set { activeScreen = value; }
        }


        public static string linkUrl = null;

        public static bool minimiseApp = false;

        public static IPublicClientApplication PCA = null;

        #endregion

        #region public member properties
        /// <summary>
        /// DisconnectDevice does nothing unless this reports EmTrackMainActivity. The fallback
        /// value in the getter means an unset name also passes that check.
        /// </summary>
        public static string CurrentActivity
        {
            get {
                if (string.IsNullOrEmpty(currentActivity)) {
                    return "EmTrackMainActivity";
                }
                return currentActivity; 
            }
            set { currentActivity = value; }
        }

        public ExceptionReportListAdapter ExceptionReportAdapter
        {
            get { return exceptionReportAdapter; }
            set { exceptionReportAdapter = value; }
        }

        public ArrayAdapter<string> PldArrayAdapter
        {
            get { return pldArrayAdapter; }
            set { pldArrayAdapter = value; }
        }

        /// <summary>
        /// The getter creates an empty Hashtable when the field is null, so reading it never
        /// returns null, even after InitData or after a null is assigned.
        /// </summary>
        public Hashtable PldContents
        {
            get {
                if (pldContents == null)
                    pldContents = new Hashtable();
                return pldContents;
            }
            set { pldContents = value; }
        }
        #endregion

        #region public constructor
        /// <summary>
        /// JNI constructor Android uses to create the application object. Publishing the instance
        /// here makes Current valid before OnCreate runs.
        /// </summary>
        public EmTrackApplication(IntPtr handle, 
                                        JniHandleOwnership transfer) : base(handle, transfer)
        {
            Current = this;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Installs crash logging only. Reader setup and storage folder selection are not done
        /// here; they live in PerformApplicationStartup and CreateReader.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();

            // Register for unhandled exceptions inside Xamarin-bound Android constructs
            AndroidEnvironment.UnhandledExceptionRaiser += (s, e) => LogUnhandledException(e.Exception) ;

            // Register for unhandled exceptions in C# not within an Activity or other Xamarin construct
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                LogUnhandledException((Exception)e.ExceptionObject);
            };
        }

        /// <summary>
        /// Clears the adapters and the Hashtable first, then releases the reader objects for the
        /// selected type, and only then lets the base class finish.
        /// </summary>
        public override void OnTerminate()
        {
            InitData();
            DestroyReader();
            base.OnTerminate();
        }

        /// <summary>
        /// Empties the adapter before dropping the reference and disposes the exception adapter,
        /// which leaves all three instance fields null. PerformApplicationStartup and OnTerminate
        /// both call it.
        /// </summary>
        private void InitData()
        {
            if (pldArrayAdapter != null)
                pldArrayAdapter.Clear();
            pldArrayAdapter = null;

            if (exceptionReportAdapter != null)
                exceptionReportAdapter.Dispose();
            exceptionReportAdapter = null;

            if (pldContents != null)
            {
                pldContents.Clear();
                pldContents = null;
            }
        }
        // Write a log message
        public static void LogDebug(String message)
        {
            // Writes to standard output and to logcat under a fixed tag, bypassing the LogService
            // used by the rest of this class.
            System.Console.WriteLine(message);
            Android.Util.Log.Debug("RfidAeroTrack", message);
        }

        /// <summary>
        /// Sets all Reader settings to default except encoding modulation and morphing feature of Reader “ON”.
        /// And
        /// Sets all the Hybrid settings to default.
        /// </summary>
        public static void ResetDevice()
        {
            // Acts only for the CYNENIA reader type and sends only FactoryDefaultsCommand. With
            // that type selected, commander must be non-null, because IsConnected is read on it
            // directly.
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType) && commander.IsConnected)
            {
                commander.ExecuteCommand(new FactoryDefaultsCommand());
            }
        }
 
        /// <summary>
        /// Quick status check without a round trip to the reader. It still rewrites
        /// Settings.ScanEnabled as a side effect.
        /// </summary>
        public static bool IsConnected()
        {
            return IsConnected(false);
        }
        /// <summary>
        /// Recomputes Settings.ScanEnabled for the selected reader type and returns it, so every
        /// call also updates that shared flag. A missing reader object, a null or unknown type, or
        /// an exception gives false. With checkConnection set, the AsciiCommander path also
        /// confirms the link with a round trip.
        /// </summary>
        public static bool IsConnected(bool checkConnection)
        {
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (commander == null)
                {
                    AppManager.Instance.Settings.ScanEnabled = false;
                }
                else
                {
                    AppManager.Instance.Settings.ScanEnabled = commander.IsConnected;
                    if (checkConnection)
                    {
                        if (AppManager.Instance.Settings.ScanEnabled)
                        {
                            try
                            {
                                // The synchronous version query proves the link really answers. An
                                // empty AsciiProtocol string, or any exception, overrides the
                                // commander's own connected flag with false.
                                VersionInformationCommand vic = VersionInformationCommand.SynchronousCommand();
                                commander.ExecuteCommand(vic);
                                if (string.IsNullOrEmpty(vic.AsciiProtocol))
                                    AppManager.Instance.Settings.ScanEnabled = false;
                            }
                            catch (Exception exc)
                            {
                                AppManager.Instance.Settings.ScanEnabled = false;
                            }
                        }
                    }
                }
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (rfidModel == null || rfidModel.RfidReader == null)
                   AppManager.Instance.Settings.ScanEnabled = false;
                else
                {
                    try
                    {
                        // Reading the connected state from the Zebra reader can throw; that case
                        // is treated as disconnected.
                        AppManager.Instance.Settings.ScanEnabled = rfidModel.RfidReader.IsConnected;
                    }
                    catch
                    {
                        AppManager.Instance.Settings.ScanEnabled = false;
                    }
                }
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (mNurApi == null)
                    AppManager.Instance.Settings.ScanEnabled = false;
                else
                    AppManager.Instance.Settings.ScanEnabled = mNurApi.IsConnected;
            }
            else
            {
                AppManager.Instance.Settings.ScanEnabled = false;
            }

            return AppManager.Instance.Settings.ScanEnabled;
        }

        public static void DisconnectDevice()
        {
            // Disconnects only when the main screen is current; calls from any other screen return
            // without touching the reader.
            if (!CurrentActivity.Equals("EmTrackMainActivity"))
                return;

            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (mDevice != null)
                    mDevice.Dispose();
                mDevice = null;

                if (commander != null)
                {
                    // Clears all responders, attaches only a LoggerResponder and the synchronous
                    // responder for the disconnect call, and then removes both again, so no
                    // responder stays attached after PermanentlyDisconnect.
                    commander.ClearResponders();
                    commander.RemoveSynchronousResponder();
                    commander.AddResponder(new LoggerResponder());
                    commander.AddSynchronousResponder();
                    commander.PermanentlyDisconnect();
                    commander.ClearResponders();
                    commander.RemoveSynchronousResponder();
                }
                scanInitialized = false;
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // IsConnected() here also refreshes Settings.ScanEnabled. A failure to remove the
                // event listener is ignored, so the disconnect still happens, and rfidModel is
                // kept rather than cleared.
                if (rfidModel != null && rfidModel.RfidReader != null && EmTrackApplication.IsConnected() == true)
                {
                    try {
                        rfidModel.RfidReader.Events.RemoveEventsListener(sledRfidEventHandler);
                    }
                    catch {
                    }
                    rfidModel.Disconnect(); //Disconnect Reader after  Prev Reader Operation
                    logger.Trace(loggerName, "Device disconnected");

                }
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // The transport is disposed first, and the NurApi connection is closed before the
                // accessory extension and the API are disposed. Each dispose has its own try, so a
                // failure in the first does not skip the second. Nulling mNurApi makes IsConnected
                // report false for this type afterwards.
                if (autoConnectTransport != null)
                    autoConnectTransport.Dispose();
                autoConnectTransport = null;
                if (mNurApi != null)
                {
                    mNurApi.Disconnect();
                    try
                    {
                        mAccessoryApi.Dispose();
                    }
                    catch (Exception e)
                    {
                    }
                    try
                    {
                        mNurApi.Dispose();
                    }
                    catch (Exception e)
                    {
                    }
                    mNurApi = null;
                }
            }

        }


        public static void ProgramTriggerForBarcode()
        {
            // Programs the trigger so a single press starts a barcode scan and a double press does
            // nothing, with asynchronous reporting on. commander must be non-null when this reader
            // type is selected; other errors are only logged.
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType) && commander.IsConnected)
            {
                try
                {
                    SwitchActionCommand switchActionCommand;
                    switchActionCommand = SwitchActionCommand.SynchronousCommand();
                    switchActionCommand.AsynchronousReportingEnabled = TriState.Yes;
                    switchActionCommand.SinglePressAction = SwitchAction.Barcode;
                    switchActionCommand.DoublePressAction = SwitchAction.Off;
                    commander.ExecuteCommand(switchActionCommand);
                }
                catch (Exception exc)
                {
                    EmTrackApplication.logger.Error(EmTrackApplication.loggerName, string.Format("ProgramTriggerForBarcode() Error {0}", exc.Message));
                }
            }
        }

        public void CreateReader(Context con)
        {
            // DestroyReader runs first, so any earlier reader state for the selected type is
            // released before setup. The Context parameter is not read; the AsciiCommander is
            // built on ApplicationContext.
            DestroyReader();
            try
            {
                    if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                    {
                        //// Do not reinitialise to allow ScanErrorCode to be preserved between screens
                        if (commander == null)
                        {
                                // Unless DestroyReader threw before reaching its dispose step,
                                // commander is null at this point on this path, so a new
                                // AsciiCommander is built here.
                                commander = new AsciiCommander(this.ApplicationContext);
                        }

                    }
                    else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                    {
                        //// Do not reinitialise to allow ScanErrorCode to be preserved between screens
                        if (sledInitialized)
                            return;

                            // AllItems must exist before UpdateReaderList runs, because that
                            // method clears it straight away.
                            AllItems = new ObservableCollection<ReaderItem>();
                            rfidModel = ReaderModel.readerModel;
                            scannerModel = ScannerModel.scannerModel;
                            UpdateReaderList();

                        sledInitialized = true;
                    }
            }
            catch (Exception exc)
            {
                EmTrackApplication.logger.Error(EmTrackApplication.loggerName, string.Format("CreateReader() Error {0}", exc.Message));
            }
           
        }

        private void DestroyReader()
        {
            // Tears down only the CYNENIA and ZEBRA types; NurApi objects are released by
            // DisconnectDevice instead.
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                try
                {
                    if (commander != null)
                    {
                        // Same responder sequence as in DisconnectDevice, followed by disposal.
                        // Any exception is logged, and mDevice is still released below regardless.
                        commander.ClearResponders();
                        commander.RemoveSynchronousResponder();
                        commander.AddResponder(new LoggerResponder());
                        commander.AddSynchronousResponder();
                        commander.PermanentlyDisconnect();
                        commander.ClearResponders();
                        commander.RemoveSynchronousResponder();


                    }
                    if (commander != null)
                    {
                        commander.Dispose();
                        commander = null;
                    }

                }
                catch (Exception exc)
                {
                    EmTrackApplication.logger.Error(EmTrackApplication.loggerName, string.Format("DestroyReader() Error {0}", exc.Message));
                }
                if (mDevice != null)
                    mDevice.Dispose();
                mDevice = null;
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                //// Do not dispose to allow ScanErrorCode to be preserved between screens
                if (sledInitialized)
                    return;

                // Reached only while sledInitialized is false.
                if (rfidModel != null)
                {
                    rfidModel.Dispose();
                    //// Dont set to null as it will cause the readers to reset as scanning from sale doc screens will be residual
                    /// resetting UI is an additional scan click
                    
                }
            }
        }

        public static void DisplayAlertMsg(string msg)
        {
          // Prefers the window set in ActiveScreen. If there is none, or it is finishing, the call
          // is logged and nothing is shown. Show runs on the calling thread, so callers must
          // already be on the UI thread.
          Activity act = ActiveScreen ?? CrossCurrentActivity.Current.Activity;
          if (act == null || act.IsFinishing)
          {
              EmTrackApplication.logger.Error(loggerName, "App attempted to show the alert dialog when no activity is running");
              return;
          }
          var ab = new AlertDialog.Builder(act);

          var alertDialog = ab.Create();
          alertDialog.SetMessage(msg);
          alertDialog.SetButton("OK", (s, ev) => { });
          alertDialog.Show();
        }

        public static void DisplayAlertMsg(Android.Content.Context ctx, string msg)
        {
            // Only a finishing Activity is rejected. A context that is not an Activity, or null,
            // falls back to the Application instance as the dialog's context.
            Android.App.Activity actTemp = ctx as Android.App.Activity;

            if (actTemp != null && actTemp.IsFinishing)
            {
                EmTrackApplication.logger.Error(actTemp.Class.SimpleName, "App attempted to show the alert dialog when the activity is not running");
                return;
            }

            var ab = new AlertDialog.Builder(ctx == null ? Current : ctx);
            var alertDialog = ab.Create();
            alertDialog.SetMessage(msg);
            alertDialog.SetButton("OK", (s, ev) => { });
            alertDialog.Show();
        }


        public static async Task DisplayAlertMsgUI(Android.App.Activity act, string msg)
        {
            // Both overloads show a single OK button with the Exclamation icon. The returned task
            // completes only when the user presses OK, or immediately if the activity is
            // finishing.
            await ShowMsgBoxRunOnUiThreadOnly(act, msg, null, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1, null);
        }

        public static async Task DisplayAlertMsgUI(Android.App.Activity act, string msg, string caption)
        {
            await ShowMsgBoxRunOnUiThreadOnly(act, msg, caption, MsgBoxButtons.OK, MsgBoxIcon.Exclamation, MsgBoxDefaultButton.Button1, null);
        }

        public static async Task<ViewResult> ShowMsgBoxRunOnUiThreadOnly(Android.App.Activity activity, string text,
                                                             string caption = null, MsgBoxButtons buttons = MsgBoxButtons.OK, MsgBoxIcon icon = MsgBoxIcon.Exclamation, MsgBoxDefaultButton defaultButton = MsgBoxDefaultButton.Button1, string details = null)
        {
            // The dialog is built as not cancelable, so the awaited result arrives only through a
            // button press, or as Cancel if the activity was already finishing.
            return await ShowMsgBoxTask(activity, text, caption, buttons, icon, defaultButton, details, cancelable: false);
        }

        /// <summary>
        /// Blocks the caller until a button is pressed. It must be called off the UI thread,
        /// because the click handler that completes the task runs on that thread, and this call
        /// blocks it.
        /// </summary>
        public static ViewResult ShowMsgBox(Android.App.Activity activity, string text, string caption, MsgBoxButtons buttons,
                                                  MsgBoxIcon icon, MsgBoxDefaultButton defaultButton, string details = null)
        {
            var task = ShowMsgBoxTask(activity, text, caption, buttons, icon, defaultButton, details, cancelable: false);
            Task.WaitAll(task);
            return task.Result;
        }

        /// <summary>
        /// Returns a task that the chosen button's click handler completes. A null activity throws
        /// ArgumentNullException; a finishing activity completes the task with Cancel without
        /// showing anything. Null text and caption become empty strings, and details are appended
        /// after a blank line.
        /// </summary>
        private static Task<ViewResult> ShowMsgBoxTask(Android.App.Activity activity, string text, string caption, MsgBoxButtons buttons, MsgBoxIcon icon, MsgBoxDefaultButton defaultButton, string details, bool cancelable)
        {

            if (activity == null)
                throw new System.ArgumentNullException("activity");

            text = text ?? "";
            caption = caption ?? "";

            var tcs = new TaskCompletionSource<ViewResult>();

            if (activity.IsFinishing)
            {
                EmTrackApplication.logger.Error(activity.Class.SimpleName, "App attempted to show the alert task dialog when the activity is not running");
                tcs.SetResult(ViewResult.Cancel);
                return tcs.Task;
            }

            Android.App.AlertDialog.Builder ab = new Android.App.AlertDialog.Builder(activity);
            if (!string.IsNullOrEmpty(details))
            {
                if (!string.IsNullOrEmpty(text))
                    text += ("\r\n" + "\r\n");
                text += details;
            }

            ab = ab.SetTitle(caption)
                   .SetMessage(text);

            // Each handler completes the shared TaskCompletionSource with its own result.
            System.EventHandler<DialogClickEventArgs> buttonOK = (sender, args) => tcs.SetResult(ViewResult.OK);
            System.EventHandler<DialogClickEventArgs> buttonCancel = (sender, args) => tcs.SetResult(ViewResult.Cancel);
            System.EventHandler<DialogClickEventArgs> buttonYes = (sender, args) => tcs.SetResult(ViewResult.Yes);
            System.EventHandler<DialogClickEventArgs> buttonNo = (sender, args) => tcs.SetResult(ViewResult.No);
            System.EventHandler<DialogClickEventArgs> buttonRetry = (sender, args) => tcs.SetResult(ViewResult.Retry);
            System.EventHandler<DialogClickEventArgs> buttonAbort = (sender, args) => tcs.SetResult(ViewResult.Abort);
            System.EventHandler<DialogClickEventArgs> buttonIgnore = (sender, args) => tcs.SetResult(ViewResult.Ignore);

            // The default button goes in the positive slot, and the others fill the negative and
            // neutral slots. For example, YesNoCancel with Button1 gives Yes positive, No neutral
            // and Cancel negative; with Button2 it gives Yes negative, No positive and Cancel
            // neutral.
            switch (buttons)
            {
                case MsgBoxButtons.OK:
                    ab = ab.SetPositiveButton("OK", buttonOK);
                    break;
                case MsgBoxButtons.OKCancel:
                    ab = defaultButton == MsgBoxDefaultButton.Button1 ? ab.SetPositiveButton("OK", buttonOK) : ab.SetNegativeButton("OK", buttonOK);
                    ab = defaultButton == MsgBoxDefaultButton.Button2 ? ab.SetPositiveButton("Cancel", buttonCancel) : ab.SetNegativeButton("Cancel", buttonCancel);
                    break;
                case MsgBoxButtons.RetryCancel:
                    ab = defaultButton == MsgBoxDefaultButton.Button1 ? ab.SetPositiveButton("Retry", buttonRetry) : ab.SetNegativeButton("Retry", buttonRetry);
                    ab = defaultButton == MsgBoxDefaultButton.Button2 ? ab.SetPositiveButton("Cancel", buttonCancel) : ab.SetNegativeButton("Cancel", buttonCancel);
                    break;
                case MsgBoxButtons.YesNo:
                    ab = defaultButton == MsgBoxDefaultButton.Button1 ? ab.SetPositiveButton("Yes", buttonYes) : ab.SetNegativeButton("Yes", buttonYes);
                    ab = defaultButton == MsgBoxDefaultButton.Button2 ? ab.SetPositiveButton("No", buttonNo) : ab.SetNegativeButton("No", buttonNo);
                    break;
                case MsgBoxButtons.YesNoCancel:
                    ab = defaultButton == MsgBoxDefaultButton.Button1 ? ab.SetPositiveButton("Yes", buttonYes) : ab.SetNegativeButton("Yes", buttonYes);
                    ab = defaultButton == MsgBoxDefaultButton.Button2 ? ab.SetPositiveButton("No", buttonNo) : ab.SetNeutralButton("No", buttonNo);
                    ab = defaultButton == MsgBoxDefaultButton.Button3 ? ab.SetPositiveButton("Cancel", buttonCancel) : (defaultButton == MsgBoxDefaultButton.Button1 ? ab.SetNegativeButton("Cancel", buttonCancel) : ab.SetNeutralButton("Cancel", buttonCancel));
                    break;
                case MsgBoxButtons.AbortRetryIgnore:
                    ab = defaultButton == MsgBoxDefaultButton.Button1 ? ab.SetPositiveButton("Abort", buttonAbort) : ab.SetNegativeButton("Abort", buttonAbort);
                    ab = defaultButton == MsgBoxDefaultButton.Button2 ? ab.SetPositiveButton("Retry", buttonRetry) : ab.SetNeutralButton("Retry", buttonRetry);
                    ab = defaultButton == MsgBoxDefaultButton.Button3 ? ab.SetPositiveButton("Ignore", buttonIgnore) : (defaultButton == MsgBoxDefaultButton.Button1 ? ab.SetNegativeButton("Ignore", buttonIgnore) : ab.SetNeutralButton("Ignore", buttonIgnore));
                    break;
            }
            // Building the dialog can happen on any thread; only Show is posted to the UI thread.
            // The task is returned before the dialog is visible.
            ab.SetCancelable(cancelable);
            activity.RunOnUiThread(() =>
            {
                ab.Show();
            });

            return tcs.Task;
        }


        ///// AddTag - Basic and Extended args
        public bool addTag(SerOrEPC serOrEpc, String tag, string lbItemToRemove)
        {
            if (serOrEpc.Equals(SerOrEPC.Epc))
            {
                if (AppManager.Instance.DataProvider.LhtEpc.ContainsKey(tag))
                {
                    AppManager.Instance.DataProvider.AsTagEpc.Add(tag, string.Empty);
                    AppManager.Instance.DataProvider.LhtEpc.Remove(tag);
                    return true;
                }
                return false;
            }
            else
            {
                if (AppManager.Instance.DataProvider.Lht.ContainsKey(tag))
                {
                    AppManager.Instance.DataProvider.AsTag.Add(tag, string.Empty);
                    AppManager.Instance.DataProvider.Lht.Remove(tag);
                    return true;
                }
                return false;

            }
        }

        /// <summary>
        /// Order matters here: the platform and app directory are set first, then the external
        /// folders are chosen by API level (29 and above use the app-specific external files
        /// directory). After that, the scan assignment list is cleared, shared initialisation runs,
        /// ServicePointManager is set to TLS 1.2 with a certificate callback, and the list data is
        /// reset.
        /// </summary>
        public void PerformApplicationStartup()
        {
            AppManager.Instance.Platform = PlatformType.AND;
            AppManager.Instance.Settings.ApplicationDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            if ((int)Build.VERSION.SdkInt >= 29)
            {
                ExternalFolder = Android.App.Application.Context.GetExternalFilesDir(null).AbsolutePath;
                ExternalLogFolder = EmTrackUtilShared.pathCombine(ExternalFolder, "log");
            }
            else
            {
                ExternalFolder = EmTrackUtilShared.pathCombine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath, "RFIDAeroTrack");
                ExternalLogFolder = EmTrackUtilShared.pathCombine(ExternalFolder, "log");
            }
           
            AppManager.Instance.DataProvider.ScanAssignmentList = null;
            EmTrackUtilShared.initialiseMain();

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CertificateValidations.CertificateValidationCallBack);
                   
            InitData();
        }

        /// <summary>
        /// Add or Remove TagID
        /// </summary>
        public void processTrackTag(string newTagID, string newTagFound, bool shrinkingList)
        {
            string ReturnTagFound = null;
            bool ReturnTagFoundInit = false;
            if (shrinkingList)
            {
                EmTrackUtilShared.processTrackTag(newTagID, newTagFound, ref ReturnTagFound, ref ReturnTagFoundInit);

                if (ReturnTagFoundInit)
                {
                    //// Remove row from Adapter
                    EntityRfidTag nrfidRet = EmTrackUtilShared.getRfidbyEpc(newTagID);
                    // The Contains check records each display field at most once, even when the
                    // same tag is read again.
                    if (nrfidRet != null)
                        if (!AppManager.Instance.DataProvider.ScannedDisplayFields.Contains(nrfidRet.DisplayField))
                            AppManager.Instance.DataProvider.ScannedDisplayFields.Add(nrfidRet.DisplayField);
                    
                    EmTrackApplication.Current.PldArrayAdapter.Remove(ReturnTagFound);
                    EmTrackApplication.Current.PldArrayAdapter.NotifyDataSetChanged();
                }
            }
            else
            {
                if (EmTrackUtilShared.processGrowingListTrackTag(newTagID, newTagFound))
                {
                    EmTrackApplication.Current.PldArrayAdapter.Add(newTagFound);
                    EmTrackApplication.Current.PldArrayAdapter.NotifyDataSetChanged();
                }
            }
        }

        /// <summary>
        /// Splits a message containing the marker and a closing parenthesis into an "Error:
        /// &lt;code&gt;" caption and a body. For a message starting with "(" and with ")" at index
        /// 9, the caption takes the 8 characters between them and the body starts at index 11,
        /// skipping the parenthesis and one following character. Being async void, it returns at
        /// the first await, and callers cannot observe completion.
        /// </summary>
        public static async void parseAndDisplayErrorMessage(Android.App.Activity act, string msg)
        {
            if (msg.Trim().IndexOf("(SOLRADEX") > -1 && msg.Trim().IndexOf(")") > -1)
            {
                if (msg.StartsWith("("))
                {
                    await DisplayAlertMsgUI(act, msg.Substring(Math.Min(msg.IndexOf(")") + 2, msg.Length)), "Error: " + msg.Substring(msg.IndexOf("(") + 1, msg.IndexOf(")") - 1));
                }
                else
                {
                    //place error code before detailed message
                    await DisplayAlertMsgUI(act, msg.Substring(0, msg.IndexOf("(")) + " - " + msg.Substring(Math.Min(msg.IndexOf(")") + 2, msg.Length)), "Error: " + msg.Substring(msg.IndexOf("(") + 1, msg.IndexOf(")") - msg.IndexOf("(") - 1));
                }
            }
            else
            {
                await DisplayAlertMsgUI(act, msg);
            }

        }

        #endregion

        #region private methods


        /// <summary>
        /// Set Sled Reader Device
        /// </summary> 
        public  void SetReaderDevice(int deviceIndex)
        {
            // A negative index is clamped to 0. An index past the end of ReadersList throws. The
            // chosen index is remembered in LastConnectedReaderIndex.
            if (deviceIndex < 0)
                deviceIndex = 0;
            rfidModel.ReaderDevice = rfidModel.ReadersList[deviceIndex];
            rfidModel.RfidReader = rfidModel.ReaderDevice.RFIDReader;
            rfidModel.LastConnectedReaderIndex = deviceIndex;

        }

        public static bool SetSLEDPower(int powerPercentage)
        {
            // Maps a percentage linearly onto the SLED range using integer arithmetic: with the
            // range 0 to 270, 75 percent gives 270*75/100 = 20250/100 = 202. The input is not
            // clamped, so values outside 0 to 100 produce indices outside the range.
            return SetSLEDPowerIndex(EmTrackApplication.SLEDMinPowerLevel + ((EmTrackApplication.SLEDMaxPowerLevel- EmTrackApplication.SLEDMinPowerLevel) * powerPercentage / 100));
        }

        /// <summary>
        /// Makes up to five attempts on antenna 1, each resetting the RF mode table index and Tari
        /// to 0 and writing the new transmit power index. There is a 200 ms pause after every
        /// failed attempt, including the last. The cache is updated only on success, and false is
        /// returned after five failures.
        /// </summary>
        public static bool SetSLEDPowerIndex(int powerIndex)
        {
            int retryCount = 5;
            if (powerIndex == ReaderCurrentPowerLevel)
            {
                logger.Trace(loggerName, "Power index unchanged - " + powerIndex.ToString());
                return true;
            }

            for (int i = 1; i <= retryCount; i++)
            {
                try
                {
                    mAntennaRfConfig = rfidModel.RfidReader.Config.Antennas.GetAntennaRfConfig(1);
                    mAntennaRfConfig.SetrfModeTableIndex(0);
                    mAntennaRfConfig.Tari = 0;
                    mAntennaRfConfig.TransmitPowerIndex = powerIndex;
                    rfidModel.RfidReader.Config.Antennas.SetAntennaRfConfig(1, mAntennaRfConfig);
                    /// SAVE THE POWER
                    ReaderCurrentPowerLevel = powerIndex; /// don't user mAntennaRfConfig.TransmitPowerIndex as it does not reflect the real power
                    logger.Trace(loggerName, "Power index changed - " + powerIndex.ToString());
                    return true;
                }
                catch (Com.Zebra.Rfid.Api3.OperationFailureException ofe)
                {
                    logger.Error(loggerName, string.Format("SetSLEDPowerIndex()-{0} Error {1}", i.ToString(), ofe.VendorMessage + " " + ofe.StatusDescription));
                }
                catch (Exception exc)
                {
                    logger.Error(loggerName, string.Format("SetSLEDPowerIndex()-{0} Error {1}", i.ToString(), exc.Message));
                }
               
                Thread.Sleep(200);
            }
            logger.Trace(loggerName, "SetSLEDPowerIndex() failed after " + retryCount.ToString() + " retries.");
            return false;
        }

        public static int GetScannerID(String ScannerName)
        {
            // Returns the ID of the first scanner whose name matches exactly, or -1 when none
            // matches or enumerating the list throws.
            int ScannerID = -1;
            try
            {
                foreach (DCSScannerInfo scanner in mScannerInfoList)
                {
                    if (scanner.ScannerName == ScannerName)
                    {
                        ScannerID = scanner.ScannerID;
                        break;
                    }
                }
            }
            catch
            {
                ScannerID = -1;
            }
            return ScannerID;
        }

        /// <summary>
        /// Rebuilds AllItems from scratch and resets SelectedReader. For a built-in reader, it
        /// binds the first reader on the serial-service transport and returns without filling
        /// AllItems. Otherwise each available reader becomes a ReaderItem at index i, and only the
        /// currently connected one gets its model, serial number and address.
        /// </summary>
        private static void UpdateReaderList()
        {
            SelectedReader = null;
            AllItems.Clear();

            //// usb zebra detected
            if (InternalZebraReaderDetected() == true)
            {
                logger.Trace(loggerName, "Internal reader detected");

                rfidModel.Readers = new Readers(Android.App.Application.Context, ENUM_TRANSPORT.ServiceSerial);
                rfidModel.ReadersList = rfidModel.Readers.AvailableRFIDReaderList;

                rfidModel.ReaderDevice = rfidModel.ReadersList[0];
                rfidModel.RfidReader = rfidModel.ReaderDevice.RFIDReader;

                return;
            }

            logger.Trace(loggerName, "Normal reader");

            IList<ReaderDevice> mAvailableReaders = rfidModel.GetAvailableReaders();
            for (int i = 0; i < mAvailableReaders.Count; i++)
            {
                string Model = "";
                string SerialNo = "";
                bool IsSelected = false;
                string DeviceAddress = "";
                // Details are copied only for the reader that is connected and whose host name
                // equals this entry's name; every other entry keeps empty strings and stays
                // unselected.
                if (rfidModel.RfidReader != null && rfidModel.RfidReader.HostName.Equals(mAvailableReaders[i].Name) && rfidModel.RfidReader.IsConnected == true)
                {
                    Model = rfidModel.RfidReader.ReaderCapabilities.ModelName;
                    SerialNo = rfidModel.RfidReader.ReaderCapabilities.SerialNumber;
                    IsSelected = true;
                    DeviceAddress = rfidModel.RfidReader.ReaderCapabilities.BDAddress;
                }

                ReaderItem readerItem = new ReaderItem { DeviceNumber = mAvailableReaders[i].Name, DeviceModel = Model, DeviceSerialNumber = SerialNo, Index = i, DeviceAddress = DeviceAddress, IsSelected = IsSelected };
                AllItems.Add(readerItem);

                if (IsSelected == true)
                    SelectedReader = readerItem;
            }

            /// see if we have eConnex
            if (eConnexDetected() == true)
            {
                logger.Trace(loggerName, "eConnex reader detected");

                Current.SetReaderDevice(0);

            }
            else
            {
                logger.Trace(loggerName, "eConnex not found");
            }

            logger.Trace(loggerName, "Readers count:" + (mAvailableReaders != null ? mAvailableReaders.Count.ToString() : "0"));

        }

        /// <summary>
        /// Returns true only for the ZEBRA type when exactly one reader is listed and its address
        /// contains USB in any letter case. Errors while reading the address are logged, and false
        /// is returned.
        /// </summary>
        public static bool eConnexDetected()
        {
            bool bRet = false;
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (rfidModel != null && rfidModel.ReadersList != null && rfidModel.ReadersList.Count == 1) /// Must only have 1 device
                {
                    try
                    {
                        string deviceAdr = rfidModel.ReadersList[0].Address;  //Address='USB-Connect' when SPP is disabled

                        if (!string.IsNullOrEmpty(deviceAdr))
                        {
                            bRet = deviceAdr.ToUpper().Contains("USB");
                            logger.Trace(loggerName, "Address: " + deviceAdr);
                        }
                        else
                        {
                            logger.Trace(loggerName, "Blank Address");
                        }
                    }
                    catch (Exception exc)
                    {
                        logger.Trace(loggerName, "Error eConnexDetected : " + exc.Message);
                    }
                }
            }
            logger.Trace(loggerName, "eConnex  : " + bRet.ToString());
            return bRet;
        }

        public static bool IsSledAutoDisconnected()
        {
            // Both conditions must hold: the sled was connected by hand and has since been flagged
            // as auto-disconnected.
            if (sledAutoDisconnected && sledManualConnected)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the reconnect warning once, guarded by disconnectedWarningDisplayed. The dialog is
        /// posted to the UI thread, while logging and setting the latch happen right away on the
        /// calling thread. Exceptions are swallowed.
        /// </summary>
        public static void DisplayReaderDisconnectedMessage(Activity act)
        {
            try
            {
                if (disconnectedWarningDisplayed == false)
                {
                    act.RunOnUiThread(async () =>
                    {
                        await EmTrackApplication.DisplayAlertMsgUI(act, StringValues.Gen_RfidReaderIsNotConnectedPleaseGoToMainScreenAndReconnectTheDevice);
                    });
                    logger.Error(loggerName, StringValues.Gen_RfidReaderIsNotConnectedPleaseGoToMainScreenAndReconnectTheDevice);

                    disconnectedWarningDisplayed = true;
                }
            }
            catch (Exception exc)
            {
            }

        }

        /// <summary>
        /// Same as DisplayReaderDisconnectedMessage but without the once-only latch, and with a
        /// different message string.
        /// </summary>
        public static void ShowReaderDisconnectedMessage(Activity act)
        {
            try
            {
                act.RunOnUiThread(async () =>
                {
                    await EmTrackApplication.DisplayAlertMsgUI(act, StringValues.Gen_RfidReaderIsNotConnectedPleaseGoToMainScreenAndConnectTheDevice);
                });
                 logger.Error(loggerName, StringValues.Gen_RfidReaderIsNotConnectedPleaseGoToMainScreenAndConnectTheDevice);
            }
            catch (Exception exc)
            {
            }

        }

        /// <summary>
        /// Returns true, after posting the warning, when IsConnected() reports no reader; the check
        /// also refreshes Settings.ScanEnabled.
        /// </summary>
        public  static bool TrackIfReaderDisconnected(Activity act)
        {
            if (EmTrackApplication.IsConnected() == false)
            {
                ShowReaderDisconnectedMessage(act);
                return true;
            }
            return false;
        }

     /// <summary>
     /// Returns false without showing anything if the activity is finishing. Any confirm value
     /// other than exactly "Y" shows an OK alert and returns true once it is dismissed. "Y" shows
     /// OK and Cancel and returns true only for OK.
     /// </summary>
     public static async Task<bool> showMessage(Activity act, string msg, string confirm)
     {
            if (act.IsFinishing)
            {
                EmTrackApplication.logger.Error(act.Class.SimpleName, "App attempted to show the message dialog when the activity is not running");
                return false; 
            }

            if (string.IsNullOrEmpty(confirm) || !confirm.Equals("Y"))
            {
                await EmTrackApplication.DisplayAlertMsgUI(act, msg);
                return true;
            }
            else
            {
                ViewResult res = await EmTrackApplication.ShowMsgBoxRunOnUiThreadOnly(act, msg, null, MsgBoxButtons.OKCancel, 
                                                                    MsgBoxIcon.Question, MsgBoxDefaultButton.Button1, null);
                if (res == ViewResult.OK) 
                    return true;
                else
                    return false;
            }
     }

        /// GPS functions

        public static bool IsLocationAvailable()
        {
            if (!Plugin.Geolocator.CrossGeolocator.IsSupported)
                return false;

            return Plugin.Geolocator.CrossGeolocator.Current.IsGeolocationAvailable;
        }

        /// <summary>
        /// True if either the GPS or the network provider is enabled; an exception from the
        /// location service reads as false.
        /// </summary>
        public static bool isNetworkOrGPSEnabled(Android.App.Activity act)
        {
            LocationManager locationManager = (LocationManager)act.GetSystemService(Context.LocationService);

            bool gps_enabled = false;
            try {
                gps_enabled = (locationManager.IsProviderEnabled(LocationManager.GpsProvider) || locationManager.IsProviderEnabled(LocationManager.NetworkProvider));
            } 
            catch {
            }
            return gps_enabled;
        }

        /// <summary>
        /// The activity is handed to CrossCurrentActivity before the plugin is used. A fix is
        /// awaited for up to 5 seconds and stored as "latitude,longitude" in invariant culture, so
        /// the decimal separator is a point, for example "51.5,-0.12". On a timeout or error the
        /// previous CurrentLocation is kept.
        /// </summary>
        public static async Task GetLocation(Android.App.Activity act)
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = act;

            if (!EmTrackApplication.IsLocationAvailable())
               return;

            Plugin.Geolocator.CrossGeolocator.Current.DesiredAccuracy = 10;

            try {
                var position = await Plugin.Geolocator.CrossGeolocator.Current.GetPositionAsync(timeout: TimeSpan.FromSeconds(5), includeHeading: true);

                if (position != null)
                {
                    EmTrackUtil.CurrentLocation = position.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + position.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch (Exception exc) {
                EmTrackApplication.logger.Error(EmTrackApplication.loggerName, string.Format("GetLocation() Error {0}", exc.Message));
            }
        }

        /// <summary> Checks if app has permission. </summary>
        public static bool hasPermissions(Activity context, string[] permissions)
        {
            if ((int)Build.VERSION.SdkInt >= 23 && context != null && permissions != null)
            {
                foreach (string permission in permissions)
                {
                    if (ContextCompat.CheckSelfPermission(context, permission) != Android.Content.PM.Permission.Granted)
                        return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Raises power to the maximum for the selected type before writing. On ZEBRA, a failed
        /// power change sets SLEDApiUnknownErrorDetected and returns false without writing. The
        /// result of SetNordicPower is not checked.
        /// </summary>
        public static bool WriteSingleTag(ReadModel mModel, string epc, int offset, string writeData, bool calledFromTagAssign, ref string errorDetail)
        {
            logger.Trace(loggerName, string.Format("WriteSingleTag TagId {0}, Offset {1} Data {2} TagAssign {3}", epc, offset.ToString(), writeData, calledFromTagAssign.ToString()));
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                mModel.SetFixedWriteParametersCYNENIA(epc.Length);
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                //// Set to full power
                if (!SetSLEDPower(100))
                {
                    SLEDApiUnknownErrorDetected = true;
                    return false; 
                }
            }
            else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                SetNordicPower(NordicMaxPowerLevel);
            }
            return WriteTag(mModel, epc, offset, writeData, calledFromTagAssign, ref errorDetail);
        }

        /// <summary>
        /// Tries once, or up to five times when called from tag assignment; the do-while always
        /// makes at least one attempt. errorDetail is reset to empty first and, apart from the
        /// Zebra call, is filled only during tag assignment. The Zebra access objects are disposed
        /// after the loop.
        /// </summary>
        public static bool WriteTag(ReadModel mModel, string epc, int offset, string writeData, bool calledFromTagAssign, ref string errorDetail)
        {
            logger.Trace(loggerName, string.Format("WriteTag TagId {0}, Offset {1} Data {2}", epc, offset.ToString(), writeData));
            int retryCount = (calledFromTagAssign) ? 5 : 1;

            TagAccess TagAccessInstance = new TagAccess();
            TagAccess.WriteAccessParams TagWriteAccessParams = new TagAccess.WriteAccessParams(TagAccessInstance);

            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                mModel.SetFixedWriteParametersCYNENIA(epc.Length);
                mModel.MWriteCommand.SelectData = epc;
                mModel.MWriteCommand.SetData(Com.UK.Cynenia.Utils.HexEncoding.StringToBytes(writeData));
                mModel.MWriteCommand.Offset = offset;
                mModel.MWriteCommand.Length = 2;
            }
            else if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // Zebra write: access password 0, EPC memory bank, the caller's offset and a data
                // length of 2.
                TagWriteAccessParams.AccessPassword = 0;
                TagWriteAccessParams.MemoryBank = MEMORY_BANK.MemoryBankEpc;
                TagWriteAccessParams.Offset = offset;
                TagWriteAccessParams.SetWriteData(writeData);
                TagWriteAccessParams.WriteDataLength = 2;
                EmTrackApplication.SLEDApiUnknownErrorCounter = 0;
            }
            bool writeResult = false;
            int retries = 0;
            errorDetail = string.Empty;
            do
            {
                try
                {
                    if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                    {
                        writeResult = rfidModel.AccessOperationsWriteClicked(epc, TagWriteAccessParams, calledFromTagAssign, ref errorDetail);
                    }
                    else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
                    {
                        try
                        {
                            byte[] epcB = NurApi.HexStringToByteArray(epc);
                            // The EPC bit length is four bits per hex character, so a 24-character
                            // EPC gives 96.
                            mNurApi.WriteTag(0, 0x01, 0x20, epc.Length * 4, epcB, 0x01, offset, 4, NurApi.HexStringToByteArray(writeData));
                            writeResult = true;
                        }
                        catch (Exception e)
                        {
                            if (calledFromTagAssign)
                            {
                                errorDetail = e.Message;
                            }
                            writeResult = false;
                        }
                    }
                    else
                    {
                        try
                        {
                            commander.ExecuteCommand(mModel.MWriteCommand);
                            // A write counts as done only if the command succeeded and both the
                            // access and backscatter error codes are blank. Every attempt is
                            // followed by a 300 ms pause.
                            writeResult = mModel.MWriteCommand.IsSuccessful && string.IsNullOrWhiteSpace(mModel.AccessErrorCode) && string.IsNullOrWhiteSpace(mModel.BackScatterErrorCode);
                            Thread.Sleep(300);
                        }
                        catch (Exception e)
                        {
                            if (calledFromTagAssign)
                            {
                                errorDetail = e.Message;
                            }
                            writeResult = false;
                        }
                    }
                   
                }
                catch (Exception exc)
                {
                    writeResult = false;
                    if (calledFromTagAssign)
                    {
                        errorDetail = exc.Message;
                    }
                }
                finally
                {
                    retries++;
                }

            } while (!writeResult && retries < retryCount);
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                TagAccessInstance.Dispose();
                TagWriteAccessParams.Dispose();
            }

            return writeResult;
        }


        public static void SetWriteParametersCYNENIA(ReadModel mModel, int epcLength)
        {
        }

        /// <summary>
        /// mNurApi must exist before the accessory extension, which is built around it and then
        /// attached to it. The barcode scanner is initialised in between, and the connection flag
        /// starts as false.
        /// </summary>
        public static void  initNordic(Activity act)
        {
            mNurApi = new NurApi();
            initNordicBarcode(act);
            mIsConnected = false;
            mAccessoryApi = new NurAccessoryExtension(mNurApi);
            mAccessoryApi.SetNurApi(mNurApi);  //attach nur api to accessory extension

        }

        public static void initNordicBarcode(Android.App.Activity act)
        {
            try
            {
                // A failure here is only logged, so NurApi setup carries on without the barcode
                // scanner.
                BleScanner.Init(act);
            }
            catch (Exception exc)
            {
                EmTrackApplication.logger.Error(EmTrackApplication.loggerName, string.Format("initNordicBarcode() Error {0}", exc.Message));
            }
        }

        /// <summary>
        /// Skips the call when the cached level already matches. When mNurApi is null it still
        /// returns true but leaves the cache unchanged, so a later call retries. An exception
        /// returns false.
        /// </summary>
        public static bool SetNordicPower(int powerIndex)
        {
            if (powerIndex == ReaderCurrentPowerLevel)
            {
                logger.Trace(loggerName, "Power index unchanged - " + powerIndex.ToString());
                return true;
            }
            try
            {
                if (mNurApi != null)
                {
                    mNurApi.SetupTxLevel = powerIndex;
                    ReaderCurrentPowerLevel = powerIndex;
                    logger.Trace(loggerName, "Power index changed: " + powerIndex.ToString());
                }
                return true;
            }
            catch (Exception exc)
            {
                logger.Error(loggerName, string.Format("SetNordicPower() Error {0}", exc.Message));
                return false;
            }
        }


        public static bool InternalNordicReaderDetected()
        {
            // Matches the manufacturer string case-insensitively, and only while the NORDIC type
            // is selected.
            if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (Build.Manufacturer.ToLower().Contains("soltalin") || Build.Manufacturer.ToLower().Contains("nordic id"))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool InternalAxemReaderDetected()
        {
            // Checks the device name only, whatever reader type is selected.
            if (Build.Device.ToLower().Contains("c72"))
            {
                return true;
            }
            return false;
        }
        ///hide keyboard
        ///
        public static void HideKeyboardFrom(Context context, EditText view)
        {
            // Uses the view's window token, so the view must be attached to a window for the
            // keyboard to close.
            InputMethodManager imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);

            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }

        public static void ShowKeyboardFrom(Context context, EditText view)
        {
            view.RequestFocus();
            InputMethodManager imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
            // Focuses the field first so the forced show request has a target.
            imm.ShowSoftInput(view, ShowFlags.Forced);
        }

        public static void ShowKeyboard(Application application, EditText userInput)
        {
            userInput.RequestFocus();
            InputMethodManager imm = (InputMethodManager)application.GetSystemService(Context.InputMethodService);
            // ToggleSoftInput flips the current state, so when the keyboard is already visible
            // this call hides it.
            imm.ToggleSoftInput(ShowFlags.Forced, 0);
        }
        public static void HideKeyboard(Application application, EditText userInput)
        {
            InputMethodManager imm = (InputMethodManager)application.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, HideSoftInputFlags.None);
        }
        public static bool InternalZebraReaderDetected()
        {
            // A null reader type also counts, so a device with a built-in reader is recognised
            // before any type has been chosen.
            if (AppManager.Instance.Settings.SelectedReaderType == null || "ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                /// Use Contains so that mc33ax01 and mc33ax02 are picked up as the same mc33ax
                if (Build.Device.ToLower().Contains("mc33") || Build.Device.ToLower().Contains("tc20rt"))
                {
                    return true;
                }
            }
            return false;
        }


        public static bool IsSmallerScreenSize()
        {
            // True for built-in Zebra or Axem devices and for models whose name contains any of
            // the listed handheld identifiers.
            return (InternalZebraReaderDetected() || Build.Model.ToLower().Contains("hh53") || Build.Model.ToLower().Contains("hh83") || Build.Model.ToLower().Contains("hh85") || InternalAxemReaderDetected());
        }


      public static bool IsTabletScreen()
      {       
           // Throws if layout is null; any value other than NORMAL, in any letter case, means
           // tablet.
           return (!layout.ToUpper().Equals("NORMAL"));
      }


        public static void LogUnhandledException(Exception exception)
        { 
            try
            {
                // Logs the message, the inner exception and the stack trace under the Crash
                // category. If formatting or logging throws, for example on a null exception, that
                // new exception goes to logger.Crash instead.
                logger.Error("Crash", string.Format(StringValues.Program_ExceptionDetected012, exception.Message, exception.InnerException, exception.StackTrace));
            }
            catch (Exception exc)
            {
                logger.Crash(exc);
            }
        }

      public static void createExternalFolder()
      {
           try { 
                // On API 29 and later the folders are re-resolved to the app-specific external
                // directory. Only ExternalFolder is created, not the log subfolder, and any error
                // is swallowed.
                if ((int)Build.VERSION.SdkInt >= 29)
                {
                    ExternalFolder = Android.App.Application.Context.GetExternalFilesDir(null).AbsolutePath;
                    ExternalLogFolder = EmTrackUtilShared.pathCombine(ExternalFolder, "log");
                }

                if (!System.IO.Directory.Exists(ExternalFolder))
                {
                    System.IO.Directory.CreateDirectory(ExternalFolder);
                }
         }
         catch (System.Exception)
         {}
      }

        #endregion

    }
}
