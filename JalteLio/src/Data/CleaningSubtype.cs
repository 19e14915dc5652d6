/*
 * Describes a subtype by its id, description, tag filter string and the most cleans allowed.
 * ToString returns the description. An instance made without arguments has MaxCleans at zero.
 */
using System;

namespace JalteLio.Data
{
    public class CleaningSubtype
    {
        private String entitySubtypeId;
        private String description;
        private String cleaningTagFilter;
        private int maxCleans;
        public CleaningSubtype() { }

        /// <summary>
        /// Argument order is id, description, filter, max cleans. The three strings are
        /// interchangeable to the compiler, so swapping them compiles without warning.
        /// </summary>
        public CleaningSubtype(String entitySubtypeId, String description, String cleaningTagFilter, int maxCleans)
        {
            this.entitySubtypeId = entitySubtypeId;
            this.description = description;
            this.cleaningTagFilter = cleaningTagFilter;
            this.maxCleans = maxCleans;
        }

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

        public String CleaningTagFilter
        {
            get { return this.cleaningTagFilter; }
            set { this.cleaningTagFilter = value; }
        }

        public int MaxCleans
        {
            get { return this.maxCleans; }
            set { this.maxCleans = value; }
        }

        override public String ToString()
        {
            return this.description;
        }
    }
}
