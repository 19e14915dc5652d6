/*
 * Pairs an item subtype id with its description. ToString returns only the description, so two
 * subtypes with the same description look the same as text even when their ids differ.
 */
using System;

namespace JalteLio.Data
{
    public class EntitySubtype
    {
        private String entitySubtypeId;
        private String description;

        public EntitySubtype() { }

        public String EntitySubtypeId
        {
            get { return this.entitySubtypeId; }
            set { this.entitySubtypeId = value; }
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
