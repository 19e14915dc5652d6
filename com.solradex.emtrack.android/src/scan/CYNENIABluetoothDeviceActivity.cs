using System;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.solradex.emtrack.android.devices;
using JalteLio;

namespace com.solradex.emtrack.android.scan
{
    [Activity(Label = "Reader")]
    public class CYNENIABluetoothDeviceActivity : Activity
    {
        // Member fields

        /// <summary>
        /// Bluetooth adapter for this device.
        /// </summary>
        private BluetoothAdapter mBluetoothAdapter;

        /// <summary>
        /// Timer used to close the activity after a fatal error.
        /// </summary>
        private Java.Util.Timer mFatalErrorTimer;

        /// <summary>
        /// Request code to start secure connect device activity.
        /// </summary>
        private const int REQUEST_CONNECT_DEVICE_SECURE = 100;

        /// <summary>
        /// Request code to start connect device activity.
        /// </summary>
        private const int REQUEST_CONNECT_DEVICE_INSECURE = 200;

        /// <summary>
        /// Request code to start enable BT activity.
        /// </summary>
        private const int REQUEST_ENABLE_BT = 300;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Get local Bluetooth adapter
            mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;

            // Cannot connect if the adapter was not obtained
            if (mBluetoothAdapter == null)
            {
                bluetoothNotAvailableError("Bluetooth is not available on this device\nApplication Quitting...");
                return;
            }
        }


        /// <summary>
        /// Fatal error notification and closes the application.
        /// </summary>
        /// <param name="message">error message to display.</param>
        private void fatalError(String message)
        {
            Toast.MakeText(this, message, ToastLength.Long).Show();
            Java.Util.Timer timer = new Java.Util.Timer();
            timer.Schedule(new CustomTimerTask(this), 1800);
            mFatalErrorTimer = timer;
        }

        /// <summary>
        /// This method is called when bluetooth fails to connect.
        /// Displays failure message and closes the application.
        /// </summary>
        /// <param name="message">error message to display.</param>
        protected void bluetoothNotAvailableError(String message)
        {
            fatalError(message);
        }


        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (mFatalErrorTimer != null)
            {
                mFatalErrorTimer.Cancel();
                mFatalErrorTimer = null;
            }

            EmTrackApplication.DisconnectDevice();

        }

        /// <summary>
        /// Establish connection with Reader
        /// </summary>
        /// <param name="deviceData">Intent holding the selected device's address and index.</param>
        private void connectToDevice(Intent deviceData, bool secure)
        {
            // Get the device MAC address

            string address = deviceData.Extras.GetString(
                "device_address");

            int deviceIndex = deviceData.Extras.GetInt(
                "device_index");


            if (address.Equals("invalid_device"))
            {
                return;
            }

            if (AppManager.Instance.Settings.SelectedReaderType.Equals("CYNENIA"))
            {
                EmTrackApplication.mDevice = mBluetoothAdapter.GetRemoteDevice(address);
            }


            if (AppManager.Instance.Settings.SelectedReaderType.Equals("ZEBRA"))
            {
                EmTrackApplication.Current.SetReaderDevice(deviceIndex);
            }

            this.ConnectToReader();
		}

        public virtual void ConnectToReader()
        {
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            switch (requestCode)
            {
                case REQUEST_CONNECT_DEVICE_SECURE:
                    // Sends results from DeviceListActivity via an intent
                    if (resultCode == Result.Ok)
                    {
                        connectToDevice(data, true);
                    }

                    break;
                case REQUEST_CONNECT_DEVICE_INSECURE:
                    // Sends results from DeviceListActivity via an intent
                    if (resultCode == Result.Ok)
                    {
                        connectToDevice(data, false);
                    }

                    break;
                case REQUEST_ENABLE_BT:
                    // Response from requesting to enable bluetooth adapter with ACTION_REQUEST_ENABLE
                    if (resultCode != Result.Ok)
                    {
                        // User did not enable Bluetooth or an error occured
                        bluetoothNotAvailableError("Bluetooth was not enabled\nApplication quitting...");
                    }

                    break;
            }
        }

        /// <summary>
        /// Allow users to select Reader to connect to.
        /// </summary>
        public void selectDevice()
        {
            // Launch the DeviceListActivity to see devices and do scan
            Intent scanIntent = new Intent(this, typeof(DeviceListActivity));
            StartActivityForResult(scanIntent, REQUEST_CONNECT_DEVICE_INSECURE);
        }
    }

    public class CustomTimerTask : Java.Util.TimerTask
    {
        Activity mActivity;

        public CustomTimerTask(Activity activity)
        {
            mActivity = activity;
        }

        public override void Run()
        {
            mActivity.Finish();
        }
    }
}
