// Stand-in for the responder side of the Cynenia ASCII-protocol SDK (com.uk.cynenia.rfid.asciiprotocol.responders):
// the responder interface through which the commander hands each line the reader sends, the delegate interfaces that
// commands call back (response begun/ended, transponder received, barcode received), the logging responder and the
// transponder data of one tag in a response.
using System;
using Android.Util;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders
{
	public interface IAsciiCommandResponder
	{
		/// <summary>Offers one line of the reader; returns whether this responder took it.</summary>
		bool ProcessReceivedLine (string line, bool moreLinesAvailable);
	}

	public interface ICommandResponseLifecycleDelegate
	{
		void ResponseBegan ();
		void ResponseEnded ();
	}

	public interface ITransponderReceivedDelegate
	{
		void TransponderReceived (TransponderData transponder, bool moreAvailable);
	}

	public interface IBarcodeReceivedDelegate
	{
		void BarcodeReceived (string barcode);
	}

	/// <summary>Logs every line the reader sends and leaves it to the next responder.</summary>
	public class LoggerResponder : Java.Lang.Object, IAsciiCommandResponder
	{
		public bool ProcessReceivedLine (string line, bool moreLinesAvailable)
		{
			Log.Debug ("AsciiCommander", line);
			return false;
		}
	}

	/// <summary>One tag of a response: its EPC and, as asked, its signal, the data read and the words written.</summary>
	public class TransponderData : Java.Lang.Object
	{
		byte [] readData;

		public string Epc { get; internal set; }
		public Java.Lang.Integer Rssi { get; internal set; }
		public int WordsWritten { get; internal set; }
		public TransponderAccessErrorCode AccessErrorCode { get; internal set; }
		public TransponderBackscatterErrorCode BackscatterErrorCode { get; internal set; }

		public byte [] GetReadData () => readData;

		internal void SetReadData (byte [] data) => readData = data;
	}
}

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations
{
	/// <summary>An access error the reader reports for a tag ("EA: <text>").</summary>
	public sealed class TransponderAccessErrorCode : Java.Lang.Object
	{
		internal TransponderAccessErrorCode (string description) => Description = description;

		public string Description { get; }
	}

	/// <summary>A backscatter error the tag answers ("EB: <text>").</summary>
	public sealed class TransponderBackscatterErrorCode : Java.Lang.Object
	{
		internal TransponderBackscatterErrorCode (string description) => Description = description;

		public string Description { get; }
	}
}
