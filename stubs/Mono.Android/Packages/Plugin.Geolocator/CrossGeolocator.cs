// Stand-in for Plugin.Geolocator.CrossGeolocator (package Xam.Plugin.Geolocator): the handset's position from its
// LocationManager (set on the host); asking before there is a fix waits up to the timeout, then fails.
using System;
using System.Threading.Tasks;
using Android.Locations;

namespace Plugin.Geolocator
{
	public static class CrossGeolocator
	{
		public static bool IsSupported => true;

		public static Abstractions.IGeolocator Current { get; } = new Geolocator ();

		sealed class Geolocator : Abstractions.IGeolocator
		{
			public bool IsGeolocationAvailable => true;

			public double DesiredAccuracy { get; set; }

			/// <summary>
			/// The token, includeHeading and DesiredAccuracy are ignored in this stub, while the
			/// plugin's Android implementation ends the request when the token is cancelled.
			/// </summary>
			public async Task<Abstractions.Position> GetPositionAsync (TimeSpan? timeout = null, System.Threading.CancellationToken? token = null, bool includeHeading = false)
			{
				var end = DateTime.UtcNow + (timeout ?? TimeSpan.FromSeconds (30));
				while (LocationManager.Position == null) {
					if (DateTime.UtcNow >= end)
						throw new TaskCanceledException ("No position fix before the timeout.");
					await Task.Delay (100).ConfigureAwait (false);
				}
				var p = LocationManager.Position.Value;
				return new Abstractions.Position { Latitude = p.Latitude, Longitude = p.Longitude };
			}
		}
	}
}

namespace Plugin.Geolocator.Abstractions
{
	public interface IGeolocator
	{
		bool IsGeolocationAvailable { get; }

		double DesiredAccuracy { get; set; }

		System.Threading.Tasks.Task<Position> GetPositionAsync (System.TimeSpan? timeout = null, System.Threading.CancellationToken? token = null, bool includeHeading = false);
	}

	public class Position
	{
		public double Latitude { get; set; }

		public double Longitude { get; set; }
	}
}
