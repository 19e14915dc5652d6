/*
 * The Message.What values a ReadModel/ScanModel sends to its screen's Handler.
 */
namespace com.solradex.emtrack.android.devices
{
    public static class ReadModelMessageType
    {
        /// <summary>
        /// Obj is a string: an EPC, "BC:"+barcode, "EOR_NOTIFICATION" or "NO_TRANSPONDER".
        /// </summary>
        public const int RESULTS_AVAILABLE = 2;
    }
}
