/*
 * Base of the CYNENIA reader models (ReadModel, ScanModel). It holds the results the SDK delegates
 * store (read data, write results) and passes notices to the screen's Handler: a plain string
 * (EPC, "BC:"+barcode, "EOR_NOTIFICATION", "NO_TRANSPONDER") as ReadModelMessageType.RESULTS_AVAILABLE,
 * other kinds with their own What. performTask runs an action on a CustomAsyncTask, which records
 * the busy, error and timing state here.
 */
using Android.OS;
using Java.Util;

namespace com.solradex.emtrack.android.devices
{
    public class ModelBase
    {
        private Handler mHandler;
        private bool mBusy;
        private Java.Lang.Exception mError;
        private CustomAsyncTask mTaskRunner;
        private Date mTaskStartTime;
        private double mLastTaskExecutionDuration = -1;

        public string DataRead { get; set; }
        public int DataWritten { get; set; }
        public string EpcWrittenTo { get; set; }
        public string AccessErrorCode { get; set; }
        public string BackScatterErrorCode { get; set; }

        public void setHandler(Handler handler)
        {
            mHandler = handler;
        }

        public void sendMessageNotification(string message)
        {
            sendMessageNotification(ReadModelMessageType.RESULTS_AVAILABLE, message);
        }

        public void sendMessageNotification(int what, string message)
        {
            Handler handler = mHandler;
            if (handler != null)
            {
                handler.ObtainMessage(what, new Java.Lang.String(message)).SendToTarget();
            }
        }

        public void performTask(ModelBase model, System.Action action)
        {
            CustomAsyncTask task = new CustomAsyncTask(model, action);
            model.setTaskRunner(task);
            task.Execute();
        }

        public void setBusy(bool busy)
        {
            mBusy = busy;
        }

        public void setError(Java.Lang.Exception error)
        {
            mError = error;
        }

        public void setTaskRunner(CustomAsyncTask taskRunner)
        {
            mTaskRunner = taskRunner;
        }

        public void setTaskStartTime(Date startTime)
        {
            mTaskStartTime = startTime;
        }

        public Date getTaskStartTime()
        {
            return mTaskStartTime;
        }

        public void setLastTaskExecutionDuration(double seconds)
        {
            mLastTaskExecutionDuration = seconds;
        }
    }
}
