namespace Daldefen.Common.Retry
{
    /// <summary>
    /// Message that can be retried; it counts its attempts and says when the limit is passed.
    /// </summary>
    public interface IRetryMessage
    {
        /// <summary>
        /// Gets or sets the retry attempt.
        /// </summary>
        /// <value>The retry attempt.</value>
        int RetryAttempt { get; set; }

        /// <summary>
        /// Determines whether [has retry exceeded].
        /// </summary>
        /// <param name="retryThreshold">The retry threshold.</param>
        /// <returns>
        /// 	<c>true</c> if [has retry exceeded] [the specified retry threshold]; otherwise, <c>false</c>.
        /// </returns>
        bool HasThresholdExceeded(int retryThreshold);

        /// <summary>
        /// Performs the retry.
        /// </summary>
        void PerformRetry();
    }
}
