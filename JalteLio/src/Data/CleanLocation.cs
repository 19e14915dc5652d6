/*
 * Pairs a location id with its description; the two-argument constructor sets both at once.
 * ToString returns the description, which is null until one is set, so two locations with equal
 * descriptions give the same text.
 */
using System;

namespace JalteLio.Data
{
    public class CleanLocation
    {
        private string locationId;
        private string description;

        public CleanLocation() { }

        public CleanLocation(string locationId, string description)
        {
            this.locationId = locationId;
            this.description = description;
        }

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
