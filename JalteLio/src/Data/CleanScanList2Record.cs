/*
 * Holds one detail row for an item: subtype, display code, clean count, status text, tag EPC and
 * item code. EntityCodeDisp and EntityCode are separate fields, so the code shown can differ from
 * the one stored, and changing one never changes the other.
 */
namespace JalteLio.Data
{
    public class CleanScanList2Record
    {
        private string subtype;
        private string entityCodeDisp;
        private int cleans;
        private string status;
        private string epc;
        private string entityCode;

        public string Subtype
        {
            get { return this.subtype; }
            set { this.subtype = value; }
        }

        public string EntityCodeDisp
        {
            get { return this.entityCodeDisp; }
            set { this.entityCodeDisp = value; }
        }

        public int Cleans
        {
            get { return this.cleans; }
            set { this.cleans = value; }
        }

        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        public string Epc
        {
            get { return this.epc; }
            set { this.epc = value; }
        }

        public string EntityCode
        {
            get { return this.entityCode; }
            set { this.entityCode = value; }
        }

        public CleanScanList2Record() { }

        /// <summary>
        /// Argument order is subtype, display code, cleans, status, EPC, item code. Five strings
        /// surround the single int, so swapping two strings compiles. Values are set through the
        /// plain properties.
        /// </summary>
        public CleanScanList2Record(string subtype, string entityCodeDisp, int cleans, string status,
                                    string epc, string entityCode)
        {
            this.Subtype = subtype;
            this.EntityCodeDisp = entityCodeDisp;
            this.Cleans = cleans;
            this.Status = status;
            this.Epc = epc;
            this.EntityCode = entityCode;
        }
    }
}
