using System;
using System.Linq;
using System.Threading;
using Com.Soltalin.Nuraccessory;
using Com.Soltalin.Nurapi;
using Devices;
using Xunit;

namespace EmTrack.Tests.Bindings
{
	[Collection ("RadioField")]
	public class NordicTests
	{
		const string E1 = "300833B2DDD9014000000001", E2 = "300833B2DDD9014000000002";

		static NurApi ApiWithTagsInRange (params FieldTag [] tags)
		{
			lock (RadioField.Sync) {
				RadioField.Tags.Clear ();
				RadioField.Tags.AddRange (tags);
			}
			return new NurApi ();
		}

		class Listener : Java.Lang.Object, INurApiListener, IAccessoryBarcodeResultListener
		{
			public int TagsAdded;
			public AccessoryBarcodeResult Barcode;
			public void InventoryStreamEvent (NurEventInventory p0) => Interlocked.Add (ref TagsAdded, p0.TagsAdded);
			public void OnBarcodeResult (AccessoryBarcodeResult p0) => Barcode = p0;
			public void IOChangeEvent (NurEventIOChange p0) { }
			public void AutotuneEvent (NurEventAutotune p0) { }
			public void BootEvent (string p0) { }
			public void ClientConnectedEvent (NurEventClientInfo p0) { }
			public void ClientDisconnectedEvent (NurEventClientInfo p0) { }
			public void ConnectedEvent () { }
			public void DebugMessageEvent (string p0) { }
			public void DeviceSearchEvent (NurEventDeviceInfo p0) { }
			public void DisconnectedEvent () { }
			public void EpcEnumEvent (NurEventEpcEnum p0) { }
			public void FrequencyHopEvent (NurEventFrequencyHop p0) { }
			public void InventoryExtendedStreamEvent (NurEventInventory p0) { }
			public void LogEvent (int p0, string p1) { }
			public void NxpEasAlarmEvent (NurEventNxpAlarm p0) { }
			public void ProgrammingProgressEvent (NurEventProgrammingProgress p0) { }
			public void TagTrackingChangeEvent (NurEventTagTrackingChange p0) { }
			public void TagTrackingScanEvent (NurEventTagTrackingData p0) { }
			public void TraceTagEvent (NurEventTraceTag p0) { }
			public void TriggeredReadEvent (NurEventTriggeredRead p0) { }
		}

		[Fact]
		public void InventoryFindsTheTagsInRangeAndFetchesTheirEpcs ()
		{
			var api = ApiWithTagsInRange (new FieldTag (E1), new FieldTag (E2));
			api.ClearIdBuffer ();
			Assert.Equal (2, api.Inventory (2, 4, 0).NumTagsFound);
			Assert.Equal (new [] { E1, E2 }, new [] { api.FetchTagAt (true, 0).EpcString, api.FetchTagAt (true, 1).EpcString });
		}

		[Fact]
		public void InventoryStreamReportsAddedTagsToTheListener ()
		{
			var api = ApiWithTagsInRange (new FieldTag (E1), new FieldTag (E2));
			var listener = new Listener ();
			api.Listener = listener;
			api.StartInventoryStream ();
			Assert.True (SpinWait.SpinUntil (() => listener.TagsAdded == 2, 2000));
			api.StopInventoryStream ();
			Assert.Equal (E2, NurApi.ByteArrayToHexString (api.Storage.Get (1).GetEpc ()));
		}

		[Fact]
		public void WritingTheEpcBankGivesTheTagItsNewEpc ()
		{
			var api = ApiWithTagsInRange (new FieldTag (E1));
			api.WriteTag (0, 1, 0x20, E1.Length * 4, NurApi.HexStringToByteArray (E1), 1, 2, 12, NurApi.HexStringToByteArray (E2));
			Assert.Equal (E2, RadioField.Tags.Single ().Epc);
		}

		[Fact]
		public void AccessoryReturnsTheQueuedBarcodeToItsListener ()
		{
			var accessory = new NurAccessoryExtension (ApiWithTagsInRange ());
			var listener = new Listener ();
			accessory.RegisterBarcodeResultListener (listener);
			RadioField.Barcodes.Enqueue ("BAG-0042");
			accessory.ReadBarcodeAsync (1000);
			Assert.True (SpinWait.SpinUntil (() => listener.Barcode != null, 2000));
			Assert.Equal ((0, "BAG-0042"), (listener.Barcode.Status, listener.Barcode.StrBarcode));
		}

		[Fact]
		public void AMissingTagReachesTheCallerAsNurApiException ()
		{
			var e = Assert.Throws<NurApiException> (() => ApiWithTagsInRange ().TraceTagByEpc (NurApi.HexStringToByteArray (E1)));
			Assert.Equal (32, e.Error);
		}
	}
}
