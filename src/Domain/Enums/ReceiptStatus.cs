namespace Daldefen.Domain.Enums
{
    /// <summary>
    /// Enumeration denoting the status of the receipt.
    /// </summary>
    public enum ReceiptStatus
    {
        /// <summary>
        /// The receipt represents a successful transaction.
        /// </summary>
        Success = 2,

        /// <summary>
        /// The receipt represents a declined transaction.
        /// </summary>
        Declined = 5
    }
}
