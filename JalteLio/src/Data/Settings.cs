using System;
using System.Collections.Generic;
using JalteLio.Utilities;
using JalteLio.Data;

namespace JalteLio.Data
{
    public class Settings
    {
        private string serverAddressSetting;
        private string companyCode;
        private List<FileDescription> currentFiles;
        private List<FileDescription> currentReplenishmentFiles;
        private long selectedIdKey;
        private long loadedIdKey;
        private ScanControl selectedScanControl;
        private long selectedReplenishmentIdKey;
        private long loadedReplenishmentIdKey;
        private string selectedTransferNumber;
        private Location selectedLocation;
        private bool clearExistingData;
        private bool http;
        private bool acceptAllCerts;
        private bool doRescan;
        private string applicationDir;
        private string versionString;
        private bool isWindowsMobile;
        private int resCoefficient;
        private bool rfidScanOnTrigger;
        private int initReaderPowerPercent;
        private string selectedReaderType;
        private bool scanEnabled;
        private string oldServerAddress;
        private string oldCompanyCode;
        private int selectedVideoDeviceIndex;
        private int selectedVideoResolutionIndex = -1;
        private bool applyNewURLs = true;
        private string selectedCleanOperation;
        private HandheldTransaction selectedHandheldTransaction;

        /// <summary>
        /// Debug level
        /// </summary>
        private int debugLevel;

        /**
         * use a DMZ to route requests to the server
         */
        private bool useDmzRouting;

        /**
         * check the s/w version to determine the URL to use in the DMZ
         */
        private string dmzSettingsVersion;

        /// <summary>
        /// Holds EM Track server
        /// </summary>
        private string serverString;

        /// <summary>
        /// Holds resource
        /// </summary>
        private string resource;

        /// <summary>
        /// Holds Token Url
        /// </summary>
        private string tokenUrl;

        /// <summary>
        /// Holds Client Id
        /// </summary>
        private string clientId;

        /// <summary>
        /// Holds Client Secret
        /// </summary>
        private string clientSecret;

        /// <summary>
        /// Holds Access Token
        /// </summary>
        private string accessToken;

        private bool useSso;
        private string ssoClientId;
        private string ssoClientSecret;
        private string ssoAuthorityUrl;
        private string ssoType;
        private string refreshToken;

        /**
	     * Holds token Expiration Date
	     */
        private DateTime tokenExpiryDate = DateTime.Now;

        /// <summary>
        /// Gets or sets TokenExpiryDate
        /// </summary>
        public DateTime TokenExpiryDate
        {
            get { return tokenExpiryDate; }
            set { tokenExpiryDate = value; }
        }

        /// <summary>
        /// The current serial number.
        /// </summary>
        private String currentSerialNo = String.Empty;

        /// <summary>
        /// Gets or sets the IsWindowsMobile.
        /// </summary>
        public bool IsWindowsMobile
        {
            get
            {
                return isWindowsMobile;
            }
            set
            {
                this.isWindowsMobile = value;
            }
        }

        /// <summary>
        /// Gets or sets the Server Address.
        /// </summary>
        public string ServerAddress
        {
            get
            {
                return serverAddressSetting;
            }
            set
            {
                this.serverAddressSetting = value;
            }
        }

