namespace Daldefen.Domain.Enums
{
    /// <summary>
    /// Numbering starts at 1, so a default 0 value is not a valid status.
    /// </summary>
    public enum ConfirmationReceiptProcessingStatus
    {
        /// <summary>
        /// Represents a new message
        /// </summary>
        New = 1,

        /// <summary>
        /// Represents a processed message
        /// </summary>
        Processed,

        /// <summary>
        /// Represents a failed message
        /// </summary>
        Failed,

        /// <summary>
        /// Represents a printed message
        /// </summary>
        Printed,

        /// <summary>
        /// Represents a message that failed to print
        /// </summary>
        FailedToPrint
    }
}
