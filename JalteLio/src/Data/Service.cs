/*
 * The service whose result the app handles after a post-scan step.
 */
namespace JalteLio.Data
{
    public enum Service
    {
        Scan
    }
}
