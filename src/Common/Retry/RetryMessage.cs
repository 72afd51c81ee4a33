/*
 * Two retry wrappers, one carrying a typed payload and one without, that keep the attempt count
 * RetryManager advances. They run the retry action when asked and call an optional callback once
 * the count passes a threshold.
 */
using System;

namespace Daldefen.Common.Retry
{
    public class RetryMessage<T> : Logable, IRetryMessage
    {
        private readonly Action<T> _retryAction;
        private readonly Action<T> _onThresholdExceeded;

        public int RetryAttempt { get; set; }
        public T Payload { get; private set; }

        public RetryMessage(T payload, Action<T> retryAction, Action<T> onThresholdExceeded = null)
        {
            Guard.ArgumentNotNull(payload, nameof(payload));
            Guard.ArgumentNotNull(retryAction, nameof(retryAction));

            Payload = payload;
            // RetryManager increments this before its first check, so its first retry is logged as
            // attempt 2.
            RetryAttempt = 1;
            _retryAction = retryAction;
            _onThresholdExceeded = onThresholdExceeded;
        }

        public bool HasThresholdExceeded(int retryThreshold)
        {
            // The comparison is strict: with threshold 3, counts 1 to 3 pass and 4 exceeds. The
            // callback runs on every true result, not only the first, so a caller that asks
            // repeatedly triggers it repeatedly.
            var hasExceeded = RetryAttempt > retryThreshold;

            if (hasExceeded)
            {
                _onThresholdExceeded?.Invoke(Payload);
                return true;
            }

            return false;
        }

        public void PerformRetry()
        {
            Log.DebugFormat("Retrying message. Payload:[{0}] Attempt:[{1}]", Payload, RetryAttempt);
            // Exceptions from the action are not caught here; RetryManager catches them and counts
            // them as a failed attempt.
            _retryAction.Invoke(Payload);
        }
    }

    public class RetryMessage : Logable, IRetryMessage
    {
        private readonly Action _retryAction;
        private readonly Action _onThresholdExceeded;

        public int RetryAttempt { get; set; }

        public RetryMessage(Action retryAction, Action onThresholdExceeded = null)
        {
            Guard.ArgumentNotNull(retryAction, nameof(retryAction));

            // Same starting count as the generic form, so both behave alike under RetryManager.
            RetryAttempt = 1;
            _retryAction = retryAction;
            _onThresholdExceeded = onThresholdExceeded;
        }

        public bool HasThresholdExceeded(int retryThreshold)
        {
            var hasExceeded = RetryAttempt > retryThreshold;

            if (hasExceeded)
            {
                // Fires each time the check returns true, exactly as in the generic form, but with
                // no payload to pass.
                _onThresholdExceeded?.Invoke();
                return true;
            }

            return false;
        }

        public void PerformRetry()
        {
            Log.DebugFormat("Retrying message. Attempt:[{0}]", RetryAttempt);
            _retryAction.Invoke();
        }
    }
}
