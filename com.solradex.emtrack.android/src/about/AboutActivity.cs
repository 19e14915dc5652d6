using JalteLio;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace com.solradex.emtrack.android.about
{
    /// <summary>
    /// Xamarin Page
    /// </summary>
    /// <seealso cref="Android.App.Activity" />
    [Activity(Label = "About...", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class AboutActivity : Activity
    {
        /// <summary>
        /// Called when [create].
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        protected override void OnCreate(Bundle bundle)
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.about);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            TextView versionTextView = (TextView) FindViewById(Resource.Id.VersionTextView);

            versionTextView.Text = AppManager.Instance.Settings.VersionString;
            if ("CYNENIA".Equals( AppManager.Instance.Settings.SelectedReaderType))
            {
                ((TextView)FindViewById(Resource.Id.AbtReaderText)).Text = "CYNENIA";
            } else if ("ZEBRA".Equals( AppManager.Instance.Settings.SelectedReaderType)) {
                ((TextView)FindViewById(Resource.Id.AbtReaderText)).Text = "ZEBRA";

            } else if ("NORDIC".Equals( AppManager.Instance.Settings.SelectedReaderType)) {
                ((TextView)FindViewById(Resource.Id.AbtReaderText)).Text = "NORDIC";


            } else {
                ((TextView)FindViewById(Resource.Id.AbtReaderText)).Text = Resources.GetText(Resource.String.RFID_Readerdetect_portable);
            }

            ((TextView)FindViewById(Resource.Id.CopyrightTextView)).Text = "©2017 Example Company";
            EmTrackApplication.ActiveScreen = this;
        }

        /// <summary>
        /// This method is called when the user selects an option menu item.
        /// It checks if the home is app option is chosen and, if so, closes this page.
        /// </summary>
        /// <param name="item">The selected option menu item.</param>
        /// <returns>True, if the home is app option is chosen, otherwise calling base.OnOptionsItemSelected(item).</returns>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            Finish();
            EmTrackApplication.ActiveScreen = this;
        }
    }
}
