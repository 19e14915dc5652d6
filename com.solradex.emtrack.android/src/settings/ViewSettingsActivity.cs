/*
 * Shows the app's stored server, reader, tracing, DMZ and SSO settings in editable fields, all
 * read from the default shared preferences. OnCreate picks a layout by screen size and prepares an
 * encryption helper before reading any values. The SSO authority URL and client ID are decrypted,
 * and the raw stored text is shown if decryption throws. The activity registers itself as the
 * application's active screen on create and again on resume, and both the action bar Up button and
 * Back close it.
 */
using System;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using EmTrack;
using Java.IO;
using JalteLio.Data;
using Android.Net;
using IdentityModel.Client;

namespace com.solradex.emtrack.android.settings
{
    /// <summary>
    /// Because keyboard, orientation and screen size changes are listed, Android delivers them to
    /// the running activity instead of recreating it, so OnCreate does not run again on those
    /// changes.
    /// </summary>
    [Activity(Label = "Settings", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]

    public class ViewSettingsActivity : Android.App.Activity
    {
        private string loggerName="SelectReplenishment";
        /// <summary>
        /// Stays null until OnCreate runs, and the SSO decryption below depends on it.
        /// </summary>
        public Util.EncryptionHelper sec = null;
        private static Util.LogService logger = ApplicationManager.Instance.LogSvc;

        protected override void OnCreate (Bundle bundle)
        {
            this.Window.AddFlags (WindowManagerFlags.KeepScreenOn);
            base.OnCreate (bundle);

            // Both layouts must contain every view ID looked up below, or FindViewById returns
            // null and setting Text or Checked throws.
            if (EmTrackApplication.IsSmallerScreenSize ()) {
                SetContentView (Resource.Layout.view_settings_small_screens);
            } else {
                SetContentView (Resource.Layout.view_settings);
            }
            // The key pair is created here because the Decrypt calls below depend on it.
            sec = new Util.EncryptionHelper (Application.Context, "com.solradex.emtrack.android.rfidaerotrack.android");
            sec.CreateKeyPair ();
            ActionBar.SetDisplayHomeAsUpEnabled (true);

            // Each getter returns its default when the key was never saved, so a fresh install
            // shows an empty server address, port "80" and protocol "http".
            FindViewById<EditText> (Resource.Id.txt_setting_server_address).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("server_address", "");
            FindViewById<EditText> (Resource.Id.txt_setting_port).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("port", "80");
            FindViewById<EditText> (Resource.Id.txt_setting_protocol).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("protocol", "http");
            FindViewById<CheckBox> (Resource.Id.checkSubdomain).Checked = PreferenceManager.GetDefaultSharedPreferences (this).GetBoolean ("accept_all_certs", false);
            FindViewById<EditText> (Resource.Id.txt_company_code).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("company_code", "");
            // Power is stored as an int and converted for display, so the default 20 appears as
            // "20".
            FindViewById<EditText> (Resource.Id.txt_setting_power).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetInt ("init_reader_power_percent", 20).ToString ();
            FindViewById<EditText> (Resource.Id.txt_setting_devtype).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("reader_type", "CYNENIA");
            FindViewById<CheckBox> (Resource.Id.check_settings_trace).Checked = PreferenceManager.GetDefaultSharedPreferences (this).GetBoolean ("trace", false);
            FindViewById<CheckBox> (Resource.Id.check_settings_dmz_routing).Checked = PreferenceManager.GetDefaultSharedPreferences (this).GetBoolean ("use_dmz_routing", false);
            FindViewById<EditText> (Resource.Id.txt_setting_dmz_version).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("dmz_settings_version", "");

            // SSO settings
            FindViewById<CheckBox> (Resource.Id.check_use_sso).Checked = PreferenceManager.GetDefaultSharedPreferences (this).GetBoolean ("use_sso", false);
            FindViewById<EditText> (Resource.Id.txt_sso_type).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("sso_type", "PING");
            try {
                // If Decrypt throws for any reason, such as a value saved as plain text, the catch
                // shows the stored string unchanged.
                FindViewById<EditText> (Resource.Id.txt_setting_sso_authority).Text = sec.Decrypt(PreferenceManager.GetDefaultSharedPreferences (this).GetString ("sso_authority_url", ""));
            } catch {
                FindViewById<EditText> (Resource.Id.txt_setting_sso_authority).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("sso_authority_url", "");
            }
            try {
                // Uses the same decrypt-or-raw fallback as the authority URL.
                FindViewById<EditText> (Resource.Id.txt_setting_sso_client).Text = sec.Decrypt(PreferenceManager.GetDefaultSharedPreferences (this).GetString ("sso_client_id", ""));
            } catch {
                FindViewById<EditText> (Resource.Id.txt_setting_sso_client).Text = PreferenceManager.GetDefaultSharedPreferences (this).GetString ("sso_client_id", "");
            }

            logger.Trace(loggerName, String.Format(StringValues.Gen_LoadingScreen0, loggerName));
            // Marks this activity as the current screen for the rest of the application.
            EmTrackApplication.ActiveScreen = this;
        }

        public override bool OnOptionsItemSelected (IMenuItem item)
        {
            // This is the Up arrow enabled in OnCreate, and it closes the activity just like Back.
            if (item.ItemId == global::Android.Resource.Id.Home) {
                this.Finish ();
                return true;
            }
            return base.OnOptionsItemSelected (item);
        }

        public override void OnBackPressed ()
        {
            // Finishes directly without calling the base handler.
            Finish ();
        }

        protected override async void OnResume ()
        {
            base.OnResume ();
            // Sets the reference again, so it points back here when the user returns from another
            // screen.
            EmTrackApplication.ActiveScreen = this;
        }
    }
}
