/*
 * Locates one tag with a NORDIC reader: while tracing, a worker thread asks
 * EmTrackApplication.mNurApi to trace the tag by its EPC and reports the signal as a 0-100 scaled
 * RSSI to the listener (0 when the tag is not heard). Losing the reader stops the trace.
 */
using System;
using System.Threading;
using Com.Soltalin.Nurapi;
using com.solradex.emtrack.android;

namespace EmTrack
{
    /// <summary>
    /// startTagTrace parses the EPC and starts a background thread. TraceLoop then makes one trace
    /// call per round until stopTagTrace clears the flag or the reader is lost. Listener calls are
    /// made on that worker thread.
    /// </summary>
    public class TraceTagController
    {
        public interface ITraceTagListener
        {
            /// <summary>
            /// Of these members, TraceLoop calls only readerDisconnected and TraceTagEvent.
            /// </summary>
            void IOChangeEvent(NurEventIOChange evnt);
            void readerConnected();
            void readerDisconnected();
            void TraceTagEvent(TracedTagInfo data);
        }

        public class TracedTagInfo
        {
            /// <summary>
            /// Holds the response's ScaledRssi, or 0 when the trace call throws.
            /// </summary>
            public int scaledRssi;
        }

        /// <summary>
        /// The pause between rounds. One round therefore takes 100 ms plus the time of the trace
        /// call.
        /// </summary>
        private const int TRACE_INTERVAL_MS = 100;

        private ITraceTagListener listener;
        /// <summary>
        /// Volatile, so the worker thread sees the write made by stopTagTrace.
        /// </summary>
        private volatile bool tracing;
        private byte[] epcToTrace;
        private Thread traceThread;

        public void setListener(ITraceTagListener l)
        {
            listener = l;
        }

        public bool isTracingTag()
        {
            return tracing;
        }

        /// <summary>
        /// Returns false and starts no thread when the hex parse throws or yields null or no bytes.
        /// </summary>
        public bool startTagTrace(string epc)
        {
            try
            {
                epcToTrace = NurApi.HexStringToByteArray(epc);
            }
            catch (Exception)
            {
                return false;
            }
            if (epcToTrace == null || epcToTrace.Length == 0)
                return false;

            tracing = true;
            traceThread = new Thread(new ThreadStart(TraceLoop));
            traceThread.IsBackground = true;
            traceThread.Start();
            return true;
        }

        public void stopTagTrace()
        {
            // Only clears the flag. The loop leaves at its next check, and a trace call already
            // running completes, but its result is not reported because of the check before
            // TraceTagEvent.
            tracing = false;
        }

        private void TraceLoop()
        {
            while (tracing)
            {
                // Checked every round. Losing the reader ends tracing and reports
                // readerDisconnected once.
                if (EmTrackApplication.mNurApi == null || !EmTrackApplication.mNurApi.IsConnected)
                {
                    tracing = false;
                    listener?.readerDisconnected();
                    break;
                }

                TracedTagInfo info = new TracedTagInfo();
                try
                {
                    NurRespReadData resp = EmTrackApplication.mNurApi.TraceTagByEpc(epcToTrace);
                    info.scaledRssi = resp.ScaledRssi;
                }
                catch (Exception)
                {
                    // not heard in this round
                    info.scaledRssi = 0;
                }

                // Checked again so that a stop arriving during the trace call sends no further
                // event.
                if (tracing)
                    listener?.TraceTagEvent(info);
                Thread.Sleep(TRACE_INTERVAL_MS);
            }
        }
    }
}
