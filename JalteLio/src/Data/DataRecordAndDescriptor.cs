/*
 * Pairs a DataRecord with its RecordDescriptor in one holder; both start as null and are set only
 * through these properties.
 */
namespace JalteLio.Data
{
    public class DataRecordAndDescriptor
    {
        DataRecord dataRecord;
        RecordDescriptor recordDescriptor;

        public DataRecord DataRecord
        {
            get { return dataRecord; }
            set { dataRecord = value; }
        }
        public RecordDescriptor RecordDescriptor
        {
            get { return recordDescriptor; }
            set { recordDescriptor = value; }
        }

    }
}
