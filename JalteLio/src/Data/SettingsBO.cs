/*
 * The persisted form of the settings, as written to the settings line.
 */
using System;

namespace JalteLio.Data
{
    /// <summary>
    /// calcSettingsLine writes these fields in declaration order as '|'-separated text, with the
    /// two flags written as "Y" or "N".
    /// </summary>
    public class SettingsBO
    {
        private String server;
        private String companyCode;
        private bool http;
        private bool acceptAllCerts;
        /// <summary>
        /// loadSettingsFromMemory copies this into Settings.InitReaderPowerPercent, so the stored
        /// level and the percent setting hold the same number.
        /// </summary>
        private int initReaderPowerLevel;
        /// <summary>
        /// calcSettingsLine does not read this property; it writes its separate reader type
        /// argument instead, as an empty field when that argument is null or empty.
        /// </summary>
        private String selectedReaderType;
        private int debugLevel;

        public String Server
        {
            get { return this.server; }
            set { this.server = value; }
        }

        public String CompanyCode
        {
            get { return this.companyCode; }
            set { this.companyCode = value; }
        }

        public bool Http
        {
            get { return this.http; }
            set { this.http = value; }
        }

        public bool AcceptAllCerts
        {
            get { return this.acceptAllCerts; }
            set { this.acceptAllCerts = value; }
        }

        public int InitReaderPowerLevel
        {
            get { return this.initReaderPowerLevel; }
            set { this.initReaderPowerLevel = value; }
        }

        public String SelectedReaderType
        {
            get { return this.selectedReaderType; }
            set { this.selectedReaderType = value; }
        }

        public int DebugLevel
        {
            get { return this.debugLevel; }
            set { this.debugLevel = value; }
        }
    }
}
