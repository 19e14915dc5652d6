/*
 * The data type of a TEI.
 */
namespace JalteLio.Data
{
    public enum TeiDataType
    {
        NoType,
        Alphanumeric
    }
}
