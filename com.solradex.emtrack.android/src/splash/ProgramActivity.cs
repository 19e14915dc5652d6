/*
 * Launcher screen that starts the app, asks for storage and then Bluetooth permissions, and opens
 * LoginActivity. The file also has a static TLS certificate callback that decides from settings,
 * SslPolicyErrors and chain status whether a server certificate is accepted. The permission steps
 * are chained: OnCreate asks for PERMISSIONS_DISK with request code 1, and that result leads to
 * checkBluetoothPermissions. On API 31 and above, that method asks for PERMISSIONS_BT with code 2,
 * and that result leads to showLogin. CertificateValidations keeps the user's answer to its
 * untrusted-root prompt in static state shared by the callback and DisplayConfirmationMsg.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using EmTrack;
using JalteLio;
using JalteLio.Data;
using Plugin.CurrentActivity;
using Xamarin.Essentials;

namespace com.solradex.emtrack.android.splash
{
    /// <summary>
    /// NoHistory keeps this screen off the back stack, so pressing back from the login screen does
    /// not return here.
    /// </summary>
    [Activity(MainLauncher = true, Label = "@string/ApplicationName", Theme = "@style/Theme.Splash", Icon = "@drawable/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.KeyboardHidden), NoHistory = true)]
    public class ProgramActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Startup runs in this order: the flag is set, Xamarin.Essentials is initialised with
            // this activity, the version text is stored, and then PerformApplicationStartup runs,
            // all before any permission prompt.
            EmTrackApplication.appInitialised = true;
            Platform.Init(this, savedInstanceState);
            AppManager.Instance.Settings.VersionString = "Version: 7.13.0";

            EmTrackApplication.Current.PerformApplicationStartup();

            // When storage permission is already held, the dialog is skipped and the chain
            // continues directly. When it is requested, the flow resumes in case 1 of
            // OnRequestPermissionsResult.
            if (!EmTrackApplication.hasPermissions(this, EmTrackApplication.PERMISSIONS_DISK))
            {
                try
                {
                    AndroidX.Core.App.ActivityCompat.RequestPermissions(this, EmTrackApplication.PERMISSIONS_DISK, 1);
                }
                catch { }
            }
            else
            {
                // With storage permission already held, the external folder is created first and
                // then the Bluetooth step follows.
                EmTrackApplication.createExternalFolder();
                checkBluetoothPermissions();
            }
        }
        /// <summary>
        /// In each case the granted and refused branches run the same calls, so a refusal does not
        /// block folder creation or the move to login. Codes other than 1 and 2 are ignored.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            switch (requestCode)
            {
                case 1:
                    // grantResults can be empty when the request is interrupted, so the length is
                    // checked before element 0 is read.
                    if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                    {
                        EmTrackApplication.createExternalFolder();
                        checkBluetoothPermissions();
                    }
                    else
                    {
                        EmTrackApplication.createExternalFolder();
                        checkBluetoothPermissions();
                    }
                    break;

                case 2:
                    if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                    {
                        showLogin();
                    }
                    else
                    {
                        showLogin();
                    }
                    break;

                default:
                    break;
            }
        }

        private void checkBluetoothPermissions()
        {
            // Below API level 31 no Bluetooth prompt is made and login opens at once. On 31 and
            // above, the app asks only when PERMISSIONS_BT is not already held.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 31)
            {
                if (!EmTrackApplication.hasPermissions(this, EmTrackApplication.PERMISSIONS_BT))
                {
                    try
                    {
                        AndroidX.Core.App.ActivityCompat.RequestPermissions(this, EmTrackApplication.PERMISSIONS_BT, 2);
                    }
                    catch { }
                }
                else
                {
                    showLogin();
                }
            }
            else
            {
                showLogin();
            }
        }

        /// <summary>
        /// Starts LoginActivity and finishes this one, which ends the launcher flow.
        /// </summary>
        private void showLogin()
        {
            StartActivity(typeof(com.solradex.emtrack.android.login.LoginActivity));
            Finish();
        }
    }

    /// <summary>
    /// Decides whether a server certificate is accepted. The static fields hold the answer to the
    /// untrusted-root prompt and the signal that the answer has been given.
    /// </summary>
    public sealed class CertificateValidations
    {
        /// <summary>
        /// Holds the last answer from the Yes/No dialog. It is reset to false before each prompt,
        /// so having no answer counts as No.
        /// </summary>
        public static bool retVal = false;
        /// <summary>
        /// Starts unset. It is Reset before a prompt and Set by either dialog button, which lets a
        /// background caller block until the user answers.
        /// </summary>
        private static readonly System.Threading.ManualResetEventSlim answered = new System.Threading.ManualResetEventSlim(false);
        /// <summary>
        /// The checks run in this order: AcceptAllCerts accepts anything, no policy errors is
        /// accepted, exactly RemoteCertificateChainErrors leads to a walk of the chain statuses,
        /// and any other value is rejected. The comparison tests equality, so combined flags such
        /// as chain errors together with a name mismatch fall to the reject branch. In the walk,
        /// each failing status shows an alert and returns false, except UntrustedRoot, which asks
        /// the user and moves on to the next status on Yes.
        /// </summary>
        public static bool CertificateValidationCallBack(
             object sender,
             System.Security.Cryptography.X509Certificates.X509Certificate certificate,
             System.Security.Cryptography.X509Certificates.X509Chain chain,
             System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {

            if (AppManager.Instance.Settings.AcceptAllCerts) {
                return true;
            }

            // If the certificate is a valid, signed certificate, return true.
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None) {
                return true;
            }

            // If there are errors in the certificate chain, look at each error to determine the cause.
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors) {
                // A null chain or a null status list skips the walk, so chain errors with nothing
                // to inspect are accepted by the return true below.
                if (chain != null && chain.ChainStatus != null) {
                    foreach (System.Security.Cryptography.X509Certificates.X509ChainStatus status in chain.ChainStatus) {
                        if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NoError) {
                            // A status without an error needs no check; a self-signed certificate's untrusted root
                            // is asked about below, as any untrusted root is.
                            continue;
                        } else {
                            // This test always passes because the NoError case continued above.
                            // The else-if chain below picks one message per status.
                            if (status.Status != System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NoError) {
                                // If there are any other errors in the certificate chain, the certificate is invalid,
                                // so the method returns false.
                                if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NotTimeValid) {
                                    // The pass-through code to handle the case when the certificate validity has expired.

                                    EmTrackApplication.DisplayAlertMsg("A required certificate is not within its validity period.");
                                    return false;

                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NotTimeNested) {
                                    // The pass-through code to handle the case when the validity periods of the chained certificates 
                                    // don't nest correctly.

                                    EmTrackApplication.DisplayAlertMsg("The validity periods of the certification chain do not nest correctly.");
                                    return false;

                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.Revoked) {
                                    // The pass-through code to handle the case when the certificate was explicitly revoked
                                    // by its issuer.

                                    EmTrackApplication.DisplayAlertMsg("A certificate was explicitly revoked by its issuer.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NotSignatureValid) {
                                    // The pass-through code to handle the case when the certificate has an invalid signature.

                                    EmTrackApplication.DisplayAlertMsg("A certificate is invalid due to an invalid signature.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NotValidForUsage) {
                                    // The pass-through code to handle the case when the certificate is not valid for the requested usage.

                                    EmTrackApplication.DisplayAlertMsg("The certificate is not valid for the requested usage.");
                                    return false;
                                } else if ((status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.UntrustedRoot)) {
                                    // The pass-through code to handle the case when the certificate is not from a trusted authority.

                                    lock (answered) {
                                        // The lock lets only one thread prompt at a time, so two
                                        // background validations cannot overwrite each other's
                                        // retVal or signal.
                                        retVal = false;
                                        answered.Reset();
                                        DisplayConfirmationMsg("Security Alert", "The security certificate is not from a trusted certification authority (" + certificate.Issuer + "). Do you want to proceed?");
                                        // Off the main thread, the caller blocks until a button
                                        // sets the event. On the main thread it does not wait,
                                        // because the dialog is only posted there, so retVal is
                                        // still false and the certificate is rejected.
                                        if (!MainThread.IsMainThread)
                                            answered.Wait();
                                        // On Yes the loop moves on to the next status, so a later
                                        // failing status can still reject the certificate.
                                        if (!retVal)
                                            return false;
                                    }
                                }

                                else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.Cyclic) {
                                    // The pass-through code to handle the case when the certificate has a cyclic chaining error.

                                    EmTrackApplication.DisplayAlertMsg("It is not possible to determine whether the certificate has been revoked.");
                                    return false;
                                }
                                // no cases for these flags, but in list so might be possible for those are all the known causes
                                else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.PartialChain) {
                                    EmTrackApplication.DisplayAlertMsg("The chain of certificates could not be built.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.InvalidExtension) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate chain is invalid due to an invalid extension.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.InvalidPolicyConstraints) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate chain is invalid due to invalid policy constraints.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.InvalidBasicConstraints) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate chain is invalid due to invalid basic constraints.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.InvalidNameConstraints) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate chain is invalid due to invalid name constraints.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.HasNotSupportedNameConstraint) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate does not have a supported name constant or has a name constant that is unsupported.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.HasNotDefinedNameConstraint) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate has an undefined name constant.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.HasNotPermittedNameConstraint) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate has an impermissible name constraint.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.HasExcludedNameConstraint) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate chain is invalid because a certificate has excluded a name constraint.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.PartialChain) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate chain could not be built up to the root certificate.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.CtlNotTimeValid) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate trust list (CTL) is not valid because of an invalid time value.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.CtlNotSignatureValid) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate trust list (CTL) contains an invalid signature.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.CtlNotValidForUsage) {
                                    EmTrackApplication.DisplayAlertMsg("The certificate trust list (CTL) is not valid for this use.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.OfflineRevocation) {
                                    EmTrackApplication.DisplayAlertMsg("The online certificate revocation list (CRL) the certificate chain relies on is currently offline.");
                                    return false;
                                } else if (status.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NoIssuanceChainPolicy) {
                                    EmTrackApplication.DisplayAlertMsg("There is no certificate policy extension in the certificate. This error would occur if a group policy has specified that all certificates must have a certificate policy.");
                                    return false;
                                } else {
                                    // Any status not named above is rejected without an alert.
                                    return false;
                                }
                            }
                        }
                    }
                }
                // Reached when the chain had no statuses to inspect, or when every status was
                // NoError or an untrusted root the user accepted.
                return true;
            } else {
                // In all other cases, return false.
                return false;
            }
        }

        /// <summary>
        /// Posts a Yes/No dialog to the main thread and returns at once, and the answer arrives
        /// later through retVal and the answered event. The dialog cannot be cancelled, so only a
        /// button press can set the event.
        /// </summary>
        public static void DisplayConfirmationMsg(string title, string msg)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
            // Uses the screen last registered in EmTrackApplication.ActiveScreen, or the current
            // activity from CrossCurrentActivity when none is registered.
            var builder = new AlertDialog.Builder(EmTrackApplication.ActiveScreen ?? CrossCurrentActivity.Current.Activity);
            builder.SetPositiveButton("Yes", (sender, args) =>
            {
                retVal = true;
                answered.Set();
            });
            builder.SetNegativeButton("No", (sender, args) => {
                retVal = false;
                answered.Set();
            });
            builder.SetCancelable(false);
            builder.SetMessage(msg).SetTitle(title).Show();
            });

        }
    }
}
