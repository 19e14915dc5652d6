/*
 * Holds one bin in a replenishment: its id, part numbers, a confirmation marker and a scan marker,
 * plus its bags keyed by string. The constructor always creates an empty bag dictionary, and
 * initBags clears that same dictionary rather than making a new one.
 */
using System;
using System.Collections.Generic;

namespace JalteLio.Data
{
    public class BinEntity
    {
        String binId;
        String binPartNo;
        String documentPartNo;
        String partDataConfirmed;
        String scanned;
        Dictionary<string, BagEntity> bags;

        public BinEntity()
        {
            if(this.bags == null)
            {
                this.bags = new Dictionary<string, BagEntity>();
            }
        }

        public String BinId
        {
            get { return this.binId; }
            set { this.binId = value; }
        }
        
        public String BinPartNo
        {
            get { return this.binPartNo; }
            set { this.binPartNo = value; }
        }
        
        public String DocumentPartNo
        {
            get { return this.documentPartNo; }
            set { this.documentPartNo = value; }
        }
        
        public String PartDataConfirmed
        {
            get { return this.partDataConfirmed; }
            set { this.partDataConfirmed = value; }
        }
        
        public String Scanned
        {
            get { return this.scanned; }
            set { this.scanned = value; }
        }
        
        public Dictionary<string, BagEntity> Bags
        {
            get { return this.bags; }
            set { this.bags = value; }
        }

        /// <summary>
        /// Clears in place, so a map obtained earlier from Bags is emptied too and entries from a
        /// previous load do not remain.
        /// </summary>
        public void initBags()
        {
            this.bags.Clear();
        }
    }
}
