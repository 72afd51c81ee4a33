/*
 * Retries an IRetryMessage in a loop that blocks the calling thread. Each pass sleeps
 * RetryInterval seconds, calls PerformRetry, and stops on the first success or once the message's
 * HasThresholdExceeded reports RetryAttempt above RetryThreshold.
 */
using System;
using System.Threading;

namespace Daldefen.Common.Retry
{
    public class RetryManager : IRetryManager
    {
        public int RetryThreshold { get; private set; }
        public int RetryInterval { get; private set; }
        public bool Enabled { get; private set; }

        public RetryManager(int retryThreshold, int retryInterval, bool enabled = false)
        {
            RetryThreshold = retryThreshold;
            RetryInterval = retryInterval;
			Enabled = enabled;
		}

        public void Retry(IRetryMessage retryMessage, Action<Exception> onFailure = null)
        {
            Guard.ArgumentNotNull(retryMessage, nameof(retryMessage));

            // A new RetryMessage starts at 1, so this makes the first check see 2. With threshold
            // 3 there are at most two PerformRetry calls (counts 2 and 3, then 4 exceeds). A
            // threshold of 1 or less runs none and fires the exceeded callback at once.
            retryMessage.RetryAttempt++;

            while (!retryMessage.HasThresholdExceeded(RetryThreshold))
            {
                try
                {
                    // The wait comes before every attempt, including the first one.
                    Thread.Sleep(TimeSpan.FromSeconds(RetryInterval));

                    retryMessage.PerformRetry();
                }
                catch (Exception e)
                {
                    retryMessage.RetryAttempt++;

                    onFailure?.Invoke(e);
                    continue;
                }
                break;
            }
        }
    }
}
