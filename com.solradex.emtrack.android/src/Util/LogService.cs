/*
 * The app's log. One instance is made by ApplicationManager's constructor and shared through
 * ApplicationManager.Instance.LogSvc. Trace lines are written only at level TRACE (the "trace"
 * setting); Error and Crash lines always. Lines go to a daily file in EmTrackApplication.ExternalLogFolder.
 */
using System;
using System.IO;
using JalteLio.Data;

namespace com.solradex.emtrack.android.Util
{
    public class LogService
    {
        private static readonly object fileLock = new object();
        private LogLevel logLevel = LogLevel.ERROR;

        public void ConfigureLogLevel(LogLevel level)
        {
            logLevel = level;
        }

        public void Trace(string loggerName, string message)
        {
            if (logLevel == LogLevel.TRACE)
                Write("TRACE", loggerName, message);
        }

        public void Error(string loggerName, string message)
        {
            Write("ERROR", loggerName, message);
        }

        public void Crash(Exception exc)
        {
            Write("CRASH", "Crash", exc.ToString());
        }

        private void Write(string level, string loggerName, string message)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} [{2}] {3}", DateTime.Now, level, loggerName, message);
            try
            {
                // The folder is read on each write: start-up moves it to the app's external files dir.
                string folder = EmTrackApplication.ExternalLogFolder;
                lock (fileLock)
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, string.Format("EmTrack_{0:yyyyMMdd}.log", DateTime.Now)), line + System.Environment.NewLine);
                }
            }
            catch (Exception)
            {
                EmTrackApplication.LogDebug(line);
            }
        }
    }
}
