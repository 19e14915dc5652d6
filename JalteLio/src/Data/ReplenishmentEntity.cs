/*
 * Holds one replenishment document: its number, transfer and warehouse ids, server time, trace id,
 * a modified flag and a namespace string, plus its bins keyed by string. The constructor creates
 * the bins dictionary, so a new instance always has an empty, non-null map.
 */
using System;
using System.Collections.Generic;

namespace JalteLio.Data
{
    public class ReplenishmentEntity
    {
        string replenishmentNo;
        string warehouseTransferId;
        string warehouseNo;
        string serverDateTime;
        string downloadTraceId;
        bool modified;
        string xmlns;
        Dictionary<string, BinEntity> bins;

        public ReplenishmentEntity()
        {
            // The field is still null when the constructor body starts, so a new dictionary is
            // always created here.
            if(this.bins == null)
            {
                this.bins = new Dictionary<string, BinEntity>();
            }
        }

        public String ReplenishmentNo
        {
            get { return this.replenishmentNo; }
            set { this.replenishmentNo = value; }
        }
        
        public String WarehouseTransferId
        {
            get { return this.warehouseTransferId; }
            set { this.warehouseTransferId = value; }
        }
        
        public String WarehouseNo
        {
            get { return this.warehouseNo; }
            set { this.warehouseNo = value; }
        }
        
        public String ServerDateTime
        {
            get { return this.serverDateTime; }
            set { this.serverDateTime = value; }
        }

        public String DownloadTraceId
        {
            get { return this.downloadTraceId; }
            set { this.downloadTraceId = value; }
        }

        public bool Modified
        {
            get { return this.modified; }
            set { this.modified = value; }
        }
        
        public String Xmlns
        {
            get { return this.xmlns; }
            set { this.xmlns = value; }
        }
        
        public Dictionary<string, BinEntity> Bins
        {
            get { return this.bins; }
            set { this.bins = value; }
        }

        /// <summary>
        /// Empties the existing dictionary in place rather than replacing it. Any other reference
        /// to the same map, such as one taken earlier from Bins, becomes empty too.
        /// </summary>
        public void initBins()
        {
            this.bins.Clear();
        }
    }
}
