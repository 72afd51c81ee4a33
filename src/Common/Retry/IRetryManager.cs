using System;

namespace Daldefen.Common.Retry
{
    /// <summary>
    /// Settings and entry point for re-sending a message after a delay.
    /// </summary>
    public interface IRetryManager
    {
        /// <summary>
        /// Gets the retry threshold.
        /// </summary>
        /// <value> The retry threshold. </value>
        int RetryThreshold { get; }

        /// <summary>
        /// Gets the retry interval.
        /// </summary>
        /// <value> The retry interval. </value>
        int RetryInterval { get; }

        /// <summary>
        /// Determines whether retry is enabled
        /// </summary>
        bool Enabled { get; }

        /// <summary>
        /// Retries sending the specified retry message after a delay as configured.
        /// </summary>
        /// <param name="retryMessage"> The retry message. </param>
        /// <param name="onFailure">Call back that will be invoked when the retry fails</param>
        void Retry(IRetryMessage retryMessage, Action<Exception> onFailure = null);
    }
}
