namespace Daldefen.Domain.Enums
{
    /// <summary>
    /// Enumeration for banner types.
    /// </summary>
    public enum BannerType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a valid banner type.
        /// </summary>
        ReceiptHeader = 1,
        QrCodeHeader,
        QrCodeFooter,
        MarketingBubble
    }
}
