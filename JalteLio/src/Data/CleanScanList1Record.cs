/*
 * Holds one row of counts for a subtype (read, max cleans, updated and removed) plus a filter
 * string. The counts are plain ints starting at zero. No rule ties them together here, so Updated
 * plus Removed can exceed Read unless the caller keeps them consistent.
 */
namespace JalteLio.Data
{
    public class CleanScanList1Record
    {
        private string subtype;
        private int read;
        private int maxCleans;
        private int updated;
        private int removed;
        private string filter;

        public string Subtype
        {
            get { return this.subtype; }
            set { this.subtype = value; }
        }

        public int Read
        {
            get { return this.read; }
            set { this.read = value; }
        }

        public int MaxCleans
        {
            get { return this.maxCleans; }
            set { this.maxCleans = value; }
        }

        public int Updated
        {
            get { return this.updated; }
            set { this.updated = value; }
        }

        public int Removed
        {
            get { return this.removed; }
            set { this.removed = value; }
        }

        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }

        public CleanScanList1Record() { }

        /// <summary>
        /// Assigns through the properties, which only store the values, so the effect is the same
        /// as setting the fields directly.
        /// </summary>
        public CleanScanList1Record(string subtype, int read, int maxCleans, int updated, int removed, string filter)
        {
            this.Subtype = subtype;
            this.Read = read;
            this.MaxCleans = maxCleans;
            this.Updated = updated;
            this.Removed = removed;
            this.Filter = filter;
        }
    }
}
