/*
 * Shows a dialog-style list of Bluetooth readers for the user to pick from, and returns the chosen
 * device's address and list position to the calling activity. OnCreate fills the paired list from
 * one of two sources, chosen by the reader type in the settings: the reader list held by
 * EmTrackApplication.rfidModel, or the adapter's bonded devices filtered by name. The scan button
 * starts discovery, and the nested Receiver adds what it finds to the second list. The two list
 * adapters are static so the Receiver can reach them, and each OnCreate replaces them. The result
 * stays Canceled until DeviceListClick sets Ok and finishes, and OnDestroy stops discovery and
 * unregisters the receiver.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using JalteLio;
using Com.Zebra.Rfid.Api3;

namespace com.solradex.emtrack.android.devices
{
    //=============================================================
    //  DeviceListActivity - GUI for listing bluetooth devices
    //=============================================================

    [Activity(Label = "@string/select_device", Theme = "@android:style/Theme.Dialog", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class DeviceListActivity : Activity
    {
        /// <summary>
        /// Intent extra key for the device address returned to the caller, or
        /// INVALID_DEVICE_ADDRESS when a placeholder row was tapped.
        /// </summary>
        public const String EXTRA_DEVICE_ADDRESS = "device_address";
        /// <summary>
        /// Returned in place of an address when the tapped row is a "none found" or "none paired"
        /// placeholder.
        /// </summary>
        public const String INVALID_DEVICE_ADDRESS = "invalid_device";
        /// <summary>
        /// Intent extra key for the tapped row's position within its own list.
        /// </summary>
        public const String DEVICE_INDEX = "device_index";

        // BluetoothAdapter
        private BluetoothAdapter mBtAdapter;

        // Device Array Adapters
        private static ArrayAdapter<string> mPairedDevicesArrayAdapter;
        /// <summary>
        /// Static so the nested Receiver, which holds only an Activity reference, can add rows;
        /// each OnCreate creates new adapters.
        /// </summary>
        private static ArrayAdapter<string> mNewDevicesArrayAdapter;

        // Broadcast receiver
        private Receiver receiver;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);

            // Window features must be requested before SetContentView, so this order is required.
            RequestWindowFeature(WindowFeatures.IndeterminateProgress);
            SetContentView(Resource.Layout.layout_deviceslist);
            // Sets Canceled first, so leaving the dialog without tapping a row returns Canceled
            // with no data.
            SetResult(Result.Canceled);

            // Scan button
            FindViewById<Button>(Resource.Id.bscan).Click += (sender, e) =>
            {
                // The button hides itself after being pressed, so discovery is started only once
                // per dialog from here.
                doDiscovery();
                (sender as Button).Visibility = ViewStates.Gone;
            };

            // Array Adapters
            mPairedDevicesArrayAdapter = new ArrayAdapter<string>(this, Resource.Layout.deviceslist_item);
            mNewDevicesArrayAdapter = new ArrayAdapter<string>(this, Resource.Layout.deviceslist_item);

            // Paired devices
            ListView pairedListView = FindViewById<ListView>(Resource.Id.pairedDevicesList);
            pairedListView.Adapter = mPairedDevicesArrayAdapter;
            // Both lists share one click handler, which reads the address from the row text, so it
            // does not matter which list a row came from.
            pairedListView.ItemClick += DeviceListClick;

            // Discovered devices
            ListView newDevicesListView = FindViewById<ListView>(Resource.Id.discDeviceList);
            newDevicesListView.Adapter = mNewDevicesArrayAdapter;
            newDevicesListView.ItemClick += DeviceListClick;

            // BroadcastReceiver for discovery
            receiver = new Receiver(this);

            IntentFilter intentFilter = new IntentFilter(BluetoothDevice.ActionFound);
            // One receiver is registered under two filters, and the single UnregisterReceiver in
            // OnDestroy removes both.
            this.RegisterReceiver(receiver, intentFilter);

            intentFilter = new IntentFilter(BluetoothAdapter.ActionDiscoveryFinished);
            this.RegisterReceiver(receiver, intentFilter);

            mBtAdapter = BluetoothAdapter.DefaultAdapter;

            // For the Zebra reader type, rows come from the readers already held by rfidModel
            // rather than from the Bluetooth adapter.
            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                if (EmTrackApplication.rfidModel.ReadersList.Count > 0)
                {                 
                        FindViewById(Resource.Id.detected_Devices).Visibility = ViewStates.Visible;    
                        foreach (ReaderDevice device in EmTrackApplication.rfidModel.ReadersList)
                        {
                            // Only readers whose name contains "RFD" are listed; if none match,
                            // the list stays empty and no placeholder is added.
                            if (device.Name.Contains("RFD"))
                            {
                                // Each row is "name\naddress" so that DeviceListClick can take the
                                // address from the end of the text.
                                mPairedDevicesArrayAdapter.Add(device.Name + "\n" + device.Address);
                            }
                        }                    
                }
                else
                {
                    // Placeholder row; tapping it returns INVALID_DEVICE_ADDRESS.
                    mPairedDevicesArrayAdapter.Add(Resources.GetText(Resource.String.none_found).ToString());
                }
            }
            else
            {
                ICollection<BluetoothDevice> pairedDevices = mBtAdapter.BondedDevices;

                if (pairedDevices.Count > 0)
                {
                    FindViewById(Resource.Id.detected_Devices).Visibility = ViewStates.Visible;                    
                        foreach (BluetoothDevice device in pairedDevices)
                        {
                            // && binds tighter than ||, so each reader type is checked only
                            // against its own name patterns.
                            if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType) && device.Name.Contains("RFD") ||
                                "CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType) && (device.Name.Contains("1128") || device.Name.Contains("1166") || device.Name.Contains("2128")))
                            {
                                mPairedDevicesArrayAdapter.Add(device.Name + "\n" + device.Address);
                            }
                        }                    
                }
                else
                {
                    // The placeholder is added only when nothing is bonded at all; if bonded
                    // devices exist but none pass the name filter, the list stays empty.
                    String noDevices = Resources.GetText(Resource.String.none_paired).ToString();
                    mPairedDevicesArrayAdapter.Add(noDevices);
                }
                if ("ZEBRA".Equals(AppManager.Instance.Settings.SelectedReaderType))
                {
                    EmTrackApplication.mAvailableReaders = EmTrackApplication.mReaders.AvailableRFIDReaderList;
                }
            }
        }

        /**
         * The on-click listener for all devices in the ListView
         */
        public void DeviceListClick(Object parent, AdapterView.ItemClickEventArgs e)
        {
            // Stops any discovery started by doDiscovery before the result is returned.
            mBtAdapter.CancelDiscovery();

            // Get the device MAC address, which is the last 17 chars in the View
            String info = ((e.View as TextView).Text).ToString();
            String address=string.Empty;

            // Placeholder rows hold no address, so they are matched against the same resource
            // strings used when they were added.
            if (info.Equals(Resources.GetText(Resource.String.none_found).ToString()) ||
                info.Equals(Resources.GetText(Resource.String.none_paired).ToString()))
            {
                address = INVALID_DEVICE_ADDRESS;
            }
            else
            {
                // A colon-separated MAC address is 17 characters, so a row ending in
                // "\n00:11:22:33:44:55" yields "00:11:22:33:44:55".
                address = info.Substring(info.Length - 17);
            }

            // Create the result Intent and include the MAC address
            Intent intent = new Intent();
            
            intent.PutExtra(EXTRA_DEVICE_ADDRESS, address);

            // The position counts from the top of the tapped list only, not across both lists.
            intent.PutExtra(DEVICE_INDEX, e.Position);

            // Set result and finish
            SetResult(Result.Ok, intent);
            Finish();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // The null check guards the adapter before discovery is cancelled.
            if (mBtAdapter != null)
            {
                mBtAdapter.CancelDiscovery();
            }

            this.UnregisterReceiver(receiver);
        }

        /// <summary>
        /// Shows the spinner and the scanning title, reveals the header of the discovered list, and
        /// starts discovery; results arrive later through Receiver.
        /// </summary>
        private void doDiscovery()
        {
            SetProgressBarIndeterminateVisibility(true);
            SetTitle(Resource.String.scanning);

            FindViewById<View>(Resource.Id.title_new_devices).Visibility = ViewStates.Visible;

            // A discovery already running is cancelled first, so StartDiscovery always begins a
            // fresh scan.
            if (mBtAdapter.IsDiscovering)
            {
                mBtAdapter.CancelDiscovery();
            }

            mBtAdapter.StartDiscovery();
        }
                
		/// <summary>
		/// The BroadcastReceiver that listens for discovered devices.
		/// </summary>
		public class Receiver : BroadcastReceiver
		{		
		    /// <summary>
		    /// Used to reset the spinner and title and to read resource strings once discovery
		    /// finishes.
		    /// </summary>
		    Activity _deviceList;
            public Receiver(Activity deviceList)
            {
                _deviceList = deviceList;
            }
        /// <summary>
        /// Runs for both registered actions: one found device per ActionFound, and a single
        /// ActionDiscoveryFinished at the end.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            String action = intent.Action;

            if (action == BluetoothDevice.ActionFound)
            {
                // Get the BluetoothDevice object from the Intent
                 BluetoothDevice device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);

                // If it's already paired, skip it, because it's been listed already
                if (device.BondState != Bond.Bonded)
                {
                        // Only unbonded devices are added here, and unlike the paired list they
                        // are not filtered by name.
                        mNewDevicesArrayAdapter.Add(device.Name + "\n" + device.Address);
                    }

            }
            // When discovery is finished, change the Activity title
            else if (action == BluetoothAdapter.ActionDiscoveryFinished)
            {
                _deviceList.SetProgressBarIndeterminateVisibility(false);
                _deviceList.SetTitle(Resource.String.select_device);

                // If discovery found nothing, adds a placeholder so the list is not blank; tapping
                // it returns INVALID_DEVICE_ADDRESS.
                if (mNewDevicesArrayAdapter.Count == 0)
                {
                    String noDevices = _deviceList.Resources.GetText(Resource.String.none_found).ToString();
                        mNewDevicesArrayAdapter.Add(noDevices);
                    
                }
            }
        }
    }
    }
}
