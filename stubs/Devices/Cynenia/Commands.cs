// Stand-in for the commands of the Cynenia ASCII-protocol SDK (com.uk.cynenia.rfid.asciiprotocol.commands) that the
// app uses. A command writes its command line: its name (".iv", ".rd", ...), its own switches and, for the parameter
// groups it implements, the switches that Com.UK.Cynenia.Rfid.Asciiprotocol's Parameters helpers append (" -<switch> <value>", see
// Devices/Cynenia/Parameters.cs). As a responder it takes the response to its name: "CS: <command line>" (the reader's
// echo, parsed back with Com.UK.Cynenia.Rfid.Asciiprotocol's ParseParameterFor), the lines of each tag ("EP: <epc>", then "RI: <dBm>",
// "RD: <hex>", "WW: <words>", "EA: <access error>", "EB: <backscatter error>"), other data ("BC: <barcode>",
// "AP: <version>") and the end, "OK:" or "ER: <code>". It takes a response it did not send only when it captures
// non-library responses (a responder added to the commander, or the trigger's barcode).
using System;
using System.Collections.Generic;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	public abstract class AsciiCommand : Java.Lang.Object, IAsciiCommandResponder, ICommandParameters
	{
		readonly string name;
		bool captureNonLibraryResponses;
		bool inResponse;

		protected AsciiCommand (string name) => this.name = name;

		/// <summary>Executed through the commander's synchronous responder (made by SynchronousCommand()).</summary>
		internal bool IsSynchronous { get; set; }

		/// <summary>Set by the commander while it executes this command.</summary>
		internal bool IsExecuting { get; set; }

		public ICommandResponseLifecycleDelegate ResponseLifecycleDelegate { get; set; }

		public bool IsSuccessful { get; private set; }

		public TriState ReadParameters { get; set; }
		public TriState ResetParameters { get; set; }
		public TriState TakeNoAction { get; set; }
		public bool ImplementsReadParameters () => true;
		public bool ImplementsResetParameters () => true;
		public bool ImplementsTakeNoAction () => true;

		public void SetCaptureNonLibraryResponses (bool value) => captureNonLibraryResponses = value;

		/// <summary>The line sent to the reader.</summary>
		internal string CommandLine ()
		{
			var line = new System.Text.StringBuilder (name);
			Switch (line, "p", ReadParameters);
			Switch (line, "x", ResetParameters);
			Switch (line, "n", TakeNoAction);
			AppendSwitches (line);
			var parameters = new Java.Lang.StringBuilder ();
			AppendParameters (parameters);
			return line.Append (parameters.ToString ()).ToString ();
		}

		/// <summary>Appends this command's own switches.</summary>
		protected virtual void AppendSwitches (System.Text.StringBuilder line) { }

		/// <summary>Appends the parameter groups of Com.UK.Cynenia.Rfid.Asciiprotocol that this command implements.</summary>
		protected virtual void AppendParameters (Java.Lang.StringBuilder line) { }

		/// <summary>Reads one parameter of the reader's echo back into the groups this command implements.</summary>
		protected virtual bool ParseParameter (string parameter) => false;

		protected static void Switch (System.Text.StringBuilder line, string name, object value)
		{
			var text = value is Java.Lang.Object o ? JavaVM.ToJava (o)?.ToString () : value?.ToString ();
			if (!string.IsNullOrEmpty (text))
				line.Append (" -").Append (name).Append (' ').Append (text);
		}

		public bool ProcessReceivedLine (string line, bool moreLinesAvailable)
		{
			if (line.StartsWith ("CS: ")) {
				var echo = line.Substring (4);
				if (echo.Split (' ') [0] != name || !(IsExecuting || captureNonLibraryResponses))
					return false;
				inResponse = true;
				IsSuccessful = false;
				var parts = echo.Split (" -");
				for (int i = 1; i < parts.Length; i++)
					ParseParameter ("-" + parts [i]);
				ResponseLifecycleDelegate?.ResponseBegan ();
				return true;
			}
			if (!inResponse)
				return false;
			if (line == "OK:" || line.StartsWith ("ER:")) {
				inResponse = false;
				IsSuccessful = line == "OK:";
				ResponseEnded ();
				ResponseLifecycleDelegate?.ResponseEnded ();
				return true;
			}
			var colon = line.IndexOf (": ");
			if (colon > 0)
				ProcessData (line.Substring (0, colon), line.Substring (colon + 2), moreLinesAvailable);
			return true;
		}

		/// <summary>One data line of this command's response.</summary>
		protected virtual void ProcessData (string header, string value, bool moreLinesAvailable) { }

		protected virtual void ResponseEnded () { }
	}

	/// <summary>A command whose response lists tags; each tag goes to the TransponderReceivedDelegate.</summary>
	public abstract class TransponderCommand : AsciiCommand, IQueryParameters, ISelectControlParameters, ISelectMaskParameters, ITransponderParameters
	{
		TransponderData pending;

		protected TransponderCommand (string name) : base (name) { }

		public ITransponderReceivedDelegate TransponderReceivedDelegate { get; set; }

		public int OutputPower { get; set; } = 29;

		public QuerySelect QuerySelect { get; set; }
		public QuerySession QuerySession { get; set; }
		public QueryTarget QueryTarget { get; set; }
		public SelectAction SelectAction { get; set; }
		public SelectTarget SelectTarget { get; set; }
		public Databank SelectBank { get; set; }
		public string SelectData { get; set; }
		public int SelectLength { get; set; }
		public int SelectOffset { get; set; }
		public TriState IncludeTransponderRssi { get; set; }

		protected override void AppendSwitches (System.Text.StringBuilder line) => Switch (line, "o", OutputPower);

		protected override void AppendParameters (Java.Lang.StringBuilder line)
		{
			QueryParameters.AppendToCommandLine (this, line);
			SelectControlParameters.AppendToCommandLine (this, line);
			SelectMaskParameters.AppendToCommandLine (this, line);
			TransponderParameters.AppendToCommandLine (this, line);
		}

		protected override bool ParseParameter (string parameter) =>
			QueryParameters.ParseParameterFor (this, parameter) || SelectControlParameters.ParseParameterFor (this, parameter)
			|| SelectMaskParameters.ParseParameterFor (this, parameter) || TransponderParameters.ParseParameterFor (this, parameter);

		protected override void ProcessData (string header, string value, bool moreLinesAvailable)
		{
			if (header == "EP") {
				Flush (true);
				pending = new TransponderData { Epc = value };
				return;
			}
			if (pending == null)
				return;
			switch (header) {
			case "RI": pending.Rssi = new Java.Lang.Integer (int.Parse (value)); break;
			case "RD": pending.SetReadData (Com.UK.Cynenia.Utils.HexEncoding.StringToBytes (value)); break;
			case "WW": pending.WordsWritten = int.Parse (value); break;
			case "EA": pending.AccessErrorCode = new TransponderAccessErrorCode (value); break;
			case "EB": pending.BackscatterErrorCode = new TransponderBackscatterErrorCode (value); break;
			}
		}

		protected override void ResponseEnded () => Flush (false);

		void Flush (bool moreAvailable)
		{
			var transponder = pending;
			pending = null;
			if (transponder != null)
				TransponderReceivedDelegate?.TransponderReceived (transponder, moreAvailable);
		}
	}

	/// <summary>A transponder command that also reads or writes a memory bank.</summary>
	public abstract class TransponderAccessCommand : TransponderCommand, IDatabankParameters
	{
		byte [] data;

		protected TransponderAccessCommand (string name) : base (name) { }

		/// <summary>The data to write.</summary>
		public byte [] GetData () => data;
		public void SetData (byte [] value) => data = value;

		public Databank Bank { get; set; }
		public int Offset { get; set; }
		public int Length { get; set; }
		public string AccessPassword { get; set; }

		protected override void AppendSwitches (System.Text.StringBuilder line)
		{
			base.AppendSwitches (line);
			Switch (line, "db", Bank);
			Switch (line, "dso", Offset);
			Switch (line, "dl", Length);
			Switch (line, "ap", AccessPassword);
			if (data != null)
				Switch (line, "da", Com.UK.Cynenia.Utils.HexEncoding.BytesToString (data));
		}
	}

	/// <summary>Inventory (".iv"): the tags in range at the output power.</summary>
	public class InventoryCommand : TransponderCommand
	{
		public InventoryCommand () : base (".iv") { }
	}

	/// <summary>Read (".rd"): the data of a bank of the selected tags (or, with InventoryOnly, just the tags).</summary>
	public class ReadTransponderCommand : TransponderAccessCommand
	{
		public ReadTransponderCommand () : base (".rd") { }

		public TriState InventoryOnly { get; set; }

		public static ReadTransponderCommand SynchronousCommand () => new ReadTransponderCommand { IsSynchronous = true };

		protected override void AppendSwitches (System.Text.StringBuilder line)
		{
			base.AppendSwitches (line);
			Switch (line, "io", InventoryOnly);
		}
	}

	/// <summary>Write (".wr"): data into a bank of the selected tag.</summary>
	public class WriteSingleTransponderCommand : TransponderAccessCommand
	{
		public WriteSingleTransponderCommand () : base (".wr") { }

		public static WriteSingleTransponderCommand SynchronousCommand () => new WriteSingleTransponderCommand { IsSynchronous = true };
	}

	/// <summary>Barcode (".bc"): a barcode read by the reader's imager goes to the BarcodeReceivedDelegate.</summary>
	public class BarcodeCommand : AsciiCommand
	{
		public BarcodeCommand () : base (".bc") { }

		public TriState UseEscapeCharacter { get; set; }

		public IBarcodeReceivedDelegate BarcodeReceivedDelegate { get; set; }

		protected override void AppendSwitches (System.Text.StringBuilder line) => Switch (line, "e", UseEscapeCharacter);

		protected override void ProcessData (string header, string value, bool moreLinesAvailable)
		{
			if (header == "BC")
				BarcodeReceivedDelegate?.BarcodeReceived (value);
		}
	}

	/// <summary>Switch action (".sa"): what the trigger does on a single and a double press.</summary>
	public class SwitchActionCommand : AsciiCommand
	{
		public SwitchActionCommand () : base (".sa") { }

		public static SwitchActionCommand SynchronousCommand () => new SwitchActionCommand { IsSynchronous = true };

		public TriState AsynchronousReportingEnabled { get; set; }
		public SwitchAction SinglePressAction { get; set; }
		public SwitchAction DoublePressAction { get; set; }

		protected override void AppendSwitches (System.Text.StringBuilder line)
		{
			Switch (line, "as", AsynchronousReportingEnabled);
			Switch (line, "s", SinglePressAction);
			Switch (line, "d", DoublePressAction);
		}
	}

	/// <summary>Version information (".vr"): the ASCII protocol version of the reader.</summary>
	public class VersionInformationCommand : AsciiCommand
	{
		public VersionInformationCommand () : base (".vr") { }

		public static VersionInformationCommand SynchronousCommand () => new VersionInformationCommand { IsSynchronous = true };

		public string AsciiProtocol { get; private set; }

		protected override void ProcessData (string header, string value, bool moreLinesAvailable)
		{
			if (header == "AP")
				AsciiProtocol = value;
		}
	}

	/// <summary>Factory defaults (".fd"): the reader's settings back to their defaults.</summary>
	public class FactoryDefaultsCommand : AsciiCommand
	{
		public FactoryDefaultsCommand () : base (".fd") { }
	}
}
