/*
 * Holds a subtype id, display text and a found flag for one entry. The parameterless constructor
 * leaves both strings null and Found false, while the three-argument one sets all three at once.
 * Boolean in the signature is the same type as the bool field.
 */
using System;

namespace JalteLio.Data
{
    public class WatchTagAttributes
    {
        private String entitySubtypeId;
        private String displayField;
        private bool found;

        public WatchTagAttributes() { }

        public WatchTagAttributes(String entitySubtypeId, String displayField, Boolean found)
        {
            this.entitySubtypeId = entitySubtypeId;
            this.displayField = displayField;
            this.found = found;
        }

        public String EntitySubtypeId
        {
            get { return this.entitySubtypeId; }
            set { this.entitySubtypeId = value; }
        }

        public String DisplayField
        {
            get { return this.displayField; }
            set { this.displayField = value; }
        }

        public Boolean Found
        {
            get { return this.found; }
            set { this.found = value; }
        }
    }
}
