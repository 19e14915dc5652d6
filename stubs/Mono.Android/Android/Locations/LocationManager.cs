// Stand-in for Android.Locations.LocationManager (android.location.LocationManager): the handset's position providers;
// the position is the one set on the host (`gps LAT LON`).
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		internal static readonly LocationManager Instance = new LocationManager ();

		/// <summary>The handset's current position (latitude, longitude), or null before it has a fix.</summary>
		public static (double Latitude, double Longitude)? Position { get; set; }

		public bool IsProviderEnabled (string provider) => provider == GpsProvider || provider == NetworkProvider;
	}
}
