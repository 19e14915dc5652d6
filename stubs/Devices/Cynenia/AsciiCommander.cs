// Stand-in for the Java class com.uk.cynenia.rfid.asciiprotocol.AsciiCommander of the Cynenia ASCII-protocol SDK: it
// connects to a reader over Bluetooth, sends command lines and hands each line of the answer to its responders. A
// command made by SynchronousCommand() is answered to the command itself through the synchronous responder; any
// other line goes down the responder chain in the order added until one takes it. Lines the reader sends by itself
// (the trigger) take the same path.
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using Devices.Cynenia;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol
{
	public class AsciiCommander : Java.Lang.Object
	{
		readonly object sync = new object ();
		readonly List<IAsciiCommandResponder> responders = new List<IAsciiCommandResponder> ();
		bool synchronousResponder;
		AsciiCommand executing;
		AsciiReader reader;

		public AsciiCommander (Context context) { }

		public bool IsConnected => reader != null;

		public bool IsResponsive => reader != null;

		/// <summary>Connects to the Cynenia reader of the field at the device's address.</summary>
		public void Connect (BluetoothDevice device)
		{
			PermanentlyDisconnect ();
			reader = AsciiReader.Open (device.Address, Receive);
		}

		public void PermanentlyDisconnect ()
		{
			reader?.Close ();
			reader = null;
		}

		public void AddResponder (IAsciiCommandResponder responder)
		{
			lock (sync)
				responders.Add (responder);
		}

		public void RemoveResponder (IAsciiCommandResponder responder)
		{
			lock (sync)
				responders.Remove (responder);
		}

		public void ClearResponders ()
		{
			lock (sync)
				responders.Clear ();
		}

		public void AddSynchronousResponder () => synchronousResponder = true;

		public void RemoveSynchronousResponder () => synchronousResponder = false;

		/// <summary>Sends the command's line; the answer has been handed to the responders when this returns.</summary>
		public void ExecuteCommand (AsciiCommand command)
		{
			if (reader == null)
				throw new InvalidOperationException ("The reader is not connected.");
			lock (sync) {
				executing = command;
				command.IsExecuting = true;
				try {
					Receive (reader.Execute (command.CommandLine ()));
				} finally {
					command.IsExecuting = false;
					executing = null;
				}
			}
		}

		void Receive (IList<string> lines)
		{
			lock (sync) {
				for (int i = 0; i < lines.Count; i++) {
					bool more = i < lines.Count - 1;
					if (synchronousResponder && executing != null && executing.IsSynchronous && executing.ProcessReceivedLine (lines [i], more))
						continue;
					foreach (var responder in responders.ToArray ())
						if (responder.ProcessReceivedLine (lines [i], more))
							break;
				}
			}
		}
	}
}
