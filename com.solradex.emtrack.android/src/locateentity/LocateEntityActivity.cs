/*
 * Lets the user type or scan an entity code and then sends the device's current location for that
 * code to a server. The set-location path checks the GPS permission and that the code is not
 * empty, then starts a background thread for setLocation. setLocation fills
 * EmTrackUtil.CurrentLocation through EmTrackApplication.GetLocation and passes it to
 * sendEntityLocation. sendEntityLocation reads the code on the UI thread, requests the server with
 * XML parameters, and parses the reply file back on the UI thread. A missing permission is
 * requested first, and OnRequestPermissionsResult resumes the interrupted scan or send once the
 * user grants it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Bluetooth;
using Android.Media;
using AndroidX.Core.App;
using Android.Locations;
using System.Net.Http;

using ZXing.Mobile;

using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using JalteLio.Xml;
using EmTrack;

using Plugin.CurrentActivity;

using com.solradex.emtrack.android.Util;
using Xamarin.Essentials;

namespace com.solradex.emtrack.android.locateentity
{
    /// <summary>
    /// Portrait only; the listed configuration changes are handled by the activity, so rotation or
    /// keyboard changes do not recreate it and do not clear the entered code.
    /// </summary>
    [Activity(Label = "Geo-Locate Entity",
          ConfigurationChanges = global::Android.Content.PM.ConfigChanges.KeyboardHidden |
                                 global::Android.Content.PM.ConfigChanges.Orientation |
                                 global::Android.Content.PM.ConfigChanges.ScreenSize,
          ScreenOrientation = ScreenOrientation.Portrait)]
    public class LocateEntityActivity : Activity
    {
        /// <summary>
        /// Source tag passed with every log call from this screen.
        /// </summary>
        private string loggerName = "LocateEntity";
        /// <summary>
        /// Static, so it is read from the application manager once and shared by all instances of
        /// this activity.
        /// </summary>
        private static LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;

        private EditText entityEditText;
        private Button scanButton;
        private Button setLocationButton;

        private ProgressDialog progressDialog;
        private int screenBoundWidth;

        Dictionary<string, string> scannedEpcsAndTagids = new Dictionary<string, string>();

        private object iLock = new object();

        String regTypeFilter;
        Button signOutButton;

        /// <summary>
        /// Created at the end of OnCreate and used by both the scan button and the
        /// camera-permission callback.
        /// </summary>
        private ZXing.Mobile.MobileBarcodeScanner scanner;

        public String RegTypeFilter
        {
            get { return regTypeFilter; }
        }

        /// <summary>
        /// KeepScreenOn is added before base.OnCreate so the display stays on for the whole time
        /// this window is shown.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            //need to keep device turned on while in this class
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            base.OnCreate(bundle);

            // Smaller screens get the alternate layout; both layouts must define the four view ids
            // looked up below.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                // Set our view from the "main" layout resource 
                SetContentView(Resource.Layout.LocateEntityScreen_NA);
            }
            else
            {
                // Set our view from the "main" layout resource 
                SetContentView(Resource.Layout.LocateEntityScreen);
            }

            DisplayMetrics displaymetrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(displaymetrics);
            screenBoundWidth = displaymetrics.WidthPixels;

            entityEditText = FindViewById<EditText>(Resource.Id.entityTextBox);
            scanButton = FindViewById<Button>(Resource.Id.scanButton);
            setLocationButton = FindViewById<Button>(Resource.Id.setLocationButton);
            signOutButton = FindViewById<Button>(Resource.Id.signOutButton);

            // Starts with an empty code box that has focus, ready for typing or a scan.
            initView();

            // Without the GPS permission the request is only made here; if it is granted, the
            // callback repeats the validate-then-send steps.
            setLocationButton.Click += (a, e) =>
            {
                if (EmTrackApplication.hasPermissions(this, EmTrackApplication.PERMISSIONS_GPS))
                {
                    if (validate())
                    {
                        // The location lookup and the network request block, so they run on a new
                        // thread; sendEntityLocation waits there for the UI thread to hand over
                        // the entity text.
                        Thread thread = new Thread(async () =>
                            {
                                await setLocation();
                            });
                        thread.Start();
                    }
                }
                else
                {
                    try
                    {
                        // Any failure to raise the permission request is swallowed, so the button
                        // then does nothing visible.
                        ActivityCompat.RequestPermissions(this, EmTrackApplication.PERMISSIONS_GPS, EmTrackApplication.MY_PERMISSIONS_REQUEST_LOCATION);
                    }
                    catch
                    {
                    }
                }
            };


            // A null scan result, for example a cancelled scan, clears the box instead of keeping
            // an older code.
            scanButton.Click += async delegate
            {
                if (EmTrackApplication.hasPermissions(this, EmTrackApplication.PERMISSIONS_CAMERA))
                {
                    scanner.AutoFocus();

                    ZXing.Result result = await scanner.Scan();
 
                    if (result != null)
                    {
                        entityEditText.Text = result.ToString();
                    }
                    else
                    {
                        entityEditText.Text = string.Empty;
                    }
                }
                else
                {
                    try
                    {
                        ActivityCompat.RequestPermissions(this, EmTrackApplication.PERMISSIONS_CAMERA, EmTrackApplication.MY_PERMISSIONS_REQUEST_CAMERA);
                    }
                    catch
                    {
                    }
                }

            };

            // Signing out only closes this screen with Result.Ok, the same as pressing Back.
            signOutButton.Click += delegate
            {
                closeActivity();
            };

            try
            {
                // Initialize has to run before the scanner is built; if either step throws, the
                // error is logged and scanner stays unset.
                ZXing.Mobile.MobileBarcodeScanner.Initialize(Application);
                scanner = new ZXing.Mobile.MobileBarcodeScanner();
            }
            catch (Exception ex)
            {
                logger.Error(loggerName, string.Format(StringValues.Gen_Error0, ex.Message));
            }

            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));

            // Registers this activity as the application's active screen; OnResume sets it again,
            // so it points back here after another screen was in front.
            EmTrackApplication.ActiveScreen = this;
        }

        protected override async void OnResume()
        {
            base.OnResume();
            EmTrackApplication.ActiveScreen = this;
        }

        public override void OnBackPressed()
        {
            closeActivity();
        }

        /// <summary>
        /// Only the first grant result is checked, because each request made by this screen asks
        /// for a single permission group.
        /// </summary>
        public async override void OnRequestPermissionsResult(int requestCode, string[] permissions,
                                                         [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            switch (requestCode)
            {
                case EmTrackApplication.MY_PERMISSIONS_REQUEST_LOCATION:
                    {
                        // If request is cancelled, the result arrays are empty.
                        if ((grantResults.Length > 0) && (grantResults[0] == Permission.Granted))
                        {
                            if (validate())
                            {
                                // Mirrors the set-location button path once the permission has
                                // just been granted.
                                Thread thread = new Thread(async () =>
                                    {
                                        await setLocation();
                                    });
                                thread.Start();
                            }
                        }
                        else
                        {
                            Toast.MakeText(this.ApplicationContext, StringValues.Gen_GPSPermissionDenied, ToastLength.Short).Show();
                        }
                        return;
                    }
                case EmTrackApplication.MY_PERMISSIONS_REQUEST_CAMERA:
                    {
                        // If request is cancelled, the result arrays are empty.
                        if ((grantResults.Length > 0) && (grantResults[0] == Permission.Granted))
                        {
                            // Mirrors the scan button path, so the scan the user asked for starts
                            // right after the grant.
                            scanner.AutoFocus();

                            ZXing.Result result = await scanner.Scan();

                            if (result != null)
                            {
                                entityEditText.Text = result.ToString();
                            }
                            else
                            {
                                entityEditText.Text = string.Empty;
                            }
                        }
                        else
                        {
                            Toast.MakeText(this.ApplicationContext, StringValues.Gen_CameraPermissionDenied, ToastLength.Short).Show();
                        }
                        return;

                    }
            }
        }

        #region util methods
        private void initView()
        {
            entityEditText.Text = string.Empty;
            entityEditText.RequestFocus();
        }

        /// <summary>
        /// Checks only for null or empty text: "" shows the alert and returns false, but a single
        /// space passes as a valid code.
        /// </summary>
        private Boolean validate()
        {
            Boolean valid = true;
            if (string.IsNullOrEmpty(entityEditText.Text))
            {
                ShowMessage(StringValues.Tasn_PleaseEnterEntityCode, false);
                return false;
            }

            return valid;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Always reports Result.Ok to the calling activity, whether or not a location was sent.
        /// </summary>
        private void closeActivity()
        {
            SetResult(Result.Ok);
            Finish();
        }

        private void SetStates(Boolean bEnable)
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
            }
        }

        /// <summary>
        /// The dialog is created once and reused afterwards, with only its message updated; hiding
        /// it dismisses it but keeps the instance. Showing is skipped and logged while the activity
        /// is finishing or its window token is gone.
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
                    catch (Android.Views.WindowManagerBadTokenException e)
                    {
                        logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running: " + e.Message);
                    }
                }
                else
                {
                    logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running");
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
        /// A null or empty message shows nothing; showLong does not change the alert.
        /// </summary>
        private void ShowMessage(String message, Boolean showLong)
        {
            if (!string.IsNullOrEmpty(message))
            {
                EmTrackApplication.DisplayAlertMsg(this, message);
            }
        }

        /// <summary>
        /// Runs off the UI thread, so every view and dialog change is posted through RunOnUiThread.
        /// </summary>
        private async Task setLocation()
        {
            // Cleared first so a fix left from an earlier attempt cannot be sent as the new
            // location; an empty string after GetLocation means no fix.
            EmTrackUtil.CurrentLocation = string.Empty;
            Boolean gpsEnabled = EmTrackApplication.isNetworkOrGPSEnabled(this);

            if (gpsEnabled == false)
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(false, "");
                    ShowMessage(StringValues.LocateAC_GpsOrNetworkServicesNotEnabledOnThisDevice, false);
                });

                return;
            }

            RunOnUiThread(() =>
            {
                ShowProgress(true, StringValues.LocateAC_SearchingForGpsLocation);
            });

            await EmTrackApplication.GetLocation(this);
            if (EmTrackUtil.CurrentLocation.Length == 0)
            {
                RunOnUiThread(() =>
                {
                    ShowProgress(false, "");
                    ShowMessage(StringValues.LocEntity_LocationNotFound, false);
                    logger.Trace(loggerName, StringValues.LocEntity_LocationNotFound);
                });
            }
            else
            {
                // Still on the background thread, which sendEntityLocation relies on while it
                // waits for the UI thread.
                sendEntityLocation("set", EmTrackUtil.CurrentLocation);
            }
        }

        /// <summary>
        /// Only the "set" operation builds a URL and parameters; for any other value both stay
        /// empty strings.
        /// </summary>
        private void sendEntityLocation(String operation, String location)
        {
            // Send notification to UIThread to update the status of the send in the progress dialog.
            String sEntityCode = string.Empty;
            // Views may only be read on the UI thread, so the code is read there and this event
            // lets the waiting worker thread continue once sEntityCode is filled.
            ManualResetEventSlim entityCodeRead = new ManualResetEventSlim(false);

            base.RunOnUiThread(() =>
            {
                if (operation.Equals("set"))
                {
                    ShowProgress(true, "Sending location data...");
                }

                sEntityCode = entityEditText.Text;
                entityCodeRead.Set();
            });

            // Blocks until the posted lambda has run, so sEntityCode holds the box text before the
            // parameters are built.
            entityCodeRead.Wait();

            // Build Http Command 
            String sURL = string.Empty;

            if (operation.Equals("set"))
            {
                sURL = EmTrackUtilShared.SetAircraftLocationURL;
            }

            String sCompanyCode = AppManager.Instance.Settings.CompanyCode;
            String sFile = EmTrackUtilShared.getEntityLocationTempFileName();
            String operatorCode = AppManager.Instance.DataProvider.CurrentOperatorCode;
            String xmlParams = string.Empty;

            if (operation.Equals("set"))
            {
                xmlParams = EmTrackUtilShared.buildEntityLocationListParameters(operatorCode, sEntityCode,
                                                                               "set", location);
            }

            String errorMessage = string.Empty;

            // The previous response file is deleted first, so the later File.Exists check only
            // sees a reply to this request.
            EmTrackUtil.deleteFile(sFile);
            // downloadFile fills errorMessage on failure; on success the reply is expected in
            // sFile.
            EmTrackUtil.downloadFile(sFile, sURL, xmlParams, ref errorMessage);

            // All result handling goes back to the UI thread, where the progress dialog is closed
            // before any message is shown.
            base.RunOnUiThread(() =>
            {
                ShowProgress(false, "");
                // A transport error is logged and shown, and the response file is not examined.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    logger.Error(loggerName, string.Format(StringValues.Gen_Error01, sFile, errorMessage));
                    EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage);
                    return;
                }

                if (File.Exists(sFile))
                {
                    try
                    {
                        String resultErrorMessage = string.Empty;
                        // Both parse outcomes show resultErrorMessage to the user, whether it
                        // reports success or failure; only a failure is logged as well.
                        bool receiveEntityLocationSucceeded = SharedGenericXmlHandler.parseEntityLocationResponseXml(sFile, ref resultErrorMessage);

                        if (receiveEntityLocationSucceeded)
                        {
                            EmTrackApplication.parseAndDisplayErrorMessage(this, resultErrorMessage);
                        }
                        else
                        {
                            logger.Error(loggerName, string.Format(StringValues.Main_ErrorParsingEntityLocationResponseFile0, resultErrorMessage));
                            EmTrackApplication.parseAndDisplayErrorMessage(this, resultErrorMessage);
                        }

                        // Pauses the UI thread for half a second after the result message has been
                        // raised.
                        Thread.Sleep(500);
                    }
                    catch (Exception ex)
                    {//error parsing xml file
                        // Any exception from parsing or display is logged and shown as a long
                        // message.
                        logger.Error(loggerName, string.Format(StringValues.Gen_ErrorParsingXml0, ex.Message));
                        ShowMessage(string.Format(StringValues.Gen_ErrorParsingXml0, ex.Message), true);
                    }
                }
                else
                {
                    // No error and no file means the server sent nothing back, which is reported
                    // as no response.
                    EmTrackApplication.parseAndDisplayErrorMessage(this, StringValues.LocEntity_NoResponseReceivedFromTheServer);
                }
            });

        }
        #endregion
    }
}
