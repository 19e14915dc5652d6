/*
 * Which handheld transaction response was received last.
 */
namespace JalteLio.Data
{
    public enum HandheldTranResponseType
    {
        TransactionResponse,
        AssoAssocDisassocResponse
    }
}
