/*
 * The record-type byte of a data record or record descriptor; written as two hex digits.
 */
namespace JalteLio.Data
{
    public enum RecordTypeValue
    {
    }
}
