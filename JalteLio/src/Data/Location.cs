/*
 * Pairs a location id with its description. ToString returns the description, so any text made
 * from a location shows it; that text is null until Description is set.
 */
using System;

namespace JalteLio.Data
{
    public class Location
    {
        private String locationId;
        private String description;

        public Location() { }

        public String LocationId
        {
            get { return this.locationId; }
            set { this.locationId = value; }
        }

        public String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        override public String ToString()
        {
            return this.description;
        }
    }
}
