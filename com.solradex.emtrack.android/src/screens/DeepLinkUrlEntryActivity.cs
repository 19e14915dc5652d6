/*
 * Handles a browsable "aerotrack" link. It starts the application and stores the link URI on the
 * shared data provider as a collar assignment deep link. If the app is already initialised, it
 * hands the link to the active login or main screen, then closes itself. Otherwise it starts
 * ProgramActivity, which leaves the stored link for later use.
 */
using JalteLio;
using JalteLio.Data;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Soltalin.Nurapi;
using com.solradex.emtrack.android.splash;
using Java.Lang;
using EmTrack;
using System;

#nullable disable
namespace com.solradex.emtrack.android.screens
{
  /// <summary>
  /// Only VIEW intents whose URI uses the "aerotrack" scheme reach this activity. It is exported so
  /// that browsers and other apps can launch it.
  /// </summary>
  [IntentFilter(new string[] {"android.intent.action.VIEW"}, Categories = new string[] {"android.intent.category.DEFAULT", "android.intent.category.BROWSABLE"}, DataScheme = "aerotrack")]
  [Activity(Label = "@string/ApplicationName", Exported = true, Theme = "@style/Theme.Splash", Icon = "@drawable/icon", ConfigurationChanges = (ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden), ScreenOrientation = ScreenOrientation.Portrait)]
  public class DeepLinkUrlEntryActivity : Activity
  {
    protected override async void OnCreate(Bundle bundle)
    {
      this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
      base.OnCreate(bundle);
      EmTrackApplication.Current.PerformApplicationStartup();
      try
      {
        Android.Net.Uri data = this.Intent?.Data;
        if (data != null)
        {
          string intentData = data.ToString();
          // The link goes onto the shared data provider rather than into an extra, so the login or
          // main screen reads it from there.
          AppManager.Instance.DataProvider.CollarAssignmentDeepLink = new CollarAssignmentDeepLink(intentData);
          if (EmTrackApplication.appInitialised)
          {
            if (EmTrackApplication.ActiveScreen is com.solradex.emtrack.android.login.LoginActivity)
            {
              // An empty token only triggers SSO login, and only when settings enable it. A token
              // in the link logs in with that token instead.
              if (string.IsNullOrEmpty(AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Token))
              {
                if (AppManager.Instance.Settings.UseSso)
                  (EmTrackApplication.ActiveScreen as com.solradex.emtrack.android.login.LoginActivity).PerformSsoLogin();
              }
              else
                (EmTrackApplication.ActiveScreen as com.solradex.emtrack.android.login.LoginActivity).PerformLotoLoginViaToken();
            }
            else if (EmTrackApplication.ActiveScreen is com.solradex.emtrack.android.main.EmTrackMainActivity)
              (EmTrackApplication.ActiveScreen as com.solradex.emtrack.android.main.EmTrackMainActivity).CheckRedirect(false);
            else
              await EmTrackApplication.DisplayAlertMsgUI(EmTrackApplication.ActiveScreen, JalteLio.Data.StringValues.Gen_PleaseExitTheCurrentProcessAndReturnToTheMainMenuBeforeRetrying);
            this.Finish();
          }
          else
          {
            try
            {
              // When the app is not initialised, the link stays stored on the data provider while
              // ProgramActivity runs.
              this.StartActivity(typeof (ProgramActivity));
              this.Finish();
            }
            catch (Java.Lang.Exception ex)
            {
              Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
          }
        }
        // This also runs after Finish and when the intent has no URI.
        this.SetContentView(Resource.Layout.deeplink_entry);
      }
      catch (Java.Lang.Exception ex)
      {
        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
      }
    }

    public override bool OnOptionsItemSelected(IMenuItem item) => base.OnOptionsItemSelected(item);

    public override void OnBackPressed() => this.Finish();
  }
}
