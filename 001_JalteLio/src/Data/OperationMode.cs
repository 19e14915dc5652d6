/*
 * The operation a scan control was downloaded for: "T" for tag assignment, "S" for scan.
 */
namespace JalteLio.Data
{
    public enum OperationMode
    {
        TagAssignment,
        Scan
    }
}
