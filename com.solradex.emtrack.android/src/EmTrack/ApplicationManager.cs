using System;
using JalteLio;
using JalteLio.Data;

using com.solradex.emtrack.android.Util;
using JalteLio.Utilities;

using static JalteLio.AppManager;

namespace EmTrack
{
    public class ApplicationManager
    {
        #region Data Member Attributes
        /// <summary>
        /// Single instance of the application manager
        /// </summary>
        static ApplicationManager appManager;

        public LogService LogSvc;

        #endregion

        #region Constructors
        static ApplicationManager()
        {
            appManager = new ApplicationManager();
        }

        /// <summary>
        /// Initializes a new instance of the ApplicationManager class.
        /// </summary>
        private ApplicationManager()
        {
            LogSvc = new LogService();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the single instance of the ApplicationManager class.
        /// </summary>
        /// <value>Application manager.</value>
        public static ApplicationManager Instance
        {
            get { return appManager; }
        }
        #endregion


        /// <summary>
        /// Does the post maintenance.
        /// </summary>
        /// <returns>The service to continue with.</returns>
        /// <param name="message">Message.</param>
        public int doPostMaintenance(ref string message)
        {
            if (EmTrackUtilShared.isScanMaintenanceTagsScanned())
            {
                int found = 0;
                int moved = 0;

                //clear the read tags list collection since that list is destoryed on each iteration when the surface duraion is fired.
                AppManager.Instance.DataProvider.ReadTags.Clear();

                EmTrackUtilShared.processScanMaintenanceTags(ref found, ref moved);

                if (AppManager.Instance.Settings.SelectedScanControl.RecordOtherScannedTags)
                {
                    int other = AppManager.Instance.DataProvider.OtherTags.Count;
                    //if other tags were not processed, process them now.
                    if (other > 0)
                    {
                        EmTrackUtilShared.readOtherTags();
                    }

                    if (AppManager.Instance.Settings.SelectedScanControl.EnableGrowingScanList)
                    {
                        message = String.Format(StringValues.Scan_Found0Tags, other);
                    }
                    else
                    {
                        if ("N".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            message = String.Format(StringValues.Scan_Found0ExpectedTagsAnd1OtherTagsRNpleaseProceedToExceptionReport, found, other);
                        }
                        else
                        {
                            message = String.Format(StringValues.Scan_Found0Expected1MovedTagsAnd2OtherTagsRNpleaseProceedToExceptionReport, found, moved, other);
                        }
                    }
                }
                else
                {
                    if ("N".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                    {
                        message = String.Format(StringValues.Scan_Found0ExpectedTagsRNpleaseProceedToExceptionReport, found);
                    }
                    else
                    {
                        message = String.Format(StringValues.Scan_Found0ExpectedAnd1MovedTagsRNpleaseProceedToExceptionReport, found, moved);
                    }
                }
            }
            else
            {
                message = StringValues.Gen_NoValidTagsReadDuringThisScan;
            }

            AppManager.Instance.DataProvider.ScanControlEntities.Modified = true;
            return (int)Service.Scan;
        }
    }
}
