/*
 * One row of the Zebra reader list (EmTrackApplication.AllItems).
 */
namespace com.solradex.emtrack.android.Screens.Scan.Zebra
{
    /// <summary>
    /// Plain property holder with no logic. Each property stays at its default (null, 0, false)
    /// until something assigns it.
    /// </summary>
    public class ReaderItem
    {
        public string DeviceNumber { get; set; }
        public string DeviceModel { get; set; }
        public string DeviceSerialNumber { get; set; }
        public int Index { get; set; }
        public string DeviceAddress { get; set; }
        public bool IsSelected { get; set; }
    }
}
