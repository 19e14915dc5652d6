/*
 * Maps a CYNENIA locate RSSI (dBm) to the 0-100 signal bar of the locate screen:
 * percent = 100 - ((-rssi - LOW_RSSI) * 100 / RANGE_RSSI), so -LOW_RSSI dBm is full and
 * -(LOW_RSSI + RANGE_RSSI) dBm is empty.
 */
namespace EmTrack.UI
{
    public static class TagLocatePowerTransform
    {
        public static int LOW_RSSI = 35;
        public static int RANGE_RSSI = 45;
    }
}
