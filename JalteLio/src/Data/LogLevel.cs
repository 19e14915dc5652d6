/*
 * How much the app's log records: every trace, or errors only.
 */
namespace JalteLio.Data
{
    public enum LogLevel
    {
        TRACE,
        ERROR
    }
}
