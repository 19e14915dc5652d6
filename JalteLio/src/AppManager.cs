/*
 * Keeps one shared object, created by the static constructor and reached through Instance, that
 * holds the platform, several file names and one DataProvider and one Settings object. The file
 * name and platform properties only store what callers set, so the strings stay null until
 * assigned. DataProvider is filled at construction, while Settings is created on its first read.
 */
using JalteLio.Data;

namespace JalteLio
{
    /// <summary>
    /// Managerklasse håndterer Platform, filnavne, DataProvider og Settings.
    /// Instance, DataProvider og Settings bruges i koden.
    /// </summary>		
    public class AppManager
    {
        #region Datamedlemmer/Fields
        /// <summary>
        /// Set once by the static constructor, so Instance returns the same object on every call.
        /// </summary>
        private static AppManager appManager;
        private DataProvider dataProvider;
        private Settings settings;

        private PlatformType platform;

        private string xmlUploadFile;
        private string xmlDownloadFile;
        private string fileDescFile;
        private string debugFileName;
        private string replenishmentFileDescFile;
        #endregion

        #region Properties
        public PlatformType Platform
        {
            get { return platform; }
            set { platform = value; }
        } 

        public string XmlUploadFile
        {
            get { return xmlUploadFile; }
            set { xmlUploadFile = value; }
        }
        public string XmlDownloadFile
        {
            get { return xmlDownloadFile; }
            set { xmlDownloadFile = value; }
        }
        public string FileDescFile
        {
            get { return fileDescFile; }
            set { fileDescFile = value; }
        }
        public string DebugFileName
        {
            get { return debugFileName; }
            set { debugFileName = value; }
        }

        public string ReplenishmentFileDescFile
        {
            get { return replenishmentFileDescFile; }
            set { replenishmentFileDescFile = value; }
        }

        public DataProvider DataProvider
        {
            get
            {
                // The private constructor already fills this field, so for the shared instance
                // this getter returns that first DataProvider.
                if (dataProvider == null)
                    dataProvider = new DataProvider();

                return dataProvider;
            }
        }
        public Settings Settings
        {
            get
            {
                // Created on first read and reused afterwards, so every caller shares one Settings
                // object.
                if (settings == null)
                    settings = new Settings();

                return settings;
            }
        }
        #endregion

        #region Metoder/Methods

        static AppManager()
        {
            appManager = new AppManager();
        }
        /// <summary>
        /// Being private, the only instance is the one the static constructor makes.
        /// </summary>
        private AppManager()
        {
            dataProvider = new DataProvider();
        }

        public static AppManager Instance
        {
            get { return appManager; }
        }
        #endregion
    }
}
