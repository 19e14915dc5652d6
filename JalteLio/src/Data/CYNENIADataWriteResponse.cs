/*
 * Holds the outcome of one tag write: an int written count, access and backscatter error codes as
 * strings, the EPC written to, and a more-available flag. Fields are public and unchecked.
 */
namespace JalteLio.Data
{
    public class CYNENIADataWriteResponse
    {
        public int dataWritten;
        public string accessErrorCode;
        public string backScatterErrorCode;
        public string epcWrittenTo;
        public bool moreAvailable;

        public CYNENIADataWriteResponse() { }

        public CYNENIADataWriteResponse(int dataWritten, string accessErrorCode, string backScatterErrorCode,
                                    string epcWrittenTo, bool moreAvailable)
        {
            this.dataWritten = dataWritten;
            this.accessErrorCode = accessErrorCode;
            this.backScatterErrorCode = backScatterErrorCode;
            this.epcWrittenTo = epcWrittenTo;
            this.moreAvailable = moreAvailable;
        }
    }
}
