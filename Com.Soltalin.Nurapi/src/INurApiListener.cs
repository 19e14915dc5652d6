/*
 * Relays callbacks from a Java listener object to managed event handlers. Constructing
 * INurApiListenerImplementor creates a matching Java object through JNI and binds it to this
 * instance, so Java code holding that object can call its methods. Each callback method reads one
 * public delegate field. When that field is set, it invokes the delegate with the sender given at
 * construction and an EventArgs object wrapping the callback's arguments. Callbacks whose handler
 * is null are dropped, and __IsEmpty lets a caller test whether every handler field is cleared.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']"
	[Register ("mono/com/soltalin/nurapi/NurApiListenerImplementor")]
	internal sealed class INurApiListenerImplementor : global::Java.Lang.Object, INurApiListener {
		/// <summary>
		/// Passed as the sender argument of every handler invocation; it is stored once in the
		/// constructor and not changed afterwards.
		/// </summary>
		object sender;

		/// <summary>
		/// One delegate per callback, public so subscribers can be combined or removed on the field
		/// directly; a null field means that callback is ignored, and all twenty fields are checked
		/// by __IsEmpty.
		/// </summary>
		public System.EventHandler<IOChangeEventEventArgs> IOChangeEventHandler;
		public System.EventHandler<AutotuneEventEventArgs> AutotuneEventHandler;
		public System.EventHandler<BootEventEventArgs> BootEventHandler;
		public System.EventHandler<ClientConnectedEventEventArgs> ClientConnectedEventHandler;
		public System.EventHandler<ClientDisconnectedEventEventArgs> ClientDisconnectedEventHandler;
		public System.EventHandler ConnectedEventHandler;
		public System.EventHandler<DebugMessageEventEventArgs> DebugMessageEventHandler;
		public System.EventHandler<DeviceSearchEventEventArgs> DeviceSearchEventHandler;
		public System.EventHandler DisconnectedEventHandler;
		public System.EventHandler<EpcEnumEventEventArgs> EpcEnumEventHandler;
		public System.EventHandler<FrequencyHopEventEventArgs> FrequencyHopEventHandler;
		public System.EventHandler<InventoryExtendedStreamEventEventArgs> InventoryExtendedStreamEventHandler;
		public System.EventHandler<InventoryStreamEventEventArgs> InventoryStreamEventHandler;
		public System.EventHandler<LogEventEventArgs> LogEventHandler;
		public System.EventHandler<NxpEasAlarmEventEventArgs> NxpEasAlarmEventHandler;
		public System.EventHandler<ProgrammingProgressEventEventArgs> ProgrammingProgressEventHandler;
		public System.EventHandler<TagTrackingChangeEventEventArgs> TagTrackingChangeEventHandler;
		public System.EventHandler<TagTrackingScanEventEventArgs> TagTrackingScanEventHandler;
		public System.EventHandler<TraceTagEventEventArgs> TraceTagEventHandler;
		public System.EventHandler<TriggeredReadEventEventArgs> TriggeredReadEventHandler;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the registered class with the
		/// no-argument constructor signature and returns a local reference, which the base
		/// constructor takes over with TransferLocalRef so this managed object owns the peer.
		/// </summary>
		public INurApiListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/soltalin/nurapi/NurApiListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java-side construction on the handle the base constructor just bound; it
			// has to come after the base constructor because Handle is only set there.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void IOChangeEvent (global::Com.Soltalin.Nurapi.NurEventIOChange p0)
		{
			// Copying the field into a local before the null test means a handler removed on
			// another thread between the test and the call cannot cause a null invocation; every
			// callback below repeats this pattern.
			var __h = IOChangeEventHandler;
			if (__h != null)
				__h (sender, new IOChangeEventEventArgs (p0));
		}

		public void AutotuneEvent (global::Com.Soltalin.Nurapi.NurEventAutotune p0)
		{
			var __h = AutotuneEventHandler;
			if (__h != null)
				__h (sender, new AutotuneEventEventArgs (p0));
		}

		public void BootEvent (string p0)
		{
			var __h = BootEventHandler;
			if (__h != null)
				__h (sender, new BootEventEventArgs (p0));
		}

		public void ClientConnectedEvent (global::Com.Soltalin.Nurapi.NurEventClientInfo p0)
		{
			var __h = ClientConnectedEventHandler;
			if (__h != null)
				__h (sender, new ClientConnectedEventEventArgs (p0));
		}

		public void ClientDisconnectedEvent (global::Com.Soltalin.Nurapi.NurEventClientInfo p0)
		{
			var __h = ClientDisconnectedEventHandler;
			if (__h != null)
				__h (sender, new ClientDisconnectedEventEventArgs (p0));
		}

		/// <summary>
		/// Connection callbacks carry no data, so the handler receives a fresh plain EventArgs
		/// instead of a typed wrapper.
		/// </summary>
		public void ConnectedEvent ()
		{
			var __h = ConnectedEventHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void DebugMessageEvent (string p0)
		{
			var __h = DebugMessageEventHandler;
			if (__h != null)
				__h (sender, new DebugMessageEventEventArgs (p0));
		}

		public void DeviceSearchEvent (global::Com.Soltalin.Nurapi.NurEventDeviceInfo p0)
		{
			var __h = DeviceSearchEventHandler;
			if (__h != null)
				__h (sender, new DeviceSearchEventEventArgs (p0));
		}

		public void DisconnectedEvent ()
		{
			var __h = DisconnectedEventHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void EpcEnumEvent (global::Com.Soltalin.Nurapi.NurEventEpcEnum p0)
		{
			var __h = EpcEnumEventHandler;
			if (__h != null)
				__h (sender, new EpcEnumEventEventArgs (p0));
		}

		public void FrequencyHopEvent (global::Com.Soltalin.Nurapi.NurEventFrequencyHop p0)
		{
			var __h = FrequencyHopEventHandler;
			if (__h != null)
				__h (sender, new FrequencyHopEventEventArgs (p0));
		}

		/// <summary>
		/// The extended and the plain inventory stream callbacks carry the same NurEventInventory
		/// type but go to separate handler fields, so a subscriber to one does not receive the
		/// other.
		/// </summary>
		public void InventoryExtendedStreamEvent (global::Com.Soltalin.Nurapi.NurEventInventory p0)
		{
			var __h = InventoryExtendedStreamEventHandler;
			if (__h != null)
				__h (sender, new InventoryExtendedStreamEventEventArgs (p0));
		}

		public void InventoryStreamEvent (global::Com.Soltalin.Nurapi.NurEventInventory p0)
		{
			var __h = InventoryStreamEventHandler;
			if (__h != null)
				__h (sender, new InventoryStreamEventEventArgs (p0));
		}

		/// <summary>
		/// The int and string arguments keep their order, becoming P0 and P1 of LogEventEventArgs.
		/// </summary>
		public void LogEvent (int p0, string p1)
		{
			var __h = LogEventHandler;
			if (__h != null)
				__h (sender, new LogEventEventArgs (p0, p1));
		}

		public void NxpEasAlarmEvent (global::Com.Soltalin.Nurapi.NurEventNxpAlarm p0)
		{
			var __h = NxpEasAlarmEventHandler;
			if (__h != null)
				__h (sender, new NxpEasAlarmEventEventArgs (p0));
		}

		public void ProgrammingProgressEvent (global::Com.Soltalin.Nurapi.NurEventProgrammingProgress p0)
		{
			var __h = ProgrammingProgressEventHandler;
			if (__h != null)
				__h (sender, new ProgrammingProgressEventEventArgs (p0));
		}

		public void TagTrackingChangeEvent (global::Com.Soltalin.Nurapi.NurEventTagTrackingChange p0)
		{
			var __h = TagTrackingChangeEventHandler;
			if (__h != null)
				__h (sender, new TagTrackingChangeEventEventArgs (p0));
		}

		public void TagTrackingScanEvent (global::Com.Soltalin.Nurapi.NurEventTagTrackingData p0)
		{
			var __h = TagTrackingScanEventHandler;
			if (__h != null)
				__h (sender, new TagTrackingScanEventEventArgs (p0));
		}

		public void TraceTagEvent (global::Com.Soltalin.Nurapi.NurEventTraceTag p0)
		{
			var __h = TraceTagEventHandler;
			if (__h != null)
				__h (sender, new TraceTagEventEventArgs (p0));
		}

		public void TriggeredReadEvent (global::Com.Soltalin.Nurapi.NurEventTriggeredRead p0)
		{
			var __h = TriggeredReadEventHandler;
			if (__h != null)
				__h (sender, new TriggeredReadEventEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all twenty handler fields are null, so a caller can tell that no
		/// subscriber remains; any single non-null field makes it false. value is dereferenced
		/// without a check, so it must not be null.
		/// </summary>
		internal static bool __IsEmpty (INurApiListenerImplementor value)
		{
			return value.IOChangeEventHandler == null && value.AutotuneEventHandler == null && value.BootEventHandler == null && value.ClientConnectedEventHandler == null && value.ClientDisconnectedEventHandler == null && value.ConnectedEventHandler == null && value.DebugMessageEventHandler == null && value.DeviceSearchEventHandler == null && value.DisconnectedEventHandler == null && value.EpcEnumEventHandler == null && value.FrequencyHopEventHandler == null && value.InventoryExtendedStreamEventHandler == null && value.InventoryStreamEventHandler == null && value.LogEventHandler == null && value.NxpEasAlarmEventHandler == null && value.ProgrammingProgressEventHandler == null && value.TagTrackingChangeEventHandler == null && value.TagTrackingScanEventHandler == null && value.TraceTagEventHandler == null && value.TriggeredReadEventHandler == null;
		}
	}

}
