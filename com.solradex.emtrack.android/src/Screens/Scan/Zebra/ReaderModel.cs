/*
 * The app's wrapper of the Zebra RFID API3 reader (RFD sled or internal reader). One instance,
 * readerModel, holds the reader list and the chosen reader; it is the reader's events listener and
 * passes tag reads, the handheld trigger and the other status events on to the open screen.
 */
using System;
using System.Collections.Generic;
using Com.Zebra.Rfid.Api3;
using Com.Zebra.Rfid.Api3.Events;

namespace com.solradex.emtrack.android.Screens.Scan.Zebra
{
    /// <summary>
    /// readerModel is shared. GetAvailableReaders fills the list, RfidReader must be set before
    /// Connect, and Connect registers this object as the events listener. The SDK callbacks then
    /// raise TagRead, TriggerEvent or StatusEvent. Dispose disconnects and releases the Readers
    /// object.
    /// </summary>
    public class ReaderModel : Java.Lang.Object, IRfidEventsListener
    {
        /// <summary>
        /// Created when the type is initialized and never replaced in this class.
        /// </summary>
        public static ReaderModel readerModel = new ReaderModel();

        public delegate void TagReadHandler(TagData[] tags);
        public delegate void TriggerHandler(bool pressed);
        public delegate void StatusHandler(StatusEventData statusEvent);

        public event TagReadHandler TagRead;
        public event TriggerHandler TriggerEvent;
        public event StatusHandler StatusEvent;

        public Readers Readers { get; set; }
        public IList<ReaderDevice> ReadersList { get; set; }
        public ReaderDevice ReaderDevice { get; set; }
        public RFIDReader RfidReader { get; set; }
        public int LastConnectedReaderIndex { get; set; }

        public IList<ReaderDevice> GetAvailableReaders()
        {
            // Readers is created lazily, once, with the Bluetooth transport. Later calls reuse it
            // and only refresh ReadersList.
            if (Readers == null)
                Readers = new Readers(Android.App.Application.Context, ENUM_TRANSPORT.Bluetooth);
            ReadersList = Readers.AvailableRFIDReaderList;
            return ReadersList;
        }

        /// <summary>
        /// Connects the chosen reader and subscribes to its tag read, inventory, trigger and disconnection events.
        /// </summary>
        public void Connect()
        {
            // Throws if RfidReader is null. Connect is skipped when the reader is already
            // connected, but the listener and the event switches below are applied on every call.
            if (!RfidReader.IsConnected)
                RfidReader.Connect();

            RfidReader.Events.AddEventsListener(this);
            // Each switch enables one kind of callback. Without SetTagReadEvent, EventReadNotify
            // would not receive tag reads, and without SetHandheldEvent no trigger presses would
            // arrive.
            RfidReader.Events.SetTagReadEvent(true);
            RfidReader.Events.SetInventoryStartEvent(true);
            RfidReader.Events.SetInventoryStopEvent(true);
            RfidReader.Events.SetHandheldEvent(true);
            RfidReader.Events.SetReaderDisconnectEvent(true);
            RfidReader.Events.SetBufferFullEvent(true);
            RfidReader.Events.SetBufferFullWarningEvent(true);
        }

        public void Disconnect()
        {
            // Safe to call when there is no reader or when the reader is already disconnected.
            if (RfidReader != null && RfidReader.IsConnected)
                RfidReader.Disconnect();
        }

        /// <summary>
        /// Declared with new, so it hides Java.Lang.Object.Dispose: only a call made through a
        /// ReaderModel-typed reference runs it. Readers is set to null, so the next
        /// GetAvailableReaders creates a fresh one.
        /// </summary>
        public new void Dispose()
        {
            Disconnect();
            if (Readers != null)
                Readers.Dispose();
            Readers = null;
            ReadersList = null;
        }

        /// <summary>
        /// Returns false for the two SDK exceptions shown. Any other exception reaches the caller.
        /// </summary>
        public bool PerformInventory()
        {
            try
            {
                RfidReader.Actions.Inventory.Perform();
                return true;
            }
            catch (InvalidUsageException)
            {
                return false;
            }
            catch (OperationFailureException)
            {
                return false;
            }
        }

        public void StopInventory()
        {
            RfidReader.Actions.Inventory.Stop();
        }

        /// <summary>
        /// When start is true, locating begins with the given pattern and mask. When it is false,
        /// locating stops and both strings are ignored.
        /// </summary>
        public void Locate(bool start, string tagPattern, string tagMask)
        {
            if (start)
                RfidReader.Actions.TagLocationing.Perform(tagPattern, tagMask, null);
            else
                RfidReader.Actions.TagLocationing.Stop();
        }

        /// <summary>
        /// errorDetail is set only on failure. For an OperationFailureException it becomes the
        /// status description, a space, and the vendor message.
        /// </summary>
        public bool AccessOperationsWriteClicked(string tagId, TagAccess.WriteAccessParams writeAccessParams, bool calledFromTagAssign, ref string errorDetail)
        {
            try
            {
                RfidReader.Actions.TagAccess.WriteWait(tagId, writeAccessParams, null, null);
                return true;
            }
            catch (InvalidUsageException e)
            {
                errorDetail = e.VendorMessage;
            }
            catch (OperationFailureException e)
            {
                errorDetail = e.StatusDescription + " " + e.VendorMessage;
            }
            return false;
        }

        public void EventReadNotify(RfidReadEvents e)
        {
            // Fetches up to 100 buffered tags. A null or empty batch raises no event.
            TagData[] tags = RfidReader.Actions.GetReadTags(100);
            if (tags != null && tags.Length > 0)
                TagRead?.Invoke(tags);
        }

        public void EventStatusNotify(RfidStatusEvents e)
        {
            StatusEventData statusEvent = e.StatusEventData;
            // Trigger events are reduced to a bool: pressed gives true, and any other handheld
            // event type gives false.
            if (statusEvent.StatusEventType == STATUS_EVENT_TYPE.HandheldTriggerEvent)
            {
                TriggerEvent?.Invoke(statusEvent.HandheldTriggerEventData.HandheldEvent == HANDHELD_TRIGGER_EVENT_TYPE.HandheldTriggerPressed);
            }
            else
            {
                // Every other status type, such as inventory start or stop and disconnection, is
                // passed on as it arrives.
                StatusEvent?.Invoke(statusEvent);
            }
        }
    }
}
