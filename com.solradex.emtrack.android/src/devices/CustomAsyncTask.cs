/*
 * Runs a supplied action on an AsyncTask background thread and records busy, error and timing
 * state on a ModelBase. OnPreExecute sets the duration to -1 and stamps the start time.
 * RunInBackground sets busy, clears the error, then runs the action and stores any exception
 * it throws. OnPostExecute clears the task runner and the busy flag, then computes the elapsed
 * seconds from the start time stored earlier.
 */
using Android.OS;
using Java.Util;

namespace com.solradex.emtrack.android.devices
{
    //======================================================================================
    // CustomAsyncTask - Use this async task in all usecases to perform BackGround Operations
    //======================================================================================

    public class CustomAsyncTask : AsyncTask<Java.Lang.String, int, int>
    {
        private ModelBase mModelBase;
        private System.Action mAction;

        public CustomAsyncTask(ModelBase modelBase, System.Action action)
        {

            this.mModelBase = modelBase;
            this.mAction = action;
        }

        protected override void OnPreExecute()
        {
            // -1 means no duration is known while the task is running.
            mModelBase.setLastTaskExecutionDuration(-1);
            mModelBase.setTaskStartTime(new Date());
        }

        protected override int RunInBackground(params Java.Lang.String[] param)
        {
            try
            {
                mModelBase.setBusy(true);
                mModelBase.setError(null);
                mAction();
            }
            catch (Java.Lang.Exception ex)
            {
                mModelBase.setError(ex);
            }
            catch (System.Exception ex)
            {
                mModelBase.setError(new Java.Lang.Exception(ex.ToString()));
            }

            // Always returns 1; success or failure is reported through setError, not through this
            // value.
            return 1;
        }


        protected override void OnPostExecute(int result)
        {
            base.OnPostExecute(result);
            mModelBase.setTaskRunner(null);
            mModelBase.setBusy(false);
            Date cDate = new Date();

            // Date.Time is in milliseconds, so a 2500 ms run is stored as 2.5 seconds.
            mModelBase.setLastTaskExecutionDuration((cDate.Time - mModelBase.getTaskStartTime().Time) / 1000d);

        }
    }
}
