/*
 * Starting value of the CRC-16/CCITT calculation.
 */
namespace JalteLio.Data
{
    public enum InitialCrcValue
    {
        NonZero1 = 0xffff
    }
}
