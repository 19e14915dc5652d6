/*
 * Drives CYNENIA inventory scans through the shared EmTrackApplication.commander. One InventoryCommand
 * is executed to configure the reader or trigger a scan, and a second one is only attached as a
 * responder. The responder picks up tag responses, including those from scans the reader runs by
 * itself, and hands them to the delegates in SDKDelegates. setEnabled attaches or detaches the
 * responder. updateConfiguration sends the command with TakeNoAction set so settings are applied
 * without scanning, and scan sends it to run an inventory. Both do nothing while the commander is
 * not connected.
 */
using Android.OS;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;

namespace com.solradex.emtrack.android.devices
{
    //======================================================================================
    // ScanModel - Model scanning operations
    //======================================================================================

    public class ScanModel : ModelBase
    {
        // inventory command objects
        InventoryCommand mInventoryCommand;
        /// <summary>
        /// Never executed; it is only added to the commander as a responder so its delegates
        /// receive tag and lifecycle events.
        /// </summary>
        InventoryCommand mInventoryResponder;

        bool mEnabled;

        /// <summary>
        /// Cleared by the lifecycle delegate at the start of each response and read at its end to
        /// decide whether to report that no tag was seen.
        /// </summary>
        bool mAnyTagSeen;

        public ScanModel()
        {
            mInventoryCommand = new InventoryCommand();
            mInventoryResponder = new InventoryCommand();
            
            // The responder must capture non-library responses so that it captures the auto-mode tag responses
            mInventoryResponder.SetCaptureNonLibraryResponses(true);

            mInventoryResponder.TransponderReceivedDelegate = new InventoryResponderReceivedDelegate(this);
            mInventoryResponder.ResponseLifecycleDelegate = new InventoryResponderLifecycleDelegate(this);
        }

        public InventoryCommand MInventoryResponder
        {
            get { return mInventoryResponder; }
            set { mInventoryResponder = value; }
        }

        public InventoryCommand MInventoryCommand
        {
            get { return mInventoryCommand; }
            set { mInventoryCommand = value; }
        }

        public bool IsEnabled() { return this.mEnabled; }

        public bool MAnyTagSeen
        {
            get { return mAnyTagSeen; }
            set { mAnyTagSeen = value; }
        }

        public void setEnabled(bool state)
        {
            var oldstate = this.mEnabled;
            mEnabled = state;

            // Acts only on a change of state, so the responder is never added twice or removed
            // when it was never added.
            if (oldstate != state)
            {
                if (mEnabled)
                {
                    EmTrackApplication.commander.AddResponder(mInventoryResponder);
                }
                else
                {
                    if (mInventoryResponder != null)
                    {
                        EmTrackApplication.commander.RemoveResponder(mInventoryResponder);
                    }
                }
            }
        }

        public void updateConfiguration()
        {
            if (EmTrackApplication.commander.IsConnected)
            {
                // With TakeNoAction set, the reader applies the command's parameters without
                // scanning; the lifecycle delegate then skips the no-tag notice and sets the flag
                // back to No.
                mInventoryCommand.TakeNoAction = TriState.Yes;
                EmTrackApplication.commander.ExecuteCommand(mInventoryCommand);
            }
        }

        public void scan()
        {
            if (EmTrackApplication.commander.IsConnected)
            {
                // Clears TakeNoAction so this execution runs a real inventory.
                mInventoryCommand.TakeNoAction = TriState.No;
                EmTrackApplication.commander.ExecuteCommand(mInventoryCommand);
                // Set only after the command has been sent, and only when connected.
                EmTrackApplication.scanInitialized = true;
            }
        }
    }
}
