/*
 * Shows a screen that blocks progress when a bin's part numbers disagree, until the current
 * operator types their username. The bin id comes in as the "binID" intent extra and is formatted
 * into the message. OK returns Result.Ok only when the entered name matches the current operator
 * code; otherwise a toast is shown and the field is cleared. Cancel returns Result.Canceled, and
 * the back key does nothing.
 */
using JalteLio.Data;
using JalteLio;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.solradex.emtrack.android.Util;
using Android.Content;

namespace com.solradex.emtrack.android.replenishment
{
    [Activity(Label = "Confirm Part Mismatch", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class ConfirmPartMismatchActivity : Activity
    {
        private TextView binPartNumbersTextView;
        private EditText usernameEditText;
        private Button okButton;
        private Button cancelButton;

        private string loggerName = "ConfirmPartMismatch";

        /// <summary>
        /// Static, so it is read from the application manager once, when the class is first used,
        /// and shared by every instance.
        /// </summary>
        static com.solradex.emtrack.android.Util.LogService logger = EmTrack.ApplicationManager.Instance.LogSvc;

        protected override void OnCreate(Bundle bundle)
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(bundle);
            // Picks the compact layout on small screens; both layouts must define the same view
            // ids looked up below.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.SmallerScreen_confirm_part_mismtach);
            }
            else
            {
                SetContentView(Resource.Layout.confirm_part_mismtach);
            }

            binPartNumbersTextView = FindViewById<TextView>(Resource.Id.Con_BinPartNbrsAreInconsistentEditText);
            usernameEditText = FindViewById<EditText>(Resource.Id.txtUserName);
            cancelButton = FindViewById<Button>(Resource.Id.BtnCancel);
            okButton = FindViewById<Button>(Resource.Id.BtnOK);

            cancelButton.Click += delegate
            {
                SetResult(Result.Canceled);
                this.Finish();
            };

            okButton.Click += delegate
            {
                string userName = usernameEditText.Text.Trim();
                // The entry is trimmed and uppercased, but the operator code is not, so " abc "
                // becomes "ABC" and matches only a code stored as "ABC".
                if (!string.IsNullOrEmpty(userName) && userName.ToUpper().Equals(AppManager.Instance.DataProvider.CurrentOperatorCode))
                {
                    SetResult(Result.Ok);
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(this, StringValues.ConPartMis_UserNameDoesNotMatch, ToastLength.Long).Show();
                    usernameEditText.Text = string.Empty;
                    usernameEditText.RequestFocus();
                }
            };

            // A missing extra gives null, which string.Format renders as empty text in the
            // message.
            string binID = this.Intent.GetStringExtra("binID");
            binPartNumbersTextView.Text = string.Format(StringValues.ConPartMis_Bin0PartNumbersAreInconsistentPleaseConfirmBinAndBagPartNumbersAreCorrectAndEnterYourUsernameToContinue, binID);
            usernameEditText.Text = string.Empty;
            usernameEditText.RequestFocus();
            logger.Trace(loggerName, string.Format(JalteLio.Data.StringValues.Gen_LoadingScreen0, loggerName));
            EmTrackApplication.ActiveScreen = this;
        }

        protected override async void OnResume()
        {
            base.OnResume();
            // Set again on resume so the active screen points back here after another screen has
            // been shown.
            EmTrackApplication.ActiveScreen = this;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // LOCK TO PREVENT NAV BACK
        }
    }
}
