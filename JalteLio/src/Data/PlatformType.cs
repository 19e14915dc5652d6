/*
 * The platform the library runs on. WD keeps bare file names; IOS and AND (Android) join paths with '/'.
 */
namespace JalteLio.Data
{
    public enum PlatformType
    {
        WD,
        IOS,
        AND
    }
}
