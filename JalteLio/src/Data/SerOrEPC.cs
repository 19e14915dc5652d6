/*
 * Whether a tag was identified by its EPC or by its serial number.
 */
namespace JalteLio.Data
{
    public enum SerOrEPC
    {
        Epc,
        Ser
    }
}
