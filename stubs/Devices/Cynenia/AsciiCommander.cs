// Stand-in for the Java class com.uk.cynenia.rfid.asciiprotocol.AsciiCommander of the Cynenia ASCII-protocol SDK: it
// connects to a reader over Bluetooth, sends command lines and hands each line of the answer to its responders. A
// command made by SynchronousCommand() is answered before ExecuteCommand returns, to the command itself through the
// synchronous responder; any other command is answered later, on the commander's Bluetooth receive thread, when the
// reader's answer arrives (Latency after the command line went out: the radio round and the Bluetooth link), its lines
// going down the responder chain in the order added until one takes it. Lines the reader sends by itself (the trigger)
// take the same path.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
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
		const int Latency = 50;
		readonly BlockingCollection<(IList<string> lines, AsciiCommand command, DateTime due)> received = new BlockingCollection<(IList<string>, AsciiCommand, DateTime)> ();
		bool synchronousResponder;
		AsciiReader reader;

		public AsciiCommander (Context context) =>
			new Thread (() => {
				foreach (var (lines, command, due) in received.GetConsumingEnumerable ()) {
					Thread.Sleep (Math.Max (0, (int) (due - DateTime.UtcNow).TotalMilliseconds));
					Receive (lines, command);
				}
			}) { IsBackground = true, Name = "Bluetooth receive" }.Start ();

		public bool IsConnected => reader != null;

		public bool IsResponsive => reader != null;

		/// <summary>Connects to the Cynenia reader of the field at the device's address.</summary>
		public void Connect (BluetoothDevice device)
		{
			PermanentlyDisconnect ();
			reader = AsciiReader.Open (device.Address, Enqueue);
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

		/// <summary>Sends the command's line; a synchronous command has its answer when this returns.</summary>
		public void ExecuteCommand (AsciiCommand command)
		{
			if (reader == null)
				throw new InvalidOperationException ("The reader is not connected.");
			command.IsExecuting = true;
			if (command.IsSynchronous)
				lock (sync)
					Receive (reader.Execute (command.CommandLine ()), command);
			else
				Enqueue (reader.Execute (command.CommandLine ()), command);
		}

		void Enqueue (IList<string> lines) => Enqueue (lines, null);

		void Enqueue (IList<string> lines, AsciiCommand command) => received.Add ((lines, command, DateTime.UtcNow.AddMilliseconds (Latency)));

		void Receive (IList<string> lines, AsciiCommand command)
		{
			try {
				for (int i = 0; i < lines.Count; i++) {
					bool more = i < lines.Count - 1;
					if (synchronousResponder && command != null && command.IsSynchronous && command.ProcessReceivedLine (lines [i], more))
						continue;
					IAsciiCommandResponder [] chain;
					lock (sync)
						chain = responders.ToArray ();
					foreach (var responder in chain)
						if (responder.ProcessReceivedLine (lines [i], more))
							break;
				}
			} finally {
				if (command != null)
					command.IsExecuting = false;
			}
		}
	}
}