        /// <summary>
        /// Gets or sets the Company Code.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                return companyCode;
            }
            set
            {
                this.companyCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the Current Files.
        /// </summary>
        public List<FileDescription> CurrentFiles
        {
            get
            {
                return currentFiles;
            }
            set
            {
                this.currentFiles = value;
            }
        }

        /// <summary>
        /// Gets or sets the Current Replenish Files.
        /// </summary>
        public List<FileDescription> CurrentReplenishmentFiles
        {
            get
            {
                return currentReplenishmentFiles;
            }
            set
            {
                this.currentReplenishmentFiles = value;
            }
        }

        /// <summary>
        /// Gets or sets the Loaded Id Key.
        /// </summary>
        public long LoadedIdKey
        {
            get
            {
                return loadedIdKey;
            }
            set
            {
                this.loadedIdKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the Selected Id Key.
        /// </summary>
        public long SelectedIdKey
        {
            get
            {
                return selectedIdKey;
            }
            set
            {
                this.selectedIdKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the Selected Scan Control.
        /// </summary>
        public ScanControl SelectedScanControl
        {
            get
            {
                return selectedScanControl;
            }
            set
            {
                this.selectedScanControl = value;
            }
        }

        /// <summary>
        /// Gets or sets the Loaded Replenish Id Key.
        /// </summary>
        public long LoadedReplenishmentIdKey
        {
            get
            {
                return loadedReplenishmentIdKey;
            }
            set
            {
                this.loadedReplenishmentIdKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the Selected Replenish Id Key.
        /// </summary>
        public long SelectedReplenishmentIdKey
        {
            get
            {
                return selectedReplenishmentIdKey;
            }
            set
            {
                this.selectedReplenishmentIdKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the Selected Transfer Number.
        /// </summary>
        public string SelectedTransferNumber
        {
            get
            {
                return selectedTransferNumber;
            }
            set
            {
                this.selectedTransferNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the Selected Location.
        /// </summary>
        public Location SelectedLocation
        {
            get { return selectedLocation; }
            set { this.selectedLocation = value; }
        }

        /// <summary>
        /// Gets or sets the Clear Existing Data.
        /// </summary>
        public bool ClearExistingData
        {
            get { return clearExistingData; }
            set { this.clearExistingData = value; }
        }

        /// <summary>
        /// Gets or sets the Do Rescan.
        /// </summary>
        public bool DoRescan
        {
            get { return doRescan; }
            set { this.doRescan = value; }
        }

        /// <summary>
        /// Gets or sets the Http state.
        /// </summary>
        public bool Http
        {
            get { return http; }
            set { this.http = value; }
        }

        /// <summary>
        /// Gets the Protocol used.
        /// </summary>
        public string Protocol
        {
            get
            {
                if (http)
                {
                    return "http://";
                }
                else
                {
                    return "https://";
                }
            }
        }

        /// <summary>
        /// Gets or sets the Accept All Certs state.
        /// </summary>
        public bool AcceptAllCerts
        {
            get { return acceptAllCerts; }
            set { this.acceptAllCerts = value; }
        }

        /// <summary>
        /// Gets or sets the Application Directory.
        /// </summary>
        public string ApplicationDir
        {
            get { return applicationDir; }
            set { this.applicationDir = value; }
        }

        /// <summary>
        /// Gets or sets the Version String.
        /// </summary>
        public string VersionString
        {
            get { return versionString; }
            set { this.versionString = value; }
        }

        /// <summary>
        /// Gets or sets the Resolution Coefficient.
        /// </summary>
        public int ResCoefficient
        {
            get { return resCoefficient; }
            set { this.resCoefficient = value; }
        }

        /// <summary>
        /// Gets or sets the RFID integration type.
        /// </summary>
        public bool RfidScanOnTrigger
        {
            get { return rfidScanOnTrigger; }
            set { this.rfidScanOnTrigger = value; }
        }

        /// <summary>
        /// Gets or sets the RFID reader initial power level.
        /// </summary>
        public int InitReaderPowerPercent
        {
            get { return initReaderPowerPercent; }
            set { this.initReaderPowerPercent = value; }
        }

        /// <summary>
        /// Gets or sets the selected RFID reader type.
        /// </summary>
        public string SelectedReaderType
        {
            get { return selectedReaderType; }
            set { this.selectedReaderType = value; }
        }

        /// <summary>
        /// Gets or sets the ScanEnabled.
        /// </summary>
        public bool ScanEnabled
        {
            get { return scanEnabled; }
            set { this.scanEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the OldServerAddress.
        /// </summary>
	    public string OldServerAddress
        {
            get
            {
                return oldServerAddress;
            }
            set
            {
                this.oldServerAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets the OldCompanyCode.
        /// </summary>
        public string OldCompanyCode
        {
            get
            {
                return oldCompanyCode;
            }
            set
            {
                this.oldCompanyCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedVideoDeviceIndex.
        /// </summary>
        public int SelectedVideoDeviceIndex
        {
            get { return this.selectedVideoDeviceIndex; }
            set { this.selectedVideoDeviceIndex = value; }
        }

        /// <summary>
        /// Gets or sets the SelectedVideoResolutionIndex.
        /// </summary>
        public int SelectedVideoResolutionIndex
        {
            get { return this.selectedVideoResolutionIndex; }
            set { this.selectedVideoResolutionIndex = value; }
        }

        /// <summary>
        /// Gets or sets the ApplyNewURLs.
        /// </summary>
        public bool ApplyNewURLs
        {
            get
            {
                return this.applyNewURLs;
            }
            set
            {
                this.applyNewURLs = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedCleanOperation.
        /// </summary>
        public string SelectedCleanOperation
        {
            get
            {
                return selectedCleanOperation;
            }
            set
            {
                this.selectedCleanOperation = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedHandheldTransaction.
        /// </summary>
        public HandheldTransaction SelectedHandheldTransaction
        {
            get
            {
                return this.selectedHandheldTransaction;
            }
            set
            {
                this.selectedHandheldTransaction = value;
            }
        }

        /// <summary>
        /// Gets or sets the debug level.
        /// </summary>
        public int DebugLevel
        {
            get
            {
                return this.debugLevel;
            }
            set
            {
                this.debugLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use DMZ routing.
        /// </summary>
        public bool UseDmzRouting
        {
            get
            {
                return this.useDmzRouting;
            }
            set
            {
                this.useDmzRouting = value;
            }
        }

        /// <summary>
        /// Gets or sets the DMZ settings version.
        /// </summary>
        public string DmzSettingsVersion
        {
            get
            {
                return this.dmzSettingsVersion;
            }
            set
            {
                this.dmzSettingsVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the ServerString.
        /// </summary>
        public string ServerString
        {
            get
            {
                return serverString;
            }
            set
            {
                this.serverString = value;
            }
        }

        /// <summary>
        /// Gets or sets the Resource.
        /// </summary>
        public string Resource
        {
            get
            {
                return resource;
            }
            set
            {
                this.resource = value;
            }
        }

        /// <summary>
        /// Gets or sets the TokenUrl.
        /// </summary>
        public string TokenUrl
        {
            get
            {
                return tokenUrl;
            }
            set
            {
                this.tokenUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the ClientId.
        /// </summary>
        public string ClientId
        {
            get
            {
                return clientId;
            }
            set
            {
                this.clientId = value;
            }
        }

        /// <summary>
        /// Gets or sets the ClientSecret.
        /// </summary>
        public string ClientSecret
        {
            get
            {
                return clientSecret;
            }
            set
            {
                this.clientSecret = value;
            }
        }


        /// <summary>
        /// Gets or sets the AccessToken.
        /// </summary>
        public string AccessToken
        {
            get
            {
                return accessToken;
            }
            set
            {
                this.accessToken = value;
            }
        }


        /// <summary>
		/// Gets or sets the CurrentSerialNo.
		/// </summary>
		public String CurrentSerialNo
        {
            get
            {
                return currentSerialNo;
            }
            set
            {
                this.currentSerialNo = value;
            }
        }

        /// <summary>
        /// Gets or sets the UseSso.
        /// </summary>
        public bool UseSso
        {
            get
            {
                return useSso;
            }
            set
            {
                this.useSso = value;
            }
        }

        /// <summary>
        /// Gets or sets the SsoAuthorityUrl.
        /// </summary>
        public string SsoAuthorityUrl
        {
            get
            {
                return ssoAuthorityUrl;
            }
            set
            {
                this.ssoAuthorityUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the SsoClientId.
        /// </summary>
        public string SsoClientId
        {
            get
            {
                return ssoClientId;
            }
            set
            {
                this.ssoClientId = value;
            }
        }

        /// <summary>
        /// Gets or sets the SsoClientSecret.
        /// </summary>
        public string SsoClientSecret
        {
            get
            {
                return ssoClientSecret;
            }
            set
            {
                this.ssoClientSecret = value;
            }
        }

        /// <summary>
        /// Gets or sets the SsoType.
        /// </summary>
        public string SsoType
        {
            get
            {
                return ssoType;
            }
            set
            {
                this.ssoType = value;
            }
        }

        /// <summary>
        /// Gets or sets the refreshToken.
        /// </summary>
        public string RefreshToken
        {
            get
            {
                return refreshToken;
            }
            set
            {
                this.refreshToken = value;
            }
        }
    }
}
