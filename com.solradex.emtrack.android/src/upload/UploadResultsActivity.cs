/*
 * Shows a non-cancelable dialog reporting an upload outcome, with a success row and a failure row
 * that each pair a text view and an image. OnCreateView reads both messages from the Arguments
 * bundle, fills the rows and calls showDetails to hide the rows with nothing to report; the OK
 * button dismisses it.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using JalteLio.Data;
using com.solradex.emtrack.android.Util;
using EmTrack;

using Android.Net;


using JalteLio;
using com.solradex.emtrack.android;
using Android.Locations;
using static Android.Locations.LocationManager;

namespace com.solradex.emtrack.android.upload
{
	public class UploadResultsActivity: DialogFragment
	{
		private string loggerName = "UploadResults";
		private static com.solradex.emtrack.android.Util.LogService logger = ApplicationManager.Instance.LogSvc;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));
		}

		private TextView successTextView;
		private TextView failureTextView;

		private ImageView successImageView;
		private ImageView failureImageView;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.UploadResult, container, false);
			Dialog.SetTitle(Resource.String.UploadsResult);

			// With Cancelable false, back presses and outside touches do not close the dialog, so
			// the OK button is the way out.
			Cancelable = false;

			// Use the Arguments bundle to set the text in the TextView
			string successMessage = Arguments.GetString("successMessage");
			string failureMessage = Arguments.GetString("failureMessage");

			// Arguments must be set before the fragment is shown; a missing key reads as null,
			// which the checks below treat like an empty message.
			successTextView = view.FindViewById<TextView>(Resource.Id.textView1a);
			successImageView = view.FindViewById<ImageView>(Resource.Id.imageView1a);

			failureTextView = view.FindViewById<TextView>(Resource.Id.textView1b);
			failureImageView = view.FindViewById<ImageView>(Resource.Id.imageView1b);

			// Four cases: with neither message, the failure row shows a fixed notice; with both,
			// both rows are filled and shown; with only one, just its own row is filled and shown.
			if (string.IsNullOrEmpty(failureMessage) && string.IsNullOrEmpty(successMessage))
			{
				failureTextView.Text = "No files available to upload";

				showDetails(false, true);
			}
			else if (!string.IsNullOrEmpty(failureMessage) && !string.IsNullOrEmpty(successMessage))
			{
				failureTextView.Text = failureMessage;
				successTextView.Text = successMessage;

				showDetails(true, true);
			}
			else if (!string.IsNullOrEmpty(failureMessage))
			{
				failureTextView.Text = failureMessage;

				showDetails(false, true);
			}
			else
			{
				successTextView.Text = successMessage;

				showDetails(true, false);
			}


			var okBtn = view.FindViewById<Button>(Resource.Id.okBtn);
			okBtn.Click += (a, e) =>
			{
				Dismiss(); // Close the dialog
			};

			return view;
		}

		/// <summary>
		/// Sets a row to Gone, so it takes no space, only when it is passed false; a row passed
		/// true keeps the visibility it has in the layout.
		/// </summary>
		private void showDetails(bool showSuccess, bool showFailure)
		{
			if (!showSuccess)
			{
				successTextView.Visibility = ViewStates.Gone;
				successImageView.Visibility = ViewStates.Gone;
			}

			if (!showFailure)
			{
				failureTextView.Visibility = ViewStates.Gone;
				failureImageView.Visibility = ViewStates.Gone;
			}
		}
	}
}
