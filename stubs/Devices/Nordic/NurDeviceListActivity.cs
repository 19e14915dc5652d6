// Stand-in for the Java class com.soltalin.nurapi.NurDeviceListActivity of the Nordic reader SDK: the screen that lists
// the readers a device scan finds (the field's Nordic readers, added as the scan reports them on its own thread). A tap
// on a row finishes it with RESULT_OK and the reader's spec string in the extra SPECSTR, to the caller's
// onActivityResult with REQUEST_SELECT_DEVICE; Back finishes it with RESULT_CANCELED.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Devices.Nordic
{
	[Activity (Label = "Select Device")]
	public class NurDeviceListActivity : ListActivity
	{
		public const int REQUEST_SELECT_DEVICE = 32778, RESULT_OK = 1, REQ_BLE_DEVICES = 1;
		public const string SPECSTR = "SPECSTR";

		static NurApi requestApi;
		readonly List<NurDeviceSpec> devices = new List<NurDeviceSpec> ();

		public static void startDeviceRequest (Activity activity, NurApi api)
		{
			requestApi = api;
			activity.StartActivityForResult (new Intent (activity, typeof (NurDeviceListActivity)), REQUEST_SELECT_DEVICE);
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var rows = new Rows (this);
			ListAdapter = rows;
			var scanner = new NurDeviceScanner (this, REQ_BLE_DEVICES, requestApi);
			Task.Run (() => {
				scanner.scanDevices ();
				RunOnUiThread (() => {
					foreach (NurDeviceSpec device in scanner.getDeviceList ())
						devices.Add (device);
					rows.NotifyDataSetChanged ();
				});
			});
		}

		protected override void OnListItemClick (ListView l, View v, int position, long id)
		{
			SetResult ((Result) RESULT_OK, new Intent ().PutExtra (SPECSTR, devices [position].getSpec ()));
			Finish ();
		}

		/// <summary>A row a device: its name and address.</summary>
		class Rows : BaseAdapter
		{
			readonly NurDeviceListActivity list;

			public Rows (NurDeviceListActivity list) => this.list = list;

			public override int Count => list.devices.Count;

			public override Java.Lang.Object GetItem (int position) => null;

			public override long GetItemId (int position) => position;

			public override View GetView (int position, View convertView, ViewGroup parent) =>
				new TextView (list) { Text = list.devices [position].getName () + "\n" + list.devices [position].getAddress () };
		}
	}
}
