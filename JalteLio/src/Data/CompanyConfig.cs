/*
 * Holds per-company settings: company code, server and app versions, a session id, switches for
 * replenishment, geolocation and tag enquiry, and an RFID filter value. Switches default to false
 * and strings to null. No setter validates a value or links one field to another.
 */
using System;

namespace JalteLio.Data
{
    /// <summary>
    /// Stores configuration details about the FenvoVex server for a particular companyCode.
    /// </summary>
    public class CompanyConfig
    {
        private String companyCode;
        private String serverAppVersion;
        private bool enableReplenishment;
        private String serverVersion;
        /// <summary>
        /// Stored as plain text in this object, so anything that copies or logs a CompanyConfig
        /// carries the session id with it.
        /// </summary>
        private String sessionId;
        private bool enableGeoLocate;
        private bool tagEnquiry;
        /// <summary>
        /// Kept as given. This class neither checks its form nor applies it to any read.
        /// </summary>
        private String rfidFilterValue;

        public CompanyConfig() { }

        public String CompanyCode
        {
            get { return this.companyCode; }
            set { this.companyCode = value; }
        }

        public String ServerAppVersion
        {
            get { return this.serverAppVersion; }
            set { this.serverAppVersion = value; }
        }

        public bool EnableReplenishment
        {
            get { return this.enableReplenishment; }
            set { this.enableReplenishment = value; }
        }

        public String ServerVersion
        {
            get { return this.serverVersion; }
            set { this.serverVersion = value; }
        }

        public String SessionId
        {
            get { return this.sessionId; }
            set { this.sessionId = value; }
        }

        public bool EnableGeoLocate
        {
            get { return this.enableGeoLocate; }
            set { this.enableGeoLocate = value; }
        }

        public bool TagEnquiry
        {
            get { return this.tagEnquiry; }
            set { this.tagEnquiry = value; }
        }

        public String RfidFilterValue
        {
            get { return this.rfidFilterValue; }
            set { this.rfidFilterValue = value; }
        }
    }
}
