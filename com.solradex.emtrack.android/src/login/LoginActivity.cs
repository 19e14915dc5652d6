/*
 * The login screen. It loads the saved settings (shared preferences) into AppManager.Instance.Settings,
 * offers the settings screens, and logs the user in by user name and password, by single sign-on, or
 * by the token of a deep link. A login posts to the server's login URL; the reply is the company
 * configuration with its scan controls, kept as config_sc.xml. Then the main menu is started.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using com.solradex.emtrack.android.main;
using com.solradex.emtrack.android.settings;
using com.solradex.emtrack.android.Util;
using EmTrack;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using JalteLio.Xml;

namespace com.solradex.emtrack.android.login
{
    /// <summary>
    /// Orientation, screen-size and keyboard changes are declared as handled, so Android does not
    /// recreate the activity for them and the entered text and any running login survive.
    /// </summary>
    [Activity(Label = "@string/ApplicationName", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class LoginActivity : Activity
    {
        /// <summary>
        /// Names the RSA key file (alias + ".key"). Every read must use the same alias, because a
        /// value encrypted with one key file cannot be decrypted with another.
        /// </summary>
        private const string KEY_ALIAS = "com.solradex.emtrack.android.rfidaerotrack.android";

        /// <summary>
        /// Static, so it is taken from ApplicationManager.Instance when the class is first used.
        /// The static LoadSettings relies on it as well.
        /// </summary>
        private static LogService logger = ApplicationManager.Instance.LogSvc;
        private string loggerName = "Login";

        private EditText userEditText;
        private EditText passwordEditText;
        private Button loginButton;
        private Button ssoLoginButton;

        /// <summary>
        /// Order matters: the views and handlers are wired first, then LoadSettings fills Settings,
        /// and only after that may a deep-link login start, since it reads UseSso, CompanyCode and
        /// the server values.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.login);

            // Records this activity as the app's active screen and parent window. OnResume sets
            // them again when another screen returns here.
            EmTrackApplication.ActiveScreen = this;
            EmTrackApplication.ParentWindow = this;

            // The version text comes from Settings and is not one of the preferences LoadSettings
            // reads, so it can be shown before they are loaded.
            FindViewById<TextView>(Resource.Id.login_version_text).Text = AppManager.Instance.Settings.VersionString;
            userEditText = FindViewById<EditText>(Resource.Id.login_user);
            passwordEditText = FindViewById<EditText>(Resource.Id.login_password);
            loginButton = FindViewById<Button>(Resource.Id.login_button);
            ssoLoginButton = FindViewById<Button>(Resource.Id.login_sso_button);

            loginButton.Click += (s, e) => PerformLogin();
            ssoLoginButton.Click += (s, e) => PerformSsoLogin();
            FindViewById<Button>(Resource.Id.login_settings_button).Click += (s, e) => ShowSettingsChoice();
            FindViewById<Button>(Resource.Id.login_exit_button).Click += (s, e) => Finish();

            LoadSettings(this);
            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));

            // started by a deep link before the app was running
            if (AppManager.Instance.DataProvider.CollarAssignmentDeepLink != null)
            {
                // A token takes precedence over SSO. With neither a token nor UseSso, nothing
                // starts and the user logs in by hand.
                if (!string.IsNullOrEmpty(AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Token))
                    PerformLotoLoginViaToken();
                else if (AppManager.Instance.Settings.UseSso)
                    PerformSsoLogin();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            EmTrackApplication.ActiveScreen = this;
            EmTrackApplication.ParentWindow = this;
        }

        /// <summary>
        /// Only the settings screens are started for a result here, so every return from them
        /// reloads the preferences, whether saved or cancelled, regardless of requestCode and
        /// resultCode.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // back from the settings screens: take the settings in force again
            LoadSettings(this);
        }

        /// <summary>
        /// Copies the saved preferences into AppManager.Instance.Settings. The SSO values are kept
        /// encrypted in the preferences (the settings screen shows them plain while it is open).
        /// A change of server or company (set by the settings screen) clears the local data.
        /// </summary>
        public static void LoadSettings(Context context)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(context);
            Settings settings = AppManager.Instance.Settings;

            // Checked before any new value is read, so the local files are deleted before the new
            // server and company values are taken in.
            if (settings.ClearExistingData)
                ClearLocalData();

            // Address and port are trimmed and joined. For example, " srv " and " 8443 " give
            // "srv:8443". An empty address still gives ":80", which is why IsConfigured checks the
            // raw preference instead.
            settings.ServerAddress = prefs.GetString("server_address", "").Trim() + ":" + prefs.GetString("port", "80").Trim();
            // Only the exact string "http" sets Http. Any other value, including "https" or
            // "HTTP", clears it.
            settings.Http = "http".Equals(prefs.GetString("protocol", "http"));
            settings.AcceptAllCerts = prefs.GetBoolean("accept_all_certs", false);
            settings.CompanyCode = prefs.GetString("company_code", "").Trim();
            // Used when a key is missing: 20 percent initial power, reader type CYNENIA, and SSO
            // type PING.
            settings.InitReaderPowerPercent = prefs.GetInt("init_reader_power_percent", 20);
            settings.SelectedReaderType = prefs.GetString("reader_type", "CYNENIA");
            settings.UseDmzRouting = prefs.GetBoolean("use_dmz_routing", false);
            settings.DmzSettingsVersion = prefs.GetString("dmz_settings_version", "");
            settings.TokenUrl = prefs.GetString("dmz_token_url", "");
            settings.ClientId = prefs.GetString("dmz_client_id", "");
            settings.ClientSecret = prefs.GetString("dmz_client_secret", "");
            settings.ServerString = prefs.GetString("dmz_server_string", "");
            settings.Resource = prefs.GetString("dmz_resource", "");
            settings.UseSso = prefs.GetBoolean("use_sso", false);
            settings.SsoType = prefs.GetString("sso_type", "PING");

            EncryptionHelper sec = new EncryptionHelper(Android.App.Application.Context, KEY_ALIAS);
            // Creates the key file only the first time, and returns at once when it exists. It
            // must run before LoadEncryptedPreference, which reads that file.
            sec.CreateKeyPair();
            settings.SsoAuthorityUrl = LoadEncryptedPreference(prefs, sec, "sso_authority_url");
            settings.SsoClientId = LoadEncryptedPreference(prefs, sec, "sso_client_id");

            // Snapshot of the loaded server and company. Right after each load both pairs are
            // equal.
            settings.OldServerAddress = settings.ServerAddress;
            settings.OldCompanyCode = settings.CompanyCode;

            // The "trace" preference switches the shared LogService between TRACE and ERROR for
            // all later logging.
            logger.ConfigureLogLevel(prefs.GetBoolean("trace", false) ? LogLevel.TRACE : LogLevel.ERROR);
        }

        /// <summary>
        /// Returns the plain value of an encrypted preference; a value still plain is stored encrypted.
        /// </summary>
        private static string LoadEncryptedPreference(ISharedPreferences prefs, EncryptionHelper sec, string key)
        {
            string stored = prefs.GetString(key, "");
            // A missing or empty value is returned as "" and is never encrypted.
            if (string.IsNullOrEmpty(stored))
                return stored;
            try
            {
                // A value stored by an earlier load decrypts back to its plain text.
                return sec.Decrypt(stored);
            }
            catch
            {
                // A failed decrypt (the text is not base64, or was not made with this key) is
                // taken to mean a plain value. It is encrypted and written back with Apply, which
                // does not wait for the write, and the plain value is returned. The next load
                // decrypts it.
                ISharedPreferencesEditor editor = prefs.Edit();
                editor.PutString(key, sec.Encrypt(stored));
                editor.Apply();
                return stored;
            }
        }

        /// <summary>
        /// Deletes the downloaded scan controls and transfers (the server or company has changed).
        /// </summary>
        private static void ClearLocalData()
        {
            logger.Trace("Login", string.Format(StringValues.Main_ClearExistingData0, AppManager.Instance.Settings.ApplicationDir));
            // The lists are read first because the per-scan-control and per-transfer file names
            // are built from their entries.
            LoadFileLists();
            foreach (FileDescription fd in AppManager.Instance.Settings.CurrentFiles)
            {
                EmTrackUtil.deleteFile(EmTrackUtilShared.getEntityFileName(fd.ScanControlId));
                EmTrackUtil.deleteFile(EmTrackUtilShared.getLocationFileName(fd.ScanControlId));
                EmTrackUtil.deleteFile(EmTrackUtilShared.getEntitySubtypesFileName(fd.ScanControlId));
                EmTrackUtil.deleteFile(EmTrackUtilShared.getStopTrackingFileName(fd.ScanControlId));
            }
            foreach (FileDescription fd in AppManager.Instance.Settings.CurrentReplenishmentFiles)
            {
                EmTrackUtil.deleteFile(EmTrackUtilShared.getReplenishmentTransferFileName(fd.TransferNumber));
            }
            // Then the files not tied to a list entry are deleted, along with the two list files
            // themselves, so a later LoadFileLists finds empty lists.
            EmTrackUtil.deleteFile(EmTrackUtilShared.getCleanTagsFileName());
            EmTrackUtil.deleteFile(AppManager.Instance.FileDescFile);
            EmTrackUtil.deleteFile(AppManager.Instance.ReplenishmentFileDescFile);
            // With the files gone, the in-memory state is reset to match.
            EmTrackUtilShared.initialiseMain();
            EmTrackUtilShared.resetStructuresAfterClearing();
        }

        /// <summary>
        /// Reads the lists of downloaded scan controls and transfers (files.xml, rep_files.xml).
        /// </summary>
        private static void LoadFileLists()
        {
            // Cleared first, so a missing list file leaves an empty list instead of old entries.
            AppManager.Instance.Settings.CurrentFiles.Clear();
            AppManager.Instance.Settings.CurrentReplenishmentFiles.Clear();
            if (File.Exists(AppManager.Instance.FileDescFile))
                SharedFileDescXmlHandler.parseXml(AppManager.Instance.FileDescFile, AppManager.Instance.Settings.CurrentFiles);
            if (File.Exists(AppManager.Instance.ReplenishmentFileDescFile))
                SharedFileDescXmlHandler.parseXml(AppManager.Instance.ReplenishmentFileDescFile, AppManager.Instance.Settings.CurrentReplenishmentFiles);
        }

        private void ShowSettingsChoice()
        {
            var ab = new AlertDialog.Builder(this);
            ab.SetTitle("Settings");
            // Both settings screens are started for a result, so closing either one reloads the
            // settings in OnActivityResult.
            ab.SetPositiveButton("Change", (s, e) => StartActivityForResult(typeof(ChangeSettingsActivity), 0));
            ab.SetNeutralButton("View", (s, e) => StartActivityForResult(typeof(ViewSettingsActivity), 0));
            ab.SetNegativeButton("Cancel", (s, e) => { });
            ab.Show();
        }

        private bool IsConfigured()
        {
            // Reads the server address from the raw preference, because Settings.ServerAddress
            // always contains ":port" and so is never empty.
            return !string.IsNullOrEmpty(PreferenceManager.GetDefaultSharedPreferences(this).GetString("server_address", "").Trim())
                && !string.IsNullOrEmpty(AppManager.Instance.Settings.CompanyCode);
        }

        /// <summary>
        /// The checks run in order: configuration, user, then password. The first one that fails
        /// shows its alert and ends the attempt.
        /// </summary>
        private async void PerformLogin()
        {
            string user = userEditText.Text.Trim();
            // The user name is trimmed but the password is not, so spaces in the password count.
            string password = passwordEditText.Text;

            if (!IsConfigured())
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_PleaseConfigureSettingsFirst);
                return;
            }
            if (string.IsNullOrEmpty(user))
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_UsernameIsRequired);
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_PasswordIsRequired);
                return;
            }

            logger.Trace(loggerName, "Login user " + user);
            // Only a password login passes true, which lets DownloadCompanyConfig fall back to the
            // old login URL.
            await Login(EmTrackUtilShared.LoginURL, EmTrackUtilShared.getLoginRequestParams(user, password), true);
        }

        /// <summary>
        /// Single sign-on: gets an access token interactively (AZURE or PING) and logs in with it.
        /// </summary>
        public async void PerformSsoLogin()
        {
            if (!IsConfigured() || !AppManager.Instance.Settings.UseSso)
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_PleaseConfigureSettingsFirst);
                return;
            }
            // Exact, case-sensitive match: "azure" or "Ping" is rejected.
            if (!"AZURE".Equals(AppManager.Instance.Settings.SsoType) && !"PING".Equals(AppManager.Instance.Settings.SsoType))
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_InvalidSsoType);
                return;
            }

            string errorMessage = string.Empty;
            if (!EmTrackUtil.initSsoBuilder(ref errorMessage))
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, errorMessage);
                return;
            }

            // The login buttons stay disabled while the token is fetched, so a second tap cannot
            // start another sign-in. They are re-enabled whatever the outcome.
            SetStates(false);
            EmTrackUtil.ShowProgress(this, true, "Signing in...");
            // getAccessToken runs off the UI thread. An empty string means success, and the token
            // itself is then read from Settings.AccessToken.
            errorMessage = await Task.Run(() => EmTrackUtil.getAccessToken(false));
            EmTrackUtil.ShowProgress(this, false, "");
            SetStates(true);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage);
                return;
            }
            // A sign-in that reports no error but leaves no token still stops here.
            if (string.IsNullOrEmpty(AppManager.Instance.Settings.AccessToken))
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_AccessTokenIsBlank);
                return;
            }

            // Token logins pass false, so they never fall back to the old login URL.
            await Login(EmTrackUtilShared.LoginViaTokenURL, EmTrackUtilShared.getLoginViaTokenRequestParams(AppManager.Instance.Settings.AccessToken), false);
        }

        /// <summary>
        /// Logs in with the token of the deep link (DataProvider.CollarAssignmentDeepLink).
        /// </summary>
        public async void PerformLotoLoginViaToken()
        {
            // Null-safe read. OnCreate calls this only when a token exists, but the method is
            // public, so it checks again.
            string token = AppManager.Instance.DataProvider.CollarAssignmentDeepLink == null ? null : AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Token;
            if (string.IsNullOrEmpty(token))
            {
                logger.Error(loggerName, StringValues.Login_BlankTokenReceived);
                // A blank token falls back to SSO when SSO is enabled. Otherwise the user is told
                // with an alert.
                if (AppManager.Instance.Settings.UseSso)
                {
                    logger.Trace(loggerName, StringValues.Login_SsoLoginAfterBlankToken);
                    PerformSsoLogin();
                }
                else
                {
                    await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_BlankTokenReceived);
                }
                return;
            }
            if (!IsConfigured())
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_PleaseConfigureSettingsFirst);
                return;
            }

            // Only success is logged here. Login has already reported any failure.
            if (await Login(EmTrackUtilShared.LoginViaTokenURL, EmTrackUtilShared.getLoginViaTokenRequestParams(token), false))
                logger.Trace(loggerName, StringValues.Login_LoggedInSucccessfullyViaToken);
        }

        /// <summary>
        /// Posts the login and, on success, reads the company configuration, sets the server URLs
        /// for the session and starts the main menu.
        /// </summary>
        private async Task<bool> Login(string loginUrl, string requestParams, bool allowOldLogin)
        {
            // Returns true only once the main menu has been started. Every failure is shown to the
            // user before false is returned.
            string errorMessage = string.Empty;
            // with single sign-on every request carries the SSO access token
            if (!EmTrackUtil.initSsoBuilder(ref errorMessage))
            {
                await EmTrackApplication.DisplayAlertMsgUI(this, errorMessage);
                return false;
            }

            SetStates(false);
            EmTrackUtil.ShowProgress(this, true, "Logging in...");
            // The download and parse run on a worker thread. An empty string comes back on
            // success.
            errorMessage = await Task.Run(() => DownloadCompanyConfig(loginUrl, requestParams, allowOldLogin));
            EmTrackUtil.ShowProgress(this, false, "");
            SetStates(true);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                logger.Error(loggerName, "Login failed: " + errorMessage);
                // For example, a message containing "(401)", or exactly "Unauthorized", shows the
                // invalid-credentials alert. Any other message goes to the general error display.
                if (errorMessage.Contains("(401)") || errorMessage.Equals("Unauthorized"))
                    await EmTrackApplication.DisplayAlertMsgUI(this, StringValues.Login_InvalidUsernameOrPassword);
                else
                    EmTrackApplication.parseAndDisplayErrorMessage(this, errorMessage);
                return false;
            }

            // The password is cleared before leaving, so it is gone when the user returns to this
            // screen.
            passwordEditText.Text = string.Empty;
            StartActivity(typeof(EmTrackMainActivity));
            return true;
        }

        private string DownloadCompanyConfig(string loginUrl, string requestParams, bool allowOldLogin)
        {
            string errorMessage = string.Empty;
            // Downloads to a temporary file, so a failed login leaves the saved config_sc.xml
            // untouched.
            string tempFile = EmTrackUtilShared.getConfigScanControlTempFileName();
            try
            {
                // Set to true before the first attempt and read back after the download, which
                // tells whether the versioned URLs worked.
                AppManager.Instance.Settings.ApplyNewURLs = true;
                EmTrackUtil.deleteFile(tempFile);
                EmTrackUtil.downloadFile(tempFile, loginUrl, requestParams, ref errorMessage);
                // The old-URL retry happens only for password logins, and its error, if any,
                // replaces the first one.
                if (!AppManager.Instance.Settings.ApplyNewURLs && allowOldLogin)
                {
                    // a server without the versioned handheld URLs
                    errorMessage = string.Empty;
                    EmTrackUtil.downloadFile(tempFile, EmTrackUtilShared.LoginURL_Old, requestParams, ref errorMessage);
                }
                if (!string.IsNullOrEmpty(errorMessage))
                    return errorMessage;

                // Parsed before the copy, so a reply that does not parse throws into the catch and
                // the saved configuration is kept.
                SharedGenericXmlHandler.parseCompanyConfigWithScanControlsXml(tempFile);
                EmTrackUtil.deleteFile(EmTrackUtilShared.getConfigScanControlFileName());
                EmTrackUtil.copyFile(tempFile, EmTrackUtilShared.getConfigScanControlFileName());

                // The session URLs follow whether the new URLs held, and the session id comes from
                // the configuration just parsed.
                EmTrackUtilShared.initServerUrls(AppManager.Instance.Settings.ApplyNewURLs, AppManager.Instance.DataProvider.CompanyConfig.SessionId);
                logger.Trace(loggerName, StringValues.Main_InitFileList);
                // The file lists are reread for the new session.
                LoadFileLists();
            }
            catch (Exception e)
            {
                // Any exception becomes a formatted message, which Login then shows.
                errorMessage = string.Format(StringValues.Main_ConfigurationLoadError0, e.Message);
            }
            return errorMessage;
        }

        /// <summary>
        /// Toggles only the two login buttons. The settings and exit buttons stay usable.
        /// </summary>
        private void SetStates(bool enabled)
        {
            loginButton.Enabled = enabled;
            ssoLoginButton.Enabled = enabled;
        }
    }
}
