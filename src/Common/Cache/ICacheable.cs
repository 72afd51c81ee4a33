namespace Daldefen.Common.Cache
{
    /// <summary>
    /// An object that can be stored in a cache under its own key.
    /// </summary>
    public interface ICacheable
    {
        /// <summary>
        /// Gets the cache key.
        /// </summary>
        /// <value> The cache key. </value>
        string CacheKey { get; }
    }
}
