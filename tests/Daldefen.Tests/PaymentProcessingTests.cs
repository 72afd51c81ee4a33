/*
 * Tests PaymentsProcessor with RetryProcessor, GroupedPaymentsProcessor and RetryManager.
 * CountedPayment builds a work item whose gateway delegate fails a set number of times and counts
 * its tries and successful completions. Retries are set to one-second intervals, two at most, so a
 * payment that always fails is expected to make three tries and then appear in ExpiredWorkItems.
 * The asynchronous tests poll with Eventually or wait on events under a twenty-second deadline.
 * They then read counters that the delegates update with Interlocked.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Daldefen.Common.Enums;
using Daldefen.Common.Retry;
using Daldefen.Domain.Configuration;
using Daldefen.Domain.Model.Entity;
using Daldefen.Domain.Model.ValueObject;
using Daldefen.Domain.QueuingProcessors;
using Xunit;

namespace Daldefen.Tests
{
    public class PaymentProcessingTests
    {
        private static readonly TimeSpan Deadline = TimeSpan.FromSeconds(20);

        /// <summary>
        /// Polls every 20 ms until the condition holds and returns false once Deadline has passed,
        /// so an assert reports the timeout instead of hanging.
        /// </summary>
        private static bool Eventually(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > Deadline)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// A retry processor that retries after one second, twice at the most.
        /// </summary>
        private static RetryProcessor RetryAfterASecond()
        {
            return new RetryProcessor(new HostSettings
            {
                RetryInterval = new SettingItem { SystemName = HostSettings.Const.RetryInterval, Value = "1" },
                RetryCount = new SettingItem { SystemName = HostSettings.Const.RetryCount, Value = "2" }
            });
        }

        /// <summary>
        /// A payment whose processing fails for its first <paramref name="failures"/> tries.
        /// </summary>
        private class CountedPayment
        {
            /// <summary>
            /// Changed through Interlocked because the processor may call the delegates from its
            /// own threads.
            /// </summary>
            public int Tries;
            public int Completions;
            public readonly PaymentWorkItem WorkItem;

            public CountedPayment(string orderId, long paymentId, int failures, Action onProcess = null)
            {
                var payment = new Payment { Id = paymentId, MerchantOrderId = orderId };
                WorkItem = new PaymentWorkItem((p, c) =>
                    {
                        // The hook runs first, so a hook that throws does so before the try is
                        // counted.
                        onProcess?.Invoke();
                        var attempt = Interlocked.Increment(ref Tries);
                        // With failures 1, attempt 1 fails and attempt 2 succeeds; with
                        // int.MaxValue every attempt the tests make fails.
                        return attempt > failures
                            ? new PaymentConfirmation { PaymentId = p.Id, Status = PaymentConfirmationStatus.Successful }
                            : PaymentConfirmation.CreateFailed(new InvalidOperationException("declined"));
                    },
                    result => { if (result.Status == PaymentConfirmationStatus.Successful) Interlocked.Increment(ref Completions); },
                    payment, new PaymentConfirmation { PaymentId = paymentId });
            }
        }

        [Fact]
        public void FailedPaymentsAreRetriedUntilRetryCountThenExpire()
        {
            var retryProcessor = RetryAfterASecond();
            var processor = new PaymentsProcessor(retryProcessor);
            var succeeds = new CountedPayment("order-ok", 1, 0);
            var failsOnce = new CountedPayment("order-once", 2, 1);
            var alwaysFails = new CountedPayment("order-never", 3, int.MaxValue);

            processor.EnqueuePayment(succeeds.WorkItem);
            processor.EnqueuePayment(failsOnce.WorkItem);
            processor.EnqueuePayment(alwaysFails.WorkItem);

            // The counts below are read only after this expiry. They expect one first try plus two
            // retries for alwaysFails, and exactly one retry for failsOnce.
            Assert.True(Eventually(() => retryProcessor.ExpiredWorkItems.Contains(alwaysFails.WorkItem)));
            Assert.Equal(3, alwaysFails.Tries);
            Assert.Equal(0, alwaysFails.Completions);
            Assert.Equal(1, succeeds.Tries);
            Assert.Equal(1, succeeds.Completions);
            Assert.Equal(2, failsOnce.Tries);
            Assert.Equal(1, failsOnce.Completions);
            Assert.Single(retryProcessor.ExpiredWorkItems);
        }

        [Fact]
        public void AThrowingPaymentOrRetryLeavesLaterPaymentsToRun()
        {
            var processor = new PaymentsProcessor(RetryAfterASecond());
            var calls = 0;
            var retryThrew = new ManualResetEventSlim();
            // The hook throws on every call before Tries is incremented, so this payment never
            // completes; it only has to leave the next enqueue unblocked.
            var throws = new CountedPayment("order-throws", 21, 0, () => throw new InvalidOperationException("gateway down"));
            var throwsOnRetry = new CountedPayment("order-throws-on-retry", 22, 1, () =>
            {
                // calls counts hook runs: the first run passes and the try fails by count, and the
                // second run, the retry, throws.
                if (++calls < 2)
                    return;
                retryThrew.Set();
                throw new InvalidOperationException("gateway down");
            });
            var afterThrow = new CountedPayment("order-after-throw", 23, 0);
            var afterRetryThrow = new CountedPayment("order-after-retry-throw", 24, 0);

            processor.EnqueuePayment(throws.WorkItem);
            // Each enqueue runs on a task with a deadline, so a processor stuck after the throw
            // fails the assert instead of hanging; Completions is read right after, so the work is
            // expected to be done by then.
            Assert.True(Task.Run(() => processor.EnqueuePayment(afterThrow.WorkItem)).Wait(Deadline));
            processor.EnqueuePayment(throwsOnRetry.WorkItem);
            Assert.True(retryThrew.Wait(Deadline));
            Assert.True(Task.Run(() => processor.EnqueuePayment(afterRetryThrow.WorkItem)).Wait(Deadline));

            Assert.Equal(1, afterThrow.Completions);
            Assert.Equal(1, afterRetryThrow.Completions);
        }

        [Fact]
        public void RetriesThatFallDueTogetherRunOneAtATime()
        {
            var processor = new PaymentsProcessor(RetryAfterASecond());
            // retrying gates the hook: while it is 0 the hook returns at once, so only calls made
            // after it is set are timed for overlap.
            int retrying = 0, running = 0, overlapped = 0;
            var payments = Enumerable.Range(0, 10).Select(i => new CountedPayment("order-together-" + i, 30 + i, 1, () =>
            {
                if (Volatile.Read(ref retrying) == 0)
                    return;
                // running above 1 means two calls were inside the hook at once; each stays 50 ms
                // to widen any overlap.
                if (Interlocked.Increment(ref running) > 1)
                    Interlocked.Increment(ref overlapped);
                Thread.Sleep(50);
                Interlocked.Decrement(ref running);
            })).ToList();

            payments.ForEach(p => processor.EnqueuePayment(p.WorkItem));
            // Set after all ten are enqueued, so the calls timed are those made afterwards, which
            // the test expects to be the retries falling due together.
            Volatile.Write(ref retrying, 1);

            Assert.True(Eventually(() => payments.All(p => p.Completions == 1)));
            Assert.Equal(0, overlapped);
        }

        [Fact]
        public void GroupedProcessorRunsAnOrdersPaymentsInArrivalOrder()
        {
            var order = new ConcurrentQueue<long>();
            var release = new ManualResetEventSlim();
            var processor = new GroupedPaymentsProcessor();
            // The first payment blocks in its hook until release, which keeps the processor busy
            // while the other two payments for the same order are enqueued.
            var first = new CountedPayment("order-grouped", 11, 0, () => { release.Wait(Deadline); order.Enqueue(11); });
            // Same order id as the others; it throws, and the expected order 11, 12 shows it
            // neither runs out of turn nor stops the payment after it.
            var throws = new CountedPayment("order-grouped", 13, 0, () => throw new InvalidOperationException("gateway down"));
            var second = new CountedPayment("order-grouped", 12, 0, () => order.Enqueue(12));

            processor.EnqueuePayment(first.WorkItem);
            processor.EnqueuePayment(throws.WorkItem);
            processor.EnqueuePayment(second.WorkItem);
            // Checked while the first payment is still held, so IsProcessing must be true.
            Assert.True(processor.IsProcessing);
            release.Set();

            Assert.True(Eventually(() => !processor.IsProcessing));
            Assert.Equal(new long[] { 11, 12 }, order);
        }

        [Fact]
        public void RetryManagerRetriesUntilSuccessOrThreshold()
        {
            // For the always-failing message the test expects two error callbacks and one exceeded
            // callback. For failsOnce it expects one failed and one successful perform, with no
            // exceeded call.
            var manager = new RetryManager(3, 0);
            int performed = 0, failures = 0, onceExceeded = 0, alwaysExceeded = 0;
            var failsOnce = new RetryMessage<string>("payload", p => { if (++performed == 1) throw new InvalidOperationException(); }, p => onceExceeded++);
            var alwaysFails = new RetryMessage(() => throw new InvalidOperationException(), () => alwaysExceeded++);

            // Retry completes synchronously here; the counts are read straight after, with no
            // waiting.
            manager.Retry(failsOnce);
            manager.Retry(alwaysFails, e => failures++);

            Assert.Equal(2, performed);
            Assert.Equal(0, onceExceeded);
            Assert.Equal(2, failures);
            Assert.Equal(1, alwaysExceeded);
        }
    }
}
