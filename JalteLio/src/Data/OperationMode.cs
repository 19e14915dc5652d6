/*
 * The operation a scan control was downloaded for: "T" for tag assignment, "S" for scan. The default value (0) names
 * no operation, so a screen started without one accepts any scan control (validateScanControlOperation).
 */
namespace JalteLio.Data
{
    public enum OperationMode
    {
        TagAssignment = 1,
        Scan = 2
    }
}
