/*
 * Shows the app's preference screen from Resource.Xml.app_preferences and checks the entered
 * values when the user leaves by back or by the Home arrow. On opening, it decrypts the stored SSO
 * authority URL and client id, writes them back as plain text, and records the current trace flag
 * and SSO type. Leaving runs checkForSettingChanges, and if a rule fails an alert is shown and the
 * screen stays open. Otherwise CloseForm applies a changed log level, drops cached SSO objects
 * when the SSO type changed, and finishes.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using com.solradex.emtrack.android.Util;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace com.solradex.emtrack.android.settings
{
    [Activity(Label = "Settings", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.KeyboardHidden))]
    public class ChangeSettingsActivity : PreferenceActivity
    {
        private string loggerName = "ChangeSettings";
        private static LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;
        /// <summary>
        /// Holds the trace flag as it was when the screen opened. CloseForm compares against it to
        /// decide whether to reconfigure the logger.
        /// </summary>
        private bool currentTraceLevel;

        private List<JalteLio.Data.LogLevel> logLevels = new List<JalteLio.Data.LogLevel>();
        /// <summary>
        /// Holds the decrypted SSO client id from DecryptSSOValues, or the stored value when
        /// decryption throws.
        /// </summary>
        private string currentSsoClientId = string.Empty;
        private string currentSsoType = string.Empty;
        public EncryptionHelper sec;
        protected override void OnCreate(Bundle savedInstance)
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstance);

            sec = new EncryptionHelper(Android.App.Application.Context, "com.solradex.emtrack.android.rfidaerotrack.android");
            // The helper is created and given its key pair before DecryptSSOValues runs, because
            // that method needs sec.
            sec.CreateKeyPair();

            // Read before the preferences can change, so CloseForm can tell whether the SSO type
            // was edited.
            currentSsoType = PreferenceManager.GetDefaultSharedPreferences(this).GetString("sso_type", "");

            // Runs before the preference screen is added, so the screen reads the plain values
            // this writes back.
            DecryptSSOValues();
            PreferenceManager.SetDefaultValues(this, Resource.Xml.app_preferences, false);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            AddPreferencesFromResource(Resource.Xml.app_preferences);

            currentTraceLevel = PreferenceManager.GetDefaultSharedPreferences(this).GetBoolean("trace", false);
            logger.Trace(loggerName, string.Format(JalteLio.Data.StringValues.Gen_LoadingScreen0, loggerName));
            // The stored settings version is shown as the summary of its preference row.
            FindPreference("dmz_settings_version").Summary = PreferenceManager.GetDefaultSharedPreferences(this).GetString("dmz_settings_version", "");

            EmTrackApplication.ActiveScreen = this;
        }

        protected async override void OnResume()
        {
            base.OnResume();
            EmTrackApplication.ActiveScreen = this;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
           // The Task is not awaited, so this reports the item as handled whatever
           // OnOptionsItemSelectedAsync later returns.
           OnOptionsItemSelectedAsync(item);

            return true;
        }

        private async Task<bool> OnOptionsItemSelectedAsync(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
                return await CloseForm();
            else
                return base.OnOptionsItemSelected(item);
        }

        public async override void OnBackPressed()
        {
            await CloseForm();
        }

        private async Task<bool> checkForSettingChanges()
        {
            // do some checks here for required fields - server, companycode
            if (string.IsNullOrEmpty(PreferenceManager.GetDefaultSharedPreferences(this).GetString("server_address", "").Trim()))
            {
                EmTrackApplication.DisplayAlertMsg(this, "Please enter Server Name.");
                return false;
            }

            // reject http / https prefix
            if (PreferenceManager.GetDefaultSharedPreferences(this).GetString("server_address", "").Trim().ToLower().StartsWith("http"))
            {
                EmTrackApplication.DisplayAlertMsg(this, "Do not include http/https prefix in Server Name.");
                return false;
            }

            if (string.IsNullOrEmpty(PreferenceManager.GetDefaultSharedPreferences(this).GetString("company_code", "")))
            {
                EmTrackApplication.DisplayAlertMsg(this, "Please enter Company Code.");
                return false;
            }

            // both cannot be true
            Boolean dmz_settings = PreferenceManager.GetDefaultSharedPreferences(this).GetBoolean("use_dmz_routing", false);
            Boolean sso_settings = PreferenceManager.GetDefaultSharedPreferences(this).GetBoolean("use_sso", false);

            // Unlike the earlier checks, these two alerts use DisplayAlertMsgUI and are awaited
            // before returning false.
            if (dmz_settings && sso_settings)
            {
                // error, not supported
                await EmTrackApplication.DisplayAlertMsgUI(this, JalteLio.Data.StringValues.ChSettings_BothDMZAndSsoCannotBeEnabledAtSameTime);
                return false;
            }

            String ssoAuthorityUrl = PreferenceManager.GetDefaultSharedPreferences(this).GetString("sso_authority_url", "");
            String ssoClientId = PreferenceManager.GetDefaultSharedPreferences(this).GetString("sso_client_id", "");
            if (sso_settings)
            {
                if (string.IsNullOrEmpty(ssoClientId) || string.IsNullOrEmpty(ssoAuthorityUrl))
                {
                    // error, not supported
                    await EmTrackApplication.DisplayAlertMsgUI(this, JalteLio.Data.StringValues.ChSettings_BothAuthorityUrlAndCLientIdAreRequiredWhenSsoIsEnabled);
                    return false;
                }
            }

            // Combines server and port into one string, with port "80" when none is stored. For
            // example, "srv" and "8080" give "srv:8080".
            String newServerAddress = PreferenceManager.GetDefaultSharedPreferences(this).GetString("server_address", "") + ":" + PreferenceManager.GetDefaultSharedPreferences(this).GetString("port", "80");

            // If this combined address or the company code differs from the stored old values,
            // ClearExistingData is set. This method only ever sets it to true.
            if (!((newServerAddress).Equals(JalteLio.AppManager.Instance.Settings.OldServerAddress) && (PreferenceManager.GetDefaultSharedPreferences(this).GetString("company_code", "").Equals(JalteLio.AppManager.Instance.Settings.OldCompanyCode))))
            {
                JalteLio.AppManager.Instance.Settings.ClearExistingData = true;   // just want to clear out data
            }
            return true;
        }

        /// <summary>
        /// Returns true when validation fails and the screen stays open, and false after the screen
        /// is finished. OnBackPressed ignores the value.
        /// </summary>
        private async Task<bool> CloseForm()
        {
            if (!await checkForSettingChanges())
            {
                return true;
            }
            if (currentTraceLevel != PreferenceManager.GetDefaultSharedPreferences(this).GetBoolean("trace", false))
            {
                // Trace turned on selects LogLevel.TRACE, and trace turned off selects
                // LogLevel.ERROR.
                logger.ConfigureLogLevel(PreferenceManager.GetDefaultSharedPreferences(this).GetBoolean("trace", false) ? JalteLio.Data.LogLevel.TRACE : JalteLio.Data.LogLevel.ERROR);
               logger.Trace(loggerName, string.Format(JalteLio.Data.StringValues.ChSettings_LogLevelChanged0, (PreferenceManager.GetDefaultSharedPreferences(this).GetBoolean("trace", false) ? "Trace" : "Error")));
            }
            if(!currentSsoType.Equals(PreferenceManager.GetDefaultSharedPreferences(this).GetString("sso_type", "")))
            {
                logger.Trace(loggerName, JalteLio.Data.StringValues.ChSettings_SsoTypeChanged);
                // Both cached SSO objects are dropped so that nothing built for the previous
                // sso_type stays on EmTrackApplication.
                EmTrackApplication.PCA = null;
                EmTrackApplication.OidcIdentityService = null;
            }

            Finish();
            return false;
        }

        /// <summary>
        /// For each of the two SSO preferences, sec.Decrypt is tried, and any exception falls back
        /// to the stored text, so a value Decrypt cannot handle is kept as stored. A non-empty
        /// result is written back with Apply, and an empty stored value is left as it is.
        /// </summary>
        private void DecryptSSOValues()
        {
           string decString = string.Empty;
            String ssoAuthorityUrl = PreferenceManager.GetDefaultSharedPreferences(this).GetString("sso_authority_url", "");
            try
            {
                decString = sec.Decrypt(ssoAuthorityUrl);
            }
            catch
            {
                decString = ssoAuthorityUrl;
            }
            if (!string.IsNullOrEmpty(decString))
            {
                ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(this).Edit();
                editor.PutString("sso_authority_url", decString);
                editor.Apply();
            }


            String ssoClientId = PreferenceManager.GetDefaultSharedPreferences(this).GetString("sso_client_id", "");
            try
            {
                currentSsoClientId = sec.Decrypt(ssoClientId);
            }
            catch
            {
                currentSsoClientId = ssoClientId;
            }
            if (!string.IsNullOrEmpty(currentSsoClientId))
            {
                ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(this).Edit();
                editor.PutString("sso_client_id", currentSsoClientId);
                editor.Apply();
            }
        }
    }
}
