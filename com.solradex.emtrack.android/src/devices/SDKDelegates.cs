/*
 * Turns CYNENIA AsciiProtocol callbacks into ModelBase updates, with each delegate keeping the model
 * it was built with. Tag EPCs, barcodes with a "BC:" prefix and fixed status strings go out
 * through sendMessageNotification. Read data, signal strength and write results are stored in
 * ModelBase properties instead. InventoryResponderLifecycleDelegate uses ScanModel's MAnyTagSeen
 * and its command's TakeNoAction to decide whether to report that no tag was seen when a response
 * ends.
 */
using Android.Util;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using Java.Lang;

namespace com.solradex.emtrack.android.devices
{
    //======================================================================================
    // All SDK Delegate Classes
    //======================================================================================

    public class InventoryResponderLifecycleDelegate : Object, ICommandResponseLifecycleDelegate
    {
        private ModelBase mModelBase;
        private ScanModel sm;
        public InventoryResponderLifecycleDelegate(ModelBase modelBase)
        {
            mModelBase = modelBase;
            // The cast means only a ScanModel is accepted; any other ModelBase throws at
            // construction.
            sm = (ScanModel)modelBase;
        }

        public void ResponseBegan()
        {
            sm.MAnyTagSeen = false;
        }

        public void ResponseEnded()
        {

            // After updateConfiguration (TakeNoAction Yes), no notice is sent; after scan, a
            // response that saw no tag sends "NO_TRANSPONDER".
            if (!sm.MAnyTagSeen
            && (sm.MInventoryCommand.TakeNoAction != Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState.Yes))
            {
                // Nothing was seen but we were not in take no actions mode
                // so tell the user what happened
                if (mModelBase != null)
                {
                    mModelBase.sendMessageNotification("NO_TRANSPONDER");
                }
            }
            // Resetting to No means only the single response that follows updateConfiguration
            // suppresses the no-tag notice.
            sm.MInventoryCommand.TakeNoAction = Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState.No;
        }
    }

    public class EndOfResponseLifecycleDelegate : Object, ICommandResponseLifecycleDelegate
    {
        private ModelBase mModelBase;

        public EndOfResponseLifecycleDelegate(ModelBase modelBase)
        {
            mModelBase = modelBase;
        }

        public void ResponseBegan()
        {
        }

        public void ResponseEnded()
        {
            if (mModelBase != null)
            {
                // Sends "EOR_NOTIFICATION" at the end of every response, whether or not any tag
                // was seen.
                mModelBase.sendMessageNotification("EOR_NOTIFICATION");
            }
        }
    }

    public class InventoryResponderReceivedDelegate : Object, ITransponderReceivedDelegate
    {
        private ModelBase mModelBase;

        public InventoryResponderReceivedDelegate(ModelBase modelBase)
        {
            mModelBase = modelBase;
        }

        public void TransponderReceived(Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData transponder, bool moreAvailable)
        {
            // The EPC is sent as it is, so listeners must tell tag codes apart from status strings
            // such as "NO_TRANSPONDER" and from "BC:"-prefixed barcodes.
            var scanModel = mModelBase as ScanModel;
            if (scanModel != null)
            {
                scanModel.MAnyTagSeen = true;
            }
            mModelBase.sendMessageNotification(transponder.Epc);
        }
    }

    public class BarcodeResponderReceivedDelegate : Object, IBarcodeReceivedDelegate
    {
        private ModelBase mModelBase;

        public BarcodeResponderReceivedDelegate(ModelBase modelBase)
        {
            mModelBase = modelBase;
        }

        public void BarcodeReceived(string barcode)
        {
            // The "BC:" prefix lets listeners tell barcodes apart from tag EPCs on the same
            // notification channel.
            mModelBase.sendMessageNotification("BC:" + barcode);
        }
    }

    public class ReadResponderReceivedDelegate : Object, ITransponderReceivedDelegate
    {
        private ModelBase mModelBase;

        public ReadResponderReceivedDelegate(ModelBase modelBase)
        {
            mModelBase = modelBase;
        }
        public void TransponderReceived(TransponderData transponder,
            bool moreAvailable)
        {
            var data = transponder.GetReadData();
            // Stored as a hex string, or an empty string when no data came back; each transponder
            // overwrites the last, so the final one wins.
            mModelBase.DataRead = data == null ? string.Empty : Com.UK.Cynenia.Utils.HexEncoding.BytesToString(data);
        }
    }

    public class LocateResponderReceivedDelegate : Object, ITransponderReceivedDelegate
    {
        private ModelBase mModelBase;
        public LocateResponderReceivedDelegate(ModelBase modelBase)
        {
            mModelBase = modelBase;
        }
        public void TransponderReceived(Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData transponder,
            bool moreAvailable)
        {
            int rssi = 0;
            // Rssi is a nullable Java Integer, so 0 is stored when the reader sends no value.
            if(transponder.Rssi!=null)
            rssi = transponder.Rssi.IntValue();

            // Stored as a decimal string, so an RSSI of -55 becomes "-55".
            mModelBase.DataRead = rssi.ToString();
        }
    }


    public class WriteResponderReceivedDelegate : Object, ITransponderReceivedDelegate
    {
        private ModelBase mModelBase;

        public WriteResponderReceivedDelegate(ModelBase modelBase)
        {
            mModelBase = modelBase;
        }

        public void TransponderReceived(TransponderData transponder, bool moreAvailable)
        {
            // Records a result only when an EPC is present and at least one word was written;
            // otherwise the previous values stay in the model.
            if (!string.IsNullOrWhiteSpace(transponder.Epc) && transponder.WordsWritten > 0)
            {
                mModelBase.DataWritten = transponder.WordsWritten;
                mModelBase.EpcWrittenTo = transponder.Epc;
                // Each error code is stored as its description, or as an empty string when the
                // reader reports none.
                mModelBase.AccessErrorCode = transponder.AccessErrorCode != null ? transponder.AccessErrorCode.Description : string.Empty;
                mModelBase.BackScatterErrorCode = transponder.BackscatterErrorCode != null ? transponder.BackscatterErrorCode.Description : string.Empty;
            }
        }
    }
}
