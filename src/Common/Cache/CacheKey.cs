namespace Daldefen.Common.Cache
{
    /// <summary>
    /// Formats of the cache keys.
    /// </summary>
    public static class CacheKey
    {
        /// <summary>
        /// A payment of a merchant site: {0} is the site id, {1} the payment id.
        /// </summary>
        public const string MerchantSitePayment = "MERCHANT_SITE_{0}_PAYMENT_{1}";
    }
}
