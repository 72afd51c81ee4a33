namespace Daldefen.Common.Enums
{
    /// <summary>
    /// Status of one record in a payment's confirmation history. Numbering starts at 1, so 0 is
    /// not a valid status.
    /// </summary>
    public enum PaymentConfirmationStatus
    {
        Pending = 1,
        Successful = 2,
        Failed = 3,
        Retrying = 4,
        Expired = 5
    }
}
