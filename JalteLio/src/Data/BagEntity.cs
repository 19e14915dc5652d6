/*
 * Holds one bag by its id and a scan marker, both strings that start null. Unlike the tag holders,
 * setting Scanned changes nothing else.
 */
using System;

namespace JalteLio.Data
{
    public class BagEntity
    {
        String bagId;
        String scanned;

        public BagEntity() { }

        public String BagId
        {
            get { return this.bagId; }
            set { this.bagId = value; }
        }
        
        public String Scanned
        {
            get { return this.scanned; }
            set { this.scanned = value; }
        }
    }
}
